/*
 * Support-menu actions: messages go to whichever handler is set in messageDelegate, store and
 * Facebook links open through Application.OpenURL, and the network checks query the device's
 * network interfaces.
 */
using UnityEngine;
using System.Net.NetworkInformation;

namespace GGUnityUtilWP
{
public class GGSupportMenu
	{
	public delegate void MessageDelegate(string message);
	public static MessageDelegate messageDelegate;
	public static string facebookPageUrl = "https://www.facebook.com/";

	public static void SendMessage( string message )
		{
		// With no handler assigned, the message is dropped without error.
		if (messageDelegate != null)
			messageDelegate(message);
		}
		
	/// <summary>
	/// The store calls open their links through Application.OpenURL and report true; the network
	/// calls read the device's network interfaces.
	/// </summary>
	public static bool ShowRateApp( )
		{
		Application.OpenURL("zune:reviewapp");
		return true;
		}

	public static bool OpenStoreUrl( string packageName )
		{
		Application.OpenURL("zune:navigate?appid=" + packageName);
		return true;
		}
		
	public static bool IsNetworkConnected()
		{
		// True when any interface is available, whether Wi-Fi or not, which does not prove the
		// internet is reachable.
		return NetworkInterface.GetIsNetworkAvailable();
		}
		
	public static bool IsWifiConnected()
		{
		// Returns true at the first Wi-Fi interface that is up; a cellular-only connection gives
		// false.
		foreach (NetworkInterface network in NetworkInterface.GetAllNetworkInterfaces())
			if (network.NetworkInterfaceType == NetworkInterfaceType.Wireless80211 && network.OperationalStatus == OperationalStatus.Up)
				return true;
		return false;
		}
		
	public static void ShowFacebookLike()
		{
		Application.OpenURL(facebookPageUrl);
		}

	}
}
