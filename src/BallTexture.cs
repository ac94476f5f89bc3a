/*
 * Sets the ball's main texture once at start, using the fire texture in the scene named
 * BattleBashMultiPlayer4 and the normal texture in every other scene.
 */
using UnityEngine;

[System.Serializable]
public class BallTexture : MonoBehaviour
{
	
	public Renderer ThisMaterial;
	
	public Texture NormalTexture;
	
	public Texture FireBallTexture;
	
	
	public virtual void  Start (){
		
		ThisMaterial = GetComponent<Renderer>();
		
		if(Application.loadedLevelName == "BattleBashMultiPlayer4"){
			
			ThisMaterial.material.mainTexture = FireBallTexture;
			
		}else {
			
			ThisMaterial.material.mainTexture = NormalTexture;
			
		}
		
	}
	
	
	public virtual void  Main (){}
}
