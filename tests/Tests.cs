using System.Collections.Generic;
using System.IO;
using GGUnityUtilWP;
using UnityEngine;
using Xunit;

public class Tests
{
	[Fact]
	public void SaveFiles()
	{
		Application.persistentDataPath = Directory.CreateTempSubdirectory().FullName;
		Assert.False(GGFileIOWP.FileExists("s"));
		GGFileIOWP.Write("s", "one");
		GGFileIOWP.Write("s", "two");
		Assert.Equal("two", GGFileIOWP.ReadText("s"));
		Assert.True(GGFileIOWP.FileExists("s"));
		GGFileIOWP.Write("b", new byte[] { 1, 2 });
		Assert.Equal(new byte[] { 1, 2 }, GGFileIOWP.Read("b"));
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
		Assert.Equal(new[] { "listing True" }, heard);
		store.PollCompletedPurchase();
		store.PollCompletedPurchase();
		store.usingMockStore = true;
		store.Purchase("gold");
		store.PollCompletedPurchase();
		Assert.Equal(new[] { "listing True", "gold True", "gold False" }, heard);
	}
}
