/*
 * Slides menu elements between their starting local position and one of four off-screen points.
 * Three static flags, shared by every instance, drive the movement. Options-screen elements hide
 * unless ShowOptiosScreen is set. Ordinary buttons hide when ThrowButtons is set and the options
 * screen is closed. Gameplay buttons do the reverse and show only when ThrowButtons is set and
 * CustomizeCharacter is not. PositionSet values 1 to 4 select right, left, up or down; any other
 * value leaves a hidden element where it is.
 */
using UnityEngine;

[System.Serializable]
public class ButtonsMenuPositionControl : MonoBehaviour
{	
	/// <summary>
	/// These statics are shared across all instances, and every Start resets the first two, so an
	/// instance that starts later clears flags set earlier; CustomizeCharacter is never reset here.
	/// </summary>
	public static bool ThrowButtons;
	public static bool ShowOptiosScreen;
	public static bool CustomizeCharacter;
	
	public Vector3 ThisButtonDefaultPositon = Vector3.zero;
	public Quaternion ThisButtonDefaultRotation;
	public bool ThisIsButtonsOfGameplay;
	public bool ThisIsOptionsScreen;
	public int PositionSet;
	
	public Vector3 RightPosition = new Vector3(1000,0,0);
	public Vector3 LeftPosition = new Vector3(-1000,0,0);
	public Vector3 UpPosition = new Vector3(0,1000,0);
	public Vector3 DownPosition = new Vector3(0,-1000,0);
	
	public virtual void  Start (){
		
		ThrowButtons = false;
		ShowOptiosScreen = false;
		
		// The home position is captured at Start, so the layout must be in place before this runs.
		ThisButtonDefaultPositon = transform.localPosition;
		ThisButtonDefaultRotation = transform.localRotation;
		
		
	}
	
	public virtual void  Update (){
		if(ThisIsOptionsScreen == true){
			
			
			if(ShowOptiosScreen == false){
				
				if(PositionSet == 1){
					// A Lerp factor of 0.1 per frame covers 10% of the remaining gap: going from 0
					// toward 1000, x reaches 100, 190, then 271, and so on. It never lands exactly
					// on the target, and its speed depends on frame rate.
					transform.localPosition = Vector3.Lerp(transform.localPosition, RightPosition, 0.1f);
				}
				
				if(PositionSet == 2){
					transform.localPosition = Vector3.Lerp(transform.localPosition, LeftPosition, 0.1f);
				}
				
				if(PositionSet == 3){
					transform.localPosition = Vector3.Lerp(transform.localPosition, UpPosition, 0.1f);
				}
				
				if(PositionSet == 4){
					transform.localPosition = Vector3.Lerp(transform.localPosition, DownPosition, 0.1f);
				}
				
			}else {
				
				transform.localPosition = Vector3.Lerp(transform.localPosition, ThisButtonDefaultPositon, 0.1f);
				
			}
			
			
		}
		
		
		// Ordinary menu buttons are those with neither the gameplay flag nor the options flag set.
		if(ThisIsButtonsOfGameplay == false && ThisIsOptionsScreen == false){
			
			
			if(ThrowButtons == true && ShowOptiosScreen == false){
				
				if(PositionSet == 1){
					transform.localPosition = Vector3.Lerp(transform.localPosition, RightPosition, 0.1f);
				}
				
				if(PositionSet == 2){
					transform.localPosition = Vector3.Lerp(transform.localPosition, LeftPosition, 0.1f);
				}
				
				if(PositionSet == 3){
					transform.localPosition = Vector3.Lerp(transform.localPosition, UpPosition, 0.1f);
				}
				
				if(PositionSet == 4){
					transform.localPosition = Vector3.Lerp(transform.localPosition, DownPosition, 0.1f);
				}
				
			}else {
				
				transform.localPosition = Vector3.Lerp(transform.localPosition, ThisButtonDefaultPositon, 0.1f);
				
			}
			
			
		}
		
		
		if(ThisIsButtonsOfGameplay == true){
			
			if(ThrowButtons == true && CustomizeCharacter == false){
				
				transform.localPosition = Vector3.Lerp(transform.localPosition, ThisButtonDefaultPositon, 0.1f);
				
			}else {
				
				if(PositionSet == 1){
					transform.localPosition = Vector3.Lerp(transform.localPosition, RightPosition, 0.1f);
				}
				
				if(PositionSet == 2){
					transform.localPosition = Vector3.Lerp(transform.localPosition, LeftPosition, 0.1f);
				}
				
				if(PositionSet == 3){
					transform.localPosition = Vector3.Lerp(transform.localPosition, UpPosition, 0.1f);
				}
				
				if(PositionSet == 4){
					transform.localPosition = Vector3.Lerp(transform.localPosition, DownPosition, 0.1f);
				}
				
			}
			
			
		}
		
		
	}
	
	public virtual void  Main (){}
}
