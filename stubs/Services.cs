// Stand-ins for the ad and analytics services (Chartboost, Tapjoy, Flurry) and the statistics server.
using System.Collections;
using UnityEngine;

public enum TJEvents { app_launch, out_of_ruby }

public class Chartboost
{
	static bool cached;
	public static void init(string pId, string pSignature, string pIosId, string pIosSignature, bool pCache) { }
	public static void cacheInterstitial(string pLocation) { cached = true; }
	/// <summary>
	/// One flag serves every location and is set at once; Chartboost caches each location
	/// separately over the network.
	/// </summary>
	public static bool hasCachedInterstitial(string pLocation) => cached;
	public static void cacheMoreApps() { }
	/// <summary>
	/// Logs instead of displaying Chartboost's more-apps page.
	/// </summary>
	public static void showMoreApps() { Debug.Log("Chartboost more apps"); }
	public static void showInterstitial(string pLocation) { cached = false; Debug.Log("Chartboost interstitial " + pLocation); }
}

public class TapJoyInit
{
	public static void init() { }
	public static void TJEvent(TJEvents pEvent, string pValue) { Debug.Log("Tapjoy " + pEvent + " " + pValue); }
}

public class NerdFlurry
{
	public static void log(string pEvent, string pParameters, bool pTimed) { }
	public static void EndTimedEvent(string pEvent) { }
}

public class StatisticsCollector
{
	public static IEnumerator Init(string pTag)
	{
		Debug.Log("Statistics tag " + pTag);
		yield break;
	}
}
