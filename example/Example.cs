/*
 * Runs the library end to end: it saves and reads back a text file, loads product listings, buys a
 * product, opens the rating page and prints network and Wi-Fi state.
 */
#:project ../src/GGUnityUtilWP.csproj
using GGUnityUtilWP;

GGFileIOWP.Write("save.txt", "level 3");
Console.WriteLine("save: " + GGFileIOWP.ReadText("save.txt") + ", written " + GGFileIOWP.LastWriteTimeUTC("save.txt"));

var store = new GGInAppPurchaseWP();
store.onListingComplete = ok => Console.WriteLine("listing loaded: " + ok);
store.onPurchaseComplete = (id, ok) => Console.WriteLine("purchase " + id + " paid: " + ok);
store.LoadProductListings(new[] { "coins", "noads" });
store.Purchase("coins");
// The purchase outcome reaches onPurchaseComplete only once it is polled for here.
store.PollCompletedPurchase();

GGSupportMenu.ShowRateApp();
Console.WriteLine("network: " + GGSupportMenu.IsNetworkConnected() + ", Wi-Fi: " + GGSupportMenu.IsWifiConnected());
