/// <summary>
/// Player 2's place in Danger Bridge (DangerBridgePlayer), its hits marked by HitObjectsP2.
/// </summary>
[System.Serializable]
public class DangerBridgeP2 : DangerBridgePlayer<DangerBridgeP2>
{
}
