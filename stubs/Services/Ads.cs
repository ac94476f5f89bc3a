// Stand-in for the ad network the game shows an ad through before a match is restarted. Nothing is
// fetched or shown: an ad is over at once, and the count of ads shown is kept for a player or a test.
public static class Ads
{
	public static int shown;

	/// <summary>Shows an ad; it is over at once, so <paramref name="finished"/> runs before this returns.</summary>
	public static void Show(System.Action finished)
	{
		shown++;
		finished();
	}
}
