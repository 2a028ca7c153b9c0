/*
 * Runs the buy flow for two chained reputation upgrades, at slots 20 and 21 of the shared label
 * arrays, and keeps all progress in PlayerPrefs. Each click method reads its own step counter (0,
 * 1 or 2) and compares the saved score with the saved price. On success it subtracts the price,
 * rewrites the score, level, price and benefit keys, and then rebuilds the matching labels from
 * those stored strings. Steps 0 and 1 raise the price, first ×2 and then ×2.5. Step 2 marks the
 * upgrade completed and unlocks the next slot, so HighRollerClick must reach step 3 before
 * ProfessionalClick can do anything. A click the player can't afford only opens the store popup.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

using System;
using UnityEngine.UI;
using System.Numerics;
using UnityEngine.Advertisements;
public partial class GameManager : MonoBehaviour
{
    /************HighRoller*************/

    public void HighRollerClick()
    {
        // The whole method does nothing unless reputationlock20 is 1. Nothing in this method sets
        // that key; it only sets reputationlock21 in its final step.
        if (PlayerPrefs.GetInt("reputationlock20") == 1)
        {
            // The HighRollerClick key is a step counter: 0 for the first purchase, 1 for the
            // second, 2 for the completing one, and 3 afterwards. Any value other than 0, 1 or 2
            // matches no branch, so a click after completion changes nothing. It also never
            // reaches a Parse of the '-' price that step 2 writes.
            if (PlayerPrefs.GetInt("HighRollerClick") == 0)
            {
                // Both sides are parsed from decimal strings on every check, so the values are not
                // limited to the range of long. BigInteger.Parse throws a FormatException if
                // either key holds text that is not an integer. The >= test accepts an exact
                // balance: a score of 2000 against a price of 2000 buys the upgrade and leaves 0.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20")))
                {
                    // commonCashMission runs before the score is reduced, so any read of gamescore
                    // during that call still sees the balance from before the purchase.
                    commonCashMission();
                    // The new balance goes into the shared member mynumber. This branch is only
                    // entered when score >= price, so the difference is never negative; for
                    // example 5000 − 2000 = 3000.
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"))
                                  - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20"));
                    // The score is saved before the label is built because the label reads the
                    // stored string back rather than using mynumber.
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // The formatter is chosen by the character count of the stored decimal string.
                    // Up to six characters (at most 999999) go to CalculationBelow; longer strings
                    // go to Calculations. For example, 3000 has 4 characters and takes the first
                    // path, while 1234567 has 7 and takes the second. Both results get the 'E '
                    // prefix.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // The level is stored as a string, and the label shows that stored string
                    // exactly as written.
                    PlayerPrefs.SetString("reputationLevel20", "1");
                    reputationLevel[20].text = PlayerPrefs.GetString("reputationLevel20");
                    // The first purchase doubles the price for the next one, so a stored price of
                    // 1000 becomes 2000. The key still holds the price just paid, because only
                    // gamescore has been written so far in this branch.
                    BigInteger reputationPrice20value = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20")) * (BigInteger)2;
                    PlayerPrefs.SetString("reputationPrice20", reputationPrice20value.ToString());
                    // The price label always goes through Calculations, whatever its length,
                    // unlike the score label, which switches formatter at six characters.
                    reputationPrice[20].text = Calculations(PlayerPrefs.GetString("reputationPrice20"));
                    // The benefit key is overwritten with a fixed string for this step, not
                    // derived from its old value.
                    PlayerPrefs.SetString("reputationBenifit20", "200AB");

                    // bongBarValue0 selects a percentage suffix for the benefit label: 4 adds ' +
                    // 20 %', 3 adds ' + 15 %', 2 adds ' + 10 %' and 1 adds ' + 5 %'. Any other
                    // value adds none. Each case first checks for 'Completed'. At this step the
                    // benefit was just set to a plain value, so the suffixed text appears; value 3
                    // gives '200AB + 15 %', then a line break and ' /Click'.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                        {
                            reputationBenifit[20].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 20 % \n /Click";
                        }
                    }
                    else
                    if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                        {
                            reputationBenifit[20].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 15 % \n /Click";
                        }
                    }
                    else
                    if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                        {
                            reputationBenifit[20].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 10 % \n /Click";
                        }
                    }
                    else
                    if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                        {
                            reputationBenifit[20].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 5 % \n /Click";
                        }
                    }
                    else
                    if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                    {
                        reputationBenifit[20].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + "\n /Click";
                    }

                    // Turns off the highlight on every box from 0 to 28 before one is turned back
                    // on, so exactly one highlight stays active. The array must have at least 29
                    // entries, or the indexing throws.
                    for (int k = 0; k < 29; k++)
                    {
                        reputationTransperntBox[k].gameObject.SetActive(false);
                    }
                    // Before completion the highlight stays on this upgrade's own slot, 20.
                    reputationTransperntBox[20].gameObject.SetActive(true);
                    // tatalreput is overwritten with a fixed decimal string, not added to. Here
                    // the value is a 1 followed by 20 zeros, and the next two steps write 2 and 5
                    // times that value.
                    PlayerPrefs.SetString("tatalreput", "100000000000000000000");
                    // Advancing the counter to 1 sends the next click to the second-purchase
                    // branch, which multiplies the price by 2.5 instead of 2.
                    PlayerPrefs.SetInt("HighRollerClick", 1);
                    // Both shared refresh calls run after every PlayerPrefs write for this step,
                    // so they see the new score, price, benefit and tatalreput.
                    commonReputation();
                    commonlabelterrotriesvalues();


                }
                else
                {
                    // A click the player can't afford only shows storePopUp. No key or label
                    // changes, and the step counter stays put, so the same step is offered again
                    // next time.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("HighRollerClick") == 1)
            {
                // Second purchase: the same affordability test, now against the doubled price
                // saved by step 0.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20")))
                {
                    commonCashMission();
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"))
                                  - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // The same six-character rule picks the score formatter after this second
                    // deduction.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // Level 2 is written before the price, but nothing here reads the level back,
                    // so the order between them doesn't matter.
                    PlayerPrefs.SetString("reputationLevel20", "2");
                    reputationLevel[20].text = PlayerPrefs.GetString("reputationLevel20");
                    // The price grows by a factor of 2.5 using only integer math: multiply by 25,
                    // then divide by 10. For example, 2000 × 25 = 50000, and 50000 / 10 = 5000.
                    // BigInteger.Divide truncates, so an odd price loses the fraction: 333 × 25 =
                    // 8325, and 8325 / 10 = 832.
                    BigInteger reputationPrice20value1 = BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20")), System.Numerics.BigInteger.Parse("25"));
                    BigInteger reputationPrice20value2 = BigInteger.Divide(reputationPrice20value1, System.Numerics.BigInteger.Parse("10"));

                    PlayerPrefs.SetString("reputationPrice20", reputationPrice20value2.ToString());
                    reputationPrice[20].text = Calculations(PlayerPrefs.GetString("reputationPrice20"));
                    // The benefit text for step 2 replaces step 1's value outright.
                    PlayerPrefs.SetString("reputationBenifit20", "500AB");

                    // The same bongBarValue0 suffix chain as in the first step, applied to the
                    // step 2 benefit text, for example '500AB + 20 %' when the value is 4.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                        {
                            reputationBenifit[20].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 20 % \n /Click";
                        }
                    }
                    else
                    if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                        {
                            reputationBenifit[20].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 15 % \n /Click";
                        }
                    }
                    else
                    if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                        {
                            reputationBenifit[20].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 10 % \n /Click";
                        }
                    }
                    else
                    if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                        {
                            reputationBenifit[20].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 5 % \n /Click";
                        }

                    }
                    else
                    if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                    {
                        reputationBenifit[20].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + "\n /Click";
                    }
                    // The highlight is reset across all 29 boxes again and stays on slot 20,
                    // because the upgrade is still not complete.
                    for (int k = 0; k < 29; k++)
                    {
                        reputationTransperntBox[k].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[20].gameObject.SetActive(true);
                    // The second step writes twice the fixed tatalreput value written by the first
                    // step.
                    PlayerPrefs.SetString("tatalreput", "200000000000000000000");
                    // Counter value 2 makes the next affordable click the completing one.
                    PlayerPrefs.SetInt("HighRollerClick", 2);
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("HighRollerClick") == 2)
            {
                // Third purchase: pays the price set by the ×2.5 step and finishes this upgrade.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20")))
                {
                    commonCashMission();
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"))
                                 - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // Level 3 is the final level; no branch handles the counter after this step.
                    PlayerPrefs.SetString("reputationLevel20", "3");
                    reputationLevel[20].text = PlayerPrefs.GetString("reputationLevel20");
                    // The price becomes the non-numeric placeholder '-' and is shown without
                    // formatting. BigInteger.Parse can't read it, which is why the counter moving
                    // to 3 must keep later clicks out of every branch that parses this key.
                    PlayerPrefs.SetString("reputationPrice20", "-");
                    reputationPrice[20].text = PlayerPrefs.GetString("reputationPrice20");
                    // Storing 'Completed' makes every case of the suffix chain below show just
                    // 'Completed', whatever bongBarValue0 holds.
                    PlayerPrefs.SetString("reputationBenifit20", "Completed");

                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                        {
                            reputationBenifit[20].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 20 % \n /Click";
                        }
                    }
                    else
                    if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                        {
                            reputationBenifit[20].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 15 % \n /Click";
                        }
                    }
                    else
                    if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                        {
                            reputationBenifit[20].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 10 % \n /Click";
                        }
                    }
                    else
                    if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                        {
                            reputationBenifit[20].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 5 % \n /Click";
                        }
                    }
                    else
                    if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                    {
                        reputationBenifit[20].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + "\n /Click";
                    }


                    // The highlight is cleared from all boxes before moving to the next slot.
                    for (int k = 0; k < 29; k++)
                    {
                        reputationTransperntBox[k].gameObject.SetActive(false);
                    }
                    // On completion the highlight moves to slot 21, the upgrade being unlocked,
                    // instead of staying on 20.
                    reputationTransperntBox[21].gameObject.SetActive(true);
                    // The completing step writes five times the first step's fixed tatalreput
                    // value.
                    PlayerPrefs.SetString("tatalreput", "500000000000000000000");
                    PlayerPrefs.SetInt("HighRollerClick", 3);

                    // Setting reputationlock21 to 1 is what lets ProfessionalClick act; before
                    // this, that method returns without doing anything.
                    PlayerPrefs.SetInt("reputationlock21", 1);

                    // Here commonlabelterrotriesvalues runs before slot 21 is set up and
                    // commonReputation runs after it. This is the reverse of their order in the
                    // first two steps.
                    commonlabelterrotriesvalues();



                    // Slot 21 starts at level 0, shown in its level label.
                    PlayerPrefs.SetString("reputationLevel21", "0");
                    reputationLevel[21].text = PlayerPrefs.GetString("reputationLevel21");
                    // reputationPrice21 must already hold a decimal integer string, or Parse
                    // throws here. The value is not scaled. It is written back in BigInteger's own
                    // decimal form, so '007' would be stored as '7'.
                    BigInteger reputationPrice21value = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21"));
                    PlayerPrefs.SetString("reputationPrice21", reputationPrice21value.ToString());
                    // Like the other price labels, the new slot's price goes through Calculations.
                    reputationPrice[21].text = Calculations(PlayerPrefs.GetString("reputationPrice21"));
                    // Slot 21 gets its first benefit text, which the suffix chain below then
                    // decorates.
                    PlayerPrefs.SetString("reputationBenifit21", "1AC");

                    // The suffix chain runs for slot 21 with the same mapping: bongBarValue0 of 4,
                    // 3, 2 or 1 adds 20, 15, 10 or 5 percent text. The new benefit contains no
                    // 'Completed', so the suffixed form is shown.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            reputationBenifit[21].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 20 % \n /Click";
                        }
                    }
                    else
                    if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            reputationBenifit[21].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 15 % \n /Click";
                        }
                    }
                    else
                    if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            reputationBenifit[21].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 10 % \n /Click";
                        }
                    }
                    else
                    if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            reputationBenifit[21].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 5 % \n /Click";
                        }
                    }
                    else
                    if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                    {
                        reputationBenifit[21].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + "\n /Click";
                    }
                    // Hides slot 21's lock overlay and shows its benefit label, so the newly
                    // unlocked upgrade becomes visible and clickable.
                    reputationLock[21].gameObject.SetActive(false);
                    reputationBenifit[21].gameObject.SetActive(true);


                    // commonReputation runs only after slot 21's level, price and benefit keys are
                    // written.
                    commonReputation();


                }
                else
                {
                    // As in the other steps, a shortfall only opens the store.
                    storePopUp.SetActive(true);
                }
            }
        }

    }
    /************Professional*************/

    public void ProfessionalClick()
    {
        // Mirrors HighRollerClick for slot 21. It is gated by the lock that HighRollerClick's
        // final step sets, and its own final step unlocks slot 22 in the same way.
        if (PlayerPrefs.GetInt("reputationlock21") == 1)
        {
            // The ProfessionalClick key is a separate step counter with the same 0, 1, 2, 3
            // progression; values of 3 or more match no branch.
            if (PlayerPrefs.GetInt("ProfessionalClick") == 0)
            {
                // The first purchase is checked against reputationPrice21, the value
                // HighRollerClick's completing step rewrote.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21")))
                {
                    // commonCashMission is called before the deduction, matching the order used
                    // for slot 20.
                    commonCashMission();
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"))
                                  - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // The score label formatter is again chosen by string length: six characters
                    // or fewer use CalculationBelow.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel21", "1");
                    reputationLevel[21].text = PlayerPrefs.GetString("reputationLevel21");
                    // Doubles slot 21's price; for example 4000 becomes 8000.
                    BigInteger reputationPrice21value = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21")) * (BigInteger)2;
                    PlayerPrefs.SetString("reputationPrice21", reputationPrice21value.ToString());
                    reputationPrice[21].text = Calculations(PlayerPrefs.GetString("reputationPrice21"));
                    // A fixed benefit string replaces the one set when the slot was unlocked.
                    PlayerPrefs.SetString("reputationBenifit21", "2AC");

                    // The percentage suffix again depends only on bongBarValue0; the 'Completed'
                    // check can't match at this step.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            reputationBenifit[21].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 20 % \n /Click";
                        }
                    }
                    else
                    if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            reputationBenifit[21].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 15 % \n /Click";
                        }
                    }
                    else
                    if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            reputationBenifit[21].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 10 % \n /Click";
                        }
                    }
                    else
                    if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            reputationBenifit[21].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 5 % \n /Click";
                        }
                    }
                    else
                    if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                    {
                        reputationBenifit[21].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + "\n /Click";
                    }

                    // Only one of the boxes 0 to 28 is left highlighted, here slot 21 itself.
                    for (int k = 0; k < 29; k++)
                    {
                        reputationTransperntBox[k].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[21].gameObject.SetActive(true);
                    // Slot 21's first step writes a fixed tatalreput ten times the value of slot
                    // 20's first step.
                    PlayerPrefs.SetString("tatalreput", "1000000000000000000000");
                    // Moves slot 21 to its second-purchase step.
                    PlayerPrefs.SetInt("ProfessionalClick", 1);
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    // An unaffordable click changes nothing but the popup.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("ProfessionalClick") == 1)
            {
                // Second purchase for slot 21, against the doubled price.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21")))
                {
                    commonCashMission();
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"))
                                  - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel21", "2");
                    reputationLevel[21].text = PlayerPrefs.GetString("reputationLevel21");
                    // Applies the same ×2.5 step through ×25 and then /10 with truncation. For
                    // example, 8000 becomes 200000 / 10 = 20000.
                    BigInteger reputationPrice21value1 = BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21")), System.Numerics.BigInteger.Parse("25"));
                    BigInteger reputationPrice21value2 = BigInteger.Divide(reputationPrice21value1, System.Numerics.BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice21", reputationPrice21value2.ToString());
                    reputationPrice[21].text = Calculations(PlayerPrefs.GetString("reputationPrice21"));
                    // The step 2 benefit text for slot 21 is a fixed replacement.
                    PlayerPrefs.SetString("reputationBenifit21", "5AC");

                    // Same suffix mapping, applied to the step 2 benefit text.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            reputationBenifit[21].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 20 % \n /Click";
                        }
                    }
                    else
                    if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            reputationBenifit[21].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 15 % \n /Click";
                        }
                    }
                    else
                    if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            reputationBenifit[21].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 10 % \n /Click";
                        }
                    }
                    else
                    if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            reputationBenifit[21].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 5 % \n /Click";
                        }
                    }
                    else
                    if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                    {
                        reputationBenifit[21].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + "\n /Click";
                    }

                    for (int k = 0; k < 29; k++)
                    {
                        reputationTransperntBox[k].gameObject.SetActive(false);
                    }
                    // The highlight stays on slot 21 until its final purchase.
                    reputationTransperntBox[21].gameObject.SetActive(true);
                    // tatalreput is overwritten with twice slot 21's first-step value.
                    PlayerPrefs.SetString("tatalreput", "2000000000000000000000");
                    PlayerPrefs.SetInt("ProfessionalClick", 2);
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("ProfessionalClick") == 2)
            {
                // Completing purchase for slot 21; the price parsed here is the one set by the
                // ×2.5 step.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21")))
                {
                    commonCashMission();
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"))
                                 - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // Level 3 ends slot 21's progression, just as it does for slot 20.
                    PlayerPrefs.SetString("reputationLevel21", "3");
                    reputationLevel[21].text = PlayerPrefs.GetString("reputationLevel21");
                    // '-' replaces the numeric price, so only the counter value of 3 stops later
                    // clicks from parsing it.
                    PlayerPrefs.SetString("reputationPrice21", "-");
                    reputationPrice[21].text = PlayerPrefs.GetString("reputationPrice21");
                    // With 'Completed' stored, the chain below shows 'Completed' for every
                    // bongBarValue0.
                    PlayerPrefs.SetString("reputationBenifit21", "Completed");

                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            reputationBenifit[21].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 20 % \n /Click";
                        }
                    }
                    else
                    if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            reputationBenifit[21].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 15 % \n /Click";
                        }
                    }
                    else
                    if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            reputationBenifit[21].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 10 % \n /Click";
                        }
                    }
                    else
                    if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            reputationBenifit[21].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 5 % \n /Click";
                        }
                    }
                    else
                    if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                    {
                        reputationBenifit[21].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + "\n /Click";
                    }

                    for (int k = 0; k < 29; k++)
                    {
                        reputationTransperntBox[k].gameObject.SetActive(false);
                    }
                    // The highlight moves on to slot 22, the newly unlocked upgrade.
                    reputationTransperntBox[22].gameObject.SetActive(true);
                    // The completing step writes five times slot 21's first-step tatalreput value.
                    PlayerPrefs.SetString("tatalreput", "5000000000000000000000");
                    PlayerPrefs.SetInt("ProfessionalClick", 3);

                    // Unlocks slot 22; nothing in the methods shown here reads reputationlock22.
                    PlayerPrefs.SetInt("reputationlock22", 1);
                    // As in HighRollerClick's last step, this refresh runs before the next slot is
                    // set up.
                    commonlabelterrotriesvalues();


                    // The newly unlocked slot 22 starts at level 0.
                    PlayerPrefs.SetString("reputationLevel22", "0");
                    reputationLevel[22].text = PlayerPrefs.GetString("reputationLevel22");
                    // reputationPrice22 must already be a decimal integer string. It is parsed and
                    // written back unchanged in value, not scaled.
                    BigInteger reputationPrice22value = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22"));
                    PlayerPrefs.SetString("reputationPrice22", reputationPrice22value.ToString());
                    reputationPrice[22].text = Calculations(PlayerPrefs.GetString("reputationPrice22"));
                    // Slot 22 gets its starting benefit text.
                    PlayerPrefs.SetString("reputationBenifit22", "10AC");

                    // The suffix chain formats slot 22's first benefit label using the same
                    // bongBarValue0 mapping.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 20 % \n /Click";
                        }
                    }
                    else
                    if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 15 % \n /Click";
                        }
                    }
                    else
                    if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 10 % \n /Click";
                        }
                    }
                    else
                    if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 5 % \n /Click";
                        }
                    }
                    else
                    if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                    {
                        reputationBenifit[22].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + "\n /Click";
                    }
                    // Reveals slot 22 by hiding its lock overlay and showing its benefit label.
                    reputationLock[22].gameObject.SetActive(false);
                    reputationBenifit[22].gameObject.SetActive(true);

                    // commonReputation runs last, after slot 22's keys and labels are in place.
                    commonReputation();
                }
                else
                {
                    // If the completing purchase can't be afforded, only the store popup opens and
                    // slot 22 stays locked.
                    storePopUp.SetActive(true);
                }
            }

        }

    }
}
