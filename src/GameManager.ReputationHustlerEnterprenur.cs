/*
 * Handles buying two reputation upgrades in a row, entries 16 and 17, each bought in three tiers
 * tracked by a 0–3 counter in PlayerPrefs. Each click checks the entry's unlock flag and counter,
 * then compares the stored score with the stored price as BigIntegers. On success it deducts the
 * price, writes the new level, price and benefit text to PlayerPrefs and the UI, and calls the
 * shared refresh methods. A failed check only opens the store popup. Finishing entry 16 unlocks
 * entry 17 and finishing entry 17 unlocks entry 18, so the two methods only work in that order,
 * and progress persists because all of it lives in PlayerPrefs.
 */
using System;
using System.Numerics;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Buy button handler for reputation entry 16. It does nothing unless reputationlock16 is 1,
	/// and HustlerClick picks the tier: 0 and 1 buy the next level, and 2 buys the last level and
	/// unlocks entry 17. Any other value, including 3 after completion, matches no branch, so the
	/// click is ignored.
	/// </summary>
	public void HustlerClick()
	{
		if (PlayerPrefs.GetInt("reputationlock16") == 1)
		{
			if (PlayerPrefs.GetInt("HustlerClick") == 0)
			{
				
				// Both keys are parsed on every click, so gamescore and reputationPrice16 must
				// hold plain integer strings; BigInteger.Parse throws on anything else, such as an
				// empty value. Equal amounts pass and leave a score of zero.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16")))
				{
					// Called before the deduction, so any read of gamescore inside it still sees
					// the amount before this purchase.
					commonCashMission();
                    // mynumber is a field, not a local, so the remaining score stays on the object
                    // after the call. The check above keeps it at zero or more.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16"));
					PlayerPrefs.SetString("gamescore", mynumber.ToString());
					
					// Picks the formatter by digit count: up to six digits (999999 or less) go
					// through CalculationBelow and longer values through Calculations. Both get
					// the same "E " prefix.
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "E "+CalculationBelow(PlayerPrefs.GetString("gamescore"));

					}
					else
					{
						gameScoreLabel.text = "E "+Calculations(PlayerPrefs.GetString("gamescore"));
					}

					// The level is written as a string and shown straight from PlayerPrefs, so the
					// label and the stored value match after this step.
					PlayerPrefs.SetString("reputationLevel16", "1");
					reputationLevel[16].text = PlayerPrefs.GetString("reputationLevel16");


					// The next tier costs twice this one, for example 1000 becomes 2000. gamescore
					// was already reduced with the old price, so this step must stay after the
					// deduction or the player would be charged the new price.
					BigInteger multi = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16")) * 2;
					PlayerPrefs.SetString("reputationPrice16", multi.ToString());
					reputationPrice[16].text =Calculations(PlayerPrefs.GetString("reputationPrice16"));


					// The benefit value is saved first and then read back by the ladder below. It
					// was just set to a value without "Completed", so the else branch of whichever
					// case matches runs here.
					PlayerPrefs.SetString("reputationBenifit16", "20AA");
					// bongBarValue0 only changes the label suffix: 4, 3, 2 and 1 add +20 %, +15 %,
					// +10 % and +5 %. Any other value, including 0, shows the bare benefit with
					// the /Click line. Nothing stored changes in this ladder.
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
						{
							reputationBenifit[16].text = ("Completed");
						}
						else
						{
							reputationBenifit[16].text = (PlayerPrefs.GetString("reputationBenifit16") + " + 20 % \n /Click");
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
						{
							reputationBenifit[16].text = ("Completed");
						}
						else
						{
							reputationBenifit[16].text = (PlayerPrefs.GetString("reputationBenifit16") + " + 15 % \n /Click");
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
						{
							reputationBenifit[16].text = ("Completed");
						}
						else
						{
							reputationBenifit[16].text = (PlayerPrefs.GetString("reputationBenifit16") + " + 10 % \n /Click");
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
						{
							reputationBenifit[16].text = ("Completed");
						}
						else
						{
							reputationBenifit[16].text = (PlayerPrefs.GetString("reputationBenifit16") + " + 5 % \n /Click");
						}
					}
					else
					{
						if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
						{
							reputationBenifit[16].text = ("Completed");
						}
						else
						{
							reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + ("\n /Click");
						}
					}

					// Hides the first 29 highlight boxes, so the array needs at least 29 elements,
					// then turns on only the box for entry 16.
					for(int i = 0; i < 29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					reputationTransperntBox[16].gameObject.SetActive(true);
					// tatalreput is overwritten with a fixed value for this tier, not added to.
					PlayerPrefs.SetString("tatalreput", "10000000000000000");
					// Advancing the counter routes the next click to the tier-1 branch below.
					PlayerPrefs.SetInt("HustlerClick", 1);
					// Both shared refreshes run after every PlayerPrefs write for this tier, so
					// they see the new level, price, benefit and tatalreput values.
					commonReputation();
					commonlabelterrotriesvalues();

				}
				else
				{

					// Not enough score: only the store popup opens. Score, price, level and
					// counter are unchanged, so the same tier is offered again.
					storePopUp.SetActive(true);

				}

			}
			else if (PlayerPrefs.GetInt("HustlerClick") == 1)
			{

				// Second tier, checked against the price that was doubled at the end of tier 0.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16")))
				{
					commonCashMission();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16"));
					PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

                    }
                    else
                    {
                        gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

					PlayerPrefs.SetString("reputationLevel16", "2");
					reputationLevel[16].text = PlayerPrefs.GetString("reputationLevel16");


					// Raises the price by 2.5 times using whole numbers: multiply by 25, then
					// divide by 10, with BigInteger.Divide truncating toward zero. 2000 becomes
					// 5000; 7 becomes 175 / 10 = 17.
					BigInteger multi = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16")) , BigInteger.Parse("25"));
					BigInteger result = BigInteger.Divide(multi , BigInteger.Parse("10"));
					PlayerPrefs.SetString("reputationPrice16", result.ToString());
					reputationPrice[16].text =Calculations(PlayerPrefs.GetString("reputationPrice16"));



					// Benefit text for level 2. As before it has no "Completed" in it, so the
					// percentage suffix is shown.
					PlayerPrefs.SetString("reputationBenifit16", "50AA");
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
						{
							reputationBenifit[16].text = ("Completed");
						}
						else
						{
							reputationBenifit[16].text = (PlayerPrefs.GetString("reputationBenifit16") + " + 20 % \n /Click");
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
						{
							reputationBenifit[16].text = ("Completed");
						}
						else
						{
							reputationBenifit[16].text = (PlayerPrefs.GetString("reputationBenifit16") + " + 15 % \n /Click");
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
						{
							reputationBenifit[16].text = ("Completed");
						}
						else
						{
							reputationBenifit[16].text = (PlayerPrefs.GetString("reputationBenifit16") + " + 10 % \n /Click");
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
						{
							reputationBenifit[16].text = ("Completed");
						}
						else
						{
							reputationBenifit[16].text = (PlayerPrefs.GetString("reputationBenifit16") + " + 5 % \n /Click");
						}
					}
					else
					{
						if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
						{
							reputationBenifit[16].text = ("Completed");
						}
						else
						{
							reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + ("\n /Click");
						}
					}

					for (int i = 0; i < 29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					reputationTransperntBox[16].gameObject.SetActive(true);
					// Overwritten with this tier's fixed value, replacing the one set at tier 0.
					PlayerPrefs.SetString("tatalreput", "20000000000000000");
					PlayerPrefs.SetInt("HustlerClick", 2);
					commonReputation();
					commonlabelterrotriesvalues();

				}
				else
				{

					// Short of the price: the counter stays at 1 and nothing stored changes.
					storePopUp.SetActive(true);

				}

			}

			else if (PlayerPrefs.GetInt("HustlerClick") == 2)
			{
				
				// Last tier of entry 16. The price paid is the one computed by the 25/10 step at
				// the end of tier 1.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16")))
				{
					commonCashMission();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16"));
					PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

                    }
                    else
                    {
                        gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

					PlayerPrefs.SetString("reputationLevel16", "3");
					reputationLevel[16].text = PlayerPrefs.GetString("reputationLevel16");


                    // The price becomes "-" and is shown without formatting. No branch of this
                    // method parses it again, because the counter moves to 3 below and no branch
                    // matches 3.
                    PlayerPrefs.SetString("reputationPrice16", "-");
					reputationPrice[16].text =PlayerPrefs.GetString("reputationPrice16");



					// With the benefit set to "Completed", every case of the ladder below shows
					// only "Completed", whatever bongBarValue0 holds.
					PlayerPrefs.SetString("reputationBenifit16", "Completed");
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
						{
							reputationBenifit[16].text = ("Completed");
						}
						else
						{
							reputationBenifit[16].text = (PlayerPrefs.GetString("reputationBenifit16") + " + 20 % \n /Click");
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
						{
							reputationBenifit[16].text = ("Completed");
						}
						else
						{
							reputationBenifit[16].text = (PlayerPrefs.GetString("reputationBenifit16") + " + 15 % \n /Click");
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
						{
							reputationBenifit[16].text = ("Completed");
						}
						else
						{
							reputationBenifit[16].text = (PlayerPrefs.GetString("reputationBenifit16") + " + 10 % \n /Click");
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
						{
							reputationBenifit[16].text = ("Completed");
						}
						else
						{
							reputationBenifit[16].text = (PlayerPrefs.GetString("reputationBenifit16") + " + 5 % \n /Click");
						}
					}
					else
					{
						if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
						{
							reputationBenifit[16].text = ("Completed");
						}
						else
						{
							reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + ("\n /Click");
						}
					}

					for (int i = 0; i < 29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					// The highlight moves to entry 17, the entry this tier unlocks.
					reputationTransperntBox[17].gameObject.SetActive(true);
					PlayerPrefs.SetString("tatalreput", "50000000000000000");
					// In this tier commonlabelterrotriesvalues runs before entry 17 is set up and
					// commonReputation runs at the end. In the earlier tiers both run together at
					// the end.
					PlayerPrefs.SetInt("HustlerClick", 3);
					// Sets the flag that EnterprenurClick checks, so entry 17 can only be bought
					// after this line has run.
					PlayerPrefs.SetInt("reputationlock17", 1);
					commonlabelterrotriesvalues();
					// Entry 17 starts at level "0", which matches EnterprenurClick's counter state
					// 0.
					PlayerPrefs.SetString("reputationLevel17", "0");
					reputationLevel[17].text = PlayerPrefs.GetString("reputationLevel17");
					// Round-trips entry 17's stored price through BigInteger.Parse, so
					// reputationPrice17 must already hold an integer string. The value written
					// back is its decimal form with the amount unchanged.
					BigInteger bg = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17"));
					PlayerPrefs.SetString("reputationPrice17", bg.ToString());
					reputationPrice[17].text =Calculations(PlayerPrefs.GetString("reputationPrice17"));
					// Starting benefit text for entry 17 at level 0, shown through the same
					// bongBarValue0 ladder.
					PlayerPrefs.SetString("reputationBenifit17", "100AA");
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
						{
							reputationBenifit[17].text = ("Completed");
						}
						else
						{
							reputationBenifit[17].text = (PlayerPrefs.GetString("reputationBenifit17") + " + 20 % \n /Click");
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
						{
							reputationBenifit[17].text = ("Completed");
						}
						else
						{
							reputationBenifit[17].text = (PlayerPrefs.GetString("reputationBenifit17") + " + 15 % \n /Click");
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
						{
							reputationBenifit[17].text = ("Completed");
						}
						else
						{
							reputationBenifit[17].text = (PlayerPrefs.GetString("reputationBenifit17") + " + 10 % \n /Click");
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
						{
							reputationBenifit[17].text = ("Completed");
						}
						else
						{
							reputationBenifit[17].text = (PlayerPrefs.GetString("reputationBenifit17") + " + 5 % \n /Click");
						}
					}
					else
					{
						if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
						{
							reputationBenifit[17].text = ("Completed");
						}
						else
						{
							reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + ("\n /Click");
						}
					}

					// Hides entry 17's lock overlay and shows its benefit label. commonReputation
					// then runs after every write for both entries.
					reputationLock[17].gameObject.SetActive(false);
					reputationBenifit[17].gameObject.SetActive(true);
					commonReputation();

				}
				else
				{

					// Short of the price: the counter stays at 2, so entry 17 stays locked.
					storePopUp.SetActive(true);

				}

			}
		}

	}
	/// <summary>
	/// Buy button handler for reputation entry 17. It mirrors HustlerClick using reputationlock17,
	/// EnterprenurClick, reputationPrice17 and reputationBenifit17. The lock flag is set only by
	/// HustlerClick's last tier, and PlayerPrefs.GetInt returns 0 for a missing key, so clicks
	/// before then do nothing.
	/// </summary>
	public void EnterprenurClick()
	{
		if (PlayerPrefs.GetInt("reputationlock17") == 1)
		{

			// Counter 0 after unlock: buys the first level.
			if (PlayerPrefs.GetInt("EnterprenurClick") == 0)
			{
				
				// The price compared here is the one left in reputationPrice17 when HustlerClick
				// unlocked this entry.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17")))
				{
					// As in entry 16, this runs while gamescore still holds the amount before the
					// purchase.
					commonCashMission();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17"));
					PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // Same six-digit split between CalculationBelow and Calculations as in
                    // HustlerClick.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

                    }
                    else
                    {
                        gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                   
					
					PlayerPrefs.SetString("reputationLevel17", "1");
					reputationLevel[17].text = PlayerPrefs.GetString("reputationLevel17");


					// Doubles the price for the next level, as for entry 16, after the old price
					// was already deducted.
					BigInteger multi = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17")) * 2;
					PlayerPrefs.SetString("reputationPrice17", multi.ToString());
					reputationPrice[17].text =Calculations(PlayerPrefs.GetString("reputationPrice17"));


					// Stored benefit for level 1. It has no "Completed" in it, so the matching
					// suffix from the ladder is shown.
					PlayerPrefs.SetString("reputationBenifit17", "200AA");
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
						{
							reputationBenifit[17].text = ("Completed");
						}
						else
						{
							reputationBenifit[17].text = (PlayerPrefs.GetString("reputationBenifit17") + " + 20 % \n /Click");
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
						{
							reputationBenifit[17].text = ("Completed");
						}
						else
						{
							reputationBenifit[17].text = (PlayerPrefs.GetString("reputationBenifit17") + " + 15 % \n /Click");
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
						{
							reputationBenifit[17].text = ("Completed");
						}
						else
						{
							reputationBenifit[17].text = (PlayerPrefs.GetString("reputationBenifit17") + " + 10 % \n /Click");
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
						{
							reputationBenifit[17].text = ("Completed");
						}
						else
						{
							reputationBenifit[17].text = (PlayerPrefs.GetString("reputationBenifit17") + " + 5 % \n /Click");
						}
					}
					else
					{
						if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
						{
							reputationBenifit[17].text = ("Completed");
						}
						else
						{
							reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + ("\n /Click");
						}
					}



					// Clears all 29 highlight boxes and lights only entry 17's.
					for (int i = 0; i < 29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					reputationTransperntBox[17].gameObject.SetActive(true);
					// tatalreput gets this tier's fixed value, replacing whatever entry 16 left.
					PlayerPrefs.SetString("tatalreput", "100000000000000000");
					PlayerPrefs.SetInt("EnterprenurClick", 1);
					commonReputation();
					commonlabelterrotriesvalues();

				}
				else
				{

					// Short of the price: only the store popup opens and the counter stays at 0.
					storePopUp.SetActive(true);

				}

			}
			else if (PlayerPrefs.GetInt("EnterprenurClick") == 1)
			{

				// Second tier, compared against the doubled price.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17")))
				{
					commonCashMission();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17"));
					PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

                    }
                    else
                    {
                        gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

					
					PlayerPrefs.SetString("reputationLevel17", "2");
					reputationLevel[17].text = PlayerPrefs.GetString("reputationLevel17");


					// Same 25/10 integer step as entry 16, for example 4000 becomes 10000 and 9
					// becomes 22.
					BigInteger multi = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17")), BigInteger.Parse("25"));
					BigInteger result = BigInteger.Divide(multi , BigInteger.Parse("10"));
					PlayerPrefs.SetString("reputationPrice17", result.ToString());
					reputationPrice[17].text =Calculations(PlayerPrefs.GetString("reputationPrice17"));



					// Level 2 benefit text, still without "Completed".
					PlayerPrefs.SetString("reputationBenifit17", "500AA");
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
						{
							reputationBenifit[17].text = ("Completed");
						}
						else
						{
							reputationBenifit[17].text = (PlayerPrefs.GetString("reputationBenifit17") + " + 20 % \n /Click");
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
						{
							reputationBenifit[17].text = ("Completed");
						}
						else
						{
							reputationBenifit[17].text = (PlayerPrefs.GetString("reputationBenifit17") + " + 15 % \n /Click");
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
						{
							reputationBenifit[17].text = ("Completed");
						}
						else
						{
							reputationBenifit[17].text = (PlayerPrefs.GetString("reputationBenifit17") + " + 10 % \n /Click");
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
						{
							reputationBenifit[17].text = ("Completed");
						}
						else
						{
							reputationBenifit[17].text = (PlayerPrefs.GetString("reputationBenifit17") + " + 5 % \n /Click");
						}
					}
					else
					{
						if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
						{
							reputationBenifit[17].text = ("Completed");
						}
						else
						{
							reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + ("\n /Click");
						}
					}

					for (int i = 0; i < 29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					reputationTransperntBox[17].gameObject.SetActive(true);
					// Fixed tatalreput value for this tier, overwriting the tier-0 value.
					PlayerPrefs.SetString("tatalreput", "200000000000000000");
					PlayerPrefs.SetInt("EnterprenurClick", 2);
					commonReputation();
					commonlabelterrotriesvalues();

				}
				else
				{

					storePopUp.SetActive(true);

				}

			}

			else if (PlayerPrefs.GetInt("EnterprenurClick") == 2)
			{
				
				// Last tier of entry 17, paid at the price left by the 25/10 step.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17")))
				{
					commonCashMission();
					
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17"));
					PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

                    }
                    else
                    {
                        gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

					
					PlayerPrefs.SetString("reputationLevel17", "3");
					reputationLevel[17].text = PlayerPrefs.GetString("reputationLevel17");


                    // The price is marked "-". Setting the counter to 3 below keeps every branch
                    // from parsing it again.
                    PlayerPrefs.SetString("reputationPrice17", "-");
					reputationPrice[17].text =PlayerPrefs.GetString("reputationPrice17");



					// Stored as "Completed", so every case of the ladder shows only that word.
					PlayerPrefs.SetString("reputationBenifit17", "Completed");
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
						{
							reputationBenifit[17].text = ("Completed");
						}
						else
						{
							reputationBenifit[17].text = (PlayerPrefs.GetString("reputationBenifit17") + " + 20 % \n /Click");
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
						{
							reputationBenifit[17].text = ("Completed");
						}
						else
						{
							reputationBenifit[17].text = (PlayerPrefs.GetString("reputationBenifit17") + " + 15 % \n /Click");
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
						{
							reputationBenifit[17].text = ("Completed");
						}
						else
						{
							reputationBenifit[17].text = (PlayerPrefs.GetString("reputationBenifit17") + " + 10 % \n /Click");
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
						{
							reputationBenifit[17].text = ("Completed");
						}
						else
						{
							reputationBenifit[17].text = (PlayerPrefs.GetString("reputationBenifit17") + " + 5 % \n /Click");
						}
					}
					else
					{
						if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
						{
							reputationBenifit[17].text = ("Completed");
						}
						else
						{
							reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + ("\n /Click");
						}
					}

					for (int i = 0; i < 29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					// Highlight moves to entry 18, the entry this tier unlocks.
					reputationTransperntBox[18].gameObject.SetActive(true);
					PlayerPrefs.SetInt("EnterprenurClick", 3);
                    // Sets reputationlock18 to 1 for entry 18, the same way HustlerClick unlocked
                    // entry 17.
                    PlayerPrefs.SetInt("reputationlock18",1);
					PlayerPrefs.SetString("tatalreput", "500000000000000000");
					// As in HustlerClick's last tier, this refresh runs before the next entry is
					// set up.
					commonlabelterrotriesvalues();

					// Entry 18 is set up the way entry 17 was: level "0", its stored price parsed
					// and formatted, and a starting benefit text.
					PlayerPrefs.SetString("reputationLevel18", "0");
					reputationLevel[18].text = PlayerPrefs.GetString("reputationLevel18");
					// reputationPrice18 must already hold an integer string for this Parse to
					// succeed.
					BigInteger bg = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18"));
					PlayerPrefs.SetString("reputationPrice18", bg.ToString());
					reputationPrice[18].text =Calculations(PlayerPrefs.GetString("reputationPrice18"));
					// Starting benefit text for entry 18, decorated by the same bongBarValue0
					// ladder.
					PlayerPrefs.SetString("reputationBenifit18", "1AB");
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
						{
							reputationBenifit[18].text = ("Completed");
						}
						else
						{
							reputationBenifit[18].text = (PlayerPrefs.GetString("reputationBenifit18") + " + 20 % \n /Click");
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
						{
							reputationBenifit[18].text = ("Completed");
						}
						else
						{
							reputationBenifit[18].text = (PlayerPrefs.GetString("reputationBenifit18") + " + 15 % \n /Click");
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
						{
							reputationBenifit[18].text = ("Completed");
						}
						else
						{
							reputationBenifit[18].text = (PlayerPrefs.GetString("reputationBenifit18") + " + 10 % \n /Click");
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
						{
							reputationBenifit[18].text = ("Completed");
						}
						else
						{
							reputationBenifit[18].text = (PlayerPrefs.GetString("reputationBenifit18") + " + 5 % \n /Click");
						}
					}
					else
					{
						if (PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
						{
							reputationBenifit[18].text = ("Completed");
						}
						else
						{
							reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + ("\n /Click");
						}
					}

					// Hides entry 18's lock overlay and shows its benefit label. commonReputation
					// then runs last, after every write.
					reputationLock[18].gameObject.SetActive(false);
					reputationBenifit[18].gameObject.SetActive(true);
					commonReputation();

				}
				else
				{

					// Short of the price: the counter stays at 2 and entry 18 stays locked.
					storePopUp.SetActive(true);

				}

			}
		}

	}
}
