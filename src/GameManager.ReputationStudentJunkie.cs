/*
 * Sells the first two reputation rows, Student and Junkie, as tiers paid for out of the score held
 * as a decimal string in PlayerPrefs. StudentClick and JunkieClick each read a per-row tier
 * counter, check the score against that row's stored price, then deduct the price, raise the price
 * and write new level, price and benefit values to both PlayerPrefs and the UI labels. Buying the
 * last Student tier sets reputationlock1, which is the gate JunkieClick checks before doing
 * anything, and the last Junkie tier sets reputationlock2 and fills in row 2 in the same way.
 * Every purchase ends with the shared helpers commonReputation and commonlabelterrotriesvalues,
 * and any failed price check only opens storePopUp.
 */
using System;
using System.Numerics;
using UnityEngine;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour
{
    #region Student and Junkie
    //Student & junkie
    //student reputation panel
    public void StudentClick()
    {
        // PlayerPrefs.GetInt returns 0 for a missing key, so a new save starts at tier 0. Tier 0
        // goes to 1, tier 1 goes to 2, and at 2 or any other value neither branch runs, so the
        // click does nothing.
        if (PlayerPrefs.GetInt("StudentClick") == 0)
        {
            // Both sides are parsed as BigInteger because the score and prices are kept as strings
            // that can be longer than a long. Equal amounts pass, so the score can reach exactly
            // zero but never go negative.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice0")))
            {
                //common method(score green shine,sound)
                commonCashMission();

                // The subtraction reads reputationPrice0 before it is doubled below. Doubling
                // first would charge the next tier's price for this one. The result goes into the
                // shared field mynumber before being written back as a string.
                mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice0")));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                // The check is on the digit count of the decimal string, so scores up to 999999 go
                // to CalculationBelow and 1000000 (seven characters) or more go to Calculations.
                // The score is never negative here, so no minus sign adds to the length.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Level and price are written to PlayerPrefs first and the labels are then read
                // back from PlayerPrefs, so the UI always shows what was saved.
                PlayerPrefs.SetString("reputationLevel0", "2");
                reputationLevel[0].text = "" + PlayerPrefs.GetString("reputationLevel0");

                // Tier 0 doubles the Student price, for example 500 becomes 1000, and that doubled
                // value is what the tier 1 branch checks and charges.
                BigInteger newReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice0")) * 2;
                PlayerPrefs.SetString("reputationPrice0", newReputationPrice.ToString());
                // Calculations formats the price for display whatever its length. Only the score
                // label switches formatter at six digits.
                reputationPrice[0].text = "" + Calculations(PlayerPrefs.GetString("reputationPrice0"));


                // The benefit is saved as a plain number string. The label below appends a bonus
                // suffix chosen from bongBarValue0: 4 gives " + 20 %", 3 gives " + 15 %", 2 gives
                // " + 10 %", 1 gives " + 5 %", and any other value gives no bonus text.
                PlayerPrefs.SetString("reputationBenifit0", "5");
                // Worked example: with benefit "5" and bongBarValue0 equal to 3, the label reads
                // "5 + 15 % \n /Click", with the "\n" putting "/Click" on a second line. The
                // "Completed" test in each branch only matters when the benefit has been set to
                // that word, as in the last tier.
                if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                {
                    if (PlayerPrefs.GetString("reputationBenifit0").Contains("Completed"))
                    {
                        reputationBenifit[0].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0") + " + 20 % \n /Click";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                {
                    if (PlayerPrefs.GetString("reputationBenifit0").Contains("Completed"))
                    {
                        reputationBenifit[0].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0") + " + 15 % \n /Click";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                {
                    if (PlayerPrefs.GetString("reputationBenifit0").Contains("Completed"))
                    {
                        reputationBenifit[0].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0") + " + 10 % \n /Click";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                {
                    if (PlayerPrefs.GetString("reputationBenifit0").Contains("Completed"))
                    {
                        reputationBenifit[0].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0") + " + 5 % \n /Click";
                    }
                }
                else
                {
                    if (PlayerPrefs.GetString("reputationBenifit0").Contains("Completed"))
                    {
                        reputationBenifit[0].text = "Completed";
                    }
                    else
                    {
                        // With no bongBarValue0 level (0 or missing), only the bare benefit and
                        // "/Click" are shown.
                        reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0") + "\n /Click";
                    }
                }

                // The loop clears all 29 transparent boxes before one is turned on, so at most one
                // row is highlighted. reputationTransperntBox must hold at least 29 entries or
                // this indexing throws.
                for (int i = 0; i < 29; i++)
                {
                    reputationTransperntBox[i].gameObject.SetActive(false);
                }
                reputationTransperntBox[0].gameObject.SetActive(true);
                // tatalreput is overwritten with a fixed string, not added to. Each tier of each
                // row sets its own value.
                PlayerPrefs.SetString("tatalreput", "2");

                // The tier counter is advanced only after every value for this tier has been
                // saved, so a click that fails the price check leaves the tier unchanged.
                PlayerPrefs.SetInt("StudentClick", 1);

                // commonReputation runs before commonlabelterrotriesvalues here. The final-tier
                // branches call them in the other order, around the unlocking of the next row.
                commonReputation();
                commonlabelterrotriesvalues();

            }
            else
            {
                // When the score is too low, only the store popup is shown. Score, price, level
                // and tier counter are left as they were.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("StudentClick") == 1)
        {

            // Tier 1 compares against the doubled price written by tier 0.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice0")))
            {
                //common method(score green shine,sound)
                commonCashMission();

                mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice0")));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Setting StudentClick to 2 before anything else in this branch makes every later
                // Student click fall through both branches.
                PlayerPrefs.SetInt("StudentClick", 2);
                PlayerPrefs.SetString("reputationLevel0", "3");
                reputationLevel[0].text = "" + PlayerPrefs.GetString("reputationLevel0");

                // The price becomes the literal "-". It is never parsed again because StudentClick
                // is now 2, but any other code that parses reputationPrice0 after this point would
                // get a string that is not a number.
                PlayerPrefs.SetString("reputationPrice0", "-");
                reputationPrice[0].text = "" + PlayerPrefs.GetString("reputationPrice0");


                // Once the benefit is "Completed", every bongBarValue0 branch below writes just
                // "Completed", so the bonus percentage no longer shows for this row.
                PlayerPrefs.SetString("reputationBenifit0", "Completed");
                if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                {
                    if (PlayerPrefs.GetString("reputationBenifit0").Contains("Completed"))
                    {
                        reputationBenifit[0].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0") + " + 20 % \n /Click";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                {
                    if (PlayerPrefs.GetString("reputationBenifit0").Contains("Completed"))
                    {
                        reputationBenifit[0].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0") + " + 15 % \n /Click";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                {
                    if (PlayerPrefs.GetString("reputationBenifit0").Contains("Completed"))
                    {
                        reputationBenifit[0].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0") + " + 10 % \n /Click";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                {
                    if (PlayerPrefs.GetString("reputationBenifit0").Contains("Completed"))
                    {
                        reputationBenifit[0].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0") + " + 5 % \n /Click";
                    }
                }
                else
                {
                    if (PlayerPrefs.GetString("reputationBenifit0").Contains("Completed"))
                    {
                        reputationBenifit[0].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0") + "\n /Click";
                    }
                }



                for (int i = 0; i < 29; i++)
                {
                    reputationTransperntBox[i].gameObject.SetActive(false);
                }
                // The highlight moves to box 1, the Junkie row, which is being unlocked by this
                // purchase.
                reputationTransperntBox[1].gameObject.SetActive(true);
                // reputationlock1 is the flag JunkieClick checks first. Without it the Junkie row
                // ignores every click.
                PlayerPrefs.SetInt("reputationlock1", 1);
                PlayerPrefs.SetString("tatalreput", "5");

                // commonlabelterrotriesvalues is called before the Junkie row is filled in, and
                // commonReputation only at the end of this branch, once row 1 holds its starting
                // values.
                commonlabelterrotriesvalues();


                // The Junkie row is initialised at level 0, so that its own tier 0 purchase raises
                // it to 1.
                PlayerPrefs.SetString("reputationLevel1", "0");
                reputationLevel[1].text = "" + PlayerPrefs.GetString("reputationLevel1");

                // The stored Junkie base price is parsed and written back in BigInteger's own
                // formatting. A non-numeric value here throws FormatException before any Junkie
                // field is set.
                BigInteger reputationPrice1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1"));
                PlayerPrefs.SetString("reputationPrice1", reputationPrice1.ToString());
                reputationPrice[1].text = "" + Calculations(PlayerPrefs.GetString("reputationPrice1"));


                // The Junkie starting benefit is "10". The Junkie row also uses bongBarValue0 for
                // its bonus suffix, the same key as the Student row.
                PlayerPrefs.SetString("reputationBenifit1", "10");

                if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                {
                    if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                    {
                        reputationBenifit[1].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 20 % \n /Click";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                {
                    if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                    {
                        reputationBenifit[1].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 15 % \n /Click";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                {
                    if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                    {
                        reputationBenifit[1].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 10 % \n /Click";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                {
                    if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                    {
                        reputationBenifit[1].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 5 % \n /Click";
                    }
                }
                else
                {
                    if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                    {
                        reputationBenifit[1].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + "\n /Click";
                    }
                }

                // Hiding the lock image and showing the benefit label turns the Junkie row visibly
                // active. Both are done after the label text is set.
                reputationLock[1].gameObject.SetActive(false);
                reputationBenifit[1].gameObject.SetActive(true);

                commonReputation();
            }
            else
            {
                storePopUp.SetActive(true);
            }
        }
    }
    //Junkie reputation panel
    public void JunkieClick()
    {
        // The whole Junkie row is gated on the flag set by the final Student tier. Until it is 1,
        // clicks here have no effect and do not even show the store popup.
        if (PlayerPrefs.GetInt("reputationlock1") == 1)
        {
            // JunkieClick runs through tiers 0, 1 and 2 and ends at 3. A value of 3 or higher
            // matches no branch, so later clicks do nothing.
            if (PlayerPrefs.GetInt("JunkieClick") == 0)
            {
                // The price comes from reputationPrice1, which the final Student tier parsed and
                // re-saved when it unlocked this row.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1")))
                {
                    //common method(score green shine,sound)
                    commonCashMission();

                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1")));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel1", "1");
                    reputationLevel[1].text = "" + PlayerPrefs.GetString("reputationLevel1");

                    // Junkie tier 0 doubles the price, the same as Student tier 0, for example
                    // 2000 becomes 4000.
                    BigInteger newReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1")) * 2;
                    PlayerPrefs.SetString("reputationPrice1", newReputationPrice.ToString());
                    reputationPrice[1].text = "" + Calculations(PlayerPrefs.GetString("reputationPrice1"));


                    // The benefit rises from the starting "10" to "20". The suffix logic below is
                    // the same as in the Student branches.
                    PlayerPrefs.SetString("reputationBenifit1", "20");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 20 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 15 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 10 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 5 % \n /Click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + "\n /Click";
                        }
                    }

                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // Box 1 stays highlighted through the Junkie upgrades until the final tier
                    // moves it to box 2.
                    reputationTransperntBox[1].gameObject.SetActive(true);
                    // tatalreput goes to "10". The Junkie tiers set "10", "20" and "50" in order.
                    PlayerPrefs.SetString("tatalreput", "10");

                    PlayerPrefs.SetInt("JunkieClick", 1);

                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("JunkieClick") == 1)
            {
                // Tier 1 charges the doubled price from tier 0. Unlike the other branches it has
                // no comment before commonCashMission, but it takes the same steps.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1")))
                {
                    commonCashMission();
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1")));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel1", "2");
                    reputationLevel[1].text = "" + PlayerPrefs.GetString("reputationLevel1");

                    // Junkie tier 1 multiplies the price by 25 and then divides by 10 with
                    // BigInteger division, which drops any remainder. 4000 becomes 10000, and 4001
                    // becomes 100025 / 10 = 10002.
                    BigInteger Price1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1")), BigInteger.Parse("25"));
                    // Multiplying before dividing keeps the result exact when the price is a
                    // multiple of 10. Dividing first would lose the remainder before the
                    // multiplication and scale the loss by 25.
                    BigInteger newReputationPrice = BigInteger.Divide(Price1, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice1", newReputationPrice.ToString());
                    reputationPrice[1].text = "" + Calculations(PlayerPrefs.GetString("reputationPrice1"));


                    // The benefit jumps from "20" to "50" at this tier.
                    PlayerPrefs.SetString("reputationBenifit1", "50");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 20 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 15 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 10 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 5 % \n /Click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + "\n /Click";
                        }
                    }

                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[1].gameObject.SetActive(true);
                    PlayerPrefs.SetString("tatalreput", "20");

                    // The counter is set to 2 only after the new price and benefit are saved, so
                    // the next click charges the ×2.5 price.
                    PlayerPrefs.SetInt("JunkieClick", 2);

                    commonReputation();
                    commonlabelterrotriesvalues();

                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("JunkieClick") == 2)
            {
                // The final Junkie tier is paid at the ×2.5 price computed in the tier 1 branch.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1")))
                {
                    //common method(score green shine,sound)
                    commonCashMission();

                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1")));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel1", "3");
                    reputationLevel[1].text = "" + PlayerPrefs.GetString("reputationLevel1");

                    // As with the Student row, the price becomes "-" once the row is finished.
                    // JunkieClick leaving 2 keeps it from being parsed here again.
                    PlayerPrefs.SetString("reputationPrice1", "-");
                    reputationPrice[1].text = "" + PlayerPrefs.GetString("reputationPrice1");


                    // "Completed" replaces the numeric benefit, so every branch of the suffix
                    // chain below shows only "Completed" for row 1.
                    PlayerPrefs.SetString("reputationBenifit1", "Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 20 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 15 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 10 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 5 % \n /Click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + "\n /Click";
                        }
                    }



                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight moves on to box 2, the row this purchase unlocks.
                    reputationTransperntBox[2].gameObject.SetActive(true);
                    PlayerPrefs.SetString("tatalreput", "50");

                    // JunkieClick is set to 3, a value none of the branches above match, which
                    // makes the Junkie row final.
                    PlayerPrefs.SetInt("JunkieClick", 3);
                    // reputationlock2 does for row 2 what reputationlock1 does for the Junkie row.
                    // It is set here before row 2's values are written.
                    PlayerPrefs.SetInt("reputationlock2", 1);

                    commonlabelterrotriesvalues();


                    // Row 2 starts at level 0, as the Junkie row did when it was unlocked.
                    PlayerPrefs.SetString("reputationLevel2", "0");
                    reputationLevel[2].text = "" + PlayerPrefs.GetString("reputationLevel2");

                    // The base price of row 2 is parsed and re-saved the same way as
                    // reputationPrice1 was at Student's last tier. A non-numeric stored value
                    // throws at this point, after the Junkie row has already been marked complete.
                    BigInteger reputationPrice2 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2"));
                    PlayerPrefs.SetString("reputationPrice2", reputationPrice2.ToString());
                    reputationPrice[2].text = "" + Calculations(PlayerPrefs.GetString("reputationPrice2"));


                    // Row 2 starts with a benefit of "100", shown with the same bongBarValue0
                    // suffix rules.
                    PlayerPrefs.SetString("reputationBenifit2", "100");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
                        {
                            reputationBenifit[2].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + " + 20 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
                        {
                            reputationBenifit[2].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + " + 15 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
                        {
                            reputationBenifit[2].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + " + 10 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
                        {
                            reputationBenifit[2].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + " + 5 % \n /Click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
                        {
                            reputationBenifit[2].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + "\n /Click";
                        }
                    }


                    // The row 2 lock image is hidden and its benefit label shown only after the
                    // label text is ready.
                    reputationLock[2].gameObject.SetActive(false);
                    reputationBenifit[2].gameObject.SetActive(true);

                    // commonReputation runs last, after both the finished Junkie row and the newly
                    // opened row 2 have been saved.
                    commonReputation();


                }
                else
                {
                    // If the score is short at any Junkie tier, only the store popup opens. The
                    // tier counter and the unlock flags are not touched.
                    storePopUp.SetActive(true);
                }
            }
        }
    }
    #endregion
}
