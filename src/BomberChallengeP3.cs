/// <summary>
/// Player 3's state in Bomber Challenge (BomberChallengePlayer), hit by the blasts HitObjectsP3 counts.
/// </summary>
[System.Serializable]
public class BomberChallengeP3 : BomberChallengePlayer<BomberChallengeP3>
{
}
