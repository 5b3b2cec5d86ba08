namespace GGUnityUtilWP
	{
	public class GGInAppPurchaseWPMock
		{
		public delegate void OnListingCompleteDelegate( bool success );
		public delegate void OnPurchaseComplete( string purchaseId, bool success );
		public OnListingCompleteDelegate onListingComplete;
		public OnPurchaseComplete onPurchaseComplete;
		
		/// <summary>
		/// Neither method raises onListingComplete or onPurchaseComplete, so callers waiting on
		/// them never hear back.
		/// </summary>
		public void LoadProductListings( string[] productIds )
			{
			}

		public void Purchase (string productId)
			{
			}
		}
	}
