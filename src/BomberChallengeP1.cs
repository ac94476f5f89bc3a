/// <summary>
/// Player 1's state in Bomber Challenge (BomberChallengePlayer), hit by the blasts HitObjectsP1 counts.
/// </summary>
[System.Serializable]
public class BomberChallengeP1 : BomberChallengePlayer<BomberChallengeP1>
{
}
