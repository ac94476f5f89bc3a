using UnityEngine;

/// <summary>
/// The swipe between the principal menu's pages; Database turns it off for an inactive account.
/// </summary>
[System.Serializable]
public class SwipeMenuControl : MonoBehaviour
{
}
