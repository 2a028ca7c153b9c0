/*
 * Runs the purchase ladder for two reputation upgrades, kept in slots 2 and 3 of the shared UI
 * arrays, with all progress held in PlayerPrefs. Each click handler reads its own counter key to
 * choose among three purchase steps. Each step checks that the stored score covers the stored
 * price, subtracts the price, raises the level, sets the next price and the benefit label, and
 * then calls the shared refresh helpers. The last step of the slot 2 handler sets reputationlock3,
 * which is the gate InternClick checks. The last step of InternClick opens slot 4 the same way.
 */
using UnityEngine;
using System.Numerics;
public partial class GameManager : MonoBehaviour
{
    #region 2 Level Part

    /// <summary>
    /// Handles a click on the slot 2 upgrade. Progress lives in the LocalHippyClick counter: 0, 1
    /// and 2 select a purchase step. When the counter is 3, or any other value, no branch matches
    /// and the click does nothing. Every successful step writes the score, price, level and benefit
    /// keys before it calls commonReputation, so that helper reads values that are already updated.
    /// </summary>
    public void LocalHippyClick()
    {

        // Slot 2 reacts only after another part of the game sets reputationlock2 to 1. GetInt
        // returns 0 for a missing key, so a fresh install stays locked.
        if (PlayerPrefs.GetInt("reputationlock2") == 1)
        {

            // First purchase, from level 0 to level 1.
            if (PlayerPrefs.GetInt("LocalHippyClick") == 0)
            {


                // Both keys must hold integer strings, or BigInteger.Parse throws before anything
                // is written. BigInteger keeps the comparison exact however large the score grows.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2")))
                {

                    // This call runs before the deduction, so any score it reads is still the
                    // value from before this purchase.
                    commonCashMission();
                    // mynumber is a class field used here as scratch space. The result cannot go
                    // negative, because the check above made sure score >= price.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // The score label is formatted by CalculationBelow when the digit string has
                    // at most 6 characters and by Calculations when it is longer. For example,
                    // "999999" goes to CalculationBelow and "1000000" goes to Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // The level is stored as a string and copied straight into the level label for
                    // slot 2.
                    PlayerPrefs.SetString("reputationLevel2", "1");
                    reputationLevel[2].text = PlayerPrefs.GetString("reputationLevel2");

                    // The first step doubles the price. For example, a stored price of 100 becomes
                    // 200 and is written back as a decimal string.
                    BigInteger myNumberD = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2")) * 2;

                    PlayerPrefs.SetString("reputationPrice2", myNumberD.ToString());

                    reputationPrice[2].text = Calculations(PlayerPrefs.GetString("reputationPrice2"));

                    // The benefit key holds the text shown for this slot. Later steps overwrite it
                    // with "500" and then "Completed".
                    PlayerPrefs.SetString("reputationBenifit2", "200");
                    // The bonus tier in bongBarValue0 picks the suffix added to the benefit text:
                    // 4 gives +20 %, 3 gives +15 %, 2 gives +10 %, 1 gives +5 %, and any other
                    // value, including a missing key (0), gives no percentage. With benefit "200"
                    // and tier 3, the label reads "200 + 15 % \n /Click".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        // Every tier branch checks for "Completed" first, so a finished slot shows
                        // only that word and never gets a percentage added.
                        if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
                        {
                            reputationBenifit[2].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + " + 20 %" + " \n /Click";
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
                            reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + " + 15 %" + " \n /Click";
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
                            reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + " + 10 %" + " \n /Click";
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
                            reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + " + 5 %" + " \n /Click";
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
                            // Tier 0 or an unknown tier keeps the line break and "/Click" but
                            // leaves out the percentage.
                            reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + "\n /Click";
                        }
                    }

                    // Hides transparent boxes 0 through 28, so the array must hold at least 29
                    // entries or this loop throws. Exactly one box is then turned back on.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // While the slot is still in progress, the box for slot 2 stays visible.
                    reputationTransperntBox[2].gameObject.SetActive(true);

                    // tatalreput is overwritten with a fixed figure, not added to. In the later
                    // steps, the figure equals the benefit that was displayed just before that
                    // purchase.
                    PlayerPrefs.SetString("tatalreput", "100");
                    // The counter must advance so that the next click runs the next branch and
                    // does not repeat this one.
                    PlayerPrefs.SetInt("LocalHippyClick", 1);
                    // The two refresh helpers run last, after every PlayerPrefs key for this step
                    // has been written.
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    // When the score is too low, only the store popup opens. No key or label
                    // changes.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("LocalHippyClick") == 1)
            {

                // Second purchase, from level 1 to level 2. The affordability rule is the same as
                // in the first step, but it is checked against the price that the first step
                // doubled.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2")))
                {

                    // Called before the deduction, as in the first step.
                    commonCashMission();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // Level 2 is stored and shown in the same way as level 1.
                    PlayerPrefs.SetString("reputationLevel2", "2");

                    reputationLevel[2].text = PlayerPrefs.GetString("reputationLevel2");

                    // The second step multiplies the price by 2.5 in integer arithmetic.
                    BigInteger myNumberD = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2"));

                    // Multiplying by 25 before dividing by 10 keeps the result exact except for
                    // the final truncation. For example, 200 becomes 5000 and then 500, while 333
                    // becomes 8325 and then 832.
                    BigInteger myNumberD1 = BigInteger.Multiply(myNumberD, BigInteger.Parse("25"));
                    BigInteger myNumberD2 = BigInteger.Divide(myNumberD1, BigInteger.Parse("10"));

                    PlayerPrefs.SetString("reputationPrice2", myNumberD2.ToString());

                    reputationPrice[2].text = Calculations(PlayerPrefs.GetString("reputationPrice2"));

                    // At this level the benefit text becomes "500", with the same tier suffix
                    // added below.
                    PlayerPrefs.SetString("reputationBenifit2", "500");
                    // Uses the same tier ladder as the first step, now applied to the "500" text.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
                        {
                            reputationBenifit[2].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + " + 20 %" + " \n /Click";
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
                            reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + " + 15 %" + " \n /Click";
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
                            reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + " + 10 %" + " \n /Click";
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
                            reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + " + 5 %" + " \n /Click";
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

                    // Hides boxes 0 through 28 again, then keeps the slot 2 box visible because
                    // the slot is not finished yet.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[2].gameObject.SetActive(true);

                    // Matches the "200" benefit text that was displayed before this purchase.
                    PlayerPrefs.SetString("tatalreput", "200");
                    // Moves the counter to the final step.
                    PlayerPrefs.SetInt("LocalHippyClick", 2);
                    commonReputation();
                    commonlabelterrotriesvalues();

                }
                else
                {
                    // The score is too low for the second step, so only the store popup opens.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("LocalHippyClick") == 2)
            {

                // Final purchase for slot 2. It completes the slot and opens slot 3.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2")))
                {
                    commonCashMission();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // Level 3 is the top level for this slot.
                    PlayerPrefs.SetString("reputationLevel2", "3");

                    reputationLevel[2].text = PlayerPrefs.GetString("reputationLevel2");

                    // The price becomes "-", which BigInteger.Parse would reject. That parse never
                    // runs, because the counter is set to 3 below and no branch handles 3.
                    PlayerPrefs.SetString("reputationPrice2", "-");

                    reputationPrice[2].text = PlayerPrefs.GetString("reputationPrice2");

                    // With "Completed" stored, every tier branch below takes its Completed path,
                    // so the label shows only "Completed" whatever the bonus tier.
                    PlayerPrefs.SetString("reputationBenifit2", "Completed");
                    // The tier ladder is kept the same as in the earlier steps. Its outcome here
                    // is fixed by the Completed text.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
                        {
                            reputationBenifit[2].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + " + 20 %" + " \n /Click";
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
                            reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + " + 15 %" + " \n /Click";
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
                            reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + " + 10 %" + " \n /Click";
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
                            reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + " + 5 %" + " \n /Click";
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


                    // After clearing all 29 boxes, the highlight moves to slot 3 instead of slot
                    // 2.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // Box 3 is highlighted because slot 3 has just become available.
                    reputationTransperntBox[3].gameObject.SetActive(true);

                    // Matches the "500" benefit text that was displayed before this purchase.
                    PlayerPrefs.SetString("tatalreput", "500");
                    // A counter of 3 matches no branch, so later clicks on this slot do nothing.
                    PlayerPrefs.SetInt("LocalHippyClick", 3);
                    // This is the key that InternClick checks before it allows any purchase.
                    PlayerPrefs.SetInt("reputationlock3", 1);
                    // The territories helper runs here, before the slot 3 keys below are
                    // initialised, while commonReputation runs only at the end of this step.
                    commonlabelterrotriesvalues();
                    // Slot 3 starts at level 0. This also resets any level value stored earlier.
                    PlayerPrefs.SetString("reputationLevel3", "0");
                    reputationLevel[3].text = PlayerPrefs.GetString("reputationLevel3");
                    // The slot 3 starting price is parsed and written back, so it must already be
                    // stored as an integer string, or this step throws partway through, after the
                    // slot 2 keys have been written.
                    BigInteger myNumberD = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3"));

                    PlayerPrefs.SetString("reputationPrice3", myNumberD.ToString());

                    // The slot 3 price label is always formatted with Calculations, whatever its
                    // length.
                    reputationPrice[3].text = Calculations(PlayerPrefs.GetString("reputationPrice3"));


                    // The starting benefit for slot 3 is the literal text "1K", which later
                    // becomes tatalreput 1000.
                    PlayerPrefs.SetString("reputationBenifit3", "1K");
                    // Fills the slot 3 benefit label using the same bonus tier rule as slot 2.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 20 %" + " \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 15 %" + " \n /Click";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {

                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 10 %" + " \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {

                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 5 %" + " \n /Click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + "\n /Click";
                        }
                    }


                    // Hides the lock overlay for slot 3 and shows its benefit label, so the new
                    // slot is visible before commonReputation runs.
                    reputationLock[3].gameObject.SetActive(false);
                    reputationBenifit[3].gameObject.SetActive(true);
                    // commonReputation runs once, at the end of the completion step, after both
                    // the slot 2 and slot 3 keys are in place.
                    commonReputation();

                }
                else
                {
                    // The score is too low for the final step, so only the store popup opens and
                    // the counter stays at 2.
                    storePopUp.SetActive(true);
                }
            }







        }
    }


    #endregion


    #region 3 level Part

    /// <summary>
    /// Handles a click on the slot 3 upgrade. It follows the same three-step pattern as
    /// LocalHippyClick but reads the InternClick counter, the slot 3 price and benefit keys, and
    /// array index 3. Completing it opens slot 4.
    /// </summary>
    public void InternClick()
    {

        // Stays locked until the final slot 2 purchase sets reputationlock3 to 1.
        if (PlayerPrefs.GetInt("reputationlock3") == 1)
        {
            // First slot 3 purchase. The price it checks is the one that the slot 2 completion
            // step left in reputationPrice3.
            if (PlayerPrefs.GetInt("InternClick") == 0)
            {


                // The same exact BigInteger check as for slot 2. A non-integer price or score
                // throws here before anything changes.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3")))
                {

                    // Runs while the score still holds its value from before the purchase.
                    commonCashMission();

                    // Stores the reduced score through the shared mynumber field. The result is
                    // never negative, because of the check above.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // Slot 3 moves to level 1 in both the stored key and its label.
                    PlayerPrefs.SetString("reputationLevel3", "1");
                    reputationLevel[3].text = PlayerPrefs.GetString("reputationLevel3");

                    // The first step doubles the price. For example, 1000 becomes 2000.
                    BigInteger myNumberD = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3")) * 2;

                    PlayerPrefs.SetString("reputationPrice3", myNumberD.ToString());

                    reputationPrice[3].text = Calculations(PlayerPrefs.GetString("reputationPrice3"));

                    // The benefit text steps from "1K" to "2K".
                    PlayerPrefs.SetString("reputationBenifit3", "2K");
                    // Adds the +5 %, +10 %, +15 % or +20 % suffix for tiers 1 to 4, or no
                    // percentage for any other tier.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 20 %" + " \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 15 %" + " \n /Click";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {

                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 10 %" + " \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {

                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 5 %" + " \n /Click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + "\n /Click";
                        }
                    }


                    // Needs at least 29 boxes. All are hidden, then the slot 3 box is shown again.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[3].gameObject.SetActive(true);

                    // Matches the "1K" benefit text that was displayed before this purchase.
                    PlayerPrefs.SetString("tatalreput", "1000");
                    // Moves this slot's counter on so the next click runs the second step.
                    PlayerPrefs.SetInt("InternClick", 1);
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    // The score is too low, so the popup opens and nothing is saved.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("InternClick") == 1)
            {

                // Second slot 3 purchase, checked against the doubled price.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3")))
                {
                    commonCashMission();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // Slot 3 level 2 is stored and shown.
                    PlayerPrefs.SetString("reputationLevel3", "2");

                    reputationLevel[3].text = PlayerPrefs.GetString("reputationLevel3");

                    // The price is multiplied by 2.5 with truncation, as in slot 2. For example,
                    // 2000 becomes 5000, and 1001 becomes 2502.
                    BigInteger myNumberD = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3"));

                    BigInteger myNumberD1 = BigInteger.Multiply(myNumberD, BigInteger.Parse("25"));
                    BigInteger myNumberD2 = BigInteger.Divide(myNumberD1, BigInteger.Parse("10"));

                    PlayerPrefs.SetString("reputationPrice3", myNumberD2.ToString());

                    reputationPrice[3].text = Calculations(PlayerPrefs.GetString("reputationPrice3"));

                    // The benefit text moves on to "5K".
                    PlayerPrefs.SetString("reputationBenifit3", "5K");

                    // Uses the same bonus tier suffix rule for the "5K" text.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 20 %" + " \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 15 %" + " \n /Click";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {

                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 10 %" + " \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {

                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 5 %" + " \n /Click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + "\n /Click";
                        }
                    }





                    // Clears the 29 boxes and keeps slot 3 highlighted while it is unfinished.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[3].gameObject.SetActive(true);

                    // Matches the "2K" benefit text that was displayed before this purchase.
                    PlayerPrefs.SetString("tatalreput", "2000");
                    // Moves this slot's counter on to the final step.
                    PlayerPrefs.SetInt("InternClick", 2);
                    commonReputation();
                    commonlabelterrotriesvalues();

                }
                else
                {
                    // The score is too low for the second step, so only the popup opens.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("InternClick") == 2)
            {

                // Final slot 3 purchase. It completes slot 3 and opens slot 4.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3")))
                {
                    commonCashMission();

                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // Level 3 is the top level for slot 3.
                    PlayerPrefs.SetString("reputationLevel3", "3");

                    reputationLevel[3].text = PlayerPrefs.GetString("reputationLevel3");

                    // The "-" price is never parsed again, because the counter goes to 3 and no
                    // branch handles 3.
                    PlayerPrefs.SetString("reputationPrice3", "-");

                    reputationPrice[3].text = PlayerPrefs.GetString("reputationPrice3");

                    // With "Completed" stored, every tier branch below shows only "Completed".
                    PlayerPrefs.SetString("reputationBenifit3", "Completed");


                    // The tier ladder stays the same as in the earlier steps. The Completed check
                    // decides the label.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 20 %" + " \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 15 %" + " \n /Click";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {

                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 10 %" + " \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {

                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 5 %" + " \n /Click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + "\n /Click";
                        }
                    }


                    // After clearing the boxes, the highlight moves on to slot 4.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // Box 4 is highlighted because slot 4 has just opened.
                    reputationTransperntBox[4].gameObject.SetActive(true);

                    // Matches the "5K" benefit text that was displayed before this purchase.
                    PlayerPrefs.SetString("tatalreput", "5000");
                    // A counter of 3 matches no branch, so later clicks on slot 3 do nothing.
                    PlayerPrefs.SetInt("InternClick", 3);
                    // Sets the unlock key for slot 4, following the same pattern as
                    // reputationlock3 above.
                    PlayerPrefs.SetInt("reputationlock4", 1);
                    // As in slot 2's completion, the territories helper runs before the next
                    // slot's keys are initialised.
                    commonlabelterrotriesvalues();
                    // Slot 4 starts at level 0.
                    PlayerPrefs.SetString("reputationLevel4", "0");
                    reputationLevel[4].text = PlayerPrefs.GetString("reputationLevel4");
                    // The slot 4 starting price must already be an integer string. It is parsed
                    // and stored again without any change to its value.
                    BigInteger myNumberD = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4"));

                    PlayerPrefs.SetString("reputationPrice4", myNumberD.ToString());

                    reputationPrice[4].text = Calculations(PlayerPrefs.GetString("reputationPrice4"));


                    // The starting benefit for slot 4 is the literal text "10K".
                    PlayerPrefs.SetString("reputationBenifit4", "10K");

                    // Fills the slot 4 benefit label with the same bonus tier suffixes.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 20 %" + " \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 15 %" + " \n /Click";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {

                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 10 %" + " \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {

                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 5 %" + " \n /Click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + "\n /Click";
                        }
                    }

                    // Removes the lock overlay for slot 4 and shows its benefit label.
                    reputationLock[4].gameObject.SetActive(false);
                    reputationBenifit[4].gameObject.SetActive(true);
                    // Runs once every key for both slot 3 and slot 4 has been written.
                    commonReputation();

                }
                else
                {
                    // The score is too low for the final step, so the popup opens and the counter
                    // stays at 2.
                    storePopUp.SetActive(true);
                }
            }
        }
    }



    #endregion

}
