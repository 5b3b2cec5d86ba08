using UnityEngine;

namespace GGUnityUtilWP
{
public class GGSupportMenu
	{
	public delegate void MessageDelegate(string message);
	/// <summary>
	/// Messages are silently dropped while no delegate is assigned.
	/// </summary>
	public static MessageDelegate messageDelegate;

	public static void SendMessage( string message )
		{
		if (messageDelegate != null)
			messageDelegate(message);
		}
		
	/// <summary>
	/// These calls always report true, whatever the device state or argument.
	/// </summary>
	public static bool ShowRateApp( )
		{
		return true;
		}

	public static bool OpenStoreUrl( string packageName )
		{
		return true;
		}
		
	public static bool IsNetworkConnected()
		{
		return true;
		}
		
	public static bool IsWifiConnected()
		{
		return true;
		}
		
	public static void ShowFacebookLike()
		{
		}

	}
}
