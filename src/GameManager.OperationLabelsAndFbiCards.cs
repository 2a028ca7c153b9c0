/*
 * Drives the menu labels and the card event panels of the game from values saved in PlayerPrefs.
 * commonOperations reveals operation entries in groups of four once each level in a group has a
 * saved value of at least 3. Clicking any of the five cards draws a random value from 1 to 5 that
 * CommonFbiClicks stores in fbiCardvalue and shows; the green and red button handlers later read
 * that field to charge wildcards, add a bonus or take a penalty from "gamescore". Scores are kept
 * as decimal strings and handled as BigInteger so they are not limited to a fixed-size integer
 * range.
 */
using UnityEngine;
using System;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Runs only when "viewforthenewuser" is 1; otherwise it just hides the custom label. The
	/// "operationsLevel0" to "operationsLevel27" keys are read as four-key groups, and &amp;&amp;
	/// stops parsing at the first key below 3. Groups 0–3 through 20–23 each swap four normal
	/// objects with their four question objects, so OperationsNormalObject needs at least 25
	/// entries and OperationsQuestionObject at least 24.
	/// </summary>
	public void commonOperations ()
	{
		if (PlayerPrefs.GetInt ("viewforthenewuser") == 1) {
			// The label is shown first and stays visible unless the last group below passes.
			OperationsCustmLabel.gameObject.SetActive (true);
			// Example: saved levels 3, 5, 3, 2 fail the check on the fourth key, so entries 0–3
			// stay hidden behind their question objects.
			if (int.Parse (PlayerPrefs.GetString ("operationsLevel0")) >= 3 && int.Parse (PlayerPrefs.GetString ("operationsLevel1")) >= 3 && int.Parse (PlayerPrefs.GetString ("operationsLevel2")) >= 3 && int.Parse (PlayerPrefs.GetString ("operationsLevel3")) >= 3) {
				OperationsNormalObject [0].SetActive (true);
				OperationsNormalObject [1].SetActive (true);
				OperationsNormalObject [2].SetActive (true);
				OperationsNormalObject [3].SetActive (true);
				OperationsQuestionObject [0].SetActive (false);
				OperationsQuestionObject [1].SetActive (false);
				OperationsQuestionObject [2].SetActive (false);
				OperationsQuestionObject [3].SetActive (false);
			} else {
				OperationsNormalObject [0].SetActive (false);
				OperationsNormalObject [1].SetActive (false);
				OperationsNormalObject [2].SetActive (false);
				OperationsNormalObject [3].SetActive (false);

				OperationsQuestionObject [0].SetActive (true);
				OperationsQuestionObject [1].SetActive (true);
				OperationsQuestionObject [2].SetActive (true);
				OperationsQuestionObject [3].SetActive (true);
			}
			if (int.Parse (PlayerPrefs.GetString ("operationsLevel4")) >= 3 && int.Parse (PlayerPrefs.GetString ("operationsLevel5")) >= 3 && int.Parse (PlayerPrefs.GetString ("operationsLevel6")) >= 3 && int.Parse (PlayerPrefs.GetString ("operationsLevel7")) >= 3) {
				OperationsNormalObject [4].SetActive (true);
				OperationsNormalObject [5].SetActive (true);
				OperationsNormalObject [6].SetActive (true);
				OperationsNormalObject [7].SetActive (true);
				OperationsQuestionObject [4].SetActive (false);
				OperationsQuestionObject [5].SetActive (false);
				OperationsQuestionObject [6].SetActive (false);
				OperationsQuestionObject [7].SetActive (false);
			} else {
				OperationsNormalObject [4].SetActive (false);
				OperationsNormalObject [5].SetActive (false);
				OperationsNormalObject [6].SetActive (false);
				OperationsNormalObject [7].SetActive (false);
				OperationsQuestionObject [4].SetActive (true);
				OperationsQuestionObject [5].SetActive (true);
				OperationsQuestionObject [6].SetActive (true);
				OperationsQuestionObject [7].SetActive (true);
			}

			if (int.Parse (PlayerPrefs.GetString ("operationsLevel8")) >= 3 && int.Parse (PlayerPrefs.GetString ("operationsLevel9")) >= 3 && int.Parse (PlayerPrefs.GetString ("operationsLevel10")) >= 3 && int.Parse (PlayerPrefs.GetString ("operationsLevel11")) >= 3) {
				OperationsNormalObject [8].SetActive (true);
				OperationsNormalObject [9].SetActive (true);
				OperationsNormalObject [10].SetActive (true);
				OperationsNormalObject [11].SetActive (true);
				OperationsQuestionObject [8].SetActive (false);
				OperationsQuestionObject [9].SetActive (false);
				OperationsQuestionObject [10].SetActive (false);
				OperationsQuestionObject [11].SetActive (false);
			} else {
				OperationsNormalObject [8].SetActive (false);
				OperationsNormalObject [9].SetActive (false);
				OperationsNormalObject [10].SetActive (false);
				OperationsNormalObject [11].SetActive (false);
				OperationsQuestionObject [8].SetActive (true);
				OperationsQuestionObject [9].SetActive (true);
				OperationsQuestionObject [10].SetActive (true);
				OperationsQuestionObject [11].SetActive (true);
			}
			if (int.Parse (PlayerPrefs.GetString ("operationsLevel12")) >= 3 && int.Parse (PlayerPrefs.GetString ("operationsLevel13")) >= 3 && int.Parse (PlayerPrefs.GetString ("operationsLevel14")) >= 3 && int.Parse (PlayerPrefs.GetString ("operationsLevel15")) >= 3) {
				OperationsNormalObject [12].SetActive (true);
				OperationsNormalObject [13].SetActive (true);
				OperationsNormalObject [14].SetActive (true);
				OperationsNormalObject [15].SetActive (true);
				OperationsQuestionObject [12].SetActive (false);
				OperationsQuestionObject [13].SetActive (false);
				OperationsQuestionObject [14].SetActive (false);
				OperationsQuestionObject [15].SetActive (false);
			} else {
				OperationsNormalObject [12].SetActive (false);
				OperationsNormalObject [13].SetActive (false);
				OperationsNormalObject [14].SetActive (false);
				OperationsNormalObject [15].SetActive (false);
				OperationsQuestionObject [12].SetActive (true);
				OperationsQuestionObject [13].SetActive (true);
				OperationsQuestionObject [14].SetActive (true);
				OperationsQuestionObject [15].SetActive (true);
			}

			if (int.Parse (PlayerPrefs.GetString ("operationsLevel16")) >= 3 && int.Parse (PlayerPrefs.GetString ("operationsLevel17")) >= 3 && int.Parse (PlayerPrefs.GetString ("operationsLevel18")) >= 3 && int.Parse (PlayerPrefs.GetString ("operationsLevel19")) >= 3) {
				OperationsNormalObject [16].SetActive (true);
				OperationsNormalObject [17].SetActive (true);
				OperationsNormalObject [18].SetActive (true);
				OperationsNormalObject [19].SetActive (true);
				OperationsQuestionObject [16].SetActive (false);
				OperationsQuestionObject [17].SetActive (false);
				OperationsQuestionObject [18].SetActive (false);
				OperationsQuestionObject [19].SetActive (false);
			} else {
				OperationsNormalObject [16].SetActive (false);
				OperationsNormalObject [17].SetActive (false);
				OperationsNormalObject [18].SetActive (false);
				OperationsNormalObject [19].SetActive (false);
				OperationsQuestionObject [16].SetActive (true);
				OperationsQuestionObject [17].SetActive (true);
				OperationsQuestionObject [18].SetActive (true);
				OperationsQuestionObject [19].SetActive (true);
			}

			if (int.Parse (PlayerPrefs.GetString ("operationsLevel20")) >= 3 && int.Parse (PlayerPrefs.GetString ("operationsLevel21")) >= 3 && int.Parse (PlayerPrefs.GetString ("operationsLevel22")) >= 3 && int.Parse (PlayerPrefs.GetString ("operationsLevel23")) >= 3) {
				OperationsNormalObject [20].SetActive (true);
				OperationsNormalObject [21].SetActive (true);
				OperationsNormalObject [22].SetActive (true);
				OperationsNormalObject [23].SetActive (true);
				OperationsQuestionObject [20].SetActive (false);
				OperationsQuestionObject [21].SetActive (false);
				OperationsQuestionObject [22].SetActive (false);
				OperationsQuestionObject [23].SetActive (false);
			} else {
				OperationsNormalObject [20].SetActive (false);
				OperationsNormalObject [21].SetActive (false);
				OperationsNormalObject [22].SetActive (false);
				OperationsNormalObject [23].SetActive (false);
				OperationsQuestionObject [20].SetActive (true);
				OperationsQuestionObject [21].SetActive (true);
				OperationsQuestionObject [22].SetActive (true);
				OperationsQuestionObject [23].SetActive (true);
			}
			// The last group has no question objects. It controls only entry 24, and when all four
			// levels are at least 3 it also hides the custom label.
			if (int.Parse (PlayerPrefs.GetString ("operationsLevel24")) >= 3 && int.Parse (PlayerPrefs.GetString ("operationsLevel25")) >= 3 && int.Parse (PlayerPrefs.GetString ("operationsLevel26")) >= 3 && int.Parse (PlayerPrefs.GetString ("operationsLevel27")) >= 3) {
				OperationsNormalObject [24].SetActive (true);
				OperationsCustmLabel.gameObject.SetActive (false);
			} else {
				OperationsNormalObject [24].SetActive (false);
			}
		} else {
			OperationsCustmLabel.gameObject.SetActive (false);
		}
	}

	/// <summary>
	/// The five card handlers below share the same body, so the card that is clicked does not
	/// affect the outcome. Each one switches from the card choice scene to the result scene and
	/// draws a fresh value. It also writes 0 to the unsuffixed "trackfbi" key, which is separate
	/// from the numbered "trackfbi1"–"trackfbi5" keys used elsewhere.
	/// </summary>
	public void fbicard1click ()
	{
		fbiScene1.SetActive (false);
		fbiScene2.SetActive (true);
		// The call is qualified because System also declares a Random type. Unity's integer Range
		// excludes the upper bound, so value falls in 1 to 5, which matches the five cases of
		// CommonFbiClicks.
		int value = UnityEngine.Random.Range (1, 6);
		CommonFbiClicks(value);
		PlayerPrefs.SetInt ("trackfbi", 0);
	}
	public void fbicard2click ()
	{
		fbiScene1.SetActive (false);
		fbiScene2.SetActive (true);
		int value = UnityEngine.Random.Range (1, 6);
		CommonFbiClicks(value);
		PlayerPrefs.SetInt ("trackfbi", 0);
	}
	public void fbicard3click ()
	{
		fbiScene1.SetActive (false);
		fbiScene2.SetActive (true);
		int value = UnityEngine.Random.Range (1, 6);
		CommonFbiClicks(value);
		PlayerPrefs.SetInt ("trackfbi", 0);
	}
	public void fbicard4click ()
	{
		fbiScene1.SetActive (false);
		fbiScene2.SetActive (true);
		int value = UnityEngine.Random.Range (1, 6);
		CommonFbiClicks(value);
		PlayerPrefs.SetInt ("trackfbi", 0);
	}
	public void fbicard5click ()
	{
		fbiScene1.SetActive (false);
		fbiScene2.SetActive (true);
		int value = UnityEngine.Random.Range (1, 6);
		CommonFbiClicks (value);
		PlayerPrefs.SetInt ("trackfbi", 0);
	}
	/// <summary>
	/// Saves the drawn value in fbiCardvalue for the later button handlers. It sets the sprite of
	/// card slot value−1 and of slot 5 to the value's digit, so fbicards needs six entries. It
	/// picks which of the red and green buttons are visible, fills in their labels, and sets the
	/// matching "trackfbiN" key to 1. Values outside 1–5 only update fbiCardvalue.
	/// </summary>
	public void CommonFbiClicks (int value)
	{
		fbiCardvalue = value;
		if (value == 1) {
			fbicards [0].spriteName = (value).ToString ();
			fbicards [5].spriteName = (value).ToString ();
			fbiRedBtn.SetActive (true);
			fbiGreenBtn.SetActive (true);
			// The label shows 70% of the score with integer division, so a score of 999 shows
			// 69930 / 100 = 699. The amount shown does not depend on fbiearthReducedbool, although
			// the red button halves it when that flag is set.
			BigInteger redValue = (BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("70")));
			BigInteger finalval = BigInteger.Divide (redValue, BigInteger.Parse ("100"));
			redLabel.text = "Pay Penalty  " + Calculations (finalval.ToString ());
			greenLabel.text = "Pay 5 x Wildcard";
			wildcardLabel.text = "X " + PlayerPrefs.GetInt ("wildcards");
			PlayerPrefs.SetInt ("trackfbi1", 1);
			// Cards 1, 4 and 5 show the reduced-penalty reward object, and card 2 shows the
			// double-bonus object.
			RewardfbiReduced.SetActive (true);
			RewardfbiDouble.SetActive (false);
		} else if (value == 2) {
			// Card 2 hides the red button, so only the bonus can be taken. All three labels show
			// 25% of the score even when fbiearthDoublebool later makes the green button pay 50%.
			fbicards [1].spriteName = (value).ToString ();
			fbicards [5].spriteName = (value).ToString ();
			fbiRedBtn.SetActive (false);
			fbiGreenBtn.SetActive (true);
			BigInteger redValue2 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("25"));
			BigInteger finalval2 = BigInteger.Divide (redValue2, BigInteger.Parse ("100"));
			redLabel.text = "Pay Penalty  " + Calculations (finalval2.ToString ());
			greenLabel.text = "+25% E" + Calculations (finalval2.ToString ());
			fbiclaimRewardlabel.text = "Claim 25% Bonus\n E " + Calculations (finalval2.ToString ());
			wildcardLabel.text = "X " + PlayerPrefs.GetInt ("wildcards");
			PlayerPrefs.SetInt ("trackfbi2", 1);
			RewardfbiDouble.SetActive (true);
			RewardfbiReduced.SetActive (false);
		} else if (value == 3) {
			// Card 3 has no cost. The red label gets no amount because the red button is hidden.
			fbicards [2].spriteName = (value).ToString ();
			fbicards [5].spriteName = (value).ToString ();
			fbiRedBtn.SetActive (false);
			fbiGreenBtn.SetActive (true);
			redLabel.text = "pay Penalty  ";
			greenLabel.text = "You Are Free to Go";
			wildcardLabel.text = "X " + PlayerPrefs.GetInt ("wildcards");
			PlayerPrefs.SetInt ("trackfbi3", 1);
			RewardfbiDouble.SetActive (false);
			RewardfbiReduced.SetActive (false);
		} else if (value == 4) {
			fbicards [3].spriteName = (value).ToString ();
			fbicards [5].spriteName = (value).ToString ();
			fbiRedBtn.SetActive (true);
			fbiGreenBtn.SetActive (true);
			// Card 4 shows a 20% penalty or a cost of two wildcards. Card 5 below shows 40% or
			// three wildcards.
			BigInteger redValue3 = (BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("20")));
			BigInteger finalval3 = BigInteger.Divide (redValue3, BigInteger.Parse ("100"));
			redLabel.text = "Pay Penalty  " + Calculations (finalval3.ToString ());
			greenLabel.text = "Pay 2 x Wildcard";
			wildcardLabel.text = "X " + PlayerPrefs.GetInt ("wildcards");
			PlayerPrefs.SetInt ("trackfbi4", 1);
			RewardfbiReduced.SetActive (true);
			RewardfbiDouble.SetActive (false);
		} else if (value == 5) {
			fbicards [4].spriteName = (value).ToString ();
			fbicards [5].spriteName = (value).ToString ();
			fbiRedBtn.SetActive (true);
			fbiGreenBtn.SetActive (true);
			BigInteger redValue4 = (BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("40")));
			BigInteger finalval4 = BigInteger.Divide (redValue4, BigInteger.Parse ("100"));
			redLabel.text = "Pay Penalty  " + Calculations (finalval4.ToString ());
			greenLabel.text = "Pay 3 x Wildcard";
			wildcardLabel.text = "X " + PlayerPrefs.GetInt ("wildcards");
			PlayerPrefs.SetInt ("trackfbi5", 1);
			RewardfbiReduced.SetActive (true);
			RewardfbiDouble.SetActive (false);
		}
	}

	/// <summary>
	/// Acts on the value stored by CommonFbiClicks. The branches are separate ifs, but each one
	/// tests a different fbiCardvalue, so at most one of them runs. Wildcard cards (1, 4, 5) deduct
	/// 5, 2 or 3 wildcards when the player has enough and show the green result. With too few
	/// wildcards they switch to fbiScene3, and wildcards and the trackfbi keys stay unchanged.
	/// </summary>
	public void fbicardGreenBtnclick ()
	{
		if (fbiCardvalue == 1) {
			// The check uses >=, so a player with exactly 5 wildcards can pay and is left with 0.
			if (PlayerPrefs.GetInt ("wildcards") >= 5) {
				int remainingscore = PlayerPrefs.GetInt ("wildcards") - 5;
				PlayerPrefs.SetInt ("wildcards", remainingscore);
				wildcardLabel.text = "X " + PlayerPrefs.GetInt ("wildcards");

				fbiGreen.SetActive (true);

				// The loop runs i = 1 to 5, which clears every "trackfbi1"–"trackfbi5" flag once
				// the card is resolved.
				for (int i = 1; i < 6; i++) {
					PlayerPrefs.SetInt ("trackfbi" + i, 0);
				}
			} else {
				fbiScene2.SetActive (false);
				fbiScene3.SetActive (true);
			}
		}

		// fbiearthDoublebool picks the card 2 bonus rate. With a score of 1000 the bonus is 1000 ×
		// 50 / 100 = 500 and the score becomes 1500; without the flag the bonus is 250 and the
		// score becomes 1250.
		if (fbiearthDoublebool) {
			if (fbiCardvalue == 2) {
				BigInteger actualval = (BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("50")));
				BigInteger finalval = BigInteger.Divide (actualval, BigInteger.Parse ("100"));
				BigInteger earthingval = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + finalval;
				PlayerPrefs.SetString ("gamescore", earthingval.ToString ());
				// The score string is read back after saving. Up to 6 digits ("999999") it goes
				// through CalculationBelow for display, and from 7 digits ("1000000") it goes
				// through Calculations.
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "E " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "E " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}
				// The bonus amount, not the new score, is added to the value stored under
				// "levelindicate".
				BigInteger levelindicate = finalval + BigInteger.Parse (PlayerPrefs.GetString ("levelindicate"));
				PlayerPrefs.SetString ("levelindicate", levelindicate.ToString ());
				fbiclaimReward.SetActive (true);
				for (int i = 1; i < 6; i++) {
					PlayerPrefs.SetInt ("trackfbi" + i, 0);
				}
			}
		} else {
			if (fbiCardvalue == 2) {
				BigInteger actualval = (BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("25")));
				BigInteger finalval = BigInteger.Divide (actualval, BigInteger.Parse ("100"));
				BigInteger earthingval = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + finalval;
				PlayerPrefs.SetString ("gamescore", earthingval.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "E " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "E " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}
				BigInteger levelindicate = finalval + BigInteger.Parse (PlayerPrefs.GetString ("levelindicate"));
				PlayerPrefs.SetString ("levelindicate", levelindicate.ToString ());
				fbiclaimReward.SetActive (true);
				for (int i = 1; i < 6; i++) {
					PlayerPrefs.SetInt ("trackfbi" + i, 0);
				}
			}
		}

		// Card 3 closes the whole panel straight away and shows no result overlay.
		if (fbiCardvalue == 3) {
			fbi.SetActive (false);
			for (int i = 1; i < 6; i++) {
				PlayerPrefs.SetInt ("trackfbi" + i, 0);
			}
		}

		if (fbiCardvalue == 4) {
			if (PlayerPrefs.GetInt ("wildcards") >= 2) {
				int remainingscore = PlayerPrefs.GetInt ("wildcards") - 2;
				PlayerPrefs.SetInt ("wildcards", remainingscore);
				wildcardLabel.text = "X " + PlayerPrefs.GetInt ("wildcards");

				fbiGreen.SetActive (true);
				for (int i = 1; i < 6; i++) {
					PlayerPrefs.SetInt ("trackfbi" + i, 0);
				}
			} else {
				fbiScene2.SetActive (false);
				fbiScene3.SetActive (true);
			}
		}
		if (fbiCardvalue == 5) {
			if (PlayerPrefs.GetInt ("wildcards") >= 3) {
				int remainingscore = PlayerPrefs.GetInt ("wildcards") - 3;
				PlayerPrefs.SetInt ("wildcards", remainingscore);
				wildcardLabel.text = "X " + PlayerPrefs.GetInt ("wildcards");
				fbiGreen.SetActive (true);
				for (int i = 1; i < 6; i++) {
					PlayerPrefs.SetInt ("trackfbi" + i, 0);
				}
			} else {
				fbiScene2.SetActive (false);
				fbiScene3.SetActive (true);
			}
		}
	}
	/// <summary>
	/// Acts only on values 1, 4 and 5, because CommonFbiClicks makes the red button visible only
	/// for those cards. The penalty is subtracted from "gamescore". fbiearthReducedbool halves each
	/// rate: 70%→35%, 20%→10% and 40%→20%. After that the score label is refreshed, the red result
	/// is shown and the trackfbi flags are cleared.
	/// </summary>
	public void fbicardRedBtnclick ()
	{
		if (fbiearthReducedbool) {
			if (fbiCardvalue == 1) {
				// Example with a score of 1000 and the reduced flag set: 1000 × 35 / 100 = 350, so
				// 650 is saved. With integer division, a score of 1 gives a penalty of 0 and stays
				// at 1.
				BigInteger actualval = (BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("35")));
				BigInteger finalval = BigInteger.Divide (actualval, BigInteger.Parse ("100"));
				BigInteger earthingval = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - finalval;
				PlayerPrefs.SetString ("gamescore", earthingval.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "E " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "E " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}
				fbiRed.SetActive (true);
				for (int i = 1; i < 6; i++) {
					PlayerPrefs.SetInt ("trackfbi" + i, 0);
				}
			}
			if (fbiCardvalue == 4) {
				BigInteger actualval = (BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("10")));
				BigInteger finalval = BigInteger.Divide (actualval, BigInteger.Parse ("100"));
				BigInteger earthingval = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - finalval;
				PlayerPrefs.SetString ("gamescore", earthingval.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "E " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "E " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}
				fbiRed.SetActive (true);
				for (int i = 1; i < 6; i++) {
					PlayerPrefs.SetInt ("trackfbi" + i, 0);
				}
			}
			if (fbiCardvalue == 5) {
				BigInteger actualval = (BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("20")));
				BigInteger finalval = BigInteger.Divide (actualval, BigInteger.Parse ("100"));
				BigInteger earthingval = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - finalval;
				PlayerPrefs.SetString ("gamescore", earthingval.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "E " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "E " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}
				fbiRed.SetActive (true);
				for (int i = 1; i < 6; i++) {
					PlayerPrefs.SetInt ("trackfbi" + i, 0);
				}
			}
		} else {
			// Without the reduced flag, card 1 takes 70% (1000 → 300), card 4 takes 20% (1000 →
			// 800) and card 5 takes 40% (1000 → 600).
			if (fbiCardvalue == 1) {
				BigInteger actualval = (BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("70")));
				BigInteger finalval = BigInteger.Divide (actualval, BigInteger.Parse ("100"));
				BigInteger earthingval = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - finalval;
				PlayerPrefs.SetString ("gamescore", earthingval.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "E " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "E " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}
				fbiRed.SetActive (true);
				for (int i = 1; i < 6; i++) {
					PlayerPrefs.SetInt ("trackfbi" + i, 0);
				}
			}
			if (fbiCardvalue == 4) {
				BigInteger actualval = (BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("20")));
				BigInteger finalval = BigInteger.Divide (actualval, BigInteger.Parse ("100"));
				BigInteger earthingval = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - finalval;
				PlayerPrefs.SetString ("gamescore", earthingval.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "E " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "E " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}
				fbiRed.SetActive (true);
				for (int i = 1; i < 6; i++) {
					PlayerPrefs.SetInt ("trackfbi" + i, 0);
				}
			}
			if (fbiCardvalue == 5) {
				BigInteger actualval = (BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("40")));
				BigInteger finalval = BigInteger.Divide (actualval, BigInteger.Parse ("100"));
				BigInteger earthingval = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - finalval;
				PlayerPrefs.SetString ("gamescore", earthingval.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "E " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "E " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}
				fbiRed.SetActive (true);
				for (int i = 1; i < 6; i++) {
					PlayerPrefs.SetInt ("trackfbi" + i, 0);
				}
			}
		}
	}

	/// <summary>
	/// The three okay handlers close the panel together with the result overlay that matches the
	/// button path: red for a paid penalty, green for paid wildcards, and the claim overlay for the
	/// card 2 bonus.
	/// </summary>
	public void RedOkayClick ()
	{
		fbi.SetActive (false);
		fbiRed.SetActive (false);
	}
	public void greenOkayClick ()
	{
		fbi.SetActive (false);
		fbiGreen.SetActive (false);
	}
	public void greenOkayClaimClick ()
	{
		fbi.SetActive (false);
		fbiclaimReward.SetActive (false);
	}
	/// <summary>
	/// These two handlers swap between the card result scene and fbiScene3. fbiScene3 is also what
	/// the green button shows when the player has too few wildcards.
	/// </summary>
	public void fbicardwildCardclick ()
	{
		fbiScene2.SetActive (false);
		fbiScene3.SetActive (true);
	}
	public void fbicardgobackclick ()
	{
		fbiScene3.SetActive (false);
		fbiScene2.SetActive (true);
	}
	/// <summary>
	/// Builds two labels from saved strings. "earnedvalue" over "totalcapacity" goes to
	/// farmTotalCapacity, and "totalhrs" per hour goes to farmTotalHours. A bar value from 1 to 4
	/// appends a suffix of 5% times that value; 0 or any other value appends nothing. Only the text
	/// changes here, and no stored amount is altered.
	/// </summary>
	public void commonlabeloperationvalues ()
	{
		// Example: "bongBarValue1" = 3 appends " + 15 % " after the capacity pair.
		if (PlayerPrefs.GetInt ("bongBarValue1") == 4) {
			farmTotalCapacity.text = "E " + Calculations (PlayerPrefs.GetString ("earnedvalue")) + " / " + Calculations (PlayerPrefs.GetString ("totalcapacity")) + " + 20 % ";
		} else if (PlayerPrefs.GetInt ("bongBarValue1") == 3) {
			farmTotalCapacity.text = "E " + Calculations (PlayerPrefs.GetString ("earnedvalue")) + " / " + Calculations (PlayerPrefs.GetString ("totalcapacity")) + " + 15 % ";
		} else if (PlayerPrefs.GetInt ("bongBarValue1") == 2) {
			farmTotalCapacity.text = "E " + Calculations (PlayerPrefs.GetString ("earnedvalue")) + " / " + Calculations (PlayerPrefs.GetString ("totalcapacity")) + " + 10 % ";
		} else if (PlayerPrefs.GetInt ("bongBarValue1") == 1) {
			farmTotalCapacity.text = "E " + Calculations (PlayerPrefs.GetString ("earnedvalue")) + " / " + Calculations (PlayerPrefs.GetString ("totalcapacity")) + " + 5 % ";
		} else {
			farmTotalCapacity.text = "E " + Calculations (PlayerPrefs.GetString ("earnedvalue")) + " / " + Calculations (PlayerPrefs.GetString ("totalcapacity"));
		}


		// "bongBarValue2" follows the same 5, 10, 15, 20 steps. Here the suffix goes on a new line
		// after "/Hr".
		if (PlayerPrefs.GetInt ("bongBarValue2") == 4) {
			farmTotalHours.text = "E " + Calculations (PlayerPrefs.GetString ("totalhrs")) + "/Hr\n+ 20 %";
		} else if (PlayerPrefs.GetInt ("bongBarValue2") == 3) {
			farmTotalHours.text = "E " + Calculations (PlayerPrefs.GetString ("totalhrs")) + "/Hr\n+ 15 %";
		} else if (PlayerPrefs.GetInt ("bongBarValue2") == 2) {
			farmTotalHours.text = "E " + Calculations (PlayerPrefs.GetString ("totalhrs")) + "/Hr\n+ 10 %";
		} else if (PlayerPrefs.GetInt ("bongBarValue2") == 1) {
			farmTotalHours.text = "E " + Calculations (PlayerPrefs.GetString ("totalhrs")) + "/Hr\n+ 5 %";
		} else {
			farmTotalHours.text = "E " + Calculations (PlayerPrefs.GetString ("totalhrs")) + "/Hr";
		}
	}
}
