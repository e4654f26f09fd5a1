/*
 * Shows the player's star total and, when Unibiller reports a completed purchase, adds 10 or 3
 * stars by pack id.
 */
using UnityEngine;
using UnityEngine.UI;

public class PurchaseController : MonoBehaviour {

	public Text numStarText;

	// Use this for initialization
	void Start () {
		this.numStarText.text = LevelController.GetTotalStar ().ToString ();

		Unibiller.onPurchaseComplete += ExecPurchaseItem;
	}

	/// <summary>
	/// Unsubscribing keeps a destroyed controller from receiving purchase callbacks.
	/// </summary>
	void OnDestroy() {
		Unibiller.onPurchaseComplete -= ExecPurchaseItem;
	}

	/// <summary>
	/// Any other item id leaves the total unchanged.
	/// </summary>
	void ExecPurchaseItem(PurchasableItem e){
		if (e.Id == "pack_of_10") {
			int star = LevelController.GetTotalStar();
			LevelController.SetTotalStar(star+10);
			numStarText.text = LevelController.GetTotalStar().ToString();
		} else if (e.Id == "pack_of_3") {
			int star = LevelController.GetTotalStar();
			LevelController.SetTotalStar(star+3);
			numStarText.text = LevelController.GetTotalStar().ToString();
		}
	}

	public void PurchaseTen()
	{
		// Only starts the purchase; stars are added later in ExecPurchaseItem.
		Unibiller.initiatePurchase("pack_of_10",string.Empty);
	}
	public void PurchaseThree()
	{
		Unibiller.initiatePurchase("pack_of_3",string.Empty);
	}


}
