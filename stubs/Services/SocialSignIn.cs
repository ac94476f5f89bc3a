// Stand-in for the social network sign-in the first scene offers: it succeeds at once, asking nothing.
public static class SocialSignIn
{
	public static bool LogIn() { return true; }
}
