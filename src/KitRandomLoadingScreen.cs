/*
 * Picks one texture per character for the loading screen and puts it on the renderer's first two
 * material slots. The object named "Ninja1" rolls a kit index in Awake, and every other object
 * with this component copies that index in Start, so they all show the same kit. When the saved
 * "AutoLogin" preference is 0, every object, Ninja1 included, uses index 0 instead. A chain of
 * equality checks then maps the index to one of the twenty-two inspector textures.
 */
using UnityEngine;

[System.Serializable]
public class KitRandomLoadingScreen : MonoBehaviour
{
	/// <summary>
	/// Kit index matched against 0 to 21 in Start; objects other than Ninja1 hold the default 0
	/// until Start copies Ninja1's value.
	/// </summary>
	int KitOlympicRace;
	
	/// <summary>
	/// Whatever is assigned in the inspector is replaced in Start by this object's own Renderer.
	/// </summary>
	public Renderer ThisMaterial;
	/// <summary>
	/// The number in each texture field's name is the KitOlympicRace value that selects it.
	/// </summary>
	public Texture Kit0OlympicRace;
	public Texture Kit1OlympicRace;
	public Texture Kit2OlympicRace;
	public Texture Kit3OlympicRace;
	public Texture Kit4OlympicRace;
	public Texture Kit5OlympicRace;
	public Texture Kit6OlympicRace;
	public Texture Kit7OlympicRace;
	public Texture Kit8OlympicRace;
	public Texture Kit9OlympicRace;
	public Texture Kit10OlympicRace;
	public Texture Kit11OlympicRace;
	public Texture Kit12OlympicRace;
	public Texture Kit13OlympicRace;
	public Texture Kit14OlympicRace;
	public Texture Kit15OlympicRace;
	public Texture Kit16OlympicRace;
	public Texture Kit17OlympicRace;
	public Texture Kit18OlympicRace;
	public Texture Kit19OlympicRace;
	public Texture Kit20OlympicRace;
	public Texture Kit21OlympicRace;
	
	 /// <summary>
	 /// Filled in Start from PlayerPrefs; GetInt returns 0 when the key was never saved, and 0
	 /// selects kit 0.
	 /// </summary>
	 public int AutoLogin;

	// "Ninja1" rolls in Awake, which runs before any character's Start, so the others never copy
	// a kit not yet rolled.
	public void Awake ()
	{
		// Random.Range with int arguments excludes the maximum, so the roll gives 0 through 12; a
		// roll of 12, for example, selects Kit12OlympicRace.
		if(gameObject.name == "Ninja1")//Atriz
		KitOlympicRace = Random.Range(0, 13);
	}

	public void Start ()
	{	
		AutoLogin = PlayerPrefs.GetInt("AutoLogin");
		
		// With AutoLogin 0 this also overwrites Ninja1's own roll, so every character shows
		// Kit0OlympicRace.
		if(AutoLogin == 0)
	    KitOlympicRace = 0;	
		else
		if(gameObject.name != "Ninja1")
		KitOlympicRace = GameObject.Find("Ninja1").GetComponent<KitRandomLoadingScreen>().KitOlympicRace;
		// Fetched here so the branches below have a non-null renderer even if no inspector value
		// was set.
		ThisMaterial = GetComponent<Renderer>();
		
	//#########	LEVELX
	if(KitOlympicRace == 0)
	{
		// Renderer.material and materials give per-renderer instances, so the texture changes only
		// this object. Slot 1 requires at least two materials on the renderer.
		ThisMaterial.material.mainTexture = Kit0OlympicRace;
		ThisMaterial.materials[1].mainTexture = Kit0OlympicRace;
	}
	//#########	LEVEL1
	if(KitOlympicRace == 1)
	{
		ThisMaterial.material.mainTexture = Kit1OlympicRace;
		ThisMaterial.materials[1].mainTexture = Kit1OlympicRace;
	}
	//#########	LEVEL2
	if(KitOlympicRace == 2)
	{
		ThisMaterial.material.mainTexture = Kit2OlympicRace;
		ThisMaterial.materials[1].mainTexture = Kit2OlympicRace;
	}
	//#########	LEVEL3
	if(KitOlympicRace == 3)
	{
		ThisMaterial.material.mainTexture = Kit3OlympicRace;
		ThisMaterial.materials[1].mainTexture = Kit3OlympicRace;
	}
	//#########	LEVEL4
	if(KitOlympicRace == 4)
	{
		ThisMaterial.material.mainTexture = Kit4OlympicRace;
		ThisMaterial.materials[1].mainTexture = Kit4OlympicRace;
	}
	//#########	LEVEL5
	if(KitOlympicRace == 5)
	{
		ThisMaterial.material.mainTexture = Kit5OlympicRace;
		ThisMaterial.materials[1].mainTexture = Kit5OlympicRace;
	}
	//#########	LEVEL6
	if(KitOlympicRace == 6)
	{
		ThisMaterial.material.mainTexture = Kit6OlympicRace;
		ThisMaterial.materials[1].mainTexture = Kit6OlympicRace;
	}
	//#########	LEVEL7
	if(KitOlympicRace == 7)
	{
		ThisMaterial.material.mainTexture = Kit7OlympicRace;
		ThisMaterial.materials[1].mainTexture = Kit7OlympicRace;
	}
	//#########	LEVEL8
	if(KitOlympicRace == 8)
	{
		ThisMaterial.material.mainTexture = Kit8OlympicRace;
		ThisMaterial.materials[1].mainTexture = Kit8OlympicRace;
	}
	//#########	LEVEL9
	if(KitOlympicRace == 9)
	{
		ThisMaterial.material.mainTexture = Kit9OlympicRace;
		ThisMaterial.materials[1].mainTexture = Kit9OlympicRace;
	}
	//#########	LEVEL10
	if(KitOlympicRace == 10)
	{
		ThisMaterial.material.mainTexture = Kit10OlympicRace;
		ThisMaterial.materials[1].mainTexture = Kit10OlympicRace;
	}
	//#########	LEVEL11
	if(KitOlympicRace == 11)
	{
		ThisMaterial.material.mainTexture = Kit11OlympicRace;
		ThisMaterial.materials[1].mainTexture = Kit11OlympicRace;
	}
	//#########	LEVEL12
	if(KitOlympicRace == 12)
	{
		ThisMaterial.material.mainTexture = Kit12OlympicRace;
		ThisMaterial.materials[1].mainTexture = Kit12OlympicRace;
	}
	//#########	LEVEL13
	if(KitOlympicRace == 13)
	{
		ThisMaterial.material.mainTexture = Kit13OlympicRace;
		ThisMaterial.materials[1].mainTexture = Kit13OlympicRace;
	}
	//#########Soccer	LEVEL14
	if(KitOlympicRace == 14)
	{
		ThisMaterial.material.mainTexture = Kit14OlympicRace;
		ThisMaterial.materials[1].mainTexture = Kit14OlympicRace;
	}
	//#########	LEVEL15
	if(KitOlympicRace == 15)
	{
		ThisMaterial.material.mainTexture = Kit15OlympicRace;
		ThisMaterial.materials[1].mainTexture = Kit15OlympicRace;
	}
	//#########	LEVEL16
	if(KitOlympicRace == 16)
	{
		ThisMaterial.material.mainTexture = Kit16OlympicRace;
		ThisMaterial.materials[1].mainTexture = Kit16OlympicRace;
	}
	//#########	LEVEL17
	if(KitOlympicRace == 17)
	{
		ThisMaterial.material.mainTexture = Kit17OlympicRace;
		ThisMaterial.materials[1].mainTexture = Kit17OlympicRace;
	}
	//#########	LEVEL18
	if(KitOlympicRace == 18)
	{
		ThisMaterial.material.mainTexture = Kit18OlympicRace;
		ThisMaterial.materials[1].mainTexture = Kit18OlympicRace;
	}
	//#########	LEVEL19
	if(KitOlympicRace == 19)
	{
		ThisMaterial.material.mainTexture = Kit19OlympicRace;
		ThisMaterial.materials[1].mainTexture = Kit19OlympicRace;
	}
	//#########	LEVEL20
	if(KitOlympicRace == 20)
	{
		ThisMaterial.material.mainTexture = Kit20OlympicRace;
		ThisMaterial.materials[1].mainTexture = Kit20OlympicRace;
	}
	//#########	LEVEL21
	if(KitOlympicRace == 21)
	{
		// An index outside 0 to 21 matches no branch and leaves the existing textures in place.
		ThisMaterial.material.mainTexture = Kit21OlympicRace;
		ThisMaterial.materials[1].mainTexture = Kit21OlympicRace;
	}
		
	}
}
