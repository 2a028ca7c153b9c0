/*
 * Runs a three-stage paid upgrade for reputation slot 6 and then for slot 7, keeping all progress
 * in PlayerPrefs. A stage counter key ("DeliveryBoyClick" or "CandymanClick") picks which stage
 * runs. Each stage checks the saved "gamescore" against the slot's saved price, deducts the price,
 * raises the level, reprices or closes the slot, and rewrites its benefit label with the bonus
 * suffix chosen by "bongBarValue0". The last stage of slot 6 sets "reputationlock7", which is the
 * gate CandymanClick checks. The last stage of slot 7 opens slot 8 the same way.
 */
using System.Numerics;
using UnityEngine;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour {

	//Quest_DeliveryBoy

	public void DeliveryBoyClick()
	{
		// Nothing happens unless slot 6 is unlocked. Inside, "DeliveryBoyClick" acts as a stage
		// counter moving 0 to 1 to 2 to 3. At 3 no branch matches, so later clicks do nothing.
		// PlayerPrefs.GetInt returns 0 for a missing key, so a fresh save starts at stage 0.
		if (PlayerPrefs.GetInt ("reputationlock6") == 1) {
			// Stage 0 is the first purchase: level 1, price doubled, benefit label "2M".
			if (PlayerPrefs.GetInt ("DeliveryBoyClick") == 0) {
			// Score and price are both stored as decimal strings and compared as BigInteger, so
			// values beyond the range of long still work. If either stored text is not a whole
			// number, Parse throws and nothing in this branch runs.
			if ((BigInteger.Parse (PlayerPrefs.GetString ("gamescore"))) >= (BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice6")))) {
				// commonCashMission runs before the price is deducted, while "gamescore" still
				// holds the pre-purchase amount.
				commonCashMission ();
				// The shared field mynumber holds the new score. It cannot go negative here
				// because the branch is entered only when score is at least the price.
				mynumber = (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - (BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice6"))));
				PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
				// The string length of the new score picks the formatter. For example, "999999" (6
				// characters) goes to CalculationBelow, while "1000000" (7 characters) goes to
				// Calculations.
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "E " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "E " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}
					// The level is stored as a string and copied straight into the slot's level
					// label.
					PlayerPrefs.SetString ("reputationLevel6", "1");
					reputationLevel [6].text = PlayerPrefs.GetString ("reputationLevel6");

					// The next price is double the price just paid. For example, 1000 becomes
					// 2000, and that value is saved and shown through Calculations.
					BigInteger reputCost = (BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice6")) * 2);
					PlayerPrefs.SetString ("reputationPrice6", reputCost.ToString ());
					reputationPrice [6].text = Calculations (PlayerPrefs.GetString ("reputationPrice6"));

					// The benefit text is saved before the label is built, so the label reads it
					// back from PlayerPrefs.
					PlayerPrefs.SetString ("reputationBenifit6", "2M");
					// "bongBarValue0" from 4 down to 1 appends a bonus of 20, 15, 10 or 5 percent.
					// Any other value falls through to the plain suffix. For example, bar 4 with
					// "2M" gives "2M + 20 %" followed by a line break and "/Click".
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						// In this stage the benefit was just set to "2M", so the Completed test is
						// false and the suffix branch is taken.
						if (PlayerPrefs.GetString ("reputationBenifit6").Contains ("Completed")) {
							reputationBenifit [6].text = ("Completed");
						} else {
							reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6") + (" + 20 % \n /Click");
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit6").Contains ("Completed")) {
							reputationBenifit [6].text = ("Completed");
						} else {
							reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6") + (" + 15 % \n /Click");
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit6").Contains ("Completed")) {
							reputationBenifit [6].text = ("Completed");
						} else {
							reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6") + (" + 10 % \n /Click");
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit6").Contains ("Completed")) {
							reputationBenifit [6].text = ("Completed");
						} else {
							reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6") + (" + 5 % \n /Click");
						}
					} else if (PlayerPrefs.GetString ("reputationBenifit6").Contains ("Completed")) {
						reputationBenifit [6].text = ("Completed");
					} else {
						// With no bar bonus, the label is just the benefit text plus a line break
						// and "/Click".
						reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6") + ("\n /Click");
					}

					// All 29 highlight boxes are hidden before one is shown, so at most one stays
					// visible. The array must hold at least 29 entries.
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					// The highlight stays on slot 6 because this slot still has stages left.
					reputationTransperntBox [6].gameObject.SetActive (true);
					// "tatalreput" is overwritten with a fixed value for this stage rather than
					// added to, and it is written before commonReputation is called.
					PlayerPrefs.SetString ("tatalreput", "1000000");
					// The stage counter is advanced only after every key above is written. Because
					// of that, an unaffordable click leaves the stage unchanged.
					PlayerPrefs.SetInt ("DeliveryBoyClick", 1);
					commonReputation ();
					commonlabelterrotriesvalues ();
				} else {
					// When the score is below the price, the store popup opens and no saved value
					// changes.
					storePopUp.SetActive (true);
				}
		} else if (PlayerPrefs.GetInt ("DeliveryBoyClick") == 1) {
				if ((BigInteger.Parse (PlayerPrefs.GetString ("gamescore"))) >= (BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice6")))) {
					commonCashMission ();
					mynumber = (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - (BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice6"))));
					PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "E " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "E " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
						PlayerPrefs.SetString ("reputationLevel6", "2");
						reputationLevel [6].text = PlayerPrefs.GetString ("reputationLevel6");

						// The price is multiplied by 25 and then divided by 10 with BigInteger
						// integer division, which truncates. For example, 2000 becomes 5000, while
						// 1001 becomes 25025 / 10 = 2502.
						BigInteger reputCostPara = (BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice6")), BigInteger.Parse ("25")));
						BigInteger reputCost = (BigInteger.Divide (reputCostPara, BigInteger.Parse ("10")));
						PlayerPrefs.SetString ("reputationPrice6", reputCost.ToString ());
						reputationPrice [6].text = Calculations (PlayerPrefs.GetString ("reputationPrice6"));

						// This is the second benefit tier. It is again not "Completed", so the
						// bonus suffix is appended.
						PlayerPrefs.SetString ("reputationBenifit6", "5M");
						if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
							if (PlayerPrefs.GetString ("reputationBenifit6").Contains ("Completed")) {
								reputationBenifit [6].text = ("Completed");
							} else {
								reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6") + (" + 20 % \n /Click");
							}
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
							if (PlayerPrefs.GetString ("reputationBenifit6").Contains ("Completed")) {
								reputationBenifit [6].text = ("Completed");
							} else {
								reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6") + (" + 15 % \n /Click");
							}
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
							if (PlayerPrefs.GetString ("reputationBenifit6").Contains ("Completed")) {
								reputationBenifit [6].text = ("Completed");
							} else {
								reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6") + (" + 10 % \n /Click");
							}
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
							if (PlayerPrefs.GetString ("reputationBenifit6").Contains ("Completed")) {
								reputationBenifit [6].text = ("Completed");
							} else {
								reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6") + (" + 5 % \n /Click");
							}
						} else if (PlayerPrefs.GetString ("reputationBenifit6").Contains ("Completed")) {
							reputationBenifit [6].text = ("Completed");
						} else {
							reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6") + ("\n /Click");
						}

						for (int i = 0; i < 29; i++) {
							reputationTransperntBox [i].gameObject.SetActive (false);
						}
						reputationTransperntBox [6].gameObject.SetActive (true);
						// The reputation total is again set to a fixed value, this time for the
						// second stage.
						PlayerPrefs.SetString ("tatalreput", "2000000");
						PlayerPrefs.SetInt ("DeliveryBoyClick", 2);
						commonReputation ();
						commonlabelterrotriesvalues ();

				} else {
					storePopUp.SetActive (true);
				}
		} else if (PlayerPrefs.GetInt ("DeliveryBoyClick") == 2) {
				if ((BigInteger.Parse (PlayerPrefs.GetString ("gamescore"))) >= (BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice6")))) {
					commonCashMission ();
					mynumber = (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - (BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice6"))));
					PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "E " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "E " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
						PlayerPrefs.SetString ("reputationLevel6", "3");
						reputationLevel [6].text = PlayerPrefs.GetString ("reputationLevel6");
						// The price becomes the literal "-" and is shown as-is instead of through
						// Calculations. No branch here parses it afterward, because the counter
						// moves to 3.
						PlayerPrefs.SetString ("reputationPrice6", "-");
						reputationPrice [6].text = PlayerPrefs.GetString ("reputationPrice6");

						// Since the benefit now contains "Completed", every bar branch below shows
						// just "Completed", whatever the bar value.
						PlayerPrefs.SetString ("reputationBenifit6", "Completed");
						if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
							if (PlayerPrefs.GetString ("reputationBenifit6").Contains ("Completed")) {
								reputationBenifit [6].text = ("Completed");
							} else {
								reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6") + (" + 20 % \n /Click");
							}
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
							if (PlayerPrefs.GetString ("reputationBenifit6").Contains ("Completed")) {
								reputationBenifit [6].text = ("Completed");
							} else {
								reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6") + (" + 15 % \n /Click");
							}
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
							if (PlayerPrefs.GetString ("reputationBenifit6").Contains ("Completed")) {
								reputationBenifit [6].text = ("Completed");
							} else {
								reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6") + (" + 10 % \n /Click");
							}
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
							if (PlayerPrefs.GetString ("reputationBenifit6").Contains ("Completed")) {
								reputationBenifit [6].text = ("Completed");
							} else {
								reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6") + (" + 5 % \n /Click");
							}
						} else if (PlayerPrefs.GetString ("reputationBenifit6").Contains ("Completed")) {
							reputationBenifit [6].text = ("Completed");
						} else {
							reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6") + ("\n /Click");
						}

						for (int i = 0; i < 29; i++) {
							reputationTransperntBox [i].gameObject.SetActive (false);
						}
						// The highlight moves on to slot 7, the slot being unlocked.
						reputationTransperntBox [7].gameObject.SetActive (true);
						PlayerPrefs.SetString ("tatalreput", "5000000");
						PlayerPrefs.SetInt ("DeliveryBoyClick", 3);
						// Setting this key is what lets CandymanClick pass its gate.
						PlayerPrefs.SetInt ("reputationlock7", 1);
						// Here commonlabelterrotriesvalues runs before the level, price and
						// benefit keys for slot 7 are written, while commonReputation runs only at
						// the end.
						commonlabelterrotriesvalues ();
						// Slot 7 starts at level 0, so its own first purchase sets level 1.
						PlayerPrefs.SetString ("reputationLevel7", "0");
						reputationLevel [7].text = PlayerPrefs.GetString ("reputationLevel7");
						// The stored slot 7 price is parsed and written back unchanged in value,
						// then shown formatted. It must already hold a whole number, or Parse
						// throws partway through this stage.
						BigInteger reputCostParaSecond = ((BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice7"))));
						PlayerPrefs.SetString ("reputationPrice7", reputCostParaSecond.ToString ());
						reputationPrice [7].text = Calculations (PlayerPrefs.GetString ("reputationPrice7"));

						// The starting benefit for slot 7 is set here; CandymanClick replaces it
						// with "20M" and then "50M".
						PlayerPrefs.SetString ("reputationBenifit7", "10M");
						if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
							if (PlayerPrefs.GetString ("reputationBenifit7").Contains ("Completed")) {
								reputationBenifit [7].text = ("Completed");
							} else {
								reputationBenifit [7].text = PlayerPrefs.GetString ("reputationBenifit7") + (" + 20 % \n /Click");
							}
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
							if (PlayerPrefs.GetString ("reputationBenifit7").Contains ("Completed")) {
								reputationBenifit [7].text = ("Completed");
							} else {
								reputationBenifit [7].text = PlayerPrefs.GetString ("reputationBenifit7") + (" + 15 % \n /Click");
							}
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
							if (PlayerPrefs.GetString ("reputationBenifit7").Contains ("Completed")) {
								reputationBenifit [7].text = ("Completed");
							} else {
								reputationBenifit [7].text = PlayerPrefs.GetString ("reputationBenifit7") + (" + 10 % \n /Click");
							}
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
							if (PlayerPrefs.GetString ("reputationBenifit7").Contains ("Completed")) {
								reputationBenifit [7].text = ("Completed");
							} else {
								reputationBenifit [7].text = PlayerPrefs.GetString ("reputationBenifit7") + (" + 5 % \n /Click");
							}
						} else if (PlayerPrefs.GetString ("reputationBenifit7").Contains ("Completed")) {
							reputationBenifit [7].text = ("Completed");
						} else {
							reputationBenifit [7].text = PlayerPrefs.GetString ("reputationBenifit7") + ("\n /Click");
						}

						// The lock overlay on slot 7 is hidden and its benefit label is shown,
						// making the slot usable in the interface.
						reputationLock [7].gameObject.SetActive (false);
						reputationBenifit [7].gameObject.SetActive (true);
						// commonReputation is called last, after every slot 6 and slot 7 key has
						// been updated.
						commonReputation ();
				} else {
					storePopUp.SetActive (true);
				}
		}

		}
	}

	//Quest_trick_or_treat

	public void CandymanClick()
	{
		// This method mirrors DeliveryBoyClick for slot 7, using the "CandymanClick" stage counter
		// and the "reputationPrice7" key. It is gated by "reputationlock7", which the final
		// DeliveryBoy stage sets to 1. At stage 3 nothing happens.
		if (PlayerPrefs.GetInt ("reputationlock7") == 1) {
			// Stage 0 for slot 7: level 1, price doubled, benefit "20M".
			if (PlayerPrefs.GetInt ("CandymanClick") == 0) {
			// The price compared here is whatever the final DeliveryBoy stage left in
			// "reputationPrice7".
			if ((BigInteger.Parse (PlayerPrefs.GetString ("gamescore"))) >= (BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice7")))) {
				commonCashMission ();
				mynumber = (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - (BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice7"))));
				PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "E " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "E " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}
					PlayerPrefs.SetString ("reputationLevel7", "1");
					reputationLevel [7].text = PlayerPrefs.GetString ("reputationLevel7");

					// As with slot 6, the first purchase doubles the next price. For example,
					// 50000 becomes 100000.
					BigInteger reputCost = (BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice7")) * 2);
					PlayerPrefs.SetString ("reputationPrice7", reputCost.ToString ());
					reputationPrice [7].text = Calculations (PlayerPrefs.GetString ("reputationPrice7"));

					PlayerPrefs.SetString ("reputationBenifit7", "20M");
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit7").Contains ("Completed")) {
							reputationBenifit [7].text = ("Completed");
						} else {
							reputationBenifit [7].text = PlayerPrefs.GetString ("reputationBenifit7") + (" + 20 % \n /Click");
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit7").Contains ("Completed")) {
							reputationBenifit [7].text = ("Completed");
						} else {
							reputationBenifit [7].text = PlayerPrefs.GetString ("reputationBenifit7") + (" + 15 % \n /Click");
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit7").Contains ("Completed")) {
							reputationBenifit [7].text = ("Completed");
						} else {
							reputationBenifit [7].text = PlayerPrefs.GetString ("reputationBenifit7") + (" + 10 % \n /Click");
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit7").Contains ("Completed")) {
							reputationBenifit [7].text = ("Completed");
						} else {
							reputationBenifit [7].text = PlayerPrefs.GetString ("reputationBenifit7") + (" + 5 % \n /Click");
						}
					} else if (PlayerPrefs.GetString ("reputationBenifit7").Contains ("Completed")) {
						reputationBenifit [7].text = ("Completed");
					} else {
						reputationBenifit [7].text = PlayerPrefs.GetString ("reputationBenifit7") + ("\n /Click");
					}

					// Only the slot 7 highlight is left visible among the 29 boxes.
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					reputationTransperntBox [7].gameObject.SetActive (true);
					// The fixed reputation total for this stage overwrites the value set by the
					// slot 6 stages.
					PlayerPrefs.SetString ("tatalreput", "10000000");
					PlayerPrefs.SetInt ("CandymanClick", 1);
					commonReputation ();
					commonlabelterrotriesvalues ();
				} else {
					storePopUp.SetActive (true);
				}
		} else if (PlayerPrefs.GetInt ("CandymanClick") == 1) {
				// Stage 1 for slot 7 follows the same affordability check and deduction as the
				// other stages.
				if ((BigInteger.Parse (PlayerPrefs.GetString ("gamescore"))) >= (BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice7")))) {
					commonCashMission ();
					mynumber = (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - (BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice7"))));
					PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "E " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "E " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
						PlayerPrefs.SetString ("reputationLevel7", "2");
						reputationLevel [7].text = PlayerPrefs.GetString ("reputationLevel7");

						// The price is scaled by 25/10 with truncating integer division. For
						// example, 100000 becomes 250000.
						BigInteger reputCostPara = (BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice7")), BigInteger.Parse ("25")));
						BigInteger reputCost = (BigInteger.Divide (reputCostPara, BigInteger.Parse ("10")));
						PlayerPrefs.SetString ("reputationPrice7", reputCost.ToString ());
						reputationPrice [7].text = Calculations (PlayerPrefs.GetString ("reputationPrice7"));

						// The second benefit tier for slot 7; the label gets the bar bonus suffix.
						PlayerPrefs.SetString ("reputationBenifit7", "50M");
						if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
							if (PlayerPrefs.GetString ("reputationBenifit7").Contains ("Completed")) {
								reputationBenifit [7].text = ("Completed");
							} else {
								reputationBenifit [7].text = PlayerPrefs.GetString ("reputationBenifit7") + (" + 20 % \n /Click");
							}
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
							if (PlayerPrefs.GetString ("reputationBenifit7").Contains ("Completed")) {
								reputationBenifit [7].text = ("Completed");
							} else {
								reputationBenifit [7].text = PlayerPrefs.GetString ("reputationBenifit7") + (" + 15 % \n /Click");
							}
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
							if (PlayerPrefs.GetString ("reputationBenifit7").Contains ("Completed")) {
								reputationBenifit [7].text = ("Completed");
							} else {
								reputationBenifit [7].text = PlayerPrefs.GetString ("reputationBenifit7") + (" + 10 % \n /Click");
							}
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
							if (PlayerPrefs.GetString ("reputationBenifit7").Contains ("Completed")) {
								reputationBenifit [7].text = ("Completed");
							} else {
								reputationBenifit [7].text = PlayerPrefs.GetString ("reputationBenifit7") + (" + 5 % \n /Click");
							}
						} else if (PlayerPrefs.GetString ("reputationBenifit7").Contains ("Completed")) {
							reputationBenifit [7].text = ("Completed");
						} else {
							reputationBenifit [7].text = PlayerPrefs.GetString ("reputationBenifit7") + ("\n /Click");
						}

						for (int i = 0; i < 29; i++) {
							reputationTransperntBox [i].gameObject.SetActive (false);
						}
						reputationTransperntBox [7].gameObject.SetActive (true);
						// The reputation total is set to this stage's fixed value before
						// commonReputation runs.
						PlayerPrefs.SetString ("tatalreput", "20000000");
						PlayerPrefs.SetInt ("CandymanClick", 2);
						commonReputation ();
						commonlabelterrotriesvalues ();

				} else {
					storePopUp.SetActive (true);
				}
		} else if (PlayerPrefs.GetInt ("CandymanClick") == 2) {
				if ((BigInteger.Parse (PlayerPrefs.GetString ("gamescore"))) >= (BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice7")))) {
					commonCashMission ();
					mynumber = (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - (BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice7"))));
					PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "E " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "E " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
						PlayerPrefs.SetString ("reputationLevel7", "3");
						reputationLevel [7].text = PlayerPrefs.GetString ("reputationLevel7");
						// As with slot 6, the price becomes "-" and is not parsed again, because
						// the counter moves to 3.
						PlayerPrefs.SetString ("reputationPrice7", "-");
						reputationPrice [7].text = PlayerPrefs.GetString ("reputationPrice7");

						// The benefit set to "Completed" makes every bar branch below show just
						// "Completed".
						PlayerPrefs.SetString ("reputationBenifit7", "Completed");
						if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
							if (PlayerPrefs.GetString ("reputationBenifit7").Contains ("Completed")) {
								reputationBenifit [7].text = ("Completed");
							} else {
								reputationBenifit [7].text = PlayerPrefs.GetString ("reputationBenifit7") + (" + 20 % \n /Click");
							}
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
							if (PlayerPrefs.GetString ("reputationBenifit7").Contains ("Completed")) {
								reputationBenifit [7].text = ("Completed");
							} else {
								reputationBenifit [7].text = PlayerPrefs.GetString ("reputationBenifit7") + (" + 15 % \n /Click");
							}
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
							if (PlayerPrefs.GetString ("reputationBenifit7").Contains ("Completed")) {
								reputationBenifit [7].text = ("Completed");
							} else {
								reputationBenifit [7].text = PlayerPrefs.GetString ("reputationBenifit7") + (" + 10 % \n /Click");
							}
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
							if (PlayerPrefs.GetString ("reputationBenifit7").Contains ("Completed")) {
								reputationBenifit [7].text = ("Completed");
							} else {
								reputationBenifit [7].text = PlayerPrefs.GetString ("reputationBenifit7") + (" + 5 % \n /Click");
							}
						} else if (PlayerPrefs.GetString ("reputationBenifit7").Contains ("Completed")) {
							reputationBenifit [7].text = ("Completed");
						} else {
							reputationBenifit [7].text = PlayerPrefs.GetString ("reputationBenifit7") + ("\n /Click");
						}

						for (int i = 0; i < 29; i++) {
							reputationTransperntBox [i].gameObject.SetActive (false);
						}
						// The highlight moves to slot 8, the slot being unlocked.
						reputationTransperntBox [8].gameObject.SetActive (true);
						// In this branch the counter is written before the slot 8 lock key and
						// "tatalreput". All three are written before any later step can throw.
						PlayerPrefs.SetInt ("CandymanClick", 3);
						PlayerPrefs.SetInt ("reputationlock8", 1);
						PlayerPrefs.SetString ("tatalreput", "50000000");
						commonlabelterrotriesvalues ();
						PlayerPrefs.SetString ("reputationLevel8", "0");
						reputationLevel [8].text = PlayerPrefs.GetString ("reputationLevel8");
						// The slot 8 price is read back, rewritten with the same value, and
						// displayed. A non-numeric stored value makes Parse throw here, after slot
						// 7 is already marked complete.
						BigInteger reputCostParaSecond = ((BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice8"))));
						PlayerPrefs.SetString ("reputationPrice8", reputCostParaSecond.ToString ());
						reputationPrice [8].text = Calculations (PlayerPrefs.GetString ("reputationPrice8"));

						// The starting benefit label for slot 8 is built with the same bar bonus
						// rules.
						PlayerPrefs.SetString ("reputationBenifit8", "100M");
						if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
							if (PlayerPrefs.GetString ("reputationBenifit8").Contains ("Completed")) {
								reputationBenifit [8].text = ("Completed");
							} else {
								reputationBenifit [8].text = PlayerPrefs.GetString ("reputationBenifit8") + (" + 20 % \n /Click");
							}
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
							if (PlayerPrefs.GetString ("reputationBenifit8").Contains ("Completed")) {
								reputationBenifit [8].text = ("Completed");
							} else {
								reputationBenifit [8].text = PlayerPrefs.GetString ("reputationBenifit8") + (" + 15 % \n /Click");
							}
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
							if (PlayerPrefs.GetString ("reputationBenifit8").Contains ("Completed")) {
								reputationBenifit [8].text = ("Completed");
							} else {
								reputationBenifit [8].text = PlayerPrefs.GetString ("reputationBenifit8") + (" + 10 % \n /Click");
							}
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
							if (PlayerPrefs.GetString ("reputationBenifit8").Contains ("Completed")) {
								reputationBenifit [8].text = ("Completed");
							} else {
								reputationBenifit [8].text = PlayerPrefs.GetString ("reputationBenifit8") + (" + 5 % \n /Click");
							}
						} else if (PlayerPrefs.GetString ("reputationBenifit8").Contains ("Completed")) {
							reputationBenifit [8].text = ("Completed");
						} else {
							reputationBenifit [8].text = PlayerPrefs.GetString ("reputationBenifit8") + ("\n /Click");
						}

						// The slot 8 lock overlay is hidden and its benefit label is shown.
						reputationLock [8].gameObject.SetActive (false);
						reputationBenifit [8].gameObject.SetActive (true);
						// As in the slot 6 final stage, commonReputation runs only after all slot
						// 7 and slot 8 keys are written.
						commonReputation ();
				} else {
					storePopUp.SetActive (true);
				}
		}

		}
	}
}
