using UnityEngine;

/// <summary>
/// The principal menu's UI; GameOffLineControl turns it off.
/// </summary>
[System.Serializable]
public class PrincipalMenu : MonoBehaviour
{
}
