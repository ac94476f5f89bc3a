using UnityEngine;

/// <summary>
/// Whether the computer player holds an object.
/// </summary>
[System.Serializable]
public class TakeObjectIA : MonoBehaviour
{
	public static bool Pegou;
}
