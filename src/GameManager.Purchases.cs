/*
 * Runs the store's in-app purchase buttons. Each public handler shows a waiting popup, asks
 * Prime31.IAP to buy one product ID, and then acts on the result callback. On success it applies
 * the reward and shows a shared confirmation popup; on failure it only logs the error and hides
 * the waiting popup. The first four handlers buy consumable products that double values kept as
 * decimal strings in PlayerPrefs, or open the auto-clicker popup, and the last three buy
 * non-consumable unlocks that set PlayerPrefs flags. The handlers share the wait popup, the
 * confirmation popup with its label array and the store highlight box array, so both arrays must
 * be long enough for the fixed indices each handler uses.
 */
using UnityEngine;
using System.Numerics;
using Prime31;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Consumable auto-clicker purchase. On success it writes nothing to PlayerPrefs and only
	/// changes the UI: it opens the auto-clicker popup, closes the store panel and shows
	/// confirmation label 4.
	/// </summary>
	public void autoClickerClick(){
		storeWaitPopUp.SetActive (true);
		string productId = "galaxyclickerautoclicker";
		// The lambda captures productId so the log line can name the product. The callback
		// receives a success flag and an error value, and the error is only logged in the failure
		// branch.
		Prime31.IAP.purchaseConsumableProduct( productId, ( didSucceed, error ) =>
			{
				Debug.Log( "purchasing product " + productId + " result: " + didSucceed );
				
				if( didSucceed )
				{
					// The store panel is closed and the wait popup hidden before the confirmation
					// opens, so the player is left looking at the auto-clicker popup with the
					// confirmation on top.
					autoclickerPopUp.SetActive (true);
					store.SetActive (false);
					storeWaitPopUp.SetActive (false);
					commonIAPPopup.SetActive (true);
					// Every confirmation label is hidden first so that only one stays visible.
					// Index 4 belongs to this product, so commonIAPPopupLables needs at least five
					// entries.
					for (int i = 0; i < commonIAPPopupLables.Length; i++) {
						commonIAPPopupLables[i].SetActive (false);
					}
					commonIAPPopupLables [4].SetActive (true);
				}

				// The failure path only clears the waiting popup. The store stays open and no
				// saved value changes, so the player can press the button again.
				if( !didSucceed )
				{
					Debug.Log( "purchase error: " + error );
					storeWaitPopUp.SetActive (false);
				}
			} );

		// This loop sits outside the callback and runs as soon as the purchase call returns,
		// whatever the outcome. It clears every highlight box and then marks box 5, so
		// storeTransperntBox needs at least six entries.
		for (int i = 0; i < storeTransperntBox.Length; i++) {
			storeTransperntBox [i].gameObject.SetActive (false);
		}
		storeTransperntBox [5].gameObject.SetActive (true);
	}

	/// <summary>
	/// Consumable purchase that doubles the saved score, held as a decimal string under
	/// "gamescore", then refreshes the score label and shows confirmation label 5.
	/// </summary>
	public void doubleBalanceClick(){
		storeWaitPopUp.SetActive (true);
		string productId = "galaxyclickerdoublebalance";
		Prime31.IAP.purchaseConsumableProduct( productId, ( didSucceed, error ) =>
			{
				Debug.Log( "purchasing product " + productId + " result: " + didSucceed );
				
				if( didSucceed )
				{
					// BigInteger keeps the score exact at any size, and the result is also kept in
					// the doubleBalance field. Parse requires "gamescore" to hold a decimal
					// integer string; if it throws, the rest of the callback is skipped, including
					// hiding the wait popup.
					doubleBalance =  BigInteger.Parse("2") * BigInteger.Parse(PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString("gamescore", doubleBalance.ToString());
					// The length of the doubled string picks the formatter. A stored 400000
					// becomes "800000", which has 6 characters and goes through CalculationBelow,
					// while 600000 becomes "1200000", which has 7 and goes through Calculations.
					// Both results get the "E " prefix.
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString ("gamescore"));
					}
					else{
						gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString ("gamescore"));
					}
					storeWaitPopUp.SetActive (false);
					// This is the same flag that the other value-doubling purchases set to 1. It
					// is written but never read in these handlers.
					PlayerPrefs.SetInt ("noFbiOnpurchase", 1);
					commonIAPPopup.SetActive (true);
					for (int i = 0; i < commonIAPPopupLables.Length; i++) {
						commonIAPPopupLables[i].SetActive (false);
					}
					commonIAPPopupLables [5].SetActive (true);
				}
				
				if( !didSucceed )
				{
					Debug.Log( "purchase error: " + error );
					storeWaitPopUp.SetActive (false);
				}
			} );

		// Runs whatever the purchase outcome. Marks box 6, so storeTransperntBox needs at least
		// seven entries.
		for (int i = 0; i < storeTransperntBox.Length; i++) {
			storeTransperntBox [i].gameObject.SetActive (false);
		}
		storeTransperntBox [6].gameObject.SetActive (true);
	}

	/// <summary>
	/// Consumable purchase that doubles per-second income. It rewrites 29 "territoriesBenifit"
	/// keys, 29 "doubleterritoriesBenifit" keys and "territorytotal", then shows confirmation label
	/// 6.
	/// </summary>
	public void doubleMoneyPerSecondClick(){
		storeWaitPopUp.SetActive (true);
		string productId = "galaxyclickerdoublemoneypersecond";
		Prime31.IAP.purchaseConsumableProduct( productId, ( didSucceed, error ) =>
			{
				Debug.Log( "purchasing product " + productId + " result: " + didSucceed );
				
				if( didSucceed )
				{
					// Each pair of lines reads one key, adds the value to itself and writes the
					// sum back under the same key; for example, a stored "150" becomes "300". The
					// suffixes run from 0 to 28. Every key must parse, because an exception
					// partway leaves the earlier keys already doubled and the later ones
					// untouched.
					BigInteger q = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit0")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit0"));
					PlayerPrefs.SetString ("territoriesBenifit0", q.ToString ());
					BigInteger r = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit1")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit1"));
					PlayerPrefs.SetString ("territoriesBenifit1", r.ToString ());
					BigInteger s = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit2")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit2"));
					PlayerPrefs.SetString ("territoriesBenifit2", s.ToString ());
					BigInteger t = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit3")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit3"));
					PlayerPrefs.SetString ("territoriesBenifit3", t.ToString ());
					BigInteger u = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit4")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit4"));
					PlayerPrefs.SetString ("territoriesBenifit4", u.ToString ());
					BigInteger v = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit5")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit5"));
					PlayerPrefs.SetString ("territoriesBenifit5", v.ToString ());
					BigInteger w = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit6")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit6"));
					PlayerPrefs.SetString ("territoriesBenifit6", w.ToString ());
					BigInteger x = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit7")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit7"));
					PlayerPrefs.SetString ("territoriesBenifit7", x.ToString ());
					BigInteger y = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit8")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit8"));
					PlayerPrefs.SetString ("territoriesBenifit8", y.ToString ());
					BigInteger z = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit9")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit9"));
					PlayerPrefs.SetString ("territoriesBenifit9", z.ToString ());
					BigInteger aa = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit10")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit10"));
					PlayerPrefs.SetString ("territoriesBenifit10", aa.ToString ());
					BigInteger ab = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit11")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit11"));
					PlayerPrefs.SetString ("territoriesBenifit11", ab.ToString ());
					BigInteger ac = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit12")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit12"));
					PlayerPrefs.SetString ("territoriesBenifit12", ac.ToString ());
					BigInteger ad = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit13")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit13"));
					PlayerPrefs.SetString ("territoriesBenifit13", ad.ToString ());
					BigInteger ae = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit14")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit14"));
					PlayerPrefs.SetString ("territoriesBenifit14", ae.ToString ());
					BigInteger af = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit15")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit15"));
					PlayerPrefs.SetString ("territoriesBenifit15", af.ToString ());
					BigInteger ag = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit16")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit16"));
					PlayerPrefs.SetString ("territoriesBenifit16", ag.ToString ());
					BigInteger ah = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit17")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit17"));
					PlayerPrefs.SetString ("territoriesBenifit17", ah.ToString ());
					BigInteger ai = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit18")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit18"));
					PlayerPrefs.SetString ("territoriesBenifit18", ai.ToString ());
					BigInteger aj = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit19")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit19"));
					PlayerPrefs.SetString ("territoriesBenifit19", aj.ToString ());
					BigInteger ak = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit20")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit20"));
					PlayerPrefs.SetString ("territoriesBenifit20", ak.ToString ());
					BigInteger al = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit21")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit21"));
					PlayerPrefs.SetString ("territoriesBenifit21", al.ToString ());
					BigInteger am = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit22")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit22"));
					PlayerPrefs.SetString ("territoriesBenifit22", am.ToString ());
					BigInteger an = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit23")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit23"));
					PlayerPrefs.SetString ("territoriesBenifit23", an.ToString ());
					BigInteger ao = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit24")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit24"));
					PlayerPrefs.SetString ("territoriesBenifit24", ao.ToString ());
					BigInteger ap = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit25")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit25"));
					PlayerPrefs.SetString ("territoriesBenifit25", ap.ToString ());
					BigInteger aq = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit26")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit26"));
					PlayerPrefs.SetString ("territoriesBenifit26", aq.ToString ());
					BigInteger ar = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit27")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit27"));
					PlayerPrefs.SetString ("territoriesBenifit27", ar.ToString ());
					BigInteger av = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit28")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit28"));
					PlayerPrefs.SetString ("territoriesBenifit28", av.ToString ());
					// The second set of 29 keys is multiplied by 2 instead of added to itself,
					// which gives the same result; for example, "75" becomes "150". These keys are
					// also read and written back one at a time, each under its own name.
					BigInteger aw = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit0")) * BigInteger.Parse ("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit0", aw.ToString ());
					BigInteger ax = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit1")) * BigInteger.Parse ("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit1", ax.ToString ());
					BigInteger ay = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit2")) * BigInteger.Parse ("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit2", ay.ToString ());
					BigInteger az = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit3")) * BigInteger.Parse ("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit3", az.ToString ());
					BigInteger ba = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit4")) * BigInteger.Parse ("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit4", ba.ToString ());
					BigInteger bb = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit5")) * BigInteger.Parse ("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit5", bb.ToString ());
					BigInteger bc = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit6")) * BigInteger.Parse ("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit6", bc.ToString ());
					BigInteger bd = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit7")) * BigInteger.Parse ("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit7", bd.ToString ());
					BigInteger be = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit8")) * BigInteger.Parse ("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit8", be.ToString ());
					BigInteger bf = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit9")) * BigInteger.Parse ("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit9", bf.ToString ());
					BigInteger bg = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit10")) * BigInteger.Parse ("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit10", bg.ToString ());
					BigInteger bh = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit11")) * BigInteger.Parse ("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit11", bh.ToString ());
					BigInteger bi = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit12")) * BigInteger.Parse ("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit12", bi.ToString ());
					BigInteger bj = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit13")) * BigInteger.Parse ("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit13", bj.ToString ());
					BigInteger bk = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit14")) * BigInteger.Parse ("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit14", bk.ToString ());
					BigInteger bl = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit15")) * BigInteger.Parse ("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit15", bl.ToString ());
					BigInteger bm = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit16")) * BigInteger.Parse ("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit16", bm.ToString ());
					BigInteger bn = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit17")) * BigInteger.Parse ("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit17", bn.ToString ());
					BigInteger bo = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit18")) * BigInteger.Parse ("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit18", bo.ToString ());
					BigInteger bp = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit19")) * BigInteger.Parse ("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit19", bp.ToString ());
					BigInteger bq = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit20")) * BigInteger.Parse ("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit20", bq.ToString ());
					BigInteger br = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit21")) * BigInteger.Parse ("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit21", br.ToString ());
					BigInteger bs = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit22")) * BigInteger.Parse ("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit22", bs.ToString ());
					BigInteger bt = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit23")) * BigInteger.Parse ("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit23", bt.ToString ());
					BigInteger bu = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit24")) * BigInteger.Parse ("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit24", bu.ToString ());
					BigInteger bv = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit25")) * BigInteger.Parse ("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit25", bv.ToString ());
					BigInteger bw = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit26")) * BigInteger.Parse ("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit26", bw.ToString ());
					BigInteger bx = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit27")) * BigInteger.Parse ("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit27", bx.ToString ());
					BigInteger by = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit28")) * BigInteger.Parse ("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit28", by.ToString ());
					// The total is doubled the same way and also kept in the doubleMoneyPerSecond
					// field. commonlabelterritoryvalues is called only after every key above has
					// been rewritten.
					doubleMoneyPerSecond =  BigInteger.Parse (PlayerPrefs.GetString ("territorytotal")) + BigInteger.Parse (PlayerPrefs.GetString ("territorytotal"));
					PlayerPrefs.SetString("territorytotal", doubleMoneyPerSecond.ToString());
					commonlabelterritoryvalues ();
					PlayerPrefs.SetInt ("noFbiOnpurchase", 1);
					storeWaitPopUp.SetActive (false);
					commonIAPPopup.SetActive (true);
					for (int i = 0; i < commonIAPPopupLables.Length; i++) {
						commonIAPPopupLables[i].SetActive (false);
					}
					// Index 6 is this product's confirmation label, so the label array needs at
					// least seven entries.
					commonIAPPopupLables [6].SetActive (true);
				}
				
				if( !didSucceed )
				{
					Debug.Log( "purchase error: " + error );
					storeWaitPopUp.SetActive (false);
				}
			} );

		for (int i = 0; i < storeTransperntBox.Length; i++) {
			storeTransperntBox [i].gameObject.SetActive (false);
		}
		// Runs whatever the purchase outcome and marks box 7.
		storeTransperntBox [7].gameObject.SetActive (true);
	}

	/// <summary>
	/// Consumable purchase that doubles three stored values, each by adding it to itself.
	/// doublefarmproductionPerSecond receives the doubled "totalcapacity",
	/// doublefarmproductioncapacity the doubled "totalhrs" and doublefarmproductionearnedvalue the
	/// doubled "earnedvalue"; each result is written back under the key it came from. All three
	/// keys must parse as integers, or the callback stops at the first that fails.
	/// </summary>
	public void doublefarmproductionoiltycoonClick(){
		storeWaitPopUp.SetActive (true);
		string productId = "doublefarmproductiongalaxytycoon";
		Prime31.IAP.purchaseConsumableProduct( productId, ( didSucceed, error ) =>
			{
				Debug.Log( "purchasing product " + productId + " result: " + didSucceed );
				
				if( didSucceed )
				{
					doublefarmproductionPerSecond =  BigInteger.Parse (PlayerPrefs.GetString ("totalcapacity")) + BigInteger.Parse (PlayerPrefs.GetString ("totalcapacity"));
					PlayerPrefs.SetString("totalcapacity", doublefarmproductionPerSecond.ToString());
					doublefarmproductioncapacity =  BigInteger.Parse (PlayerPrefs.GetString ("totalhrs")) + BigInteger.Parse (PlayerPrefs.GetString ("totalhrs"));
					PlayerPrefs.SetString("totalhrs", doublefarmproductioncapacity.ToString());
					doublefarmproductionearnedvalue =  BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue")) + BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue"));
					PlayerPrefs.SetString("earnedvalue", doublefarmproductionearnedvalue.ToString());
					PlayerPrefs.SetInt ("noFbiOnpurchase", 1);
					storeWaitPopUp.SetActive (false);
					// Called after all three writes and after the wait popup is hidden, and before
					// confirmation label 7 is shown.
					commonlabeloperationvalues ();
					commonIAPPopup.SetActive (true);
					for (int i = 0; i < commonIAPPopupLables.Length; i++) {
						commonIAPPopupLables[i].SetActive (false);
					}
					commonIAPPopupLables [7].SetActive (true);
				}
				
				if( !didSucceed )
				{
					Debug.Log( "purchase error: " + error );
					storeWaitPopUp.SetActive (false);
				}
			} );

		for (int i = 0; i < storeTransperntBox.Length; i++) {
			storeTransperntBox [i].gameObject.SetActive (false);
		}
		// Box 12 is the largest highlight index used by any handler, so storeTransperntBox needs
		// at least 13 entries.
		storeTransperntBox [12].gameObject.SetActive (true);
	}

	/// <summary>
	/// Non-consumable lifetime auto-clicker purchase. On success it sets "autoclickerlifeonce" and
	/// "autoclickerlifeon" to 1, closes the store, syncs the auto-click toggle objects with those
	/// flags and shows confirmation label 8.
	/// </summary>
	public void autoclickerlifeClick(){
		storeWaitPopUp.SetActive (true);
		string productId = "galaxyclickerautoclickerlife";
		Prime31.IAP.purchaseNonconsumableProduct( productId, ( didSucceed, error ) =>
			{
				Debug.Log( "purchasing product " + productId + " result: " + didSucceed );
				
				if( didSucceed )
				{
					PlayerPrefs.SetInt ("autoclickerlifeonce", 1);
					PlayerPrefs.SetInt ("autoclickerlifeon", 1);
					store.SetActive (false);
					storeWaitPopUp.SetActive (false);
					// Both keys were set to 1 just above, so in this callback the checks take
					// their first branches: autoClickLife is shown, autoClickLifeOn is shown and
					// autoClickLifeOff is hidden. The second check keeps the On and Off objects
					// mutually exclusive.
					if (PlayerPrefs.GetInt ("autoclickerlifeonce") == 1) {
						autoClickLife.SetActive (true);
					} else {
						autoClickLife.SetActive (false);
					}
					
					if (PlayerPrefs.GetInt ("autoclickerlifeon") == 1) {
						autoClickLifeOn.SetActive (true);
						autoClickLifeOff.SetActive (false);
					} else {
						autoClickLifeOn.SetActive (false);
						autoClickLifeOff.SetActive (true);
					}
					commonIAPPopup.SetActive (true);
					for (int i = 0; i < commonIAPPopupLables.Length; i++) {
						commonIAPPopupLables[i].SetActive (false);
					}
					// Index 8 is this product's confirmation label, so the label array needs at
					// least nine entries.
					commonIAPPopupLables [8].SetActive (true);
				}
				
				if( !didSucceed )
				{
					Debug.Log( "purchase error: " + error );
					storeWaitPopUp.SetActive (false);
				}
			} );
		// Runs whatever the purchase outcome and marks box 11.
		for (int i = 0; i < storeTransperntBox.Length; i++) {
			storeTransperntBox [i].gameObject.SetActive (false);
		}
		storeTransperntBox [11].gameObject.SetActive (true);
	}

	/// <summary>
	/// Non-consumable purchase that unlocks every accessory. It writes unlock flags for levels and
	/// customization buttons, hides the customize ad objects, sets "dontreset", runs the shared
	/// claim-reward step and shows confirmation label 9.
	/// </summary>
	public void unlockAllAccessoriesClick(){
		storeWaitPopUp.SetActive (true);
		string productId = "galaxyclickerunlockallships";
		Prime31.IAP.purchaseNonconsumableProduct( productId, ( didSucceed, error ) =>
			{
				Debug.Log( "purchasing product " + productId + " result: " + didSucceed );
				
				if( didSucceed )
				{
					// The first loop starts at 1 and stops before 31, so it writes 30 keys,
					// "currentlevel1" to "currentlevel30". The second loop writes 28 keys,
					// "tempCustBtn0" to "tempCustBtn27".
					for (int i = 1; i < 31; i++) {
						PlayerPrefs.SetInt ("currentlevel" + i, 1);
					}
					for (int i = 0 ; i < 28; i ++) {
						PlayerPrefs.SetInt ("tempCustBtn" + i, 1);
					}
					// Every object in customizeShowAdObjects is hidden, however many the array
					// holds.
					for (int i = 0; i < customizeShowAdObjects.Length; i++) {
						customizeShowAdObjects [i].SetActive (false);
					}
					// Both the "dontreset" flag and the claimgiftLabel text are set before
					// commonClaimReward runs, so the text is already in place when that call
					// happens.
					PlayerPrefs.SetInt ("dontreset", 1);
					claimgiftLabel.text = "Unlocked All Accessories";
					commonClaimReward ();
					storeWaitPopUp.SetActive (false);
					commonIAPPopup.SetActive (true);
					for (int i = 0; i < commonIAPPopupLables.Length; i++) {
						commonIAPPopupLables[i].SetActive (false);
					}
					// Index 9 is this product's confirmation label, so the label array needs at
					// least ten entries.
					commonIAPPopupLables [9].SetActive (true);
				}
				
				if( !didSucceed )
				{
					Debug.Log( "purchase error: " + error );
					storeWaitPopUp.SetActive (false);
				}
			} );
		for (int i = 0; i < storeTransperntBox.Length; i++) {
			storeTransperntBox [i].gameObject.SetActive (false);
		}
		// Runs whatever the purchase outcome and marks box 4.
		storeTransperntBox [4].gameObject.SetActive (true);
	}

	/// <summary>
	/// Non-consumable purchase that removes ads. On success it stores the "purchasednoads" flag,
	/// tears down the banner and shows confirmation label 10, the highest label index in this file,
	/// so the label array needs at least 11 entries.
	/// </summary>
	public void removeAdsClick(){
		storeWaitPopUp.SetActive (true);
		string productId = "galaxyclickerremoveads";
		Prime31.IAP.purchaseNonconsumableProduct( productId, ( didSucceed, error ) =>
			{
				Debug.Log( "purchasing product " + productId + " result: " + didSucceed );
				
				if( didSucceed )
				{
					// The flag is saved before the banner is torn down. AdMob.destroyBanner then
					// runs, and AdViewTest.instance.OnDestroy is called directly as an ordinary
					// method. That call needs AdViewTest.instance to be set; otherwise it throws,
					// and the wait popup stays visible.
					PlayerPrefs.SetInt ("purchasednoads", 1);
					AdMob.destroyBanner ();
					AdViewTest.instance.OnDestroy ();
					storeWaitPopUp.SetActive (false);
					commonIAPPopup.SetActive (true);
					for (int i = 0; i < commonIAPPopupLables.Length; i++) {
						commonIAPPopupLables[i].SetActive (false);
					}
					commonIAPPopupLables [10].SetActive (true);
				}
				
				if( !didSucceed )
				{
					Debug.Log( "purchase error: " + error );
					storeWaitPopUp.SetActive (false);
				}
			} );
		for (int i = 0; i < storeTransperntBox.Length; i++) {
			storeTransperntBox [i].gameObject.SetActive (false);
		}
		// Runs whatever the purchase outcome and marks box 8.
		storeTransperntBox [8].gameObject.SetActive (true);
	}
}
