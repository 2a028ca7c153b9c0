/*
 * Three purchase handlers for operation slots 26, 27 and 28 share one pattern, with all state kept
 * as decimal strings in PlayerPrefs and parsed to BigInteger on each read. When the stored score
 * covers the slot's price, the handler deducts it, raises the slot's level, adds the slot's
 * current benefit to a running total, grows the benefit by a fixed step, doubles the price and
 * refreshes the matching labels; otherwise it opens the store popup. Slots 26 and 28 feed
 * "totalhrs" and refresh its label, while slot 27 feeds "totalcapacity". Each successful purchase
 * ends by highlighting only its own slot's transparent box.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Numerics;
using UnityEngine.Advertisements;
using System.Security.Cryptography;
using System.Text;


public partial class GameManager : MonoBehaviour {

    public void NationalConglomerateJ1Click(){

		// Every key read here must already hold an integer string, since BigInteger.Parse throws
		// on anything else; the check uses >=, so a score exactly equal to the price is enough and
		// leaves zero.
		if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice26"))) {
			commonCashMission ();

			mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice26"));
			PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
			// The formatter is picked by digit count: a score of up to six characters, such as
			// 999999, goes through CalculationBelow, and 1000000 or more goes through
			// Calculations.
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				
				gameScoreLabel.text = "E "+CalculationBelow (PlayerPrefs.GetString ("gamescore")); 
			} else {
				gameScoreLabel.text = "E "+Calculations (PlayerPrefs.GetString ("gamescore")); 

			}

			BigInteger newLevel = BigInteger.Parse (PlayerPrefs.GetString ("operationsLevel26")) + BigInteger.Parse ("1");
			PlayerPrefs.SetString ("operationsLevel26", newLevel.ToString ());
			OperationsLevel [26].text = PlayerPrefs.GetString ("operationsLevel26");
		
			// The total grows by the benefit as it stands before the step below raises it, so the
			// first purchase adds the starting benefit and the raised value only counts on the
			// next purchase.
			BigInteger newTotal = BigInteger.Parse (PlayerPrefs.GetString ("totalhrs")) + BigInteger.Parse (PlayerPrefs.GetString ("operationsBenifit26"));
			PlayerPrefs.SetString ("totalhrs", newTotal.ToString ());
			commonlabeloperationvalues ();

			BigInteger newBenifit = BigInteger.Parse (PlayerPrefs.GetString ("operationsBenifit26")) + BigInteger.Parse ("200000000000000000000000");
			PlayerPrefs.SetString ("operationsBenifit26", newBenifit.ToString ());
			OperationsBenifit [26].text = Calculations (PlayerPrefs.GetString ("operationsBenifit26")); 

			// Doubling compounds per level: a price of 10 becomes 20 and then 40, so each purchase
			// costs the starting price times 2 to the power of the levels already bought.
			BigInteger newPrice = BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice26")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("operationsPrice26", newPrice.ToString ());
			OperationsPrice [26].text = Calculations (PlayerPrefs.GetString ("operationsPrice26"));

			commonOperations ();

			// Hiding all 29 boxes before showing index 26 leaves exactly one highlighted; the loop
			// needs OperationsTransperntBox to hold at least 29 entries.
			for (int i = 0; i < 29; i++) {

				OperationsTransperntBox [i].gameObject.SetActive (false);
			}

			OperationsTransperntBox [26].gameObject.SetActive (true);
		} else {

			// Nothing is deducted or stored on this path.
			storePopUp.SetActive(true);
		}

    }

    public void MultiNationConglomerateLSDClick(){

		if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice27"))) {
			commonCashMission ();

			mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice27"));
			PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {

				gameScoreLabel.text = "E "+CalculationBelow (PlayerPrefs.GetString ("gamescore")); 
			} else {
				gameScoreLabel.text = "E "+Calculations (PlayerPrefs.GetString ("gamescore")); 

			}

			BigInteger newLevel = BigInteger.Parse (PlayerPrefs.GetString ("operationsLevel27")) + BigInteger.Parse ("1");
			PlayerPrefs.SetString ("operationsLevel27", newLevel.ToString ());
			OperationsLevel [27].text = PlayerPrefs.GetString ("operationsLevel27");

			// Unlike slots 26 and 28, this slot adds to totalcapacity and does not call
			// commonlabeloperationvalues afterwards.
			BigInteger newTotal = BigInteger.Parse (PlayerPrefs.GetString ("totalcapacity")) + BigInteger.Parse (PlayerPrefs.GetString ("operationsBenifit27"));
			PlayerPrefs.SetString ("totalcapacity", newTotal.ToString ());

			BigInteger newBenifit = BigInteger.Parse (PlayerPrefs.GetString ("operationsBenifit27")) + BigInteger.Parse ("400000000000000000000000");
			PlayerPrefs.SetString ("operationsBenifit27", newBenifit.ToString ());
			OperationsBenifit [27].text = Calculations (PlayerPrefs.GetString ("operationsBenifit27")); 

			BigInteger newPrice = BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice27")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("operationsPrice27", newPrice.ToString ());
			OperationsPrice [27].text = Calculations (PlayerPrefs.GetString ("operationsPrice27"));

			commonOperations ();

			for (int i = 0; i < 29; i++) {

				OperationsTransperntBox [i].gameObject.SetActive (false);
			}

			OperationsTransperntBox [27].gameObject.SetActive (true);
		} else {

			storePopUp.SetActive(true);
		}

    }

    public void MoonBaseMauiWauiClick(){

		// Same flow as slot 26, reading and writing the keys that end in 28.
		if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice28"))) {
			commonCashMission ();

			mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice28"));
			PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				
				gameScoreLabel.text = "E "+CalculationBelow (PlayerPrefs.GetString ("gamescore")); 
			} else {
				gameScoreLabel.text = "E "+Calculations (PlayerPrefs.GetString ("gamescore")); 

			}

			BigInteger newLevel = BigInteger.Parse (PlayerPrefs.GetString ("operationsLevel28")) + BigInteger.Parse ("1");
			PlayerPrefs.SetString ("operationsLevel28", newLevel.ToString ());
			OperationsLevel [28].text = PlayerPrefs.GetString ("operationsLevel28");

			BigInteger newTotal = BigInteger.Parse (PlayerPrefs.GetString ("totalhrs")) + BigInteger.Parse (PlayerPrefs.GetString ("operationsBenifit28"));
			PlayerPrefs.SetString ("totalhrs", newTotal.ToString ());
			commonlabeloperationvalues ();

			// Each slot raises its benefit by its own fixed step, and this step is the largest of
			// the three; the label then shows the raised value that the next purchase will add.
			BigInteger newBenifit = BigInteger.Parse (PlayerPrefs.GetString ("operationsBenifit28")) + BigInteger.Parse ("600000000000000000000000");
			PlayerPrefs.SetString ("operationsBenifit28", newBenifit.ToString ());
			OperationsBenifit [28].text = Calculations (PlayerPrefs.GetString ("operationsBenifit28")); 

			BigInteger newPrice = BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice28")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("operationsPrice28", newPrice.ToString ());
			OperationsPrice [28].text = Calculations (PlayerPrefs.GetString ("operationsPrice28"));

			commonOperations ();

			for (int i = 0; i < 29; i++) {

				OperationsTransperntBox [i].gameObject.SetActive (false);
			}

			// Same single-highlight reset as the other handlers, here for slot 28.
			OperationsTransperntBox [28].gameObject.SetActive (true);
		} else {

			storePopUp.SetActive(true);
		}

    }
}
