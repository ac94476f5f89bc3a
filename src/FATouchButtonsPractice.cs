/*
 * Routes touch-button events to static movement and throw flags. Each component decides at Start
 * which of four buttons it is by comparing itself with the first scene object found under each
 * name.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class FATouchButtonsPractice : MonoBehaviour
{
	public bool ThisisButton1;

	public bool ThisisButton2;

	public bool ThisisButton3;

	public bool ThisisButton4;

	public void Start()
	{
		if (gameObject == GameObject.Find("TouchButton1"))
		{
			ThisisButton1 = true;
		}
		if (gameObject == GameObject.Find("TouchButton2"))
		{
			ThisisButton2 = true;
		}
		if (gameObject == GameObject.Find("TouchButton3"))
		{
			ThisisButton3 = true;
		}
		if (gameObject == GameObject.Find("TouchButton4"))
		{
			ThisisButton4 = true;
		}
	}

	public void OnClick()
	{
		if (ThisisButton1 && RuntimeServices.ToBool(TakeObjectPractice.Pegou))
		{
			TakeObjectPractice.LanceObjeto = true;
		}
		if (ThisisButton3)
		{
			PlayerMovementPractice.Jump = true;
		}
	}

	public void OnPointerDown()
	{
		if (ThisisButton2)
		{
			// Running starts only with at least 0.1 stamina, and OnPointerUp clears it on release.
			if (StaminaP1Practice.AtualStamina >= 0.1f)
			{
				PlayerMovementPractice.IsRunning = true;
			}
			if (StaminaP1Practice.AtualStamina < 0.1f)
			{
				PlayerMovementPractice.IsRunning = false;
			}
		}
		if (!ThisisButton4)
		{
			return;
		}
		// Crouching needs more than 3 stamina; at 2, neither branch runs and IsDown keeps its
		// previous value.
		if (StaminaP1Practice.AtualStamina > 3f)
		{
			PlayerMovementPractice.IsDown = true;
		}
		if (StaminaP1Practice.AtualStamina < 0.1f)
		{
			PlayerMovementPractice.IsDown = false;
		}
	}

	public void OnPointerUp()
	{
		if (ThisisButton2)
		{
			PlayerMovementPractice.IsRunning = false;
		}
		if (ThisisButton4)
		{
			PlayerMovementPractice.IsDown = false;
		}
	}
}
