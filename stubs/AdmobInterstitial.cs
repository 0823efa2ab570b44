// Stand-in for the AdMob interstitial plug-ins: no network, it prints which ad would show.
using System;

public class AdmobInterstitial<T> where T : new() {
	public static T _get()
	{
		return new T();
	}

	public static void _showInterstitial()
	{
		Console.WriteLine("Interstitial " + typeof(T).Name);
	}
}

public class AdmobVNTIS_Interstitial : AdmobInterstitial<AdmobVNTIS_Interstitial> {}

public class AdmobMIRETRA_Interstitial : AdmobInterstitial<AdmobMIRETRA_Interstitial> {}
