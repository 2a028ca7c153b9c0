/*
 * Handles the paid upgrades of reputation slots 4 and 5. Each slot climbs through three steps, and
 * a per-slot PlayerPrefs counter (RunnerClick, ThrusterClick) picks the step. Each step compares
 * the stored gamescore with the slot's stored price and deducts the price. It then refreshes the
 * score, level, price and benefit labels, highlights one transparent box, overwrites tatalreput
 * and advances the counter. The third step of RunnerClick sets reputationlock5, which
 * ThrusterClick requires, and the third step of ThrusterClick sets reputationlock6 and prepares
 * slot 6's labels. All amounts are kept as decimal strings and parsed with BigInteger.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Numerics;
using System;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Buys the next step of slot 4. RunnerClick values 0, 1 and 2 select a step. Any other value,
	/// or a lock flag other than 1, makes the click do nothing.
	/// </summary>
	public void RunnerClick()
	{
		// PlayerPrefs.GetInt returns 0 for a missing key, so the slot stays inert until some code
		// stores reputationlock4 as 1.
		if (PlayerPrefs.GetInt ("reputationlock4") == 1) {
			// Step 0 buys level 1. The price doubles and the benefit becomes 20K.
			if (PlayerPrefs.GetInt ("RunnerClick") == 0) {
				// Both strings must hold decimal integers, or BigInteger.Parse throws before
				// anything is changed. The affordability test allows equality, so a score of
				// exactly the price succeeds and leaves 0.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice4"))) {
					// Runs while gamescore still holds the value from before this purchase,
					// because the deduction happens on the next lines.
					commonCashMission ();
					// mynumber is a shared field that holds the new score. It cannot go negative
					// here because of the test above.
					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice4"));
					PlayerPrefs.SetString ("gamescore", mynumber.ToString ());

					// The string length picks the formatter. A score of 999999 (6 characters) goes
					// to CalculationBelow, and 1000000 (7 characters) goes to Calculations. Both
					// results get the "E " prefix.
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "E " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "E " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}

					// The level is stored as a string and the label is read back from PlayerPrefs,
					// so the shown text always matches what is saved.
					PlayerPrefs.SetString ("reputationLevel4", "1");
					reputationLevel [4].text = PlayerPrefs.GetString ("reputationLevel4");

					// Price after level 1 is twice the price just paid. For example, 1000 is
					// stored back as 2000.
					BigInteger purchesPrice4 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice4")) * 2;
					PlayerPrefs.SetString ("reputationPrice4", purchesPrice4.ToString ());
					reputationPrice [4].text = Calculations (PlayerPrefs.GetString ("reputationPrice4"));

					// The benefit text is a fixed literal per step and is not computed from the
					// price.
					PlayerPrefs.SetString ("reputationBenifit4", "20K");
					// bongBarValue0 values 4, 3, 2 and 1 append a 20, 15, 10 or 5 percent note,
					// and any other value gets no note. The stored benefit was just set to 20K, so
					// the Completed test fails. With bongBarValue0 = 3 the label becomes "20K + 15
					// % ", a line break, then "/Click".
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit4").Contains ("Completed")) {
							reputationBenifit [4].text = "Completed";
						} else {
							reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4") + " + 20 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit4").Contains ("Completed")) {
							reputationBenifit [4].text = "Completed";
						} else {
							reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4") + " + 15 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit4").Contains ("Completed")) {
							reputationBenifit [4].text = "Completed";
						} else {
							reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4") + " + 10 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit4").Contains ("Completed")) {
							reputationBenifit [4].text = "Completed";
						} else {
							reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4") + " + 5 % \n /Click";
						}
					} else {
						if (PlayerPrefs.GetString ("reputationBenifit4").Contains ("Completed")) {
							reputationBenifit [4].text = "Completed";
						} else {
							reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4") + "\n /Click";
						}
					}
					// Hides boxes 0 through 28, so reputationTransperntBox must have at least 29
					// entries. Then only this slot's box is shown.
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox[i].gameObject.SetActive (false);
					}
					reputationTransperntBox [4].gameObject.SetActive (true);
					// tatalreput is overwritten with a fixed figure for this step, not added to.
					PlayerPrefs.SetString ("tatalreput", "10000");
					// The counter moves only after a successful purchase, so the next click runs
					// the step-1 branch.
					PlayerPrefs.SetInt ("RunnerClick", 1);
					// These two calls run after the new tatalreput and counter have been stored.
					commonReputation ();
					commonlabelterrotriesvalues ();
				} else {
					// When the score is too low, only the store popup opens. No saved value
					// changes, and the same step is offered again on the next click.
					storePopUp.SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("RunnerClick") == 1) {
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice4"))) {
					commonCashMission ();
					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice4"));
					PlayerPrefs.SetString ("gamescore", mynumber.ToString ());

					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "E " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "E " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}

					PlayerPrefs.SetString ("reputationLevel4", "2");
					reputationLevel [4].text = PlayerPrefs.GetString ("reputationLevel4");


					// The growth factor is 2.5, done as ×25 then ÷10 in integer arithmetic, with
					// the remainder truncated. 2000 becomes 50000 / 10 = 5000, and 1001 becomes
					// 25025 / 10 = 2502.
					BigInteger purchesPrice4 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice4"));
					BigInteger price4 = BigInteger.Multiply (purchesPrice4, BigInteger.Parse ("25"));
					BigInteger pricereputation4 = BigInteger.Divide (price4, BigInteger.Parse ("10"));
					PlayerPrefs.SetString ("reputationPrice4", pricereputation4.ToString ());
					reputationPrice [4].text = Calculations (PlayerPrefs.GetString ("reputationPrice4"));
					// The Completed test below still fails, so the percent suffix is added as in
					// step 0.
					PlayerPrefs.SetString ("reputationBenifit4", "50K");
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit4").Contains ("Completed")) {
							reputationBenifit [4].text = "Completed";
						} else {
							reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4") + " + 20 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit4").Contains ("Completed")) {
							reputationBenifit [4].text = "Completed";
						} else {
							reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4") + " + 15 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit4").Contains ("Completed")) {
							reputationBenifit [4].text = "Completed";
						} else {
							reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4") + " + 10 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit4").Contains ("Completed")) {
							reputationBenifit [4].text = "Completed";
						} else {
							reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4") + " + 5 % \n /Click";
						}
					} else {
						if (PlayerPrefs.GetString ("reputationBenifit4").Contains ("Completed")) {
							reputationBenifit [4].text = "Completed";
						} else {
							reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4") + "\n /Click";
						}
					}
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox[i].gameObject.SetActive (false);
					}
					reputationTransperntBox [4].gameObject.SetActive (true);
					// Second fixed figure for tatalreput, replacing the 10000 set by step 0.
					PlayerPrefs.SetString ("tatalreput", "20000");
					PlayerPrefs.SetInt ("RunnerClick", 2);
					commonReputation ();
					commonlabelterrotriesvalues ();
				} else {
					storePopUp.SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("RunnerClick") == 2) {
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice4"))) {
					commonCashMission ();
					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice4"));
					PlayerPrefs.SetString ("gamescore", mynumber.ToString ());

					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "E " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "E " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
	
					PlayerPrefs.SetString ("reputationLevel4", "3");
					reputationLevel [4].text = PlayerPrefs.GetString ("reputationLevel4");
					// The price becomes "-", which BigInteger.Parse would reject. The counter
					// moves to 3 below, so no branch of this method reads it again.
					PlayerPrefs.SetString ("reputationPrice4", "-");
					reputationPrice [4].text = PlayerPrefs.GetString ("reputationPrice4");


					// With the benefit stored as Completed, every bongBarValue0 branch below shows
					// just "Completed" and adds no percent suffix.
					PlayerPrefs.SetString ("reputationBenifit4", "Completed");
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit4").Contains ("Completed")) {
							reputationBenifit [4].text = "Completed";
						} else {
							reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4") + " + 20 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit4").Contains ("Completed")) {
							reputationBenifit [4].text = "Completed";
						} else {
							reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4") + " + 15 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit4").Contains ("Completed")) {
							reputationBenifit [4].text = "Completed";
						} else {
							reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4") + " + 10 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit4").Contains ("Completed")) {
							reputationBenifit [4].text = "Completed";
						} else {
							reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4") + " + 5 % \n /Click";
						}
					} else {
						if (PlayerPrefs.GetString ("reputationBenifit4").Contains ("Completed")) {
							reputationBenifit [4].text = "Completed";
						} else {
							reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4") + "\n /Click";
						}
					}
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox[i].gameObject.SetActive (false);
					}
					// The highlight moves to box 5, the slot unlocked by this step, instead of
					// staying on box 4.
					reputationTransperntBox [5].gameObject.SetActive (true);
					PlayerPrefs.SetInt ("RunnerClick", 3);
					// Setting this flag is what lets ThrusterClick's outer test pass.
					PlayerPrefs.SetInt ("reputationlock5", 1);
					PlayerPrefs.SetString ("tatalreput", "50000");
					// Unlike the earlier steps, this call runs before slot 5's labels are filled
					// in. commonReputation runs only at the end.
					commonlabelterrotriesvalues ();

					// The newly opened slot starts at level 0, which matches ThrusterClick's
					// counter state 0.
					PlayerPrefs.SetString ("reputationLevel5", "0");
					reputationLevel [5].text = PlayerPrefs.GetString ("reputationLevel5");

					// Parses and writes back the same value, so reputationPrice5 must already hold
					// a decimal integer or this throws. The round trip stores the canonical form:
					// "0500" would be saved as "500".
					BigInteger purchesPrice5 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice5"));
					PlayerPrefs.SetString ("reputationPrice5", purchesPrice5.ToString ());
					reputationPrice [5].text = Calculations (PlayerPrefs.GetString ("reputationPrice5"));

					// Benefit text for slot 5 at level 0, formatted with the same bongBarValue0
					// suffix rules as slot 4.
					PlayerPrefs.SetString ("reputationBenifit5", "100K");
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit5").Contains ("Completed")) {
							reputationBenifit [5].text = "Completed";
						} else {
							reputationBenifit [5].text = PlayerPrefs.GetString ("reputationBenifit5") + " + 20 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit5").Contains ("Completed")) {
							reputationBenifit [5].text = "Completed";
						} else {
							reputationBenifit [5].text = PlayerPrefs.GetString ("reputationBenifit5") + " + 15 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit5").Contains ("Completed")) {
							reputationBenifit [5].text = "Completed";
						} else {
							reputationBenifit [5].text = PlayerPrefs.GetString ("reputationBenifit5") + " + 10 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit5").Contains ("Completed")) {
							reputationBenifit [5].text = "Completed";
						} else {
							reputationBenifit [5].text = PlayerPrefs.GetString ("reputationBenifit5") + " + 5 % \n /Click";
						}
					} else {
						if (PlayerPrefs.GetString ("reputationBenifit5").Contains ("Completed")) {
							reputationBenifit [5].text = "Completed";
						} else {
							reputationBenifit [5].text = PlayerPrefs.GetString ("reputationBenifit5") + "\n /Click";
						}
					}
					// Removes slot 5's lock overlay and shows its benefit label, so the slot
					// appears purchasable.
					reputationLock [5].gameObject.SetActive (false);
					reputationBenifit [5].gameObject.SetActive (true);
					// Runs last, after every slot 4 and slot 5 value from this step has been
					// stored.
					commonReputation ();
				} else {
					storePopUp.SetActive (true);
				}
			}
		}
	}

	/// <summary>
	/// Buys the next step of slot 5 in the same three-step pattern as RunnerClick. Benefits go
	/// 200K, then 500K, then Completed. The last step unlocks slot 6.
	/// </summary>
	public void ThrusterClick()
	{
		// reputationlock5 is set to 1 by RunnerClick's final step. Until then this method does
		// nothing.
		if (PlayerPrefs.GetInt ("reputationlock5") == 1) {
			// Step 0 buys level 1 of slot 5. The price doubles and the benefit becomes 200K.
			if (PlayerPrefs.GetInt ("ThrusterClick") == 0) {
				// Same affordability test as slot 4. An exactly equal score is enough and leaves
				// 0.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice5"))) {
					commonCashMission ();
					// The test above guarantees the result stored in mynumber is zero or more.
					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice5"));
					PlayerPrefs.SetString ("gamescore", mynumber.ToString ());

					// Same length-based formatter choice: up to 6 characters uses
					// CalculationBelow, longer strings use Calculations.
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "E " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "E " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}

					PlayerPrefs.SetString ("reputationLevel5", "1");
					reputationLevel [5].text = PlayerPrefs.GetString ("reputationLevel5");

					// Price doubles after the first purchase. For example, 5000 becomes 10000.
					BigInteger purchesPrice5 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice5")) * 2;
					PlayerPrefs.SetString ("reputationPrice5", purchesPrice5.ToString ());
					reputationPrice [5].text = Calculations (PlayerPrefs.GetString ("reputationPrice5"));

					// The stored benefit is 200K, so the Completed test below fails and the
					// bongBarValue0 suffix is added.
					PlayerPrefs.SetString ("reputationBenifit5", "200K");
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit5").Contains ("Completed")) {
							reputationBenifit [5].text = "Completed";
						} else {
							reputationBenifit [5].text = PlayerPrefs.GetString ("reputationBenifit5") + " + 20 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit5").Contains ("Completed")) {
							reputationBenifit [5].text = "Completed";
						} else {
							reputationBenifit [5].text = PlayerPrefs.GetString ("reputationBenifit5") + " + 15 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit5").Contains ("Completed")) {
							reputationBenifit [5].text = "Completed";
						} else {
							reputationBenifit [5].text = PlayerPrefs.GetString ("reputationBenifit5") + " + 10 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit5").Contains ("Completed")) {
							reputationBenifit [5].text = "Completed";
						} else {
							reputationBenifit [5].text = PlayerPrefs.GetString ("reputationBenifit5") + " + 5 % \n /Click";
						}
					} else {
						if (PlayerPrefs.GetString ("reputationBenifit5").Contains ("Completed")) {
							reputationBenifit [5].text = "Completed";
						} else {
							reputationBenifit [5].text = PlayerPrefs.GetString ("reputationBenifit5") + "\n /Click";
						}
					}
					// Requires at least 29 boxes. Only box 5 stays visible afterwards.
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox[i].gameObject.SetActive (false);
					}
					reputationTransperntBox [5].gameObject.SetActive (true);
					// tatalreput continues the sequence that slot 4 left at 50000.
					PlayerPrefs.SetString ("tatalreput", "100000");
					// Advancing to 1 makes the next click take the step-1 branch.
					PlayerPrefs.SetInt ("ThrusterClick", 1);
					commonReputation ();
					commonlabelterrotriesvalues ();
				} else {
					// An unaffordable click changes no saved state and only opens the store popup.
					storePopUp.SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("ThrusterClick") == 1) {
				// Step 1 buys level 2 of slot 5. The price is multiplied by 2.5 and the benefit
				// becomes 500K.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice5"))) {
					commonCashMission ();
					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice5"));
					PlayerPrefs.SetString ("gamescore", mynumber.ToString ());

					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "E " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "E " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}

					PlayerPrefs.SetString ("reputationLevel5", "2");
					reputationLevel [5].text = PlayerPrefs.GetString ("reputationLevel5");


					BigInteger purchesPrice5 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice5"));
					// Multiply by 25, then divide by 10. 10000 gives 250000 / 10 = 25000, and odd
					// prices lose the .5 to truncation.
					BigInteger price5 = BigInteger.Multiply (purchesPrice5, BigInteger.Parse ("25"));
					BigInteger pricereputation5 = BigInteger.Divide (price5, BigInteger.Parse ("10"));
					PlayerPrefs.SetString ("reputationPrice5", pricereputation5.ToString ());
					reputationPrice [5].text = Calculations (PlayerPrefs.GetString ("reputationPrice5"));
					// The Completed test still fails here, so the percent suffix applies.
					PlayerPrefs.SetString ("reputationBenifit5", "500K");
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit5").Contains ("Completed")) {
							reputationBenifit [5].text = "Completed";
						} else {
							reputationBenifit [5].text = PlayerPrefs.GetString ("reputationBenifit5") + " + 20 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit5").Contains ("Completed")) {
							reputationBenifit [5].text = "Completed";
						} else {
							reputationBenifit [5].text = PlayerPrefs.GetString ("reputationBenifit5") + " + 15 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit5").Contains ("Completed")) {
							reputationBenifit [5].text = "Completed";
						} else {
							reputationBenifit [5].text = PlayerPrefs.GetString ("reputationBenifit5") + " + 10 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit5").Contains ("Completed")) {
							reputationBenifit [5].text = "Completed";
						} else {
							reputationBenifit [5].text = PlayerPrefs.GetString ("reputationBenifit5") + " + 5 % \n /Click";
						}
					} else {
						if (PlayerPrefs.GetString ("reputationBenifit5").Contains ("Completed")) {
							reputationBenifit [5].text = "Completed";
						} else {
							reputationBenifit [5].text = PlayerPrefs.GetString ("reputationBenifit5") + "\n /Click";
						}
					}
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox[i].gameObject.SetActive (false);
					}
					reputationTransperntBox [5].gameObject.SetActive (true);
					// Replaces the 100000 written by step 0.
					PlayerPrefs.SetString ("tatalreput", "200000");
					PlayerPrefs.SetInt ("ThrusterClick", 2);
					commonReputation ();
					commonlabelterrotriesvalues ();
				} else {
					storePopUp.SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("ThrusterClick") == 2) {
				// Step 2 finishes slot 5 and opens slot 6.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice5"))) {
					commonCashMission ();
					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice5"));
					PlayerPrefs.SetString ("gamescore", mynumber.ToString ());

					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "E " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "E " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}

					PlayerPrefs.SetString ("reputationLevel5", "3");
					reputationLevel [5].text = PlayerPrefs.GetString ("reputationLevel5");
					// The price becomes the non-numeric "-". The counter moves to 3, so no branch
					// parses it again.
					PlayerPrefs.SetString ("reputationPrice5", "-");
					reputationPrice [5].text = PlayerPrefs.GetString ("reputationPrice5");


					// From here every bongBarValue0 branch shows plain "Completed" for slot 5.
					PlayerPrefs.SetString ("reputationBenifit5", "Completed");
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit5").Contains ("Completed")) {
							reputationBenifit [5].text = "Completed";
						} else {
							reputationBenifit [5].text = PlayerPrefs.GetString ("reputationBenifit5") + " + 20 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit5").Contains ("Completed")) {
							reputationBenifit [5].text = "Completed";
						} else {
							reputationBenifit [5].text = PlayerPrefs.GetString ("reputationBenifit5") + " + 15 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit5").Contains ("Completed")) {
							reputationBenifit [5].text = "Completed";
						} else {
							reputationBenifit [5].text = PlayerPrefs.GetString ("reputationBenifit5") + " + 10 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit5").Contains ("Completed")) {
							reputationBenifit [5].text = "Completed";
						} else {
							reputationBenifit [5].text = PlayerPrefs.GetString ("reputationBenifit5") + " + 5 % \n /Click";
						}
					} else {
						if (PlayerPrefs.GetString ("reputationBenifit5").Contains ("Completed")) {
							reputationBenifit [5].text = "Completed";
						} else {
							reputationBenifit [5].text = PlayerPrefs.GetString ("reputationBenifit5") + "\n /Click";
						}
					}
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox[i].gameObject.SetActive (false);
					}
					// The highlight moves on to box 6, the slot this step unlocks.
					reputationTransperntBox [6].gameObject.SetActive (true);
					PlayerPrefs.SetString ("tatalreput", "500000");
					PlayerPrefs.SetInt ("ThrusterClick", 3);
					// Opens slot 6 by setting its lock flag to 1.
					PlayerPrefs.SetInt ("reputationlock6", 1);
					// As in RunnerClick's final step, this call runs after the lock flag and
					// tatalreput are stored but before slot 6's labels are set.
					commonlabelterrotriesvalues ();

					// Slot 6 starts at level 0.
					PlayerPrefs.SetString ("reputationLevel6", "0");
					reputationLevel [6].text = PlayerPrefs.GetString ("reputationLevel6");

					// reputationPrice6 must already hold a decimal integer. It is rewritten in
					// canonical form and formatted with Calculations regardless of its length.
					BigInteger purchesPrice6 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice6"));
					PlayerPrefs.SetString ("reputationPrice6", purchesPrice6.ToString ());
					reputationPrice [6].text = Calculations (PlayerPrefs.GetString ("reputationPrice6"));

					// First benefit text for slot 6, given the same bongBarValue0 suffix rules.
					PlayerPrefs.SetString ("reputationBenifit6", "1M");
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit6").Contains ("Completed")) {
							reputationBenifit [6].text = "Completed";
						} else {
							reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6") + " + 20 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit6").Contains ("Completed")) {
							reputationBenifit [6].text = "Completed";
						} else {
							reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6") + " + 15 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit6").Contains ("Completed")) {
							reputationBenifit [6].text = "Completed";
						} else {
							reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6") + " + 10 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit6").Contains ("Completed")) {
							reputationBenifit [6].text = "Completed";
						} else {
							reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6") + " + 5 % \n /Click";
						}
					} else {
						if (PlayerPrefs.GetString ("reputationBenifit6").Contains ("Completed")) {
							reputationBenifit [6].text = "Completed";
						} else {
							reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6") + "\n /Click";
						}
					}
					// Hides slot 6's lock overlay and reveals its benefit label.
					reputationLock [6].gameObject.SetActive (false);
					reputationBenifit [6].gameObject.SetActive (true);
					// Called last, after all slot 5 and slot 6 values have been saved.
					commonReputation ();
				} else {
					storePopUp.SetActive (true);
				}
			}
		}
	}
}
