using UnityEngine;



namespace GGUnityUtilWP
	{
	public class GGInAppPurchaseWP
		{
		public delegate void OnListingCompleteDelegate( bool success );
		public delegate void OnPurchaseComplete( string purchaseId, bool success );
		public OnListingCompleteDelegate onListingComplete;
		public OnPurchaseComplete onPurchaseComplete;
		/// <summary>
		/// Nothing in this class reads this flag.
		/// </summary>
		public bool usingMockStore = false;

		public void LoadProductListings( string[] productIds )
			{
			}

		public void Purchase( string productId )
			{
			}
			
		/// <summary>
		/// Empty, so polling never delivers a completed purchase.
		/// </summary>
		public void PollCompletedPurchase( )
			{
			}

		}
	}
