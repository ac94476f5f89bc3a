/// <summary>
/// On click, plays the assigned clip once through the AudioSource on the object tagged MainCamera,
/// which Start finds.
/// </summary>
[System.Serializable]
public class SoundClickEffect : UnityEngine.MonoBehaviour
{
	public UnityEngine.AudioSource MyAudioSource;
	public UnityEngine.AudioClip Click2Sound;

	public void Start()
	{
		this.MyAudioSource = ((UnityEngine.AudioSource)UnityEngine.GameObject.FindGameObjectWithTag("MainCamera").GetComponent(typeof(UnityEngine.AudioSource)));
	}

	public void OnClick()
	{
		this.MyAudioSource.PlayOneShot(this.Click2Sound);
	}
}
