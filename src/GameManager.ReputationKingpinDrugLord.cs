/*
 * Runs two three-step upgrade tracks for reputation tiers 26 and 27, with all progress kept in
 * PlayerPrefs keys rather than in fields. Each click reads a per-tier step counter, and if the
 * stored "gamescore" covers the tier price it pays that price, refreshes the score label, bumps
 * the level, raises or retires the price, rewrites the benefit text, moves the highlight box and
 * advances the counter. The third paid step of tier 26 unlocks tier 27, and the third of tier 27
 * unlocks tier 28, so the two methods form one chain. Scores and prices are decimal strings parsed
 * as BigInteger, so values can exceed any built-in integer range.
 */
using System;
using System.Text;
using System.Numerics;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;
	
public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Purchase handler for tier 26. The "KingpinClick" counter runs 0 → 1 → 2 → 3. Once it reaches
	/// 3 no branch matches, so later clicks do nothing.
	/// </summary>
	public void KingpinClick()
	{
		// Nothing happens until tier 26 is unlocked, which the last step of the tier-25 track is
		// expected to set. Any value other than 1 ignores the click.
		if(PlayerPrefs.GetInt("reputationlock26")==1)
		{
			if(PlayerPrefs.GetInt("KingpinClick")==0)
			{
				// The comparison uses >=, so a balance exactly equal to the price is accepted and
				// leaves a score of 0.
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26")))
				{
					// Runs before the balance is reduced, so anything it reads from "gamescore"
					// still holds the pre-purchase amount.
					commonCashMission();
					// mynumber is a shared field that every purchase step overwrites. The
					// affordability check above keeps the result at zero or more.
					mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26"));
					PlayerPrefs.SetString(("gamescore"),mynumber.ToString());

					// Chooses the formatter by digit count. For example, "999999" (6 characters)
					// goes to CalculationBelow, while "1000000" (7) goes to Calculations.
					if(PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "E "+ CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}

					else
					{
						gameScoreLabel.text = "E "+ Calculations(PlayerPrefs.GetString("gamescore"));
					}


					// The level is stored as a string and shown as-is.
					PlayerPrefs.SetString("reputationLevel26","1");
					reputationLevel[26].text = PlayerPrefs.GetString("reputationLevel26");

					// The first step doubles the price for the next step. For example, a price of
					// 1000 becomes 2000.
					BigInteger testssNumbeljjjer1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26")) * 2;
					PlayerPrefs.SetString("reputationPrice26",testssNumbeljjjer1.ToString());	
					reputationPrice[26].text = Calculations(PlayerPrefs.GetString("reputationPrice26"));	
					
					// This benefit text is written before the display switch below, so the switch
					// reads back the value just stored.
					PlayerPrefs.SetString("reputationBenifit26","200AD");

					// bongBarValue0 only picks the bonus suffix shown next to the benefit: 4 → +20
					// %, 3 → +15 %, 2 → +10 %, 1 → +5 %. The stored benefit string itself is not
					// changed.
					if(PlayerPrefs.GetInt("bongBarValue0")==4)
					{
						// This test is always false at this step because "200AD" was just stored.
						// It only takes effect at the final step, where the benefit becomes
						// "Completed".
						if(PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
						{
							reputationBenifit[26].text = "Completed";
						}
						else
						{
							reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 20 % \n /Click";
						}

					}

					else if(PlayerPrefs.GetInt("bongBarValue0")==3)
					{
						if(PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
						{
							reputationBenifit[26].text = "Completed";
						}
						else
						{
							reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 15 % \n /Click";
						}
					}

					else if(PlayerPrefs.GetInt("bongBarValue0")==2)
					{
						if(PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
						{
							reputationBenifit[26].text = "Completed";
						}
						else
						{
							reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 10 % \n /Click";
						}
					}

					else if(PlayerPrefs.GetInt("bongBarValue0")==1)
					{
						if(PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
						{
							reputationBenifit[26].text = "Completed";
						}
						else
						{
							reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 5 % \n /Click";
						}
						
					}

					else
					{
						// Covers every bongBarValue0 other than 1–4, including 0 and negative
						// values, and shows the benefit with no bonus suffix.
						if(PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
						{
							reputationBenifit[26].text = "Completed";
						}
						else
						{
							reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + "\n /Click";
						}					

					}
				
					// Clears the highlight from all tier boxes 0–28, so reputationTransperntBox
					// must hold at least 29 entries or this throws IndexOutOfRangeException.
					for(int i =0;i<29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					// Highlights tier 26 again as the active track.
					reputationTransperntBox[26].gameObject.SetActive(true);

					// Overwrites "tatalreput" with a fixed literal for this step; the value is not
					// added to what was stored before.
					PlayerPrefs.SetString("tatalreput",("100000000000000000000000000"));
				
					// The counter advances only after a successful purchase, so a failed click can
					// be retried at the same step.
					PlayerPrefs.SetInt("KingpinClick",1);
					// At this step commonReputation runs before commonlabelterrotriesvalues. The
					// final step calls them in a different order.
					commonReputation();
					commonlabelterrotriesvalues();
				}
				else
				{
					// When the balance is too low, only the store popup is shown. No PlayerPrefs
					// key or label is changed.
					storePopUp.SetActive(true);
				}
			}


			else if(PlayerPrefs.GetInt("KingpinClick")==1)
			{
				// The second step repeats the same payment and label refresh, but uses a different
				// price growth rule and benefit text.
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26")))
				{

					commonCashMission();
					mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26"));
					PlayerPrefs.SetString(("gamescore"),mynumber.ToString());

					
				 
					if(PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "E "+ CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}

					else
					{
						gameScoreLabel.text = "E "+ Calculations(PlayerPrefs.GetString("gamescore"));
					}
					
					PlayerPrefs.SetString("reputationLevel26","2");
					reputationLevel[26].text = PlayerPrefs.GetString("reputationLevel26");

					// Multiplies by 25 and then divides by 10, growing the price by 2.5× with
					// integer division that drops any remainder. For example, 2000 → 5000, and 333
					// → 8325 / 10 → 832.
					BigInteger testssNumbeljjjerq3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26")),BigInteger.Parse("25"));
					BigInteger testssNumber1fdj = BigInteger.Divide(testssNumbeljjjerq3,BigInteger.Parse("10"));
					PlayerPrefs.SetString("reputationPrice26",testssNumber1fdj.ToString());	
					reputationPrice[26].text = Calculations(PlayerPrefs.GetString("reputationPrice26"));	
					
					// Benefit text for level 2. As with level 1, the "Completed" branches below
					// are not taken.
					PlayerPrefs.SetString("reputationBenifit26","500AD");

					if(PlayerPrefs.GetInt("bongBarValue0")==4)
					{
						if(PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
						{
							reputationBenifit[26].text = "Completed";
						}
						else
						{
							reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 20 % \n /Click";
						}

					}

					else if(PlayerPrefs.GetInt("bongBarValue0")==3)
					{
						if(PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
						{
							reputationBenifit[26].text = "Completed";
						}
						else
						{
							reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 15 % \n /Click";
						}
					}

					else if(PlayerPrefs.GetInt("bongBarValue0")==2)
					{
						if(PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
						{
							reputationBenifit[26].text = "Completed";
						}
						else
						{
							reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 10 % \n /Click";
						}
					}

					else if(PlayerPrefs.GetInt("bongBarValue0")==1)
					{
						if(PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
						{
							reputationBenifit[26].text = "Completed";
						}
						else
						{
							reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 5 % \n /Click";
						}
						
					}
					else
					{
						if(PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
						{
							reputationBenifit[26].text = "Completed";
						}
						else
						{
							reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + "\n /Click";
						}					

					}

				

					for(int i =0;i<29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					reputationTransperntBox[26].gameObject.SetActive(true);

					// Replaces "tatalreput" with this step's fixed literal.
					PlayerPrefs.SetString("tatalreput",("200000000000000000000000000"));
				
					// Moves the counter to 2 so the next click runs the final step.
					PlayerPrefs.SetInt("KingpinClick",2);
					commonReputation();
					commonlabelterrotriesvalues();
				}
				else
				{
					storePopUp.SetActive(true);
				}
			}
			
			else if(PlayerPrefs.GetInt("KingpinClick")==2)
			{
				// The final step pays the price left by the 2.5× growth, then retires tier 26 and
				// opens tier 27.
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26")))
				{
					commonCashMission();
					mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26"));
					PlayerPrefs.SetString(("gamescore"),mynumber.ToString());
					
				 
					if(PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "E "+ CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}

					else
					{
						gameScoreLabel.text = "E "+ Calculations(PlayerPrefs.GetString("gamescore"));
					}
					

					PlayerPrefs.SetString("reputationLevel26","3");
					reputationLevel[26].text = PlayerPrefs.GetString("reputationLevel26");

					// The price becomes "-", which BigInteger.Parse cannot read. The counter is
					// set to 3 below, and no branch handles 3, so this key is not parsed again by
					// this method.
					PlayerPrefs.SetString("reputationPrice26","-");	
					reputationPrice[26].text = PlayerPrefs.GetString("reputationPrice26");	

					// Storing "Completed" makes every bongBarValue0 branch below choose the plain
					// "Completed" label, so the bonus suffixes are not shown for this tier.
					PlayerPrefs.SetString("reputationBenifit26","Completed");

					if(PlayerPrefs.GetInt("bongBarValue0")==4)
					{
						if(PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
						{
							reputationBenifit[26].text = "Completed";
						}
						else
						{
							reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 20 % \n /Click";
						}

					}

					else if(PlayerPrefs.GetInt("bongBarValue0")==3)
					{
						if(PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
						{
							reputationBenifit[26].text = "Completed";
						}
						else
						{
							reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 15 % \n /Click";
						}
					}

					else if(PlayerPrefs.GetInt("bongBarValue0")==2)
					{
						if(PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
						{
							reputationBenifit[26].text = "Completed";
						}
						else
						{
							reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 10 % \n /Click";
						}
					}

					else if(PlayerPrefs.GetInt("bongBarValue0")==1)
					{
						if(PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
						{
							reputationBenifit[26].text = "Completed";
						}
						else
						{
							reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 5 % \n /Click";
						}
						
					}
					else
					{
						if(PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
						{
							reputationBenifit[26].text = "Completed";
						}
						else
						{
							reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + "\n /Click";
						}					

					}

				
					for(int i =0;i<29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					// The highlight moves to tier 27 instead of staying on 26, pointing at the
					// newly opened track.
					reputationTransperntBox[27].gameObject.SetActive(true);
                    PlayerPrefs.SetString("tatalreput",("500000000000000000000000000"));
				
					// Value 3 retires the tier-26 track, and the next key opens the gate checked
					// at the top of DrugLordClick.
					PlayerPrefs.SetInt("KingpinClick",3);
					PlayerPrefs.SetInt("reputationlock27",1);
					// Unlike the earlier steps, commonlabelterrotriesvalues runs here before tier
					// 27's level, price and benefit are written, and commonReputation runs only at
					// the very end.
					commonlabelterrotriesvalues();
					// Tier 27 starts at level 0, which DrugLordClick's step 0 then raises to 1.
					PlayerPrefs.SetString("reputationLevel27","0");
					reputationLevel[27].text = PlayerPrefs.GetString("reputationLevel27");

					// The starting price of tier 27 is not set here. It is read from storage,
					// parsed and written back, so a non-numeric stored value throws
					// FormatException at this point, after the tier-26 changes are already saved.
					BigInteger testssNumbeljjjer9 = (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27")));
					PlayerPrefs.SetString("reputationPrice27",testssNumbeljjjer9.ToString());	
					reputationPrice[27].text = Calculations(PlayerPrefs.GetString("reputationPrice27"));	
					
					// Initial benefit text for tier 27, shown with the same bonus suffix rules as
					// tier 26.
					PlayerPrefs.SetString("reputationBenifit27","1AE");

					if(PlayerPrefs.GetInt("bongBarValue0")==4)
					{
						if(PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
						{
							reputationBenifit[27].text = "Completed";
						}
						else
						{
							reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 20 % \n /Click";
						}

					}

					else if(PlayerPrefs.GetInt("bongBarValue0")==3)
					{
						if(PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
						{
							reputationBenifit[27].text = "Completed";
						}
						else
						{
							reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 15 % \n /Click";
						}
					}

					else if(PlayerPrefs.GetInt("bongBarValue0")==2)
					{
						if(PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
						{
							reputationBenifit[27].text = "Completed";
						}
						else
						{
							reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 10 % \n /Click";
						}
					}

					else if(PlayerPrefs.GetInt("bongBarValue0")==1)
					{
						if(PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
						{
							reputationBenifit[27].text = "Completed";
						}
						else
						{
							reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 5 % \n /Click";
						}
						
					}
					else
					{
						if(PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
						{
							reputationBenifit[27].text = "Completed";
						}
						else
						{
							reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + "\n /Click";
						}					

					}

					// Hides tier 27's lock overlay and shows its benefit label, making the unlock
					// visible without a reload.
					reputationLock[27].gameObject.SetActive(false);
					reputationBenifit[27].gameObject.SetActive(true);
                    // Refreshes reputation state last, after both tiers' keys hold their new
                    // values.
                    commonReputation();
				}
				else
				{
					// The final step fails the same way as the earlier ones: only the store popup
					// opens and the step counter stays at 2.
					storePopUp.SetActive(true);
				}
			} 
		}
		
	}
	

	/// <summary>
	/// Purchase handler for tier 27. It mirrors KingpinClick step for step, driven by the
	/// "DrugLordClick" counter and gated by the unlock flag that KingpinClick's final step sets.
	/// </summary>
	public void DrugLordClick()
	{
		// Until KingpinClick's last step sets this flag, clicks on tier 27 are ignored.
		if(PlayerPrefs.GetInt("reputationlock27")==1)
		{
			if(PlayerPrefs.GetInt("DrugLordClick")==0)
			{
				// Uses tier 27's price, which step 0 reads as the value KingpinClick normalized
				// when it unlocked this tier.
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27")))
				{
					commonCashMission();
					// Reuses the shared mynumber field. It is non-negative because of the check
					// above.
					mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27"));
					PlayerPrefs.SetString(("gamescore"),mynumber.ToString());
					
				 
					// Same digit-count choice as in KingpinClick: six characters or fewer goes to
					// CalculationBelow.
					if(PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "E "+ CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}

					else
					{
						gameScoreLabel.text = "E "+ Calculations(PlayerPrefs.GetString("gamescore"));
					}
					

					PlayerPrefs.SetString("reputationLevel27","1");
					reputationLevel[27].text = PlayerPrefs.GetString("reputationLevel27");

					// The price doubles after level 1, for example 4000 → 8000.
					BigInteger testssNumbeljjjer1w1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27")) * 2;
					PlayerPrefs.SetString("reputationPrice27",testssNumbeljjjer1w1.ToString());	
					reputationPrice[27].text = Calculations(PlayerPrefs.GetString("reputationPrice27"));	
					
					// Benefit text for level 1 of tier 27. The "Completed" test below is false
					// here.
					PlayerPrefs.SetString("reputationBenifit27","2AE");

					if(PlayerPrefs.GetInt("bongBarValue0")==4)
					{
						if(PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
						{
							reputationBenifit[27].text = "Completed";
						}
						else
						{
							reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 20 % \n /Click";
						}

					}

					else if(PlayerPrefs.GetInt("bongBarValue0")==3)
					{
						if(PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
						{
							reputationBenifit[27].text = "Completed";
						}
						else
						{
							reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 15 % \n /Click";
						}
					}

					else if(PlayerPrefs.GetInt("bongBarValue0")==2)
					{
						if(PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
						{
							reputationBenifit[27].text = "Completed";
						}
						else
						{
							reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 10 % \n /Click";
						}
					}

					else if(PlayerPrefs.GetInt("bongBarValue0")==1)
					{
						if(PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
						{
							reputationBenifit[27].text = "Completed";
						}
						else
						{
							reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 5 % \n /Click";
						}
						
					}
					else
					{
						if(PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
						{
							reputationBenifit[27].text = "Completed";
						}
						else
						{
							reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + "\n /Click";
						}					

					}
				
					// The same 29-box reset as in KingpinClick, followed by highlighting tier 27.
					for(int i =0;i<29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					reputationTransperntBox[27].gameObject.SetActive(true);

					// Another fixed "tatalreput" literal that replaces, rather than adds to, the
					// earlier value.
					PlayerPrefs.SetString("tatalreput",("1000000000000000000000000000"));
				
					// The counter advances only on a successful purchase.
					PlayerPrefs.SetInt("DrugLordClick",1);
					commonReputation();
					commonlabelterrotriesvalues();
				}
				else
				{
					// With too little score, only the store popup opens.
					storePopUp.SetActive(true);
				}
			}


			else if(PlayerPrefs.GetInt("DrugLordClick")==1)
			{
				// The second step of tier 27 uses the same 2.5× integer growth as tier 26's second
				// step.
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27")))
				{

					commonCashMission();
					mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27"));
					PlayerPrefs.SetString(("gamescore"),mynumber.ToString());

					
				
					if(PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "E "+ CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}

					else
					{
						gameScoreLabel.text = "E "+ Calculations(PlayerPrefs.GetString("gamescore"));
					}
					

					PlayerPrefs.SetString("reputationLevel27","2");
					reputationLevel[27].text = PlayerPrefs.GetString("reputationLevel27");

					// For example, 8000 × 25 = 200000, then / 10 = 20000. Odd remainders are
					// truncated toward zero.
					BigInteger testssNumbeljjjerq3w22w2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27")),BigInteger.Parse("25"));
					BigInteger testssNumberrqw2eqq4q = BigInteger.Divide(testssNumbeljjjerq3w22w2,BigInteger.Parse("10"));
					PlayerPrefs.SetString("reputationPrice27",testssNumberrqw2eqq4q.ToString());	
					reputationPrice[27].text = Calculations(PlayerPrefs.GetString("reputationPrice27"));	
					
					// Benefit text for level 2. It still lacks "Completed", so the bonus suffix is
					// shown.
					PlayerPrefs.SetString("reputationBenifit27","5AE");

					if(PlayerPrefs.GetInt("bongBarValue0")==4)
					{
						if(PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
						{
							reputationBenifit[27].text = "Completed";
						}
						else
						{
							reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 20 % \n /Click";
						}

					}

					else if(PlayerPrefs.GetInt("bongBarValue0")==3)
					{
						if(PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
						{
							reputationBenifit[27].text = "Completed";
						}
						else
						{
							reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 15 % \n /Click";
						}
					}

					else if(PlayerPrefs.GetInt("bongBarValue0")==2)
					{
						if(PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
						{
							reputationBenifit[27].text = "Completed";
						}
						else
						{
							reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 10 % \n /Click";
						}
					}

					else if(PlayerPrefs.GetInt("bongBarValue0")==1)
					{
						if(PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
						{
							reputationBenifit[27].text = "Completed";
						}
						else
						{
							reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 5 % \n /Click";
						}
						
					}
					else
					{
						if(PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
						{
							reputationBenifit[27].text = "Completed";
						}
						else
						{
							reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + "\n /Click";
						}					

					}

				

					for(int i =0;i<29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					reputationTransperntBox[27].gameObject.SetActive(true);

					// Fixed literal for this step, overwriting the level-1 value.
					PlayerPrefs.SetString("tatalreput",("2000000000000000000000000000"));
				
					// The next click runs the final step.
					PlayerPrefs.SetInt("DrugLordClick",2);
					commonReputation();
					commonlabelterrotriesvalues();
				}
				else
				{
					storePopUp.SetActive(true);
				}
			}
			
			else if(PlayerPrefs.GetInt("DrugLordClick")==2)
			{
				// The final step retires tier 27 and opens tier 28.
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27")))
				{
					commonCashMission();
					mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27"));
					PlayerPrefs.SetString(("gamescore"),mynumber.ToString());
					
				 
					if(PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "E "+ CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}

					else
					{
						gameScoreLabel.text = "E "+ Calculations(PlayerPrefs.GetString("gamescore"));
					}
					

					PlayerPrefs.SetString("reputationLevel27","3");
					reputationLevel[27].text = PlayerPrefs.GetString("reputationLevel27");

					// As with tier 26, the price is replaced by "-". The counter becomes 3 below,
					// so no branch here parses it again.
					PlayerPrefs.SetString("reputationPrice27","-");	
					reputationPrice[27].text = PlayerPrefs.GetString("reputationPrice27");	

					// With "Completed" stored, the display switch below always shows "Completed"
					// for tier 27.
					PlayerPrefs.SetString("reputationBenifit27","Completed");

					if(PlayerPrefs.GetInt("bongBarValue0")==4)
					{
						if(PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
						{
							reputationBenifit[27].text = "Completed";
						}
						else
						{
							reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 20 % \n /Click";
						}

					}

					else if(PlayerPrefs.GetInt("bongBarValue0")==3)
					{
						if(PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
						{
							reputationBenifit[27].text = "Completed";
						}
						else
						{
							reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 15 % \n /Click";
						}
					}

					else if(PlayerPrefs.GetInt("bongBarValue0")==2)
					{
						if(PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
						{
							reputationBenifit[27].text = "Completed";
						}
						else
						{
							reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 10 % \n /Click";
						}
					}

					else if(PlayerPrefs.GetInt("bongBarValue0")==1)
					{
						if(PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
						{
							reputationBenifit[27].text = "Completed";
						}
						else
						{
							reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 5 % \n /Click";
						}
						
					}
					else
					{
						if(PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
						{
							reputationBenifit[27].text = "Completed";
						}
						else
						{
							reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + "\n /Click";
						}					

					}

				
					for(int i =0;i<29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					// The highlight moves on to tier 28, the tier being unlocked.
					reputationTransperntBox[28].gameObject.SetActive(true);
				
					// Final fixed "tatalreput" literal written by these two tracks.
					PlayerPrefs.SetString("tatalreput",("5000000000000000000000000000"));
				
					// Closes the tier-27 track, then sets tier 28's unlock flag, which a tier-28
					// handler would be expected to check.
					PlayerPrefs.SetInt("DrugLordClick",3);
					PlayerPrefs.SetInt("reputationlock28",1);
					// As in KingpinClick's final step, this runs before tier 28's fields are
					// initialized.
					commonlabelterrotriesvalues();
					PlayerPrefs.SetString("reputationLevel28","0");
					reputationLevel[28].text = PlayerPrefs.GetString("reputationLevel28");

					// Tier 28's starting price comes from storage. It is only parsed and written
					// back, and throws FormatException if the stored value is not a valid integer.
					BigInteger testssNumbeljjjer9d = (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28")));
					PlayerPrefs.SetString("reputationPrice28",testssNumbeljjjer9d.ToString());	
					reputationPrice[28].text = Calculations(PlayerPrefs.GetString("reputationPrice28"));	
					
					// Initial benefit text for tier 28, decorated below by the same bongBarValue0
					// rules.
					PlayerPrefs.SetString("reputationBenifit28","10AE");

					if(PlayerPrefs.GetInt("bongBarValue0")==4)
					{
						if(PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
						{
							reputationBenifit[28].text = "Completed";
						}
						else
						{
							reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 20 % \n /Click";
						}

					}

					else if(PlayerPrefs.GetInt("bongBarValue0")==3)
					{
						if(PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
						{
							reputationBenifit[28].text = "Completed";
						}
						else
						{
							reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 15 % \n /Click";
						}
					}

					else if(PlayerPrefs.GetInt("bongBarValue0")==2)
					{
						if(PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
						{
							reputationBenifit[28].text = "Completed";
						}
						else
						{
							reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 10 % \n /Click";
						}
					}

					else if(PlayerPrefs.GetInt("bongBarValue0")==1)
					{
						if(PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
						{
							reputationBenifit[28].text = "Completed";
						}
						else
						{
							reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 5 % \n /Click";
						}
						
					}
					else
					{
						if(PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
						{
							reputationBenifit[28].text = "Completed";
						}
						else
						{
							reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + "\n /Click";
						}					

					}

					// Reveals tier 28's benefit label and hides its lock overlay.
					reputationLock[28].gameObject.SetActive(false);
					reputationBenifit[28].gameObject.SetActive(true);
                    // Reputation is refreshed last, once tiers 27 and 28 both hold their new
                    // values.
                    commonReputation();
				}
				else
				{
					// Insufficient score shows only the store popup and leaves every key
					// unchanged.
					storePopUp.SetActive(true);
				}
			} 
		}
		
	}
}
