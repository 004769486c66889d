// Stand-in for the game's wrapper of the AdMob banner service, which is not rebuilt: it shows no banner.
public class AdMobBanner
{
	public static void BannerPokaz()
	{
	}
}
