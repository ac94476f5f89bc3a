/// <summary>
/// Player 4's state in Bomber Challenge (BomberChallengePlayer), hit by the blasts HitObjectsP4 counts.
/// </summary>
[System.Serializable]
public class BomberChallengeP4 : BomberChallengePlayer<BomberChallengeP4>
{
}
