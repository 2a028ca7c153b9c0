/*
 * Restores earlier purchases and sells consumable wildcard packs through Prime31 IAP for the
 * partial GameManager. Each restored or bought item is recorded in PlayerPrefs keys and shown
 * through UI labels and objects. The purchase callbacks hide the wait popup on both success and
 * failure.
 */
using UnityEngine;
using Prime31;
public partial class GameManager : MonoBehaviour {
	public void Restoreclick(){
		// The callback runs once per restored product. Each ID is matched by substring, so the
		// three branches are independent checks rather than an else chain.
		IAP.restoreCompletedTransactions( productId =>
	    {
	        Debug.Log( "restored purchased product: " + productId );
	        if(productId.Contains("galaxyclickerunlockallships")){
				// Levels 1 through 30 are marked, while accessory buttons use indices 0 through 27
				// (28 entries).
				for (int v = 1; v < 31; v++) {
					PlayerPrefs.SetInt("currentlevel"+v,1);
				}
				for (int i = 0; i < 28; i++) {
					PlayerPrefs.SetInt("tempCustBtn"+i,1);
				}
				for (int j = 0; j < customizeShowAdObjects.Length; j++) {
					customizeShowAdObjects[j].SetActive(false);
				}
				PlayerPrefs.SetInt("dontreset",1);
				claimgiftLabel.text="Unlocked All Accessories";
				commonClaimReward();

			}
			if(productId.Contains("galaxyclickerremoveads")){
				PlayerPrefs.SetInt("purchasednoads",1);
				AdViewTest.instance.OnDestroy();
				AdMob.destroyBanner();
			}
			if(productId.Contains("galaxyclickerautoclickerlife")){
				PlayerPrefs.SetInt("autoclickerlifeonce",1);
				PlayerPrefs.SetInt("autoclickerlifeon",1);

			}
	    });
		// Hides every transparent store box, then shows only index 9, so the array must hold at
		// least ten entries or the index throws.
		for (int i = 0; i < storeTransperntBox.Length; i++) {
			storeTransperntBox[i].gameObject.SetActive(false);
		}
		storeTransperntBox[9].gameObject.SetActive(true);
		string[] productIds1 = new string[]{
         "galaxyclickerunlockallships",
		 "galaxyclickerremoveads",
		 "galaxyclickerautoclickerlife"
        };        
		// Queries Google Play inventory for the same three IDs that the restore callback checks.
		GoogleIAB.queryInventory(productIds1);
	}
	public void commonIAPPopupClick(){
		commonIAPPopup.SetActive(false);
	}
	public void fbicard5pcsclick(){
		storeWaitPopUp.SetActive(true);
		var productId = "galaxyclickerfivepcswildcard";
        Prime31.IAP.purchaseConsumableProduct( productId, ( didSucceed, error ) =>
        {
            Debug.Log( "purchasing product " + productId + " result: " + didSucceed );
            if (didSucceed) {
				// A missing key reads as 0, so the first purchase stores 5.
				int coins=PlayerPrefs.GetInt("wildcards")+5;
				PlayerPrefs.SetInt("wildcards",coins);
				wildcardLabel.text="X "+PlayerPrefs.GetInt("wildcards");
				storeWaitPopUp.SetActive(false);
			}
            if( !didSucceed )
			{
                Debug.Log( "purchase error: " + error );
				storeWaitPopUp.SetActive(false);
			}
		});
	}
	public void fbicard20pcsclick(){
		storeWaitPopUp.SetActive(true);
		var productId = "galaxyclickertwentypcswildcard";
        Prime31.IAP.purchaseConsumableProduct( productId, ( didSucceed, error ) =>
        {
            Debug.Log( "purchasing product " + productId + " result: " + didSucceed );
            if (didSucceed) {
				// For example, a stored 3 becomes 23 and the label shows "X 23".
				int coins=PlayerPrefs.GetInt("wildcards")+20;
				PlayerPrefs.SetInt("wildcards",coins);
				wildcardLabel.text="X "+PlayerPrefs.GetInt("wildcards");
				storeWaitPopUp.SetActive(false);
			}
            if( !didSucceed ) 
			{
                Debug.Log( "purchase error: " + error );
				storeWaitPopUp.SetActive(false);
			}
		});
	}
}
