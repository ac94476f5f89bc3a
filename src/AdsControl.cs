using UnityEngine;

/// <summary>
/// The ad object (AdsGO). The restart buttons turn it on as they call RestartGame or
/// RestartGameAutomatic; it shows an ad and, when the ad is over, creates "ADSReturned", the
/// object those restarts wait for.
/// </summary>
[System.Serializable]
public class AdsControl : MonoBehaviour
{
	public virtual void Start() {
		Ads.Show(() => new GameObject("ADSReturned"));
	}
}
