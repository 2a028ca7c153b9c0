/*
 * Handles purchases of two chained reputation upgrades, slots 24 and 25, each bought through three
 * levels with in-game cash. All state lives in PlayerPrefs: the cash balance "gamescore" and, per
 * slot, a level, a price, a benefit string and a lock flag, plus one click counter per upgrade
 * that chooses which purchase step runs. Each step checks the balance, deducts the price,
 * refreshes the cash label, raises the level and price, rewrites the benefit label for the current
 * bonus tier, and moves the active box. Finishing slot 24 unlocks slot 25, and finishing slot 25
 * unlocks slot 26, so the two methods run in that order.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Text;
using UnityEngine.Networking;
using System.Numerics;
using P31RestKit;
public partial class GameManager : MonoBehaviour
{

    /// <summary>
    /// Runs one purchase step for slot 24 per click. The stored counter "DopePeddlerClick" goes 0,
    /// 1, 2, then 3, and at 3 no branch matches, so further clicks change nothing. If cash is short
    /// at any step, only the store prompt opens and no stored value changes.
    /// </summary>
    public void DopePeddlerClick()
    {
        // Clicks are ignored unless the slot 24 lock flag is exactly 1. GetInt returns 0 for a
        // missing key, so the slot stays closed until 1 is stored, as this method does for slot 25
        // on its last step.
        if (PlayerPrefs.GetInt("reputationlock24") == 1)
        {

            // A missing counter key also reads as 0, so the first click on a fresh save runs the
            // first purchase step.
            if (PlayerPrefs.GetInt("DopePeddlerClick") == 0)
            {
                // Both values are decimal strings compared as BigInteger, so prices far beyond
                // long range still compare exactly. Parse throws if either key does not hold a
                // number. A balance equal to the price is enough to buy.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24")))
                {

                    // Called before the deduction, so anything it reads from "gamescore" still
                    // sees the balance from before this purchase.
                    commonCashMission();

                    // The result is never negative, because this branch only runs when the balance
                    // is at least the price. For example, 3500 cash and a price of 1000 leave
                    // 2500.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24"));

                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // Chooses the formatter by digit count. Balances of up to six characters (at
                    // most 999999) go through CalculationBelow and longer ones through
                    // Calculations. For example, 2500 uses CalculationBelow and 1500000 uses
                    // Calculations. Both results get the "E " prefix.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));


                    }
                    else
                        gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));

                    // The level is stored as text, and the label is read back from PlayerPrefs, so
                    // the UI shows exactly what was saved.
                    PlayerPrefs.SetString("reputationLevel24", "1");
                    reputationLevel[24].text = PlayerPrefs.GetString("reputationLevel24");
                    // The first step doubles the price for the next level, so 1000 becomes 2000.
                    // The doubled value is saved before the price label is formatted from it.
                    BigInteger reputationpricenew = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24")) * 2;
                    PlayerPrefs.SetString("reputationPrice24", reputationpricenew.ToString());
                    reputationPrice[24].text = Calculations(PlayerPrefs.GetString("reputationPrice24"));
                    // The benefit for the next level is stored as a fixed string. The tier
                    // branches below add the bonus suffix only to the label, never to the stored
                    // value.
                    PlayerPrefs.SetString("reputationBenifit24", "2AD");

                    // "bongBarValue0" selects the bonus tier: 4, 3, 2 and 1 append 20, 15, 10 and
                    // 5 percent to the label. Any other value, including 0 for a missing key,
                    // shows the bare benefit followed by "\n /Click". This five-way block repeats
                    // after every step for whichever slot's benefit was just written.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        // A stored benefit that contains "Completed" overrides the tier text, so a
                        // finished slot shows only that word whatever the tier.
                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                        {
                            reputationBenifit[24].text = "Completed";
                        }
                        else
                        {
                            // The "\n" breaks the label so that "/Click" sits on its own line
                            // below the amount and bonus.
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 20 % \n /Click";
                        }
                    }

                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {


                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                            reputationBenifit[24].text = "Completed";
                        else
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 15 % \n /Click";

                    }

                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {

                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                            reputationBenifit[24].text = "Completed";
                        else
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 10 % \n /Click";

                    }

                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                            reputationBenifit[24].text = "Completed";
                        else
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 5 % \n /Click";
                    }
                    else
                    {
                        // This fallback covers every tier value outside 1 to 4, so negative or
                        // larger stored values also show no bonus percentage.
                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                            reputationBenifit[24].text = "Completed";
                        else
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + "\n /Click";
                    }
                    // Deactivates boxes 0 through 28 before activating one, so exactly one of them
                    // stays active. The reputationTransperntBox array needs at least 29 entries or
                    // this loop throws.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // While slot 24 still has levels to buy, its own box is the active one.
                    reputationTransperntBox[24].gameObject.SetActive(true);

                    // "tatalreput" is replaced with a fixed decimal string, not added to. Across
                    // the six steps of both methods these strings are 1, 2, 5, 10, 20 and 50 times
                    // this first value.
                    PlayerPrefs.SetString("tatalreput", "1000000000000000000000000");
                    // The counter advances only on a successful purchase and after the other
                    // writes of this step. A short balance leaves it at 0, so the same step runs
                    // again on the next click.
                    PlayerPrefs.SetInt("DopePeddlerClick", 1);
                    // These two calls run last, after the level, price, benefit, "tatalreput" and
                    // counter are all saved, so they see this step's finished state if they read
                    // it.
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    // Not enough cash: only the store prompt is shown, and the balance, level,
                    // price and counter stay as they were.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("DopePeddlerClick") == 1)
            {
                // Second step, reached once the first purchase has set the counter to 1. The price
                // checked is the doubled value that step saved.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24")))
                {

                    commonCashMission();

                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24"));

                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));


                    }
                    else
                        gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("reputationLevel24", "2");
                    reputationLevel[24].text = PlayerPrefs.GetString("reputationLevel24");
                    // The second step scales the price by 2.5 in integer arithmetic: it multiplies
                    // by 25 here and divides by 10 below.
                    BigInteger priceincrese = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24")), BigInteger.Parse("25"));
                   // BigInteger.Divide truncates toward zero, so any fraction is dropped. For
                   // example, 2000 gives 50000 / 10 = 5000, and 2001 gives 50025 / 10 = 5002.
                   BigInteger reputationpricenew= BigInteger.Divide(priceincrese, BigInteger.Parse("10"));



                    // The price is saved before the label reads it back, so the shown price and
                    // the saved price always match.
                    PlayerPrefs.SetString("reputationPrice24", reputationpricenew.ToString());
                    reputationPrice[24].text = Calculations(PlayerPrefs.GetString("reputationPrice24"));
                    // "5AD" replaces "2AD" as the stored benefit for level 2. The tier suffix
                    // again goes only on the label.
                    PlayerPrefs.SetString("reputationBenifit24", "5AD");

                    // Uses the same tier mapping as the first step, applied to the new benefit
                    // string.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                        {
                            reputationBenifit[24].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 20 % \n /Click";
                        }
                    }

                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {


                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                            reputationBenifit[24].text = "Completed";
                        else
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 15 % \n /Click";

                    }

                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {

                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                            reputationBenifit[24].text = "Completed";
                        else
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 10 % \n /Click";

                    }

                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                            reputationBenifit[24].text = "Completed";
                        else
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 5 % \n /Click";
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                            reputationBenifit[24].text = "Completed";
                        else
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + "\n /Click";
                    }
                    // Same box reset as the first step. Slot 24 keeps its box because it still has
                    // one level left to buy.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[24].gameObject.SetActive(true);

                    // Twice the value written by the first step.
                    PlayerPrefs.SetString("tatalreput", "2000000000000000000000000");
                    // Setting the counter to 2 makes the next affordable click run the final step.
                    PlayerPrefs.SetInt("DopePeddlerClick", 2);
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    // A failed check here leaves the counter at 1, so the 2.5 times price rule is
                    // not applied twice.
                    storePopUp.SetActive(true);
                }

            }
            else if (PlayerPrefs.GetInt("DopePeddlerClick") == 2)
            {
                // Final step. After this purchase slot 24 is at its last level and slot 25 opens.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24")))
                {

                    commonCashMission();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24"));

                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));


                    }
                    else
                        gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
                    // Level 3 is the last level, because counter value 3 has no branch.
                    PlayerPrefs.SetString("reputationLevel24", "3");
                    reputationLevel[24].text = PlayerPrefs.GetString("reputationLevel24");
                    // The price becomes the non-numeric marker "-", and the label shows it raw
                    // instead of passing it through Calculations. BigInteger.Parse would throw on
                    // this key, and with the counter at 3 no branch of this method parses it
                    // again.
                    PlayerPrefs.SetString("reputationPrice24", "-");
                    reputationPrice[24].text = PlayerPrefs.GetString("reputationPrice24");
                    // Storing "Completed" makes every tier branch below take its override.
                    PlayerPrefs.SetString("reputationBenifit24", "Completed");

                    // The tier block runs for slot 24 again. Because the stored benefit is
                    // "Completed", every branch produces the same label.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                        {
                            reputationBenifit[24].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 20 % \n /Click";
                        }
                    }

                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {


                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                            reputationBenifit[24].text = "Completed";
                        else
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 15 % \n /Click";

                    }

                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {

                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                            reputationBenifit[24].text = "Completed";
                        else
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 10 % \n /Click";

                    }

                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                            reputationBenifit[24].text = "Completed";
                        else
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 5 % \n /Click";
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                            reputationBenifit[24].text = "Completed";
                        else
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + "\n /Click";
                    }
                    // All 29 boxes are deactivated again, and then box 25 is activated instead of
                    // 24, so the active box moves to the upgrade that was just unlocked.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[25].gameObject.SetActive(true);

                    // Final value for slot 24, five times the first step's value. It stays stored
                    // until slot 25's first purchase overwrites it.
                    PlayerPrefs.SetString("tatalreput", "5000000000000000000000000");
                    // Counter value 3 matches no branch, so later clicks on this upgrade do
                    // nothing.
                    PlayerPrefs.SetInt("DopePeddlerClick", 3);
                    // Sets the unlock flag that FullTimeSupplierClick checks first. Without it,
                    // every click on slot 25 is ignored.
                    PlayerPrefs.SetInt("reputationlock25", 1);
                    // Called right after the slot 25 flag is set and before slot 25's labels are
                    // initialised. In the level steps it runs last instead.
                    commonlabelterrotriesvalues();
                    // Slot 25 starts at level 0, and its label is filled from the saved value.
                    PlayerPrefs.SetString("reputationLevel25", "0");
                    reputationLevel[25].text = PlayerPrefs.GetString("reputationLevel25");
                    // The slot 25 price is not computed here. It must already hold a decimal
                    // number, or Parse throws. Parsing it and saving it back stores it in
                    // BigInteger's decimal form before the label is formatted.
                    BigInteger reputationpricenew = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25"));
                    PlayerPrefs.SetString("reputationPrice25", reputationpricenew.ToString());
                    reputationPrice[25].text = Calculations(PlayerPrefs.GetString("reputationPrice25"));
                    // Starting benefit for slot 25. FullTimeSupplierClick later replaces it with
                    // "20AD" and then "50AD".
                    PlayerPrefs.SetString("reputationBenifit25", "10AD");

                    // Uses the same tier mapping, now for slot 25's benefit label.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            reputationBenifit[25].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 20 % \n /Click";
                        }
                    }

                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {


                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                            reputationBenifit[25].text = "Completed";
                        else
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 15 % \n /Click";

                    }

                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {

                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                            reputationBenifit[25].text = "Completed";
                        else
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 10 % \n /Click";

                    }

                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                            reputationBenifit[25].text = "Completed";
                        else
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 5 % \n /Click";
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                            reputationBenifit[25].text = "Completed";
                        else
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + "\n /Click";
                    }
                    // Deactivates slot 25's reputationLock object and activates its benefit label.
                    reputationLock[25].gameObject.SetActive(false);
                    reputationBenifit[25].gameObject.SetActive(true);
                    // commonReputation runs last here, after slot 25 is fully set up.
                    // commonlabelterrotriesvalues already ran earlier in this step.
                    commonReputation();
                }
                else
                {
                    // If the final step is unaffordable, only the store prompt opens. Slot 25
                    // stays locked and the counter stays at 2.
                    storePopUp.SetActive(true);
                }
            }
        }
    }

    /// <summary>
    /// Same three-step flow as DopePeddlerClick, but for slot 25 and counter
    /// "FullTimeSupplierClick". Its last step unlocks slot 26. Clicks do nothing until
    /// DopePeddlerClick's final step has stored the slot 25 flag.
    /// </summary>
    public void FullTimeSupplierClick()
    {
        // Any value other than 1, including 0 for a missing key, makes the click a no-op.
        if (PlayerPrefs.GetInt("reputationlock25") == 1)
        {
            // Counter 0, or a missing key, runs the first purchase. Its price is whatever was
            // saved for slot 25 when that slot was unlocked.
            if (PlayerPrefs.GetInt("FullTimeSupplierClick") == 0)
            {
                // Same BigInteger comparison as for slot 24. A balance exactly equal to the price
                // passes.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25")))
                {

                    commonCashMission();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25"));

                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));


                    }
                    else
                        gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));

                    PlayerPrefs.SetString("reputationLevel25", "1");
                    reputationLevel[25].text = PlayerPrefs.GetString("reputationLevel25");
                    // The price doubles for the next level, so 4000 becomes 8000.
                    BigInteger reputationpricenew = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25")) * 2;

                    PlayerPrefs.SetString("reputationPrice25", reputationpricenew.ToString());
                    reputationPrice[25].text = Calculations(PlayerPrefs.GetString("reputationPrice25"));
                    // Stored benefit for slot 25 at level 1. The suffix is added only to the label
                    // below.
                    PlayerPrefs.SetString("reputationBenifit25", "20AD");

                    // The tier mapping is identical to every other step.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            reputationBenifit[25].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 20 % \n /Click";
                        }
                    }

                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {


                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                            reputationBenifit[25].text = "Completed";
                        else
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 15 % \n /Click";

                    }

                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {

                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                            reputationBenifit[25].text = "Completed";
                        else
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 10 % \n /Click";

                    }

                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                            reputationBenifit[25].text = "Completed";
                        else
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 5 % \n /Click";
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                            reputationBenifit[25].text = "Completed";
                        else
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + "\n /Click";
                    }
                    // Box reset. Slot 25 keeps the active box at levels 1 and 2.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[25].gameObject.SetActive(true);

                    // Overwrites "tatalreput" with ten times DopePeddlerClick's first value.
                    PlayerPrefs.SetString("tatalreput", "10000000000000000000000000");
                    // The counter advances only on success, so an unaffordable step repeats on
                    // later clicks.
                    PlayerPrefs.SetInt("FullTimeSupplierClick", 1);
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    // Cash short: the store prompt opens and nothing else changes.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("FullTimeSupplierClick") == 1)
            {
                // Second step, checked against the doubled price saved by the first step.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25")))
                {

                    commonCashMission();

                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25"));

                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));


                    }
                    else
                        gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("reputationLevel25", "2");
                    reputationLevel[25].text = PlayerPrefs.GetString("reputationLevel25");
                     // Same 2.5 times rule as slot 24's second step. For example, 8000 × 25 =
                     // 200000.
                     BigInteger priceincrese = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25")), BigInteger.Parse("25"));
                   // Truncating division turns 200000 into 20000. A price of 8001 gives 200025 /
                   // 10 = 20002, dropping the remainder.
                   BigInteger reputationpricenew= BigInteger.Divide(priceincrese, BigInteger.Parse("10"));



                    PlayerPrefs.SetString("reputationPrice25", reputationpricenew.ToString());
                    reputationPrice[25].text = Calculations(PlayerPrefs.GetString("reputationPrice25"));
                    // Stored benefit for slot 25 at level 2.
                    PlayerPrefs.SetString("reputationBenifit25", "50AD");

                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            reputationBenifit[25].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 20 % \n /Click";
                        }
                    }

                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {


                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                            reputationBenifit[25].text = "Completed";
                        else
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 15 % \n /Click";

                    }

                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {

                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                            reputationBenifit[25].text = "Completed";
                        else
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 10 % \n /Click";

                    }

                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                            reputationBenifit[25].text = "Completed";
                        else
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 5 % \n /Click";
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                            reputationBenifit[25].text = "Completed";
                        else
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + "\n /Click";
                    }
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[25].gameObject.SetActive(true);

                    // Twenty times DopePeddlerClick's first value, written on slot 25's second
                    // purchase.
                    PlayerPrefs.SetString("tatalreput", "20000000000000000000000000");
                    PlayerPrefs.SetInt("FullTimeSupplierClick", 2);
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    storePopUp.SetActive(true);
                }

            }
            else if (PlayerPrefs.GetInt("FullTimeSupplierClick") == 2)
            {
                // Final step for slot 25. On success the slot is finished and slot 26 opens.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25")))
                {

                    commonCashMission();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25"));

                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));


                    }
                    else
                        gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("reputationLevel25", "3");
                    reputationLevel[25].text = PlayerPrefs.GetString("reputationLevel25");
                    // Same "-" marker as slot 24's last step, shown raw without formatting.
                    PlayerPrefs.SetString("reputationPrice25", "-");
                    reputationPrice[25].text = PlayerPrefs.GetString("reputationPrice25");
                    // "Completed" forces the override text in every tier branch below.
                    PlayerPrefs.SetString("reputationBenifit25", "Completed");

                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            reputationBenifit[25].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 20 % \n /Click";
                        }
                    }

                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {


                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                            reputationBenifit[25].text = "Completed";
                        else
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 15 % \n /Click";

                    }

                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {

                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                            reputationBenifit[25].text = "Completed";
                        else
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 10 % \n /Click";

                    }

                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                            reputationBenifit[25].text = "Completed";
                        else
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 5 % \n /Click";
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                            reputationBenifit[25].text = "Completed";
                        else
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + "\n /Click";
                    }
                        
                    

                    // The active box moves from slot 25 to slot 26 once slot 25 is finished.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[26].gameObject.SetActive(true);

                    // Largest value written by either method, fifty times DopePeddlerClick's first
                    // value.
                    PlayerPrefs.SetString("tatalreput", "50000000000000000000000000");
                    PlayerPrefs.SetInt("FullTimeSupplierClick", 3);
                    // Unlock flag for slot 26. This method never reads it.
                    PlayerPrefs.SetInt("reputationlock26", 1);
                    // Runs between storing the slot 26 flag and setting up slot 26's labels, the
                    // same order as DopePeddlerClick's final step.
                    commonlabelterrotriesvalues();
                    PlayerPrefs.SetString("reputationLevel26", "0");
                    reputationLevel[26].text = PlayerPrefs.GetString("reputationLevel26");
                     // Slot 26's price must already be saved as a decimal number. It is re-saved
                     // in BigInteger's decimal form and then formatted for the label.
                     BigInteger reputationpricenew= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26"));
                    PlayerPrefs.SetString("reputationPrice26", reputationpricenew.ToString());
                    reputationPrice[26].text = Calculations(PlayerPrefs.GetString("reputationPrice26"));
                    // Starting benefit text for slot 26.
                    PlayerPrefs.SetString("reputationBenifit26", "100AD");

                    // The tier block is applied once more, this time to slot 26's label.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                        {
                            reputationBenifit[26].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 20 % \n /Click";
                        }
                    }

                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {


                        if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                            reputationBenifit[26].text = "Completed";
                        else
                            reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 15 % \n /Click";

                    }

                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {

                        if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                            reputationBenifit[26].text = "Completed";
                        else
                            reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 10 % \n /Click";

                    }

                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                            reputationBenifit[26].text = "Completed";
                        else
                            reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 5 % \n /Click";
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                            reputationBenifit[26].text = "Completed";
                        else
                            reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + "\n /Click";
                    }
                    // Deactivates slot 26's reputationLock object and activates its benefit label.
                    reputationLock[26].gameObject.SetActive(false);
                    reputationBenifit[26].gameObject.SetActive(true);
                    // Runs after slot 26's level, price and benefit are all saved.
                    commonReputation();
                }
                else
                {
                    // Unaffordable final step: only the store prompt opens, and slot 26 stays
                    // locked.
                    storePopUp.SetActive(true);
                }

            }
        }
    }
}
