/*
 * Handles purchases of two three-tier reputation upgrades, slots 18 and 19, whose state lives
 * entirely in PlayerPrefs keys rather than in fields. Each handler acts only once its slot's lock
 * key is 1. It reads its own click counter (0, 1 or 2) to pick a tier and buys that tier only when
 * the stored game score covers the stored price; otherwise it opens the store pop-up. A purchase
 * deducts the price, refreshes the score label, writes the new level, price and benefit text,
 * highlights a transparent box, sets a fixed tatalreput value and advances the counter. Buying the
 * third tier of slot 18 sets reputationlock19 and fills in slot 19, which is what lets
 * WeedConnoisseurClick act; the third tier of slot 19 does the same for slot 20.
 */
using System;
using System.Numerics;
using System.Text;
using UnityEngine;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Purchase handler for reputation slot 18, driven by the VeteranClick counter: 0 buys level 1,
	/// 1 buys level 2, and 2 buys level 3 and opens slot 19. Once the counter reaches 3 no branch
	/// matches and a click does nothing, which is why the price can later be stored as "-" without
	/// ever being parsed.
	/// </summary>
	public void VeteranClick(){
		// Slot 18 must already be unlocked; while reputationlock18 is unset, GetInt returns 0 and
		// the whole click is ignored.
		if (PlayerPrefs.GetInt ("reputationlock18") == 1) {
			// An unset VeteranClick reads as 0, so a fresh slot starts at the first tier.
			if (PlayerPrefs.GetInt ("VeteranClick") == 0) {
				// Both keys must hold decimal integer strings, because BigInteger.Parse throws on
				// an empty or non-numeric value before any state has changed. Equal values pass
				// the check and leave a score of exactly zero.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice18"))) {
					// Called before the deduction below, while gamescore still holds the
					// pre-purchase value.
					commonCashMission ();
					// mynumber is a class member, not a local, so it keeps the new score after the
					// method returns. Because the comparison above passed, the difference is never
					// negative.
					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice18"));
					PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "E "+CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "E "+Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					// The level is stored as a string and copied to the slot's label as-is.
					PlayerPrefs.SetString ("reputationLevel18", "1");
					reputationLevel [18].text = PlayerPrefs.GetString ("reputationLevel18");

					// The level-1 purchase doubles the next price, so a stored 1000 becomes 2000.
					BigInteger pricee = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice18"))*2;
					PlayerPrefs.SetString ("reputationPrice18", pricee.ToString ());
					reputationPrice [18].text = Calculations (PlayerPrefs.GetString ("reputationPrice18"));

					// The benefit for each tier is a literal string and is not derived from the
					// price.
					PlayerPrefs.SetString ("reputationBenifit18", "2AB");

					// bongBarValue0 picks a bonus suffix: 4 adds " + 20 %", 3 adds 15, 2 adds 10,
					// and 1 adds 5. Any other value, including an unset 0, shows the benefit with
					// only the "/Click" line. Since the benefit was just set to "2AB", the
					// Completed check is false and the suffixed text is used.
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit18").Contains ("Completed")) {
							reputationBenifit [18].text = "Completed";
						} else {
							reputationBenifit [18].text = PlayerPrefs.GetString ("reputationBenifit18")+" + 20 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit18").Contains ("Completed")) {
							reputationBenifit [18].text = "Completed";
						} else {
							reputationBenifit [18].text = PlayerPrefs.GetString ("reputationBenifit18")+" + 15 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit18").Contains ("Completed")) {
							reputationBenifit [18].text = "Completed";
						} else {
							reputationBenifit [18].text = PlayerPrefs.GetString ("reputationBenifit18")+" + 10 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit18").Contains ("Completed")) {
							reputationBenifit [18].text = "Completed";
						} else {
							reputationBenifit [18].text = PlayerPrefs.GetString ("reputationBenifit18")+" + 5 % \n /Click";
						}
					} else {
						if (PlayerPrefs.GetString ("reputationBenifit18").Contains ("Completed")) {
							reputationBenifit [18].text = "Completed";
						} else {
							reputationBenifit [18].text = PlayerPrefs.GetString ("reputationBenifit18")+"\n /Click";
						}
					}

					// Hides transparent boxes 0 through 28 and then shows only slot 18's.
					// reputationTransperntBox therefore needs at least 29 entries, or indexing
					// throws IndexOutOfRangeException.
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					reputationTransperntBox [18].gameObject.SetActive (true);

					// tatalreput is overwritten with a fixed value for each tier rather than added
					// to, so buying level 1 here always leaves 1000000000000000000.
					PlayerPrefs.SetString ("tatalreput", "1000000000000000000");
					// Advancing the counter routes the next click to the level-2 branch.
					PlayerPrefs.SetInt ("VeteranClick", 1);
					// commonReputation and then commonlabelterrotriesvalues run after every key
					// for this tier has been written.
					commonReputation ();
					commonlabelterrotriesvalues ();
				} else {
					// An insufficient score changes nothing and only opens the store pop-up.
					storePopUp.SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("VeteranClick") == 1) {
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice18"))) {
					commonCashMission ();
					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice18"));
					PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "E "+CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "E "+Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					PlayerPrefs.SetString ("reputationLevel18", "2");
					reputationLevel [18].text = PlayerPrefs.GetString ("reputationLevel18");

					// The level-2 price is scaled by 25/10 with integer division, so fractions are
					// truncated: 2000 becomes 5000, while 1001 gives 25025 / 10 = 2502.
					// Multiplying first keeps digits that dividing first would lose.
					BigInteger price = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice18")), BigInteger.Parse ("25"));
					BigInteger pricee = BigInteger.Divide (price,BigInteger.Parse("10"));
					PlayerPrefs.SetString ("reputationPrice18", pricee.ToString ());
					reputationPrice [18].text =  Calculations (PlayerPrefs.GetString ("reputationPrice18"));


					// The level-2 benefit replaces "2AB" with "5AB", and the bonus suffix below is
					// chosen the same way as for level 1.
					PlayerPrefs.SetString ("reputationBenifit18", "5AB");

					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit18").Contains ("Completed")) {
							reputationBenifit [18].text = "Completed";
						} else {
							reputationBenifit [18].text = PlayerPrefs.GetString ("reputationBenifit18")+" + 20 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit18").Contains ("Completed")) {
							reputationBenifit [18].text = "Completed";
						} else {
							reputationBenifit [18].text = PlayerPrefs.GetString ("reputationBenifit18")+" + 15 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit18").Contains ("Completed")) {
							reputationBenifit [18].text = "Completed";
						} else {
							reputationBenifit [18].text = PlayerPrefs.GetString ("reputationBenifit18")+" + 10 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit18").Contains ("Completed")) {
							reputationBenifit [18].text = "Completed";
						} else {
							reputationBenifit [18].text = PlayerPrefs.GetString ("reputationBenifit18")+" + 5 % \n /Click";
						}
					} else {
						if (PlayerPrefs.GetString ("reputationBenifit18").Contains ("Completed")) {
							reputationBenifit [18].text = "Completed";
						} else {
							reputationBenifit [18].text = PlayerPrefs.GetString ("reputationBenifit18")+"\n /Click";
						}
					}

					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					reputationTransperntBox [18].gameObject.SetActive (true);
					// Level 2 sets tatalreput to 2000000000000000000, again replacing the previous
					// value.
					PlayerPrefs.SetString ("tatalreput", "2000000000000000000");
					PlayerPrefs.SetInt ("VeteranClick", 2);
					commonReputation ();
					commonlabelterrotriesvalues ();
				} else {
					storePopUp.SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("VeteranClick") == 2) {
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice18"))) {
					commonCashMission ();
					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice18"));
					PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "E "+CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "E "+Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					PlayerPrefs.SetString ("reputationLevel18", "3");
					reputationLevel [18].text = PlayerPrefs.GetString ("reputationLevel18");

					// "-" replaces the numeric price. It is never parsed afterwards because the
					// counter becomes 3 below, and no branch of this handler matches 3.
					PlayerPrefs.SetString ("reputationPrice18", "-");
					reputationPrice [18].text = PlayerPrefs.GetString ("reputationPrice18");

					// With the benefit set to "Completed", every bongBarValue0 case below takes
					// its Completed branch, and the label shows just "Completed".
					PlayerPrefs.SetString ("reputationBenifit18", "Completed");

					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit18").Contains ("Completed")) {
							reputationBenifit [18].text = "Completed";
						} else {
							reputationBenifit [18].text = PlayerPrefs.GetString ("reputationBenifit18")+" + 20 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit18").Contains ("Completed")) {
							reputationBenifit [18].text = "Completed";
						} else {
							reputationBenifit [18].text = PlayerPrefs.GetString ("reputationBenifit18")+" + 15 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit18").Contains ("Completed")) {
							reputationBenifit [18].text = "Completed";
						} else {
							reputationBenifit [18].text = PlayerPrefs.GetString ("reputationBenifit18")+" + 10 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit18").Contains ("Completed")) {
							reputationBenifit [18].text = "Completed";
						} else {
							reputationBenifit [18].text = PlayerPrefs.GetString ("reputationBenifit18")+" + 5 % \n /Click";
						}
					} else {
						if (PlayerPrefs.GetString ("reputationBenifit18").Contains ("Completed")) {
							reputationBenifit [18].text = "Completed";
						} else {
							reputationBenifit [18].text = PlayerPrefs.GetString ("reputationBenifit18")+"\n /Click";
						}
					}

					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					// After completion the highlighted box moves on to slot 19 instead of 18.
					reputationTransperntBox [19].gameObject.SetActive (true);
					// Completing slot 18 sets tatalreput to 5000000000000000000.
					PlayerPrefs.SetString ("tatalreput", "5000000000000000000");
					PlayerPrefs.SetInt ("VeteranClick", 3);
					// Setting reputationlock19 to 1 is what opens the gate in
					// WeedConnoisseurClick.
					PlayerPrefs.SetInt ("reputationlock19", 1);
					// In this branch commonlabelterrotriesvalues runs before slot 19's level,
					// price and benefit are written, and commonReputation runs last, after they
					// are.
					commonlabelterrotriesvalues ();
					// Slot 19 starts at level 0 while its own counter is left untouched, so an
					// unset WeedConnoisseurClick reads as 0 and the first click there buys level
					// 1.
					PlayerPrefs.SetString ("reputationLevel19", "0");
					reputationLevel [19].text = PlayerPrefs.GetString ("reputationLevel19");

					// reputationPrice19 must already hold an integer string. Its value is not
					// changed; it is only parsed and written back in BigInteger's plain decimal
					// form, then formatted for the label.
					BigInteger pricee = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice19"));
					PlayerPrefs.SetString ("reputationPrice19", pricee.ToString ());
					reputationPrice [19].text =  Calculations (PlayerPrefs.GetString ("reputationPrice19"));

					// Slot 19's opening benefit is "10AB", shown with the same bongBarValue0
					// suffix rules.
					PlayerPrefs.SetString ("reputationBenifit19", "10AB");

					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit19").Contains ("Completed")) {
							reputationBenifit [19].text = "Completed";
						} else {
							reputationBenifit [19].text = PlayerPrefs.GetString ("reputationBenifit19")+" + 20 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit19").Contains ("Completed")) {
							reputationBenifit [19].text = "Completed";
						} else {
							reputationBenifit [19].text = PlayerPrefs.GetString ("reputationBenifit19")+" + 15 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit19").Contains ("Completed")) {
							reputationBenifit [19].text = "Completed";
						} else {
							reputationBenifit [19].text = PlayerPrefs.GetString ("reputationBenifit19")+" + 10 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit19").Contains ("Completed")) {
							reputationBenifit [19].text = "Completed";
						} else {
							reputationBenifit [19].text = PlayerPrefs.GetString ("reputationBenifit19")+" + 5 % \n /Click";
						}
					} else {
						if (PlayerPrefs.GetString ("reputationBenifit19").Contains ("Completed")) {
							reputationBenifit [19].text = "Completed";
						} else {
							reputationBenifit [19].text = PlayerPrefs.GetString ("reputationBenifit19")+"\n /Click";
						}
					}
					// Hides slot 19's lock overlay and shows its benefit label, so the newly
					// unlocked slot becomes visible.
					reputationLock [19].gameObject.SetActive (false);
					reputationBenifit [19].gameObject.SetActive (true);
					commonReputation ();
				}else {
					// As with the other tiers, too low a score leaves slot 18 at level 2 and only
					// opens the store.
					storePopUp.SetActive (true);
				}
			}
		} 
	}

	/// <summary>
	/// Purchase handler for reputation slot 19, following the same three tiers as VeteranClick but
	/// with its own WeedConnoisseurClick counter and the reputation*19 keys; its third tier opens
	/// slot 20.
	/// </summary>
	public void WeedConnoisseurClick(){
		// This gate is set only by the last tier of VeteranClick, and until then the click is
		// ignored.
		if (PlayerPrefs.GetInt ("reputationlock19") == 1) {
			if (PlayerPrefs.GetInt ("WeedConnoisseurClick") == 0) {
				// Same integer-string precondition and >= comparison as for slot 18.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice19"))) {
					commonCashMission ();
					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice19"));
					PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "E "+CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "E "+Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					PlayerPrefs.SetString ("reputationLevel19", "1");
					reputationLevel [19].text = PlayerPrefs.GetString ("reputationLevel19");

					// Level 1 doubles the price, so 4000 becomes 8000.
					BigInteger pricee = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice19"))*2;
					PlayerPrefs.SetString ("reputationPrice19", pricee.ToString ());
					reputationPrice [19].text = Calculations (PlayerPrefs.GetString ("reputationPrice19"));

					// Benefit literals for slot 19 run "20AB", then "50AB", then "Completed".
					PlayerPrefs.SetString ("reputationBenifit19", "20AB");

					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit19").Contains ("Completed")) {
							reputationBenifit [19].text = "Completed";
						} else {
							reputationBenifit [19].text = PlayerPrefs.GetString ("reputationBenifit19")+" + 20 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit19").Contains ("Completed")) {
							reputationBenifit [19].text = "Completed";
						} else {
							reputationBenifit [19].text = PlayerPrefs.GetString ("reputationBenifit19")+" + 15 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit19").Contains ("Completed")) {
							reputationBenifit [19].text = "Completed";
						} else {
							reputationBenifit [19].text = PlayerPrefs.GetString ("reputationBenifit19")+" + 10 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit19").Contains ("Completed")) {
							reputationBenifit [19].text = "Completed";
						} else {
							reputationBenifit [19].text = PlayerPrefs.GetString ("reputationBenifit19")+" + 5 % \n /Click";
						}
					} else {
						if (PlayerPrefs.GetString ("reputationBenifit19").Contains ("Completed")) {
							reputationBenifit [19].text = "Completed";
						} else {
							reputationBenifit [19].text = PlayerPrefs.GetString ("reputationBenifit19")+"\n /Click";
						}
					}

					// Only slot 19's transparent box stays shown while this slot is between tiers.
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					reputationTransperntBox [19].gameObject.SetActive (true);

					// Slot 19's tatalreput values are 10000000000000000000 at level 1,
					// 20000000000000000000 at level 2 and 50000000000000000000 at level 3.
					PlayerPrefs.SetString ("tatalreput", "10000000000000000000");
					// The counter moves to 1, so the next affordable click buys level 2.
					PlayerPrefs.SetInt ("WeedConnoisseurClick", 1);
					commonReputation ();
					commonlabelterrotriesvalues ();
				} else {
					storePopUp.SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("WeedConnoisseurClick") == 1) {
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice19"))) {
					commonCashMission ();
					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice19"));
					PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "E "+CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "E "+Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					PlayerPrefs.SetString ("reputationLevel19", "2");
					reputationLevel [19].text = PlayerPrefs.GetString ("reputationLevel19");

					// This is the same truncating ×25/10 step: 8000 becomes 20000, while 8001
					// gives 200025 / 10 = 20002.
					BigInteger price = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice19")), BigInteger.Parse ("25"));
					BigInteger pricee = BigInteger.Divide (price,BigInteger.Parse("10"));
					PlayerPrefs.SetString ("reputationPrice19", pricee.ToString ());
					reputationPrice [19].text = Calculations (PlayerPrefs.GetString ("reputationPrice19"));


					PlayerPrefs.SetString ("reputationBenifit19", "50AB");

					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit19").Contains ("Completed")) {
							reputationBenifit [19].text = "Completed";
						} else {
							reputationBenifit [19].text = PlayerPrefs.GetString ("reputationBenifit19")+" + 20 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit19").Contains ("Completed")) {
							reputationBenifit [19].text = "Completed";
						} else {
							reputationBenifit [19].text = PlayerPrefs.GetString ("reputationBenifit19")+" + 15 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit19").Contains ("Completed")) {
							reputationBenifit [19].text = "Completed";
						} else {
							reputationBenifit [19].text = PlayerPrefs.GetString ("reputationBenifit19")+" + 10 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit19").Contains ("Completed")) {
							reputationBenifit [19].text = "Completed";
						} else {
							reputationBenifit [19].text = PlayerPrefs.GetString ("reputationBenifit19")+" + 5 % \n /Click";
						}
					} else {
						if (PlayerPrefs.GetString ("reputationBenifit19").Contains ("Completed")) {
							reputationBenifit [19].text = "Completed";
						} else {
							reputationBenifit [19].text = PlayerPrefs.GetString ("reputationBenifit19")+"\n /Click";
						}
					}

					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					reputationTransperntBox [19].gameObject.SetActive (true);
					PlayerPrefs.SetString ("tatalreput", "20000000000000000000");
					PlayerPrefs.SetInt ("WeedConnoisseurClick", 2);
					commonReputation ();
					commonlabelterrotriesvalues ();
				} else {
					storePopUp.SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("WeedConnoisseurClick") == 2) {
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice19"))) {
					commonCashMission ();
					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice19"));
					PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text ="E "+ CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text ="E "+Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					PlayerPrefs.SetString ("reputationLevel19", "3");
					reputationLevel [19].text = PlayerPrefs.GetString ("reputationLevel19");

					// The price becomes "-", and the counter set to 3 below keeps every branch
					// from parsing it again.
					PlayerPrefs.SetString ("reputationPrice19", "-");
					reputationPrice [19].text = PlayerPrefs.GetString ("reputationPrice19");

					PlayerPrefs.SetString ("reputationBenifit19", "Completed");

					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit19").Contains ("Completed")) {
							reputationBenifit [19].text = "Completed";
						} else {
							reputationBenifit [19].text = PlayerPrefs.GetString ("reputationBenifit19")+" + 20 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit19").Contains ("Completed")) {
							reputationBenifit [19].text = "Completed";
						} else {
							reputationBenifit [19].text = PlayerPrefs.GetString ("reputationBenifit19")+" + 15 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit19").Contains ("Completed")) {
							reputationBenifit [19].text = "Completed";
						} else {
							reputationBenifit [19].text = PlayerPrefs.GetString ("reputationBenifit19")+" + 10 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit19").Contains ("Completed")) {
							reputationBenifit [19].text = "Completed";
						} else {
							reputationBenifit [19].text = PlayerPrefs.GetString ("reputationBenifit19")+" + 5 % \n /Click";
						}
					} else {
						if (PlayerPrefs.GetString ("reputationBenifit19").Contains ("Completed")) {
							reputationBenifit [19].text = "Completed";
						} else {
							reputationBenifit [19].text = PlayerPrefs.GetString ("reputationBenifit19")+"\n /Click";
						}
					}

					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					// The highlighted box moves to slot 20.
					reputationTransperntBox [20].gameObject.SetActive (true);
					PlayerPrefs.SetString ("tatalreput", "50000000000000000000");
					PlayerPrefs.SetInt ("WeedConnoisseurClick", 3);
					// Sets reputationlock20 to 1, marking slot 20 as unlocked.
					PlayerPrefs.SetInt ("reputationlock20", 1);
					commonlabelterrotriesvalues ();
					PlayerPrefs.SetString ("reputationLevel20", "0");
					reputationLevel [20].text = PlayerPrefs.GetString ("reputationLevel20");

					// reputationPrice20 must already hold an integer string. It is re-saved in
					// plain decimal form and formatted for its label.
					BigInteger pricee = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice20"));
					PlayerPrefs.SetString ("reputationPrice20", pricee.ToString ());
					reputationPrice [20].text = Calculations (PlayerPrefs.GetString ("reputationPrice20"));

					// Slot 20 opens with the benefit text "100AB" and the usual bonus suffix.
					PlayerPrefs.SetString ("reputationBenifit20", "100AB");

					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit20").Contains ("Completed")) {
							reputationBenifit [20].text = "Completed";
						} else {
							reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20")+" + 20 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit20").Contains ("Completed")) {
							reputationBenifit [20].text = "Completed";
						} else {
							reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20")+" + 15 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit20").Contains ("Completed")) {
							reputationBenifit [20].text = "Completed";
						} else {
							reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20")+" + 10 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit20").Contains ("Completed")) {
							reputationBenifit [20].text = "Completed";
						} else {
							reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20")+" + 5 % \n /Click";
						}
					} else {
						if (PlayerPrefs.GetString ("reputationBenifit20").Contains ("Completed")) {
							reputationBenifit [20].text = "Completed";
						} else {
							reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20")+"\n /Click";
						}
					}
					// Reveals slot 20 by hiding its lock overlay and showing its benefit label
					// before commonReputation runs.
					reputationLock [20].gameObject.SetActive (false);
					reputationBenifit [20].gameObject.SetActive (true);
					commonReputation ();
				}else {
					storePopUp.SetActive (true);
				}
			}
		} 
	}

}
