/*
 * Handles the purchase buttons for reputation slots 12 and 13 in GameManager, with all progress
 * kept in PlayerPrefs. Each handler checks the slot's unlock flag, then reads its own click
 * counter (0, 1 or 2) to pick a tier. If the saved score, a decimal string parsed as BigInteger,
 * covers the slot's saved price, the handler does the following: deducts the price, redraws the
 * score label, writes the new level, price and benefit, moves the highlight box, records
 * tatalreput, advances the counter and calls the shared refresh helpers. The third purchase marks
 * the slot Completed and unlocks and primes the next slot (13 or 14). A short score opens
 * storePopUp instead and saves nothing.
 */
using UnityEngine.Advertisements;
using UnityEngine;
using System.Numerics;
using System;
using System.Linq;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Purchase handler for slot 12. Nothing happens unless reputationlock12 is 1. Only counter
	/// values 0, 1 and 2 have branches, so once the counter reaches 3 further clicks do nothing at
	/// all, not even the store popup.
	/// </summary>
	public void EliteSalesmanClick()
	{
		// PlayerPrefs.GetInt returns 0 for a missing key, so a slot whose lock flag was never
		// written stays inert.
		if (PlayerPrefs.GetInt("reputationlock12") == 1)
		{
			// EliteSalesmanClick is the tier counter for this slot; 0 means no purchase yet, and
			// each successful purchase raises it by one.
			if (PlayerPrefs.GetInt("EliteSalesmanClick") == 0)
			{
				// Both values are stored as strings so they can exceed long; BigInteger.Parse
				// needs them to hold plain integers or it throws. For example, a score of 5000
				// against a price of 3000 passes; a score of 2999 goes to the store popup.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12")))
				{

					
					// Called before the score is reduced, so anything it reads from gamescore
					// still sees the pre-purchase amount.
					commonCashMission();
					// mynumber is a shared field of the class and is reused by every purchase
					// path. The check above keeps the result non-negative, e.g. 5000 - 3000 =
					// 2000, saved as "2000".
					mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12"));
					PlayerPrefs.SetString("gamescore", mynumber.ToString());

					// For a non-negative value, a string of at most six digits means less than
					// 1,000,000, so small scores go through CalculationBelow and larger ones
					// through Calculations; both results get the "E " prefix.
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
					}
					// The level is saved first and the label reads it back from PlayerPrefs, so
					// the label always matches what is stored.
					PlayerPrefs.SetString("reputationLevel12", "1");
					reputationLevel[12].text = PlayerPrefs.GetString("reputationLevel12");
					// After the first purchase the next price is twice the one just paid, e.g.
					// 3000 becomes 6000.
					BigInteger myrepPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12")) * 2;
					PlayerPrefs.SetString("reputationPrice12", myrepPrice.ToString());
					reputationPrice[12].text = Calculations(PlayerPrefs.GetString("reputationPrice12"));
					// Only the bare benefit amount is saved; the bonus percentage and "/Click"
					// below are added for display only and never stored.
					PlayerPrefs.SetString("reputationBenifit12", "2T");
					// bongBarValue0 values 1 to 4 show a bonus of 5, 10, 15 or 20 percent after
					// the benefit; any other value, including a missing key (0), shows none. In
					// this tier the benefit was just set to "2T", so the Completed branches cannot
					// be taken here.
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
						{
							reputationBenifit[12].text = "Completed";
						}
						else
						{
							reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + " + 20 % \n /Click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
						{
							reputationBenifit[12].text = "Completed";
						}
						else
						{
							reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + " + 15 % \n /Click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
						{
							reputationBenifit[12].text = "Completed";
						}
						else
						{
							reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + " + 10 % \n /Click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
						{
							reputationBenifit[12].text = "Completed";
						}
						else
						{
							reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + " + 5 % \n /Click";
						}
					}
					else
					{
						if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
						{
							reputationBenifit[12].text = "Completed";
						}
						else
						{
							reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + "\n /Click";
						}
					}
					// Hides all 29 highlight boxes and then shows only this slot's box, so exactly
					// one is active afterwards; the array needs at least 29 entries or this
					// throws.
					for (int i = 0; i < 29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					reputationTransperntBox[12].gameObject.SetActive(true);
					// tatalreput is overwritten with a fixed value for this tier rather than added
					// to, so its value depends only on the last tier bought.
					PlayerPrefs.SetString("tatalreput", "1000000000000");
					// The counter advances only after every other write, so the next click takes
					// the second-tier branch with the doubled price already saved.
					PlayerPrefs.SetInt("EliteSalesmanClick",1);
                    // Both refresh helpers run after the new level, price, benefit and tatalreput
                    // are stored, so they read the post-purchase state.
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
				else
				{
					// Not enough score: only the store popup is shown, and the score, price and
					// counter stay untouched.
					storePopUp.SetActive(true);
				}
			}else if (PlayerPrefs.GetInt("EliteSalesmanClick") == 1)
			{
				// Second tier; the price compared here is the doubled price saved by the first
				// purchase.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12")))
				{

					// As in the first tier, this runs while gamescore still holds the amount
					// before payment.
					commonCashMission();

					// Same deduction as the first tier, against the doubled price.
					mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12"));
					PlayerPrefs.SetString("gamescore", mynumber.ToString());

					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
					}
					// Level 2 is written and read back into the slot label.
					PlayerPrefs.SetString("reputationLevel12", "2");
					reputationLevel[12].text = PlayerPrefs.GetString("reputationLevel12");
					// Multiplying by 25 and then dividing by 10 scales the price by 2.5 with
					// integer division, which drops any fraction. For example, 6000 becomes 15000
					// and 6001 becomes 150025 / 10 = 15002.
					BigInteger myrepPrice = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12")),BigInteger.Parse("25"));
					BigInteger maxrepPrice = BigInteger.Divide(myrepPrice,BigInteger.Parse("10"));
					PlayerPrefs.SetString("reputationPrice12", maxrepPrice.ToString());
					reputationPrice[12].text = Calculations(PlayerPrefs.GetString("reputationPrice12"));
					// Second-tier benefit amount; as before, the bonus suffix is added only to the
					// label.
					PlayerPrefs.SetString("reputationBenifit12", "5T");
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
						{
							reputationBenifit[12].text = "Completed";
						}
						else
						{
							reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + " + 20 % \n /Click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
						{
							reputationBenifit[12].text = "Completed";
						}
						else
						{
							reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + " + 15 % \n /Click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
						{
							reputationBenifit[12].text = "Completed";
						}
						else
						{
							reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + " + 10 % \n /Click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
						{
							reputationBenifit[12].text = "Completed";
						}
						else
						{
							reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + " + 5 % \n /Click";
						}
					}
					else
					{
						if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
						{
							reputationBenifit[12].text = "Completed";
						}
						else
						{
							reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + "\n /Click";
						}
					}
					// Keeps the highlight on slot 12 after the second purchase.
					for (int i = 0; i < 29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					reputationTransperntBox[12].gameObject.SetActive(true);
					// Fixed second-tier value; it replaces the first-tier value.
					PlayerPrefs.SetString("tatalreput", "2000000000000");
					PlayerPrefs.SetInt("EliteSalesmanClick",2);
                    // The refresh helpers run after tatalreput and the counter are updated.
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
				else
				{
					// Not enough score: the store popup is shown and nothing is saved.
					storePopUp.SetActive(true);
				}
			}
			else if (PlayerPrefs.GetInt("EliteSalesmanClick") == 2)
			{
				// Final tier for slot 12, priced at the ×2.5 value from the second purchase.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12")))
				{


					commonCashMission();

					mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12"));
					PlayerPrefs.SetString("gamescore", mynumber.ToString());

					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
					}
					PlayerPrefs.SetString("reputationLevel12", "3");
					reputationLevel[12].text = PlayerPrefs.GetString("reputationLevel12");
					// The price becomes the literal "-" and is shown as is, without Calculations,
					// because it is no longer a number; no branch parses it again because the
					// counter moves past 2.
					PlayerPrefs.SetString("reputationPrice12","-");
					reputationPrice[12].text = PlayerPrefs.GetString("reputationPrice12");
					// With the benefit set to "Completed", every bongBarValue0 branch below takes
					// its Completed case, so the label reads "Completed" whatever the bonus level.
					PlayerPrefs.SetString("reputationBenifit12", "Completed");
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
						{
							reputationBenifit[12].text = "Completed";
						}
						else
						{
							reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + " + 20 % \n /Click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
						{
							reputationBenifit[12].text = "Completed";
						}
						else
						{
							reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + " + 15 % \n /Click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
						{
							reputationBenifit[12].text = "Completed";
						}
						else
						{
							reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + " + 10 % \n /Click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
						{
							reputationBenifit[12].text = "Completed";
						}
						else
						{
							reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + " + 5 % \n /Click";
						}
					}
					else
					{
						if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
						{
							reputationBenifit[12].text = "Completed";
						}
						else
						{
							reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + "\n /Click";
						}
					}
					for (int i = 0; i < 29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					// The highlight moves from slot 12 to slot 13, the slot being unlocked.
					reputationTransperntBox[13].gameObject.SetActive(true);
					PlayerPrefs.SetInt("EliteSalesmanClick",3);
					// Setting reputationlock13 to 1 is what lets FriendlyStrangerClick respond.
					PlayerPrefs.SetInt("reputationlock13", 1);
					PlayerPrefs.SetString("tatalreput", "5000000000000");
					// Here commonlabelterrotriesvalues runs before slot 13 is set up, and
					// commonReputation runs only at the end, after slot 13's level, price and
					// benefit are stored.
					commonlabelterrotriesvalues();
					// Slot 13 starts at level 0 until its first purchase.
					PlayerPrefs.SetString("reputationLevel13", "0");
					reputationLevel[13].text = PlayerPrefs.GetString("reputationLevel13");
					// The stored reputationPrice13 is parsed and written back unchanged, so it
					// must already hold a numeric string. The round trip leaves it in BigInteger's
					// canonical form, e.g. "007" would be saved as "7".
					BigInteger myrepPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13"));
					PlayerPrefs.SetString("reputationPrice13", myrepPrice.ToString());
					reputationPrice[13].text = Calculations(PlayerPrefs.GetString("reputationPrice13"));
					// Initial benefit text for slot 13. It is overwritten with "20T" on slot 13's
					// first purchase.
					PlayerPrefs.SetString("reputationBenifit13", "10T");
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
						{
							reputationBenifit[13].text = "Completed";
						}
						else
						{
							reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 20 % \n /Click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
						{
							reputationBenifit[13].text = "Completed";
						}
						else
						{
							reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 15 % \n /Click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
						{
							reputationBenifit[13].text = "Completed";
						}
						else
						{
							reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 10 % \n /Click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
						{
							reputationBenifit[13].text = "Completed";
						}
						else
						{
							reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 5 % \n /Click";
						}
					}
					else
					{
						if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
						{
							reputationBenifit[13].text = "Completed";
						}
						else
						{
							reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + "\n /Click";
						}
					}
					// Hiding slot 13's lock overlay and showing its benefit label makes the newly
					// unlocked slot usable on screen.
					reputationLock[13].gameObject.SetActive(false);
					reputationBenifit[13].gameObject.SetActive(true);
                    // Runs last, so it sees both the completed slot 12 and the freshly opened slot
                    // 13.
                    commonReputation();
                }
				else
				{
					storePopUp.SetActive(true);
				}
			}
			
		}
	}


	/// <summary>
	/// Purchase handler for slot 13, with the same three-tier pattern as EliteSalesmanClick. It
	/// does nothing until that handler's final tier sets reputationlock13, and clicks after counter
	/// value 2 do nothing.
	/// </summary>
	public void FriendlyStrangerClick()
	{
		if (PlayerPrefs.GetInt("reputationlock13") == 1)
		{
			// FriendlyStrangerClick is this slot's own tier counter, independent of
			// EliteSalesmanClick.
			if (PlayerPrefs.GetInt("FriendlyStrangerClick") == 0)
			{
				// The first price is the value kept in reputationPrice13 when slot 13 was
				// unlocked.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13")))
				{


					// Runs before the deduction, like the other tiers.
					commonCashMission();

					// Uses the shared mynumber field; the result is non-negative because of the
					// check above.
					mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13"));
					PlayerPrefs.SetString("gamescore", mynumber.ToString());

					// Six or fewer digits means under 1,000,000, which picks the CalculationBelow
					// formatter; longer scores use Calculations.
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
					}
					PlayerPrefs.SetString("reputationLevel13", "1");
					reputationLevel[13].text = PlayerPrefs.GetString("reputationLevel13");
					// Doubled, e.g. a price of 8000 becomes 16000 for the second tier.
					BigInteger myrepPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13")) * 2;
					PlayerPrefs.SetString("reputationPrice13", myrepPrice.ToString());
					reputationPrice[13].text = Calculations(PlayerPrefs.GetString("reputationPrice13"));
					// This replaces the "10T" shown while slot 13 was still at level 0.
					PlayerPrefs.SetString("reputationBenifit13", "20T");
					// Same bonus mapping as slot 12: 1 to 4 add 5 to 20 percent to the label;
					// other values add nothing. The Completed cases cannot be reached in this
					// tier.
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
						{
							reputationBenifit[13].text = "Completed";
						}
						else
						{
							reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 20 % \n /Click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
						{
							reputationBenifit[13].text = "Completed";
						}
						else
						{
							reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 15 % \n /Click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
						{
							reputationBenifit[13].text = "Completed";
						}
						else
						{
							reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 10 % \n /Click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
						{
							reputationBenifit[13].text = "Completed";
						}
						else
						{
							reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 5 % \n /Click";
						}
					}
					else
					{
						if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
						{
							reputationBenifit[13].text = "Completed";
						}
						else
						{
							reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + "\n /Click";
						}
					}
					// Clears every highlight box and then shows slot 13's.
					for (int i = 0; i < 29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					reputationTransperntBox[13].gameObject.SetActive(true);
					// Overwrites tatalreput with this tier's fixed value.
					PlayerPrefs.SetString("tatalreput", "10000000000000");
					// Advanced after all other writes, so the next click is charged the doubled
					// price.
					PlayerPrefs.SetInt("FriendlyStrangerClick", 1);
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
				else
				{
					// Not enough score: the popup is shown and no state changes.
					storePopUp.SetActive(true);
				}
			}
			else if (PlayerPrefs.GetInt("FriendlyStrangerClick") == 1)
			{
				// Second tier for slot 13.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13")))
				{

					commonCashMission();
					// Deducts the doubled price saved by the first tier.
					mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13"));
					PlayerPrefs.SetString("gamescore", mynumber.ToString());

					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
					}
					// Level 2 for slot 13.
					PlayerPrefs.SetString("reputationLevel13", "2");
					reputationLevel[13].text = PlayerPrefs.GetString("reputationLevel13");
					// Price × 2.5, truncated: 16000 gives 400000 / 10 = 40000, and 16001 gives
					// 400025 / 10 = 40002.
					BigInteger myrepPrice = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13")), BigInteger.Parse("25"));
					BigInteger maxrepPrice = BigInteger.Divide(myrepPrice, BigInteger.Parse("10"));
					PlayerPrefs.SetString("reputationPrice13", maxrepPrice.ToString());
					reputationPrice[13].text = Calculations(PlayerPrefs.GetString("reputationPrice13"));
					// Second-tier benefit; the suffix stays display-only.
					PlayerPrefs.SetString("reputationBenifit13", "50T");
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
						{
							reputationBenifit[13].text = "Completed";
						}
						else
						{
							reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 20 % \n /Click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
						{
							reputationBenifit[13].text = "Completed";
						}
						else
						{
							reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 15 % \n /Click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
						{
							reputationBenifit[13].text = "Completed";
						}
						else
						{
							reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 10 % \n /Click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
						{
							reputationBenifit[13].text = "Completed";
						}
						else
						{
							reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 5 % \n /Click";
						}
					}
					else
					{
						if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
						{
							reputationBenifit[13].text = "Completed";
						}
						else
						{
							reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + "\n /Click";
						}
					}
					for (int i = 0; i < 29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					// The highlight stays on slot 13.
					reputationTransperntBox[13].gameObject.SetActive(true);
					// Fixed value for this tier, replacing the earlier one.
					PlayerPrefs.SetString("tatalreput", "20000000000000");
					PlayerPrefs.SetInt("FriendlyStrangerClick", 2);
                    // Refresh runs after the counter and tatalreput are saved.
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
				else
				{
					// Not enough score: the popup is shown and nothing is saved.
					storePopUp.SetActive(true);
				}
			}
			else if (PlayerPrefs.GetInt("FriendlyStrangerClick") == 2)
			{
				// Final tier for slot 13.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13")))
				{


					commonCashMission();

					mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13"));
					PlayerPrefs.SetString("gamescore", mynumber.ToString());

					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
					}
					// Level 3 marks slot 13 as maxed.
					PlayerPrefs.SetString("reputationLevel13", "3");
					reputationLevel[13].text = PlayerPrefs.GetString("reputationLevel13");
					// The literal "-" is shown unformatted; the counter moving to 3 keeps any
					// branch from parsing it as a price.
					PlayerPrefs.SetString("reputationPrice13", "-");
					reputationPrice[13].text = PlayerPrefs.GetString("reputationPrice13");
					// "Completed" makes every bonus branch below show just "Completed".
					PlayerPrefs.SetString("reputationBenifit13", "Completed");
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
						{
							reputationBenifit[13].text = "Completed";
						}
						else
						{
							reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 20 % \n /Click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
						{
							reputationBenifit[13].text = "Completed";
						}
						else
						{
							reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 15 % \n /Click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
						{
							reputationBenifit[13].text = "Completed";
						}
						else
						{
							reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 10 % \n /Click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
						{
							reputationBenifit[13].text = "Completed";
						}
						else
						{
							reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 5 % \n /Click";
						}
					}
					else
					{
						if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
						{
							reputationBenifit[13].text = "Completed";
						}
						else
						{
							reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + "\n /Click";
						}
					}
					for (int i = 0; i < 29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					// The highlight moves on to slot 14.
					reputationTransperntBox[14].gameObject.SetActive(true);
					PlayerPrefs.SetString("tatalreput", "50000000000000");
					PlayerPrefs.SetInt("FriendlyStrangerClick", 3);
					// Unlocks slot 14 for whatever handler checks reputationlock14.
					PlayerPrefs.SetInt("reputationlock14", 1);
					// As in slot 12's final tier, this refresh runs before the next slot is set
					// up, and commonReputation runs at the end.
					commonlabelterrotriesvalues();
					// Slot 14 starts at level 0.
					PlayerPrefs.SetString("reputationLevel14", "0");
					reputationLevel[14].text = PlayerPrefs.GetString("reputationLevel14");
					// reputationPrice14 must already hold a numeric string, or Parse throws here
					// after the score has already been deducted and saved.
					BigInteger myrepPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14"));
					PlayerPrefs.SetString("reputationPrice14", myrepPrice.ToString());
					reputationPrice[14].text = Calculations(PlayerPrefs.GetString("reputationPrice14"));
					// Initial benefit text for slot 14.
					PlayerPrefs.SetString("reputationBenifit14", "100T");
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
						{
							reputationBenifit[14].text = "Completed";
						}
						else
						{
							reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + " + 20 % \n /Click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
						{
							reputationBenifit[14].text = "Completed";
						}
						else
						{
							reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + " + 15 % \n /Click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
						{
							reputationBenifit[14].text = "Completed";
						}
						else
						{
							reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + " + 10 % \n /Click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
						{
							reputationBenifit[14].text = "Completed";
						}
						else
						{
							reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + " + 5 % \n /Click";
						}
					}
					else
					{
						if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
						{
							reputationBenifit[14].text = "Completed";
						}
						else
						{
							reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + "\n /Click";
						}
					}
					// Removes slot 14's lock overlay and shows its benefit label.
					reputationLock[14].gameObject.SetActive(false);
					reputationBenifit[14].gameObject.SetActive(true);
					commonReputation();
				}
				else
				{
					// Not enough score for the final tier: only the popup is shown, and slot 14
					// stays locked.
					storePopUp.SetActive(true);
				}
			}
		}
	}
}
