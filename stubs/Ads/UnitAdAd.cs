// Stand-in for the game's wrapper of the Unity Ads service, which is not rebuilt: it shows no ad.
public class UnitAdAd
{
	public static bool FuncDone;

	public static void UnitAdInitial()
	{
	}

	public static void UnitAdPokaz()
	{
	}
}
