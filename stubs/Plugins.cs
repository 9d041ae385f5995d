// Stand-ins for the game's three phone plug-ins (AdMob ads, Google in-app billing, Facebook). No ad network, store
// or social service is reached: each call is recorded in the engine's log and nothing else happens.
using UnityEngine;

public class AdmobAd
{
	static readonly AdmobAd instance = new AdmobAd();
	public static AdmobAd Instance() { return instance; }

	// the request is recorded; no ad is shown
	public void ShowInterstitialAd() { Engine.Log("ad: interstitial requested"); }
}

public class GoogleIAB
{
	static readonly GoogleIAB instance = new GoogleIAB();
	public static GoogleIAB Instance() { return instance; }

	// billing always answers unpaid: no purchase completes and nothing is credited
	public void Purchase(string productId) { Engine.Log("billing: purchase " + productId + " asked, answered unpaid"); }
}

public class FacebookSNS
{
	static readonly FacebookSNS instance = new FacebookSNS();
	public static FacebookSNS Instance() { return instance; }

	public void InviteFriends(object to, string title, string message, bool frictionless)
	{
		Engine.Log("facebook: invite \"" + title + "\": " + message);
	}

	public void PostStoryWithFeedDialog(object to, string message, string caption, string description, string link, string picture, object properties)
	{
		Engine.Log("facebook: story \"" + message + "\"");
	}
}
