/*
 * Runs the paid upgrade steps of reputation slots 10 and 11 and chains them, so that finishing one
 * slot unlocks the next. Each click method is gated by its slot's reputationlock key and reads its
 * own step counter from PlayerPrefs. An affordable click debits gamescore by the slot's stored
 * price, rewrites the level, price and benefit labels, lights an overlay box and advances the
 * counter; a click with too little score opens the store popup. The last step of SchwagDealerClick
 * sets reputationlock11 and fills slot 11's labels, which is what lets StreetCornerSalesmanClick
 * run. The last step of StreetCornerSalesmanClick does the same for slot 12.
 */
using System;
using UnityEngine;
using System.Numerics;
using UnityEngine.UI;
using Mkey;
using UnityEngine.SocialPlatforms.Impl;

public partial class GameManager : MonoBehaviour {



    /// <summary>
    /// Three purchases move the SchwagDealerClick counter 0→1→2→3. A counter of 3, or any other
    /// value, matches no branch, so the click then does nothing and no "-" price is ever parsed.
    /// Benefit text goes 20B, 50B, then Completed, and tatalreput is overwritten with a fixed value
    /// at each step.
    /// </summary>
    public void SchwagDealerClick()
    {
       

        // Slot 10 must already be unlocked. A missing key reads as 0 from GetInt, so the click is
        // ignored.
        if ( PlayerPrefs.GetInt("reputationlock10") == 1)
        {

            // Counter 0: the first purchase for slot 10.
            if ( PlayerPrefs.GetInt("SchwagDealerClick") == 0)
            {

               
                // Both stored strings are parsed as BigInteger, and equality counts as affordable.
                // A non-numeric value in either key throws before any key is written.
                if ( System.Numerics.BigInteger.Parse( PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse( PlayerPrefs.GetString("reputationPrice10")))
                {
                    // Runs only after the affordability check passes, and before the score is
                    // debited.
                    commonCashMission();
                    // The new score passes through the shared field mynumber, e.g. 15000 - 10000 =
                    // 5000, saved as "5000".
                    mynumber =  System.Numerics.BigInteger.Parse( PlayerPrefs.GetString("gamescore")) -  System.Numerics.BigInteger.Parse( PlayerPrefs.GetString("reputationPrice10"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    // Scores of up to six characters use CalculationBelow, e.g. "5000" shows as "E
                    // 5,000". Longer ones go through Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {

                        gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));

                    }
                   

                   

                     // The level text equals the number of steps bought so far.
                     PlayerPrefs.SetString("reputationLevel10", "1");
                    reputationLevel[10].text =  PlayerPrefs.GetString("reputationLevel10");


                    // The next price is double the one just paid, e.g. 10000 → 20000.
                    System.Numerics.BigInteger PlayerfPriceONe10 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10")) * 2;

                     PlayerPrefs.SetString("reputationPrice10", PlayerfPriceONe10.ToString());

                    // The label now shows what the following step will cost, not what was just
                    // paid.
                    reputationPrice[10].text = Calculations( PlayerPrefs.GetString("reputationPrice10"));
                     // The level-1 benefit for slot 10.
                     PlayerPrefs.SetString("reputationBenifit10", "20B");

                    // The benefit was just set to 20B, so the Completed tests in this chain are
                    // false and only bongBarValue0 matters. A value of 4 shows "20B + 20 %", 3
                    // shows 15 %, 2 shows 10 % and 1 shows 5 %. Anything else shows plain "20B".
                    // Each version ends with a "/Click" line.
                    if ( PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {


                        if ( PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {


                            reputationBenifit[10].text = "Completed";

                        }
                        else
                        {
                            reputationBenifit[10].text =  PlayerPrefs.GetString("reputationBenifit10") + " + 20 % \n /Click";
                        }
                    }
                    else if ( PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {

                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {


                            reputationBenifit[10].text = "Completed";

                        }
                        else
                        {
                            reputationBenifit[10].text =  PlayerPrefs.GetString("reputationBenifit10") + " + 15 % \n /Click";

                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {


                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {


                            reputationBenifit[10].text = "Completed";

                        }
                        else
                        {
                            reputationBenifit[10].text =  PlayerPrefs.GetString("reputationBenifit10") + " + 10 % \n /Click";
                        }
                    }
                    else if ( PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {


                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {


                            reputationBenifit[10].text = "Completed";

                        }
                        else
                        {
                            reputationBenifit[10].text =  PlayerPrefs.GetString("reputationBenifit10") + " + 5 % \n /Click";
                        }

                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {


                            reputationBenifit[10].text = "Completed";

                        }
                        else
                        {
                            reputationBenifit[10].text =  PlayerPrefs.GetString("reputationBenifit10") + "\n /Click";
                        }

                    }

                    // Clears all 29 overlay boxes (indexes 0 to 28) before lighting slot 10's, so
                    // only that box remains on.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    reputationTransperntBox[10].gameObject.SetActive(true);

                    // The fixed tatalreput value for level 1 of slot 10.
                    PlayerPrefs.SetString("tatalreput", "10000000000");
                    // Advancing to 1 sends the next click into the second-step branch.
                    PlayerPrefs.SetInt("SchwagDealerClick", 1);

                    // The two shared refresh helpers run last, after every key for this step is
                    // written.
                    commonReputation();
                    commonlabelterrotriesvalues();

                }
                else
                {

                    // Too little score: no key changes and the store popup opens.
                    storePopUp.SetActive(true);

                }

                

            }
            else if ( PlayerPrefs.GetInt("SchwagDealerClick") == 1)
            {

                

                // Same affordability rule as the first step, now checked against the doubled
                // price.
                if ( System.Numerics.BigInteger.Parse( PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse( PlayerPrefs.GetString("reputationPrice10")))
                {
                    commonCashMission();
                    mynumber =  System.Numerics.BigInteger.Parse( PlayerPrefs.GetString("gamescore")) -  System.Numerics.BigInteger.Parse( PlayerPrefs.GetString("reputationPrice10"));
                     PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {

                        gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));

                    }


                    


                     PlayerPrefs.SetString("reputationLevel10", "2");
                    reputationLevel[10].text =  PlayerPrefs.GetString("reputationLevel10");


                    // This and the division below raise the price 2.5 times in whole numbers:
                    // multiply by 25, then divide by 10, truncating. For example, 20000 → 500000 →
                    // 50000, and 13 → 325 → 32.
                    System.Numerics.BigInteger PlayerfPriceONe10 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10")), System.Numerics.BigInteger.Parse("25"));


                    System.Numerics.BigInteger PlayerfPriceTwo10 = System.Numerics.BigInteger.Divide(PlayerfPriceONe10, System.Numerics.BigInteger.Parse("10"));
                     PlayerPrefs.SetString("reputationPrice10", PlayerfPriceTwo10.ToString());
                    reputationPrice[10].text = Calculations( PlayerPrefs.GetString("reputationPrice10"));
                     // The level-2 benefit replaces 20B.
                     PlayerPrefs.SetString("reputationBenifit10", "50B");

                    // With 50B stored and bongBarValue0 == 3, the label reads "50B + 15 %" above a
                    // "/Click" line.
                    if ( PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if ( PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {


                            reputationBenifit[10].text = "Completed";

                        }
                        else
                        {
                            reputationBenifit[10].text =  PlayerPrefs.GetString("reputationBenifit10") + " + 20 % \n /Click";
                        }
                    }
                    else if ( PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if ( PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {


                            reputationBenifit[10].text = "Completed";

                        }
                        else
                        {
                            reputationBenifit[10].text =  PlayerPrefs.GetString("reputationBenifit10") + " + 15 % \n /Click";

                        }
                    }
                    else if ( PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if ( PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {


                            reputationBenifit[10].text = "Completed";

                        }
                        else
                        {
                            reputationBenifit[10].text =  PlayerPrefs.GetString("reputationBenifit10") + " + 10 % \n /Click";
                        }
                    }
                    else if ( PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if ( PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {


                            reputationBenifit[10].text = "Completed";

                        }
                        else
                        {
                            reputationBenifit[10].text =  PlayerPrefs.GetString("reputationBenifit10") + " + 5 % \n /Click";
                        }

                    }
                    else
                    {
                        if ( PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {


                            reputationBenifit[10].text = "Completed";

                        }
                        else
                        {
                            reputationBenifit[10].text =  PlayerPrefs.GetString("reputationBenifit10") + "\n /Click";
                        }

                    }

                    // Hides every overlay box again, so only slot 10's box is lit after the second
                    // step.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    reputationTransperntBox[10].gameObject.SetActive(true);

                    // The fixed tatalreput value for level 2, twice the level-1 string.
                    PlayerPrefs.SetString("tatalreput", "20000000000");
                    // Counter 2 sends the next click into the final-step branch.
                    PlayerPrefs.SetInt("SchwagDealerClick", 2);

                    commonReputation();

                    commonlabelterrotriesvalues();

                }
                else
                {

                    storePopUp.SetActive(true);

                }



            }
            else if (PlayerPrefs.GetInt("SchwagDealerClick") == 2)
            {

                // The final purchase for slot 10, at the price computed in the second step.
                if (System.Numerics.BigInteger.Parse( PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse( PlayerPrefs.GetString("reputationPrice10")))
                {

                    commonCashMission();
                    mynumber =  System.Numerics.BigInteger.Parse( PlayerPrefs.GetString("gamescore")) -  System.Numerics.BigInteger.Parse( PlayerPrefs.GetString("reputationPrice10"));

                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {

                        gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));

                    }


                    

                     // The level reaches 3, its highest value for this slot.
                     PlayerPrefs.SetString("reputationLevel10", "3");
                    reputationLevel[10].text =  PlayerPrefs.GetString("reputationLevel10");


                    
                     // The price becomes "-" and is shown as is, without Calculations. Once the
                     // counter reaches 3, later clicks skip every branch, so this string is never
                     // parsed.
                     PlayerPrefs.SetString("reputationPrice10", "-");
                    reputationPrice[10].text =  PlayerPrefs.GetString("reputationPrice10");

                     // With the benefit set to Completed, every branch of the chain below writes
                     // just "Completed".
                     PlayerPrefs.SetString("reputationBenifit10", "Completed");

                    if ( PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if ( PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {


                            reputationBenifit[10].text = "Completed";

                        }
                        else
                        {
                            reputationBenifit[10].text =  PlayerPrefs.GetString("reputationBenifit10") + " + 20 % \n /Click";
                        }
                    }
                    else if ( PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if ( PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {


                            reputationBenifit[10].text = "Completed";

                        }
                        else
                        {
                            reputationBenifit[10].text =  PlayerPrefs.GetString("reputationBenifit10") + " + 15 % \n /Click";

                        }
                    }
                    else if ( PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if ( PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {


                            reputationBenifit[10].text = "Completed";

                        }
                        else
                        {
                            reputationBenifit[10].text =  PlayerPrefs.GetString("reputationBenifit10") + " + 10 % \n /Click";
                        }
                    }
                    else if ( PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if ( PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {


                            reputationBenifit[10].text = "Completed";

                        }
                        else
                        {
                            reputationBenifit[10].text =  PlayerPrefs.GetString("reputationBenifit10") + " + 5 % \n /Click";
                        }

                    }
                    else
                    {
                        if ( PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {


                            reputationBenifit[10].text = "Completed";

                        }
                        else
                        {
                            reputationBenifit[10].text =  PlayerPrefs.GetString("reputationBenifit10") + "\n /Click";
                        }

                    }

                    // After all boxes are hidden, the box at index 11 (the next slot) is lit
                    // instead of slot 10's own.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    reputationTransperntBox[11].gameObject.SetActive(true);

                    // The fixed tatalreput value for the finished slot 10.
                    PlayerPrefs.SetString("tatalreput", "50000000000");
                    PlayerPrefs.SetInt("SchwagDealerClick", 3);


                    // Unlocks slot 11; this key is the gate StreetCornerSalesmanClick checks
                    // first.
                    PlayerPrefs.SetInt("reputationlock11", 1);

                    // The territories refresh runs here, before slot 11's labels are filled.
                    // commonReputation runs only at the end of this branch.
                    commonlabelterrotriesvalues();


                     // Slot 11 starts at level 0.
                     PlayerPrefs.SetString("reputationLevel11", "0");
                    reputationLevel[11].text =  PlayerPrefs.GetString("reputationLevel11");

                    // reputationPrice11 must already hold a numeric string, or Parse throws at
                    // this point, after slot 10's keys are already written. It is written back in
                    // BigInteger's own text form, e.g. "007" would become "7", before being
                    // formatted for the label.
                    System.Numerics.BigInteger PlayerfPriceONe11 = System.Numerics.BigInteger.Parse( PlayerPrefs.GetString("reputationPrice11"));
                     PlayerPrefs.SetString("reputationPrice11", PlayerfPriceONe11.ToString());
                    reputationPrice[11].text = Calculations( PlayerPrefs.GetString("reputationPrice11"));
                     // The opening benefit for slot 11, shown with the same bongBarValue0 suffix
                     // rule.
                     PlayerPrefs.SetString("reputationBenifit11", "100B");

                    // Same five-way suffix choice as for slot 10. The benefit is 100B, so the
                    // Completed test is false and the label reads, e.g., "100B + 20 %" when the
                    // value is 4.
                    if ( PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if ( PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {


                            reputationBenifit[11].text = "Completed";

                        }
                        else
                        {
                            reputationBenifit[11].text =  PlayerPrefs.GetString("reputationBenifit11") + " + 20 % \n /Click";
                        }
                    }
                    else if ( PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if ( PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {


                            reputationBenifit[11].text = "Completed";

                        }
                        else
                        {
                            reputationBenifit[11].text =  PlayerPrefs.GetString("reputationBenifit11") + " + 15 % \n /Click";

                        }
                    }
                    else if ( PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if ( PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {


                            reputationBenifit[11].text = "Completed";

                        }
                        else
                        {
                            reputationBenifit[11].text =  PlayerPrefs.GetString("reputationBenifit11") + " + 10 % \n /Click";
                        }
                    }
                    else if ( PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if ( PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {


                            reputationBenifit[11].text = "Completed";

                        }
                        else
                        {
                            reputationBenifit[11].text =  PlayerPrefs.GetString("reputationBenifit11") + " + 5 % \n /Click";
                        }

                    }
                    else
                    {
                        if ( PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {


                            reputationBenifit[11].text = "Completed";

                        }
                        else
                        {
                            reputationBenifit[11].text =  PlayerPrefs.GetString("reputationBenifit11") + "\n /Click";
                        }

                    }

                    // Hides slot 11's lock graphic and shows its benefit label, so the new slot
                    // appears playable.
                    reputationLock[11].gameObject.SetActive(false);
                    reputationBenifit[11].gameObject.SetActive(true);

                    // Runs after both slots' keys are fully written.
                    commonReputation();

                }else
                {

                    // Too little score: slot 10 stays at level 2 and slot 11 stays locked.
                    storePopUp.SetActive(true);

                }
            }


        }

    }


    /// <summary>
    /// Slot 11's three purchases, possible only after SchwagDealerClick has set reputationlock11.
    /// The StreetCornerSalesmanClick counter follows the same 0→1→2→3 pattern. Benefits are 200B,
    /// 500B, then Completed, and the tatalreput strings are ten times slot 10's.
    /// </summary>
    public void StreetCornerSalesmanClick()
    {


        // A missing or 0 lock key makes the click do nothing.
        if ( PlayerPrefs.GetInt("reputationlock11") == 1)
        {

            // Counter 0: the first purchase for slot 11, paid at the price that was unlocked with
            // it.
            if ( PlayerPrefs.GetInt("StreetCornerSalesmanClick") == 0)
            {
                // Affordable when the score is at least the stored price, compared as BigInteger.
                if ( System.Numerics.BigInteger.Parse( PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse( PlayerPrefs.GetString("reputationPrice11")))
                {
                    // Called only on the affordable path, before the debit.
                    commonCashMission();
                    mynumber =  System.Numerics.BigInteger.Parse( PlayerPrefs.GetString("gamescore")) -  System.Numerics.BigInteger.Parse( PlayerPrefs.GetString("reputationPrice11"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {

                        gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));

                    }


                

                     // The level moves from the 0 set at unlock to 1.
                     PlayerPrefs.SetString("reputationLevel11", "1");
                    reputationLevel[11].text =  PlayerPrefs.GetString("reputationLevel11");

                    // Doubles the price for the next step, e.g. 100000 → 200000.
                    System.Numerics.BigInteger PlayerfPriceONe11 = System.Numerics.BigInteger.Parse( PlayerPrefs.GetString("reputationPrice11")) * 2;


                     PlayerPrefs.SetString("reputationPrice11", PlayerfPriceONe11.ToString());
                    reputationPrice[11].text = Calculations( PlayerPrefs.GetString("reputationPrice11"));
                     // The level-1 benefit replaces the 100B written when slot 11 was unlocked.
                     PlayerPrefs.SetString("reputationBenifit11", "200B");

                    // For example, bongBarValue0 == 4 shows "200B + 20 %" with "/Click" on the
                    // next line, and a value of 0 shows "200B" with no percentage.
                    if ( PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if ( PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {


                            reputationBenifit[11].text = "Completed";

                        }
                        else
                        {
                            reputationBenifit[11].text =  PlayerPrefs.GetString("reputationBenifit11") + " + 20 % \n /Click";
                        }
                    }
                    else if ( PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if ( PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {


                            reputationBenifit[11].text = "Completed";

                        }
                        else
                        {
                            reputationBenifit[11].text =  PlayerPrefs.GetString("reputationBenifit11") + " + 15 % \n /Click";

                        }
                    }
                    else if ( PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if ( PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {


                            reputationBenifit[11].text = "Completed";

                        }
                        else
                        {
                            reputationBenifit[11].text =  PlayerPrefs.GetString("reputationBenifit11") + " + 10 % \n /Click";
                        }
                    }
                    else if ( PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if ( PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {


                            reputationBenifit[11].text = "Completed";

                        }
                        else
                        {
                            reputationBenifit[11].text =  PlayerPrefs.GetString("reputationBenifit11") + " + 5 % \n /Click";
                        }

                    }
                    else
                    {
                        if ( PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {


                            reputationBenifit[11].text = "Completed";

                        }
                        else
                        {
                            reputationBenifit[11].text =  PlayerPrefs.GetString("reputationBenifit11") + "\n /Click";
                        }

                    }

                    // Clears all 29 overlay boxes before lighting slot 11's own.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    // The same box that slot 10's final step already lit.
                    reputationTransperntBox[11].gameObject.SetActive(true);


                    // The fixed tatalreput value for level 1 of slot 11.
                    PlayerPrefs.SetString("tatalreput", "100000000000");
                    // Counter 1 sends the next click into the second-step branch.
                    PlayerPrefs.SetInt("StreetCornerSalesmanClick", 1);


                    commonReputation();

                    commonlabelterrotriesvalues();

                    

                }
                else
                {

                    storePopUp.SetActive(true);

                }



            }
            else if ( PlayerPrefs.GetInt("StreetCornerSalesmanClick") == 1)
            {
                // The second purchase, checked against the doubled price.
                if ( System.Numerics.BigInteger.Parse( PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse( PlayerPrefs.GetString("reputationPrice11")))
                {
                    commonCashMission();
                    // The remaining score is held in mynumber and saved back as a decimal string.
                    mynumber =  System.Numerics.BigInteger.Parse( PlayerPrefs.GetString("gamescore")) -  System.Numerics.BigInteger.Parse( PlayerPrefs.GetString("reputationPrice11"));

                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {

                        gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));

                    }

    

                     // The level text becomes 2.
                     PlayerPrefs.SetString("reputationLevel11", "2");
                    reputationLevel[11].text =  PlayerPrefs.GetString("reputationLevel11");
                    // This and the next division give the 2.5× step in whole numbers, e.g. 200000
                    // × 25 / 10 = 500000; an odd price such as 11 gives 275 / 10 = 27.
                    System.Numerics.BigInteger PlayerfPriceONe11 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11")), System.Numerics.BigInteger.Parse("25"));
                     
                    System.Numerics.BigInteger PlayerfPriceTwo11 = System.Numerics.BigInteger.Divide(PlayerfPriceONe11, System.Numerics.BigInteger.Parse("10"));
                     
                     PlayerPrefs.SetString("reputationPrice11", PlayerfPriceTwo11.ToString());
                    reputationPrice[11].text = Calculations( PlayerPrefs.GetString("reputationPrice11"));
                     // The level-2 benefit for slot 11.
                     PlayerPrefs.SetString("reputationBenifit11", "500B");

                    // The suffix rule is unchanged: the percentage follows bongBarValue0 and is
                    // added to "500B".
                    if ( PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if ( PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {


                            reputationBenifit[11].text = "Completed";

                        }
                        else
                        {
                            reputationBenifit[11].text =  PlayerPrefs.GetString("reputationBenifit11") + " + 20 % \n /Click";
                        }
                    }
                    else if ( PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if ( PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {


                            reputationBenifit[11].text = "Completed";

                        }
                        else
                        {
                            reputationBenifit[11].text =  PlayerPrefs.GetString("reputationBenifit11") + " + 15 % \n /Click";

                        }
                    }
                    else if ( PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if ( PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {


                            reputationBenifit[11].text = "Completed";

                        }
                        else
                        {
                            reputationBenifit[11].text =  PlayerPrefs.GetString("reputationBenifit11") + " + 10 % \n /Click";
                        }
                    }
                    else if ( PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if ( PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {


                            reputationBenifit[11].text = "Completed";

                        }
                        else
                        {
                            reputationBenifit[11].text =  PlayerPrefs.GetString("reputationBenifit11") + " + 5 % \n /Click";
                        }

                    }
                    else
                    {
                        if ( PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {


                            reputationBenifit[11].text = "Completed";

                        }
                        else
                        {
                            reputationBenifit[11].text =  PlayerPrefs.GetString("reputationBenifit11") + "\n /Click";
                        }

                    }


                    // Hides every overlay box again before lighting index 11.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    reputationTransperntBox[11].gameObject.SetActive(true);



                    // The fixed tatalreput value for level 2 of slot 11.
                    PlayerPrefs.SetString("tatalreput", "200000000000");
                    // Counter 2 sends the next click into the final-step branch.
                    PlayerPrefs.SetInt("StreetCornerSalesmanClick", 2);

                    commonReputation();

                    commonlabelterrotriesvalues();

                }
                else
                {

                    storePopUp.SetActive(true);

                }


            }
            else if (PlayerPrefs.GetInt("StreetCornerSalesmanClick") == 2)
            {

                // The final purchase for slot 11.
                if (System.Numerics.BigInteger.Parse( PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse( PlayerPrefs.GetString("reputationPrice11")))
                {
                    commonCashMission();
                    // Debits the price computed in the second step.
                    mynumber =  System.Numerics.BigInteger.Parse( PlayerPrefs.GetString("gamescore")) -  System.Numerics.BigInteger.Parse( PlayerPrefs.GetString("reputationPrice11"));

                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {

                        gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));

                    }

                

                     // The level reaches 3, the last value for this slot.
                     PlayerPrefs.SetString("reputationLevel11", "3");
                    reputationLevel[11].text =  PlayerPrefs.GetString("reputationLevel11");

                    

                     // The price becomes "-". A counter of 3 keeps it from ever reaching a parse.
                     PlayerPrefs.SetString("reputationPrice11", "-");
                    reputationPrice[11].text =  PlayerPrefs.GetString("reputationPrice11");
                     // With the benefit set to Completed, every branch below shows only
                     // "Completed".
                     PlayerPrefs.SetString("reputationBenifit11", "Completed");

                    if ( PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if ( PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {


                            reputationBenifit[11].text = "Completed";

                        }
                        else
                        {
                            reputationBenifit[11].text =  PlayerPrefs.GetString("reputationBenifit11") + " + 20 % \n /Click";
                        }
                    }
                    else if ( PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if ( PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {


                            reputationBenifit[11].text = "Completed";

                        }
                        else
                        {
                            reputationBenifit[11].text =  PlayerPrefs.GetString("reputationBenifit11") + " + 15 % \n /Click";

                        }
                    }
                    else if ( PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if ( PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {


                            reputationBenifit[11].text = "Completed";

                        }
                        else
                        {
                            reputationBenifit[11].text =  PlayerPrefs.GetString("reputationBenifit11") + " + 10 % \n /Click";
                        }
                    }
                    else if ( PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if ( PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {


                            reputationBenifit[11].text = "Completed";

                        }
                        else
                        {
                            reputationBenifit[11].text =  PlayerPrefs.GetString("reputationBenifit11") + " + 5 % \n /Click";
                        }

                    }
                    else
                    {
                        if ( PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {


                            reputationBenifit[11].text = "Completed";

                        }
                        else
                        {
                            reputationBenifit[11].text =  PlayerPrefs.GetString("reputationBenifit11") + "\n /Click";
                        }

                    }


                    // Hides all 29 overlay boxes before lighting the next slot's box.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    // The final step lights index 12, the slot being unlocked, rather than slot
                    // 11's own box.
                    reputationTransperntBox[12].gameObject.SetActive(true);



                    // The fixed tatalreput value for the finished slot 11.
                    PlayerPrefs.SetString("tatalreput", "500000000000");
                    PlayerPrefs.SetInt("StreetCornerSalesmanClick", 3);

                    // Unlocks slot 12 the same way slot 10's last step unlocked slot 11.
                    PlayerPrefs.SetInt("reputationlock12", 1);

                    // As in slot 10's final step, this refresh runs before the new slot's labels
                    // are written.
                    commonlabelterrotriesvalues();
                     // Slot 12 starts at level 0.
                     PlayerPrefs.SetString("reputationLevel12", "0");
                    reputationLevel[12].text =  PlayerPrefs.GetString("reputationLevel12");

                    // reputationPrice12 must already hold a numeric string, or this Parse throws
                    // after slot 11's final keys are saved.
                    System.Numerics.BigInteger PlayerfPriceONe12 = System.Numerics.BigInteger.Parse( PlayerPrefs.GetString("reputationPrice12"));
                     PlayerPrefs.SetString("reputationPrice12", PlayerfPriceONe12.ToString());
                    reputationPrice[12].text = Calculations( PlayerPrefs.GetString("reputationPrice12"));
                     // The opening benefit for slot 12.
                     PlayerPrefs.SetString("reputationBenifit12", "1T");

                    // Uses the same bongBarValue0 suffix rule, e.g. "1T + 10 %" when the value is
                    // 2.
                    if ( PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if ( PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
                        {


                            reputationBenifit[12].text = "Completed";

                        }
                        else
                        {
                            reputationBenifit[12].text =  PlayerPrefs.GetString("reputationBenifit12") + " + 20 % \n /Click";
                        }
                    }
                    else if ( PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if ( PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
                        {


                            reputationBenifit[12].text = "Completed";

                        }
                        else
                        {
                            reputationBenifit[12].text =  PlayerPrefs.GetString("reputationBenifit12") + " + 15 % \n /Click";

                        }
                    }
                    else if ( PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if ( PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
                        {


                            reputationBenifit[12].text = "Completed";

                        }
                        else
                        {
                            reputationBenifit[12].text =  PlayerPrefs.GetString("reputationBenifit12") + " + 10 % \n /Click";
                        }
                    }
                    else if ( PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if ( PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
                        {


                            reputationBenifit[12].text = "Completed";

                        }
                        else
                        {
                            reputationBenifit[12].text =  PlayerPrefs.GetString("reputationBenifit12") + " + 5 % \n /Click";
                        }

                    }
                    else
                    {
                        if ( PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
                        {


                            reputationBenifit[12].text = "Completed";

                        }
                        else
                        {
                            reputationBenifit[12].text =  PlayerPrefs.GetString("reputationBenifit12") + "\n /Click";
                        }

                    }

                    // Hides slot 12's lock graphic and shows its benefit label.
                    reputationLock[12].gameObject.SetActive(false);
                    reputationBenifit[12].gameObject.SetActive(true);

                    // Called last, once slot 11's completion and slot 12's unlock are both stored.
                    commonReputation();


                }
                else
                {

                    // Too little score: slot 11 stays at level 2 and slot 12 stays locked.
                    storePopUp.SetActive(true);

                }


            }




        }
        


    }

    
}
