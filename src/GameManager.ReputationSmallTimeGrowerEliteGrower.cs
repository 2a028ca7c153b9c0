/*
 * Runs the button clicks for two reputation upgrades in a row, tiers 14 and 15, each bought in
 * three levels from a banked score kept as a decimal string in PlayerPrefs. Each click reads a
 * per-upgrade counter (0, 1 or 2) to choose which level to buy and compares the score with the
 * stored price using BigInteger. A purchase then deducts the price, rewrites the score label,
 * level, next price and benefit text, and advances the counter. The third purchase marks the tier
 * completed and unlocks the next tier; SmallTimeGrowerClick unlocks the tier that EliteGrowerClick
 * serves. Score, prices, counters and flags all live in PlayerPrefs keys that other GameManager
 * code shares.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Linq;
using System.Numerics;


public partial class GameManager : MonoBehaviour
{
    //SMALL TIME GROWER
    public void SmallTimeGrowerClick()
    {
        // Gate on the unlock flag for tier 14. GetInt returns 0 for a missing key, so until
        // something writes 1 here a click does nothing at all, not even the store popup.
        if (PlayerPrefs.GetInt("reputationlock14") == 1)
        {
            // The counter also records the level already bought: 0 buys level 1, 1 buys level 2
            // and 2 buys level 3. Because the branches form an else-if chain, one click buys at
            // most one level. A counter of 3, or any other value, falls through with no effect.
            if (PlayerPrefs.GetInt("SmallTimeGrowerClick") == 0)
            {
                // Both keys must hold decimal integer strings. BigInteger.Parse throws on the
                // empty string that GetString returns for a missing key. BigInteger keeps the
                // comparison exact for scores far beyond the long range.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14")))
                {
                    // Called only after the affordability check passes and before the score is
                    // reduced, so it runs while gamescore still holds the pre-purchase amount.
                    commonCashMission();
                    // The >= check above keeps this difference at zero or more. For example, a
                    // score of 7000 and a price of 2500 leave 4500, which passes through the
                    // mynumber field and is stored back as a string.
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // Length counts the digits of a non-negative number. So 999999 (six
                    // characters) is formatted by CalculationBelow and 1000000 (seven) by
                    // Calculations, and the "E " prefix is added either way.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // The level is stored as text and copied straight to label slot 14. The label
                    // arrays are indexed by tier, so slot 14 must exist in reputationLevel,
                    // reputationPrice and reputationBenifit.
                    PlayerPrefs.SetString("reputationLevel14", "1");
                    reputationLevel[14].text = PlayerPrefs.GetString("reputationLevel14");

                    // The first price step doubles the cost. For example, a stored price of 1000
                    // becomes 2000 for level 2.
                    BigInteger thisStayReput = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14")) * 2;
                    PlayerPrefs.SetString("reputationPrice14", thisStayReput.ToString());
                    reputationPrice[14].text = Calculations(PlayerPrefs.GetString("reputationPrice14"));

                    // The benefit is a fixed string per level. It is stored before the label is
                    // built because the branches below read it back from PlayerPrefs, and the
                    // shown text is this string plus an optional bonus suffix.
                    PlayerPrefs.SetString("reputationBenifit14", "200T");
                    // bongBarValue0 picks the suffix: 4 adds " + 20 %", 3 adds " + 15 %", 2 adds "
                    // + 10 %" and 1 adds " + 5 %". Any other value, including 0 for a missing key,
                    // adds nothing. With a value of 3 the label reads "200T + 15 %" with "/Click"
                    // on a second line, because of the embedded newline.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        // The benefit was just set to a string without "Completed", so on this
                        // level the else branch is the one taken. The check only decides the
                        // outcome on the final level, where the stored text is "Completed".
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
                    // Hides all 29 highlight boxes (indices 0 to 28) and then shows only tier
                    // 14's, so exactly one box stays visible. The array needs at least 29 entries
                    // or the loop throws IndexOutOfRangeException.
                    for (int i = 0; i < 29; i++) //For Reputation Box Transparent
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[14].gameObject.SetActive(true);

                    // Replaces the stored total with a fixed value for this level instead of
                    // adding to it, so buying level 1 always leaves the same total whatever was
                    // stored before.
                    PlayerPrefs.SetString("tatalreput", "100000000000000");
                    // Advancing the counter is what sends the next click to the level-2 branch. It
                    // is written only after every visible update for this purchase.
                    PlayerPrefs.SetInt("SmallTimeGrowerClick", 1);
                    // In the level-1 and level-2 branches these two shared routines run last. By
                    // then score, price, benefit, total and counter have all been updated, so both
                    // routines see the post-purchase state.
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    // Not enough score: nothing is deducted and the counter is unchanged, so the
                    // same level is offered again once the player has earned more.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("SmallTimeGrowerClick") == 1)
            {
                // Same check as for level 1, but against the doubled price that the first purchase
                // wrote.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14")))
                {
                    commonCashMission();
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        // Same six-digit threshold as the level-1 branch decides which formatter
                        // shows the remaining score.
                        gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // The level text moves to 2, while the counter still reads 1 until the end of
                    // this branch.
                    PlayerPrefs.SetString("reputationLevel14", "2");
                    reputationLevel[14].text = PlayerPrefs.GetString("reputationLevel14");

                    // Multiplying by 25 before dividing by 10 applies a 2.5 factor in integer math
                    // without dropping the half first. Because the first step doubled the price,
                    // the division is exact: an original price P becomes 2P and then 5P, for
                    // example 1000, 2000, 5000.
                    BigInteger thisMulti = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14")), BigInteger.Parse("25"));
                    BigInteger thisStayReput = BigInteger.Divide(thisMulti, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice14", thisStayReput.ToString());
                    reputationPrice[14].text = Calculations(PlayerPrefs.GetString("reputationPrice14"));

                    // Level-2 benefit text. With bongBarValue0 at 1 the label becomes "500T + 5 %"
                    // over "/Click".
                    PlayerPrefs.SetString("reputationBenifit14", "500T");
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
                    for (int i = 0; i < 29; i++) //For Reputation Box Transparent
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // Still tier 14's box, because this tier is not finished yet.
                    reputationTransperntBox[14].gameObject.SetActive(true);

                    // Fixed total for level 2, again replacing whatever was stored.
                    PlayerPrefs.SetString("tatalreput", "200000000000000");
                    // A counter of 2 sends the next click to the completing branch below.
                    PlayerPrefs.SetInt("SmallTimeGrowerClick", 2);
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    // Shortfall on level 2: the doubled-and-scaled price stays stored and the
                    // store popup opens.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("SmallTimeGrowerClick") == 2)
            {
                // Final purchase for this tier, priced at the value the level-2 step left behind.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14")))
                {
                    commonCashMission();
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // Level 3 is the last one; no branch in this method writes a higher level for
                    // tier 14.
                    PlayerPrefs.SetString("reputationLevel14", "3");
                    reputationLevel[14].text = PlayerPrefs.GetString("reputationLevel14");

                    // From here on the price is a dash, which BigInteger.Parse cannot read. It is
                    // not parsed in this method again, because the counter is set to 3 below and
                    // no branch handles 3.
                    PlayerPrefs.SetString("reputationPrice14", "-");
                    // The dash is shown as it is, without going through Calculations.
                    reputationPrice[14].text = PlayerPrefs.GetString("reputationPrice14");

                    // The stored benefit now contains "Completed", so every bonus branch below
                    // shows just "Completed" and no suffix is added.
                    PlayerPrefs.SetString("reputationBenifit14", "Completed");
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
                    for (int i = 0; i < 29; i++) //For Reputation Box Transparent
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight moves to tier 15's box, so the newly unlocked tier becomes the
                    // marked one.
                    reputationTransperntBox[15].gameObject.SetActive(true);

                    // Fixed total for finishing tier 14.
                    PlayerPrefs.SetString("tatalreput", "500000000000000");
                    // A counter of 3 matches no branch, so later clicks on this upgrade do
                    // nothing.
                    PlayerPrefs.SetInt("SmallTimeGrowerClick", 3);
                    // This flag is what lets EliteGrowerClick pass its own gate.
                    PlayerPrefs.SetInt("reputationlock15", 1);
                    // Runs here, after the new tier's flag is set but before its level, price and
                    // benefit are written. In the earlier branches it runs last, and in this
                    // branch commonReputation runs only at the very end.
                    commonlabelterrotriesvalues();
                    // Starts tier 15 at level 0, which matches the counter value 0 that
                    // EliteGrowerClick reads as "buy level 1" when its counter key is unset.
                    PlayerPrefs.SetString("reputationLevel15", "0");
                    reputationLevel[15].text = PlayerPrefs.GetString("reputationLevel15");
                    // Tier 15's starting price must already be a decimal integer string or Parse
                    // throws. Parsing it and writing it back stores it in BigInteger's plain
                    // decimal form before it is formatted for the label.
                    BigInteger thisStayReput = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15"));
                    PlayerPrefs.SetString("reputationPrice15", thisStayReput.ToString());
                    reputationPrice[15].text = Calculations(PlayerPrefs.GetString("reputationPrice15"));

                    // Starting benefit text for tier 15 before any of its levels is bought. It
                    // gets the same bonus suffixes as tier 14.
                    PlayerPrefs.SetString("reputationBenifit15", "1AA");

                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 20 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 15 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 10 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 5 % \n /Click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + "\n /Click";
                        }
                    }
                    // Hides tier 15's lock overlay and shows its benefit label, so the new upgrade
                    // appears in the list.
                    reputationLock[15].gameObject.SetActive(false);
                    reputationBenifit[15].gameObject.SetActive(true);
                    // Runs last, so it sees tier 14 completed and tier 15 unlocked with its labels
                    // filled in.
                    commonReputation();
                }
                else
                {
                    // Shortfall on the final level: tier 14 stays at level 2 and tier 15 stays
                    // locked.
                    storePopUp.SetActive(true);
                }
            }
        }
    }
    /// <summary>
    /// Same three-level purchase flow as SmallTimeGrowerClick, applied to tier 15 with its own
    /// counter key. Its gate flag is the one set by the third SmallTimeGrowerClick purchase, and
    /// its completing purchase unlocks tier 16.
    /// </summary>
    public void EliteGrowerClick()
    {
        // Until tier 14 is completed this flag reads 0, and the click is ignored without opening
        // the store.
        if (PlayerPrefs.GetInt("reputationlock15") == 1)
        {
            // The counter reads 0 when the key is missing, so the first click after unlocking buys
            // level 1.
            if (PlayerPrefs.GetInt("EliteGrowerClick") == 0)
            {
                // Compares against the price that SmallTimeGrowerClick put on tier 15's label when
                // it unlocked the tier.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15")))
                {
                    // Runs before the deduction, while gamescore still holds the pre-purchase
                    // amount, as in the tier-14 branches.
                    commonCashMission();
                    // Non-negative because of the check above, for example 9000 minus 4000 leaves
                    // 5000.
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // Same six-digit threshold for choosing the score formatter.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel15", "1");
                    reputationLevel[15].text = PlayerPrefs.GetString("reputationLevel15");

                    // Doubling step for tier 15, for example a starting price of 4000 becomes
                    // 8000.
                    BigInteger thisStayReput = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15")) * 2;
                    PlayerPrefs.SetString("reputationPrice15", thisStayReput.ToString());
                    reputationPrice[15].text = Calculations(PlayerPrefs.GetString("reputationPrice15"));

                    // Fixed level-1 benefit text for tier 15, decorated by the bonus suffix below.
                    PlayerPrefs.SetString("reputationBenifit15", "2AA");

                    // Same suffix mapping: 4, 3, 2 and 1 add 20, 15, 10 and 5 percent, and any
                    // other value adds none.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 20 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 15 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 10 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 5 % \n /Click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + "\n /Click";
                        }
                    }

                    for (int i = 0; i < 29; i++) //For Reputation Box Transparent
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // Keeps tier 15's box as the only highlighted one while the tier is
                    // unfinished.
                    reputationTransperntBox[15].gameObject.SetActive(true);

                    // Fixed total for tier 15 level 1, replacing the value tier 14 left.
                    PlayerPrefs.SetString("tatalreput", "1000000000000000");
                    // Routes the next click to the level-2 branch.
                    PlayerPrefs.SetInt("EliteGrowerClick", 1);
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    // Shortfall: nothing changes except the store popup opening.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("EliteGrowerClick") == 1)
            {
                // Checks against the doubled price from level 1.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15")))
                {
                    commonCashMission();
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel15", "2");
                    reputationLevel[15].text = PlayerPrefs.GetString("reputationLevel15");

                    // Scales by 2.5 with the multiplication first. After the doubling this is
                    // exact: 4000 becomes 8000 and then 20000.
                    BigInteger thisMulti = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15")), BigInteger.Parse("25"));
                    BigInteger thisStayReput = BigInteger.Divide(thisMulti, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice15", thisStayReput.ToString());
                    reputationPrice[15].text = Calculations(PlayerPrefs.GetString("reputationPrice15"));

                    // Fixed level-2 benefit text for tier 15.
                    PlayerPrefs.SetString("reputationBenifit15", "5AA");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 20 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 15 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 10 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 5 % \n /Click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + "\n /Click";
                        }
                    }
                    for (int i = 0; i < 29; i++) //For Reputation Box Transparent
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[15].gameObject.SetActive(true);

                    // Fixed total for tier 15 level 2.
                    PlayerPrefs.SetString("tatalreput", "2000000000000000");
                    // A counter of 2 leads to the completing branch on the next click.
                    PlayerPrefs.SetInt("EliteGrowerClick", 2);
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("EliteGrowerClick") == 2)
            {
                // Final purchase for tier 15 at the price the level-2 step stored.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15")))
                {
                    commonCashMission();
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel15", "3");
                    reputationLevel[15].text = PlayerPrefs.GetString("reputationLevel15");

                    // A dash replaces the price; with the counter moving to 3 it is never parsed
                    // here again.
                    PlayerPrefs.SetString("reputationPrice15", "-");
                    reputationPrice[15].text = PlayerPrefs.GetString("reputationPrice15");

                    // "Completed" makes every bonus branch below show plain "Completed".
                    PlayerPrefs.SetString("reputationBenifit15", "Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 20 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 15 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 10 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 5 % \n /Click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + "\n /Click";
                        }
                    }
                    for (int i = 0; i < 29; i++) //For Reputation Box Transparent
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight moves to tier 16's box, the tier unlocked by this purchase.
                    reputationTransperntBox[16].gameObject.SetActive(true);

                    // Fixed total for finishing tier 15.
                    PlayerPrefs.SetString("tatalreput", "5000000000000000");
                    // A counter of 3 ends all further purchases through this method.
                    PlayerPrefs.SetInt("EliteGrowerClick", 3);
                    // Marks tier 16 unlocked, in the same way tier 14's completion set
                    // reputationlock15.
                    PlayerPrefs.SetInt("reputationlock16", 1);
                    // As in the other completing branch, this runs before the new tier's level,
                    // price and benefit are written.
                    commonlabelterrotriesvalues();
                    // Tier 16 starts at level 0.
                    PlayerPrefs.SetString("reputationLevel16", "0");
                    reputationLevel[16].text = PlayerPrefs.GetString("reputationLevel16");
                    // reputationPrice16 must already hold a decimal integer string, or Parse
                    // throws. The value is stored back in plain decimal form and then formatted
                    // for the label.
                    BigInteger thisStayReput = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16"));
                    PlayerPrefs.SetString("reputationPrice16", thisStayReput.ToString());
                    reputationPrice[16].text = Calculations(PlayerPrefs.GetString("reputationPrice16"));

                    // Starting benefit text for tier 16, shown with the current bonus suffix.
                    PlayerPrefs.SetString("reputationBenifit16", "10AA");

                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            reputationBenifit[16].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 20 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            reputationBenifit[16].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 15 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            reputationBenifit[16].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 10 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            reputationBenifit[16].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 5 % \n /Click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            reputationBenifit[16].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + "\n /Click";
                        }
                    }
                    // Hides tier 16's lock overlay and shows its benefit label.
                    reputationLock[16].gameObject.SetActive(false);
                    reputationBenifit[16].gameObject.SetActive(true);
                    // Runs last, after tier 15 is completed and tier 16 is unlocked.
                    commonReputation();
                }
                else
                {
                    // Shortfall on the final level: tier 15 stays at level 2 and tier 16 stays
                    // locked.
                    storePopUp.SetActive(true);
                }
            }
        }
    }
}
