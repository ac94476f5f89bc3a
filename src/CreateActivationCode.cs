using UnityEngine;

/// <summary>
/// Makes the player's activation code on the first scene, before registration: 10 letters and digits in
/// PlayerPrefs "ActivationCode", which Database sends with the new user and SendEmail mails. A code already
/// there is kept (after "restart game" PlayerPrefs are empty, so a new one is made).
/// </summary>
[System.Serializable]
public class CreateActivationCode : MonoBehaviour
{
	public string CodeCharacters = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";

	public void Start()
	{
		if (PlayerPrefs.GetString("ActivationCode").Length != 10)
		{
			string code = "";
			for (int i = 0; i < 10; i++)
				code += CodeCharacters[Random.Range(0, CodeCharacters.Length)];
			PlayerPrefs.SetString("ActivationCode", code);
		}
	}
}
