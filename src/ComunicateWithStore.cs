using UnityEngine;

/// <summary>
/// The store's answer for the Olympic Race kits: true when bought. They start false and nothing sets them.
/// </summary>
[System.Serializable]
public class ComunicateWithStore : MonoBehaviour
{
	public static bool OLYKIT4OwnedBool;
	public static bool OLYKIT5OwnedBool;
	public static bool OLYKIT6OwnedBool;
	public static bool OLYKIT7OwnedBool;
	public static bool OLYKIT8OwnedBool;
	public static bool OLYKIT9OwnedBool;
	public static bool OLYKIT10OwnedBool;
	public static bool OLYKIT14OwnedBool;
	public static bool OLYKIT15OwnedBool;
	public static bool OLYKIT16OwnedBool;
	public static bool OLYKIT17OwnedBool;
	public static bool OLYKIT18OwnedBool;
	public static bool OLYKIT19OwnedBool;
	public static bool OLYKIT20OwnedBool;
	public static bool OLYKIT21OwnedBool;

	/// <summary>Asks the store to sell a product (KitPlayerMenu's Buy: "OLYKIT" and the kit number). The store
	/// answers not bought, so no OwnedBool changes.</summary>
	public static bool BuyProduct(string productId)
	{
		return false;
	}
}
