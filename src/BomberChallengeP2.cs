/// <summary>
/// Player 2's state in Bomber Challenge (BomberChallengePlayer), hit by the blasts HitObjectsP2 counts.
/// </summary>
[System.Serializable]
public class BomberChallengeP2 : BomberChallengePlayer<BomberChallengeP2>
{
}
