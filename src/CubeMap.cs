/*
 * Assigns one reflection texture to the _Cube property of each listed material at start, so the
 * change reaches every renderer that uses those materials.
 */
using UnityEngine;

[System.Serializable]
public class CubeMap : MonoBehaviour
{
	public Material[] cubeMAP;
	
	public Texture cubeMapTexReflexive;
	
	
	public virtual void  Start (){
		
		
		for (int  i  = 0; i < cubeMAP.Length; i++){
			
			cubeMAP[i].SetTexture("_Cube", cubeMapTexReflexive);
			
		}
		
		
	}
	
	public virtual void  Main (){}
}
