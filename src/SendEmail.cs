using UnityEngine;

/// <summary>
/// Sits on EmailSendGO (after registration) and SendEmailRecoveryGO (password recovery), which Database
/// activates once PlayerPrefs hold the player's email and code. It mails the code, then creates the object
/// Database waits for: "SendJavaScriptGO", or "SendJavaScriptRecoveryGO" for the recovery.
/// </summary>
[System.Serializable]
public class SendEmail : MonoBehaviour
{
	public bool ThisIsRecovery;

	public void Start()
	{
		if (gameObject.name == "SendEmailRecoveryGO")
			ThisIsRecovery = true;
		Mail.Send(PlayerPrefs.GetString("PlayerEmail"), PlayerPrefs.GetString("ActivationCode"));
		if (ThisIsRecovery)
			new GameObject("SendJavaScriptRecoveryGO");
		else
			new GameObject("SendJavaScriptGO");
	}
}
