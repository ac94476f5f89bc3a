using UnityEngine;

/// <summary>
/// The swipe between the principal menu's pages; Database turns it off for an inactive account.
/// Pages from left to right: ranking, practice (where the menu opens), options, character. The options
/// page slides the options screen in; the character page keeps the gameplay buttons out and grows the
/// kit chooser, which shrinks again when the player swipes away from it.
/// </summary>
[System.Serializable]
public class SwipeMenuControl : MonoBehaviour
{
	public int Page = 1;
	public KitPlayerMenu KitPlayerMenuScript;

	public virtual void Start()
	{
		ButtonsMenuPositionControl.CustomizeCharacter = false;
	}

	public virtual void SwipeLeft()
	{
		ShowPage(Page + 1);
	}

	public virtual void SwipeRight()
	{
		ShowPage(Page - 1);
	}

	public virtual void ShowPage(int page)
	{
		if (!enabled || page < 0 || page > 3 || page == Page)
			return;
		if (page == 3)
		{
			KitPlayerMenuScript.CustomizeBoxOut = false;
			KitPlayerMenuScript.CustomizeBoxIn = true;
		}
		if (Page == 3)
		{
			KitPlayerMenuScript.CustomizeBoxIn = false;
			KitPlayerMenuScript.CustomizeBoxOut = true;
		}
		Page = page;
		ButtonsMenuPositionControl.ShowOptiosScreen = page == 2;
		ButtonsMenuPositionControl.CustomizeCharacter = page == 3;
	}
}
