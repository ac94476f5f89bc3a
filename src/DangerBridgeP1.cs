/// <summary>
/// Player 1's place in Danger Bridge (DangerBridgePlayer), its hits marked by HitObjectsP1.
/// </summary>
[System.Serializable]
public class DangerBridgeP1 : DangerBridgePlayer<DangerBridgeP1>
{
}
