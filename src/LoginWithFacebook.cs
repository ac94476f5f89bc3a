using UnityEngine;

/// <summary>
/// Sits beside LoadingScreenAndMyName on the first scene. Once the player presses the social login button
/// (TryingLoginWithFacebook), it signs in through the social network and, when that answers, creates the
/// object "LoginFacebookOK" that LoadingScreenAndMyName waits for before entering the game.
/// </summary>
[System.Serializable]
public class LoginWithFacebook : MonoBehaviour
{
	public bool CallLoginOneTime;

	public void Update()
	{
		if (GetComponent<LoadingScreenAndMyName>().TryingLoginWithFacebook && !CallLoginOneTime)
		{
			CallLoginOneTime = true;
			if (SocialSignIn.LogIn())
				new GameObject("LoginFacebookOK");
		}
	}
}
