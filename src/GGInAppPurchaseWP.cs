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
		/// When set, listings and purchases go to the mock store instead of the phone's.
		/// </summary>
		public bool usingMockStore = false;
		GGInAppPurchaseWPMock mock = new GGInAppPurchaseWPMock();
		string completedId;
		bool completedSuccess;

		public GGInAppPurchaseWP( )
			{
			mock.onListingComplete = ListingComplete;
			mock.onPurchaseComplete = PurchaseComplete;
			}

		public void LoadProductListings( string[] productIds )
			{
			if (usingMockStore)
				mock.LoadProductListings(productIds);
			else
				ListingComplete(PhoneStore.LoadListings(productIds));
			}

		void ListingComplete( bool success )
			{
			if (onListingComplete != null)
				onListingComplete(success);
			}

		public void Purchase( string productId )
			{
			if (usingMockStore)
				mock.Purchase(productId);
			else
				PurchaseComplete(productId, PhoneStore.Purchase(productId));
			}

		void PurchaseComplete( string purchaseId, bool success )
			{
			completedId = purchaseId;
			completedSuccess = success;
			}
			
		/// <summary>
		/// Hands the last completed purchase to onPurchaseComplete once; the game calls this from its main loop.
		/// </summary>
		public void PollCompletedPurchase( )
			{
			string purchaseId = completedId;
			completedId = null;
			if (purchaseId != null && onPurchaseComplete != null)
				onPurchaseComplete(purchaseId, completedSuccess);
			}

		}
	}
