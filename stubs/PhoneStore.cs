// Stand-in for the phone's store, a billing service that can't run here: listings load, and a
// purchase is unpaid unless a test has put its product in paid.
using System.Collections.Generic;

public static class PhoneStore
{
	public static List<string> paid = new List<string>();

	public static bool LoadListings( string[] productIds )
	{
		return true;
	}

	public static bool Purchase( string productId )
	{
		return paid.Contains(productId);
	}
}
