/*
 * Spends the saved score on reputation tiers 8 and 9, each bought through three paid levels
 * tracked by a per-tier click counter in PlayerPrefs. PusherClick and BagmanClick follow the same
 * path: check the tier's lock flag and counter, compare the score with the stored price, then
 * debit the score, raise the level, grow or clear the price, set the benefit text, highlight the
 * tier's transparent box and advance the counter. All amounts live in PlayerPrefs as decimal
 * strings parsed with BigInteger, so they are not bounded by long. Finishing a tier's third level
 * sets the next tier's lock flag and fills in its level, price and benefit labels, which is how
 * PusherClick makes BagmanClick usable and BagmanClick opens tier 10. A failed price check writes
 * nothing and only shows the store popup.
 */
using System;
using System.Linq;
using System.Numerics;
using UnityEngine;
public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Handles a purchase on tier 8. It does nothing unless reputationlock8 is 1, and it does
    /// nothing once the PusherClick counter reaches 3, because only the values 0, 1 and 2 have a
    /// branch. An unset counter reads as 0, so a freshly unlocked tier starts at the first level.
    /// </summary>
    public void PusherClick()
    {
        if (PlayerPrefs.GetInt("reputationlock8") == 1)
        {
            //first level
            if (PlayerPrefs.GetInt("PusherClick") == 0)
            {

                // Score and price are compared as BigInteger values, and an equal score is enough:
                // a score of 5000 against a price of 5000 passes and leaves exactly 0 after the
                // debit.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8")))
                {

                    // commonCashMission runs before the debit, so at that moment the stored
                    // gamescore still holds the pre-purchase amount.
                    commonCashMission();
                    // mynumber is a shared field rather than a local, so after this call it holds
                    // the latest post-purchase score. Because the check above passed, the
                    // difference is zero or more.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    // The formatter is chosen by the digit count of the stored score: up to six
                    // digits (at most 999999) goes through CalculationBelow, seven or more
                    // (1000000 and up) through Calculations, and both results get the "E " prefix.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // The level is stored as a string and the label copies the stored value back,
                    // so the label always shows exactly what was persisted.
                    PlayerPrefs.SetString("reputationLevel8", "1");
                    reputationLevel[8].text = PlayerPrefs.GetString("reputationLevel8");

                    // The price is reparsed from PlayerPrefs, so the value doubled here is the one
                    // just paid.
                    BigInteger a = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8"));

                    // A first-level purchase doubles the price for the next level, e.g. 1000
                    // becomes 2000; BigInteger multiplication has no fixed width and cannot
                    // overflow.
                    a = a * 2;

                    PlayerPrefs.SetString("reputationPrice8", a.ToString());
                    // The price label always goes through Calculations, whatever its digit count,
                    // unlike the score label above.
                    reputationPrice[8].text = Calculations(PlayerPrefs.GetString("reputationPrice8"));

                    // The benefit text is a fixed string for each level, not computed from the
                    // price or the score.
                    PlayerPrefs.SetString("reputationBenifit8", "200M");

                    // bongBarValue0 picks a bonus suffix: 4 adds " + 20 % ", 3 " + 15 % ", 2 " +
                    // 10 % ", 1 " + 5 % ", and any other value, including an unset 0, adds none.
                    // Every non-completed label then ends with a new line and " /Click", so with
                    // value 2 this label reads "200M + 10 % " above " /Click".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        // The stored benefit was just set to "200M", so this Completed test fails
                        // and the suffix path runs; the test only changes the outcome where
                        // "Completed" was stored.
                        if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
                        {
                            reputationBenifit[8].text = "Completed";

                        }
                        else
                        { reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 20 % " + "\n /Click"; }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
                        {
                            reputationBenifit[8].text = "Completed";

                        }
                        else
                        { reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 15 % " + "\n /Click"; }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
                        {
                            reputationBenifit[8].text = "Completed";

                        }
                        else
                        { reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 10 % " + "\n /Click"; }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
                        {
                            reputationBenifit[8].text = "Completed";

                        }
                        else
                        { reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 5 % " + "\n /Click"; }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
                        {
                            reputationBenifit[8].text = "Completed";

                        }
                        else
                        { reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8")  + "\n /Click"; }
                    }

                    // Hides transparent boxes 0 to 28, so reputationTransperntBox needs at least
                    // 29 entries, then shows only this tier's box, leaving tier 8 as the single
                    // highlighted row.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[8].gameObject.SetActive(true);
                    // tatalreput is overwritten with a fixed value for this level rather than
                    // added to, and it is written before the two common methods run.
                    PlayerPrefs.SetString("tatalreput", "100000000");
                    // Moving the counter to 1 routes the next click on this tier to the
                    // second-level branch.
                    PlayerPrefs.SetInt("PusherClick", 1);
                    // commonReputation is called after the counter and tatalreput are stored, and
                    // commonlabelterrotriesvalues runs last.
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    // On a failed check no PlayerPrefs value changes; opening the store popup is
                    // the only effect.
                    storePopUp.SetActive(true);
                }

            }
            else if (PlayerPrefs.GetInt("PusherClick") == 1)
            {
                // Second level: the same debit and score-label steps as the first level, checked
                // against the doubled price.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8")))
                {

                    commonCashMission();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // Level 2 is stored and shown the same way as level 1.
                    PlayerPrefs.SetString("reputationLevel8", "2");
                    reputationLevel[8].text = PlayerPrefs.GetString("reputationLevel8");

                    // Multiplies by 25 and then divides by 10 with integer division, so the price
                    // grows 2.5 times, e.g. 2000 becomes 5000. An even price, as the doubling
                    // leaves it, divides exactly; an odd one is truncated, e.g. 3 becomes 75 / 10
                    // = 7.
                    BigInteger n1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8")), BigInteger.Parse("25"));
                    BigInteger n2 = BigInteger.Divide(n1, BigInteger.Parse("10"));

                    PlayerPrefs.SetString("reputationPrice8", n2.ToString());
                    reputationPrice[8].text = Calculations(PlayerPrefs.GetString("reputationPrice8"));

                    // Benefit text for the second level, again a fixed string.
                    PlayerPrefs.SetString("reputationBenifit8", "500M");

                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
                        {
                            reputationBenifit[8].text = "Completed";

                        }
                        else
                        { reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 20 % " + "\n /Click"; }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
                        {
                            reputationBenifit[8].text = "Completed";

                        }
                        else
                        { reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 15 % " + "\n /Click"; }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
                        {
                            reputationBenifit[8].text = "Completed";

                        }
                        else
                        { reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 10 % " + "\n /Click"; }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
                        {
                            reputationBenifit[8].text = "Completed";

                        }
                        else
                        { reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 5 % " + "\n /Click"; }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
                        {
                            reputationBenifit[8].text = "Completed";

                        }
                        else
                        { reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + "\n /Click"; }
                    }

                    // Re-highlights tier 8 alone, as at the first level.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[8].gameObject.SetActive(true);
                    // tatalreput gets the fixed value for level 2 before the counter moves on and
                    // the common methods run.
                    PlayerPrefs.SetString("tatalreput", "200000000");
                    PlayerPrefs.SetInt("PusherClick", 2);
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    storePopUp.SetActive(true);
                }


            }
            else if (PlayerPrefs.GetInt("PusherClick") == 2)
            {
                // Third and last level of tier 8. The price checked here is the 2.5-times value
                // stored by the previous branch.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8")))
                {
                    commonCashMission();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());


                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // Level 3 is the final level; no branch raises it further.
                    PlayerPrefs.SetString("reputationLevel8", "3");
                    reputationLevel[8].text = PlayerPrefs.GetString("reputationLevel8");

                    // After the final purchase the price key holds "-", which is not a number.
                    // This method never parses it again, because the counter moves to 3 below and
                    // no branch handles 3.
                    PlayerPrefs.SetString("reputationPrice8", "-");
                    reputationPrice[8].text = PlayerPrefs.GetString("reputationPrice8");

                    // Storing "Completed" makes every branch of the bonus test below take its
                    // Completed path, so the label reads "Completed" whatever bongBarValue0 holds.
                    PlayerPrefs.SetString("reputationBenifit8", "Completed");

                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
                        {
                            reputationBenifit[8].text = "Completed";

                        }
                        else
                        { reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 20 % " + "\n /Click"; }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
                        {
                            reputationBenifit[8].text = "Completed";

                        }
                        else
                        { reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 15 % " + "\n /Click"; }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
                        {
                            reputationBenifit[8].text = "Completed";

                        }
                        else
                        { reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 10 % " + "\n /Click"; }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
                        {
                            reputationBenifit[8].text = "Completed";

                        }
                        else
                        { reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 5 % " + "\n /Click"; }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
                        {
                            reputationBenifit[8].text = "Completed";

                        }
                        else
                        { reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + "\n /Click"; }
                    }
                    // All boxes are hidden and tier 8's box is not shown again; tier 9's box is
                    // turned on further down instead.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // tatalreput takes the fixed value for the completed tier.
                    PlayerPrefs.SetString("tatalreput", "500000000");
                    // commonlabelterrotriesvalues runs here, before tier 9 is unlocked, while
                    // commonReputation runs only at the very end of this branch.
                    commonlabelterrotriesvalues();


                    PlayerPrefs.SetInt("PusherClick", 3);

                    // Setting reputationlock9 to 1 is what lets BagmanClick act; until then that
                    // method returns without doing anything.
                    PlayerPrefs.SetInt("reputationlock9", 1);

                    // The highlight moves to tier 9, the row that has just opened.
                    reputationTransperntBox[9].gameObject.SetActive(true);

                    // Tier 9 starts at level 0, which matches an unset BagmanClick counter reading
                    // as 0.
                    PlayerPrefs.SetString("reputationLevel9", "0");
                    reputationLevel[9].text = PlayerPrefs.GetString("reputationLevel9");

                    // The tier 9 price is read from its existing key, so that key must already
                    // hold a decimal integer or Parse throws. The value is written back unchanged
                    // in amount, only in BigInteger's own text form, e.g. leading zeros are
                    // dropped.
                    BigInteger m = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9"));
                    PlayerPrefs.SetString("reputationPrice9", m.ToString());
                    reputationPrice[9].text = Calculations(PlayerPrefs.GetString("reputationPrice9"));

                    // The first benefit shown for tier 9 is "1B", which BagmanClick later replaces
                    // with "2B" and "5B".
                    PlayerPrefs.SetString("reputationBenifit9", "1B");

                    // Same bonus-suffix rule as tier 8, applied to tier 9's label; "1B" never
                    // contains "Completed", so the suffix path runs.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";

                        }
                        else
                        { reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 20 % " + "\n /Click"; }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";

                        }
                        else
                        { reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 15 % " + "\n /Click"; }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";

                        }
                        else
                        { reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 10 % " + "\n /Click"; }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";

                        }
                        else
                        { reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 5 % " + "\n /Click"; }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";

                        }
                        else
                        { reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + "\n /Click"; }
                    }

                    // Hiding the lock and showing the benefit label turns the newly opened tier 9
                    // row from locked to purchasable.
                    reputationLock[9].gameObject.SetActive(false);
                    reputationBenifit[9].gameObject.SetActive(true);

                    // commonReputation runs once, after both the finished tier 8 state and the new
                    // tier 9 state are stored.
                    commonReputation();

                }
                else
                {
                    // As in the other levels, an unaffordable final purchase only opens the store
                    // popup and leaves the counter at 2.
                    storePopUp.SetActive(true);
                }
            }

        }


    }

    //1B
    public void BagmanClick()
    {
        // Handles purchases on tier 9 in the same three steps as PusherClick, keyed by
        // reputationlock9 and the BagmanClick counter, and its last step opens tier 10. Counter
        // values other than 0, 1 and 2 fall through every branch and do nothing.
        if (PlayerPrefs.GetInt("reputationlock9") == 1)
        {
            //first level
            if (PlayerPrefs.GetInt("BagmanClick") == 0)
            {

                // The price compared is the one PusherClick wrote back when it unlocked this tier.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9")))
                {

                    // As with tier 8, commonCashMission is called while the stored score is still
                    // the pre-purchase amount.
                    commonCashMission();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // The first tier 9 purchase sets level 1, stored and shown from the same
                    // string.
                    PlayerPrefs.SetString("reputationLevel9", "1");
                    reputationLevel[9].text = PlayerPrefs.GetString("reputationLevel9");

                    // The tier 9 price is reparsed from PlayerPrefs before doubling.
                    BigInteger a = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9"));

                    // Doubles the tier 9 price, e.g. 4000 becomes 8000.
                    a = a * 2;

                    PlayerPrefs.SetString("reputationPrice9", a.ToString());
                    reputationPrice[9].text = Calculations(PlayerPrefs.GetString("reputationPrice9"));

                    // Fixed benefit text for tier 9 level 1.
                    PlayerPrefs.SetString("reputationBenifit9", "2B");

                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";

                        }
                        else
                        { reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 20 % " + "\n /Click"; }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";

                        }
                        else
                        { reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 15 % " + "\n /Click"; }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";

                        }
                        else
                        { reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 10 % " + "\n /Click"; }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";

                        }
                        else
                        { reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 5 % " + "\n /Click"; }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";

                        }
                        else
                        { reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + "\n /Click"; }
                    }
                    // Hides boxes 0 to 28 and highlights tier 9 alone; the array must hold at
                    // least 29 entries.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[9].gameObject.SetActive(true);
                    // tatalreput is replaced, not accumulated, before the counter and common
                    // methods update.
                    PlayerPrefs.SetString("tatalreput", "1000000000");
                    // Counter 1 routes the next BagmanClick to the second-level branch.
                    PlayerPrefs.SetInt("BagmanClick", 1);
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    // A failed first-level check leaves every stored value untouched and only
                    // opens the store popup.
                    storePopUp.SetActive(true);
                }


               

            }
            else if (PlayerPrefs.GetInt("BagmanClick") == 1)
            {
                // Second level of tier 9, checked against the doubled price.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9")))
                {

                    commonCashMission();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel9", "2");
                    reputationLevel[9].text = PlayerPrefs.GetString("reputationLevel9");

                    // Same 25/10 step as tier 8: 8000 becomes 200000 / 10 = 20000, exact because
                    // the doubled price is even.
                    BigInteger n1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9")), BigInteger.Parse("25"));
                    BigInteger n2 = BigInteger.Divide(n1, BigInteger.Parse("10"));

                    PlayerPrefs.SetString("reputationPrice9", n2.ToString());
                    reputationPrice[9].text = Calculations(PlayerPrefs.GetString("reputationPrice9"));

                    // Fixed benefit text for tier 9 level 2.
                    PlayerPrefs.SetString("reputationBenifit9", "5B");

                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";

                        }
                        else
                        { reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 20 % " + "\n /Click"; }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";

                        }
                        else
                        { reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 15 % " + "\n /Click"; }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";

                        }
                        else
                        { reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 10 % " + "\n /Click"; }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";

                        }
                        else
                        { reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 5 % " + "\n /Click"; }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";

                        }
                        else
                        { reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + "\n /Click"; }
                    }
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // Keeps tier 9 as the only highlighted row.
                    reputationTransperntBox[9].gameObject.SetActive(true);
                    // tatalreput takes the fixed value for tier 9 level 2.
                    PlayerPrefs.SetString("tatalreput", "2000000000");
                    PlayerPrefs.SetInt("BagmanClick", 2);
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    storePopUp.SetActive(true);
                }


            }
            else if (PlayerPrefs.GetInt("BagmanClick") == 2)
            {
                // Third and last level of tier 9, checked against the 2.5-times price.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9")))
                {
                    commonCashMission();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());


                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // Level 3 is the final level for tier 9.
                    PlayerPrefs.SetString("reputationLevel9", "3");
                    reputationLevel[9].text = PlayerPrefs.GetString("reputationLevel9");

                    // "-" replaces the numeric price; with the counter set to 3 below, BagmanClick
                    // has no branch that parses it again.
                    PlayerPrefs.SetString("reputationPrice9", "-");
                    reputationPrice[9].text = PlayerPrefs.GetString("reputationPrice9");

                    // Storing "Completed" sends every bonus branch below to its Completed path, so
                    // the label reads "Completed" for any bongBarValue0.
                    PlayerPrefs.SetString("reputationBenifit9", "Completed");

                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";

                        }
                        else
                        { reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 20 % " + "\n /Click"; }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";

                        }
                        else
                        { reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 15 % " + "\n /Click"; }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";

                        }
                        else
                        { reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 10 % " + "\n /Click"; }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";

                        }
                        else
                        { reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 5 % " + "\n /Click"; }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";

                        }
                        else
                        { reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + "\n /Click"; }
                    }
                    // Unlike PusherClick's last step, box 10 is shown directly after the loop, so
                    // tier 10 is highlighted before its lock flag and labels are written.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);

                    }
                    reputationTransperntBox[10].gameObject.SetActive(true);
                    PlayerPrefs.SetString("tatalreput", "5000000000");
                    // Counter 3 has no branch, so further BagmanClick calls do nothing.
                    PlayerPrefs.SetInt("BagmanClick", 3);

                    // reputationlock10 set to 1 marks tier 10 as open, the same way
                    // reputationlock9 opened this tier.
                    PlayerPrefs.SetInt("reputationlock10", 1);

                    // commonlabelterrotriesvalues runs after tier 10 is flagged but before its
                    // level, price and benefit are filled in; PusherClick's last step calls it
                    // before setting the next lock flag instead.
                    commonlabelterrotriesvalues();

                    // Tier 10 starts at level 0.
                    PlayerPrefs.SetString("reputationLevel10", "0");
                    reputationLevel[10].text = PlayerPrefs.GetString("reputationLevel10");

                    // Tier 10's stored price must already be a decimal integer; it is
                    // round-tripped through BigInteger and shown through Calculations without
                    // changing its amount.
                    BigInteger m = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10"));
                    PlayerPrefs.SetString("reputationPrice10", m.ToString());
                    reputationPrice[10].text = Calculations(PlayerPrefs.GetString("reputationPrice10"));

                    // The first benefit shown for tier 10 is the fixed string "10B".
                    PlayerPrefs.SetString("reputationBenifit10", "10B");

                    // Same bonus-suffix rule, applied to tier 10's label; "10B" never contains
                    // "Completed", so the suffix path runs.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";

                        }
                        else
                        { reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 20 % " + "\n /Click"; }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";

                        }
                        else
                        { reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 15 % " + "\n /Click"; }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";

                        }
                        else
                        { reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 10 % " + "\n /Click"; }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";

                        }
                        else
                        { reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 5 % " + "\n /Click"; }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";

                        }
                        else
                        { reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + "\n /Click"; }
                    }

                    // Hiding the lock and showing the benefit label makes the tier 10 row
                    // purchasable.
                    reputationLock[10].gameObject.SetActive(false);
                    reputationBenifit[10].gameObject.SetActive(true);

                    // commonReputation runs once, after the finished tier 9 state and the new tier
                    // 10 state are both stored.
                    commonReputation();

                }
                else
                {
                    // An unaffordable final purchase only opens the store popup; tier 10 stays
                    // locked and the counter stays at 2.
                    storePopUp.SetActive(true);
                }

            }

        }

    }

}
