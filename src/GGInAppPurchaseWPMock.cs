namespace GGUnityUtilWP
	{
	public class GGInAppPurchaseWPMock
		{
		public delegate void OnListingCompleteDelegate( bool success );
		public delegate void OnPurchaseComplete( string purchaseId, bool success );
		public OnListingCompleteDelegate onListingComplete;
		public OnPurchaseComplete onPurchaseComplete;
		
		/// <summary>
		/// The mock takes no payment: listings load, and every purchase answers unpaid.
		/// </summary>
		public void LoadProductListings( string[] productIds )
			{
			if (onListingComplete != null)
				onListingComplete(true);
			}

		public void Purchase (string productId)
			{
			if (onPurchaseComplete != null)
				onPurchaseComplete(productId, false);
			}
		}
	}
