using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using GGUnityUtilWP;
using UnityEngine;
using Xunit;

public class Tests
{
	[Fact]
	public void SaveFiles()
	{
		// Each run gets a new, empty persistentDataPath, so leftover files can't break the first
		// FileExists assertion.
		Application.persistentDataPath = Directory.CreateTempSubdirectory().FullName;
		Assert.False(GGFileIOWP.FileExists("s"));
		GGFileIOWP.Write("s", "one");
		GGFileIOWP.Write("s", "two");
		Assert.Equal("two", GGFileIOWP.ReadText("s"));
		Assert.True(GGFileIOWP.FileExists("s"));
		GGFileIOWP.Write("b", new byte[] { 1, 2 });
		Assert.Equal(new byte[] { 1, 2 }, GGFileIOWP.Read("b"));
		// A file that was never written reports year 1601, the Windows file-time zero, instead of
		// throwing.
		Assert.Equal(1601, GGFileIOWP.LastWriteTimeUTC("none").Year);
	}

	[Fact]
	public void Purchases()
	{
		var store = new GGInAppPurchaseWP();
		var heard = new List<string>();
		store.onListingComplete = ok => heard.Add("listing " + ok);
		store.onPurchaseComplete = (id, ok) => heard.Add(id + " " + ok);
		PhoneStore.paid.Add("gold");
		store.LoadProductListings(new[] { "gold" });
		store.Purchase("gold");
		// The listing result comes at once, but the purchase result waits until it is polled.
		Assert.Equal(new[] { "listing True" }, heard);
		store.PollCompletedPurchase();
		// The second poll adds nothing, so each result is delivered once.
		store.PollCompletedPurchase();
		// With the mock store on, gold is reported unpaid even though the stub lists it as paid.
		store.usingMockStore = true;
		store.Purchase("gold");
		store.PollCompletedPurchase();
		Assert.Equal(new[] { "listing True", "gold True", "gold False" }, heard);
	}

	[Fact]
	public void SupportMenu()
	{
		var output = new StringWriter();
		// Captures console output, where the stub OpenURL writes each URL it is given.
		System.Console.SetOut(output);
		string message = null;
		GGSupportMenu.messageDelegate = m => message = m;
		GGSupportMenu.SendMessage("hi");
		Assert.Equal("hi", message);
		Assert.True(GGSupportMenu.ShowRateApp());
		Assert.True(GGSupportMenu.OpenStoreUrl("game"));
		GGSupportMenu.ShowFacebookLike();
		Assert.Equal("OpenURL zune:reviewapp\nOpenURL zune:navigate?appid=game\nOpenURL https://www.facebook.com/\n", output.ToString());
		Assert.Equal(NetworkInterface.GetAllNetworkInterfaces().Any(n => n.NetworkInterfaceType == NetworkInterfaceType.Wireless80211 && n.OperationalStatus == OperationalStatus.Up), GGSupportMenu.IsWifiConnected());
	}
}
