// Stand-in for Unibill billing: unpaid unless a test sets paid.
using System;

public class PurchasableItem { public string Id; }

public static class Unibiller {
	public static bool paid;
	public static event Action<PurchasableItem> onPurchaseComplete;

	public static void initiatePurchase(string id, string payload) {
		if (paid) onPurchaseComplete(new PurchasableItem { Id = id });
		else Console.WriteLine(id + " was not paid");
	}
}
