// Stand-in of the console SDK's store: it answers unpaid, at once. Only a test's own call
// (testReceipts, testPurchaseSucceeds) makes it answer paid.
using System.Collections.Generic;

public class OuyaSDK {
	public enum OuyaPlayer { player1 }

	public interface IPurchaseListener {
		void OuyaPurchaseOnSuccess(Product product);
		void OuyaPurchaseOnFailure(int errorCode, string errorMessage);
	}

	public interface IGetReceiptsListener {
		void OuyaGetReceiptsOnSuccess(List<Receipt> receipts);
		void OuyaGetReceiptsOnFailure(int errorCode, string errorMessage);
	}

	public class Purchasable {
		internal string productId;
		public Purchasable(string productId){
			this.productId = productId;
		}
	}

	public class Product {
		public string identifier;
	}

	public class Receipt {
		public string identifier;
	}

	/// <summary>TEST-ONLY (not SDK API): receipts the store adds to its answer to requestReceiptList.</summary>
	public static List<Receipt> testReceipts = new List<Receipt>();
	/// <summary>TEST-ONLY (not SDK API): when true, requestPurchase answers success (and the store then
	/// holds the product's receipt).</summary>
	public static bool testPurchaseSucceeds = false;

	static IPurchaseListener purchaseListener;
	static IGetReceiptsListener receiptsListener;

	public static void registerPurchaseListener(IPurchaseListener listener){
		purchaseListener = listener;
	}

	public static void registerGetReceiptsListener(IGetReceiptsListener listener){
		receiptsListener = listener;
	}

	public static void requestReceiptList(){
		if(receiptsListener != null)
			receiptsListener.OuyaGetReceiptsOnSuccess(new List<Receipt>(testReceipts));
	}

	public static void requestPurchase(Purchasable purchasable){
		if(purchaseListener == null)
			return;
		if(testPurchaseSucceeds){
			testReceipts.Add(new Receipt { identifier = purchasable.productId });
			purchaseListener.OuyaPurchaseOnSuccess(new Product { identifier = purchasable.productId });
		}else
			purchaseListener.OuyaPurchaseOnFailure(-1, "Purchase not made: no store here");
	}
}
