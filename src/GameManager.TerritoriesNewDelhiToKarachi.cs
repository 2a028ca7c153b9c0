/*
 * Purchase handlers for territories 11 through 21, all following one sequence over PlayerPrefs
 * strings parsed as BigInteger. Each handler compares the saved "gamescore" with that territory's
 * price key. On success it runs this chain: commonCashMission, subtract the price, refresh the
 * score label, increment the level, add the current income to "territorytotal", call
 * commonlabelterritoryvalues, raise the income by a fixed per-territory step, double the price,
 * call commonTerritories, and leave only that territory's highlight box active. On failure only
 * storePopUp is shown. In every handler the numeric key suffix must equal the index used for
 * territoriesLevel, territoriesBenifit, territoriesPrice and territoriesTransperntBox.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Buys territory 11. The affordability check comes before any SetString, so a refused purchase
    /// writes nothing to PlayerPrefs.
    /// </summary>
    public void NewDelhiIndiaClick()
    {
        // Equality counts as affordable: a score of 5000 against a price of 5000 buys the
        // territory and leaves 0. Both keys must hold integer text, or BigInteger.Parse throws
        // FormatException before any state has changed.
        if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice11")))
        {

            // Runs before the score is reduced, so anything it reads from "gamescore" is still the
            // pre-purchase balance.
            commonCashMission();

            // mynumber is a class member, so the new balance stays available after this method
            // returns. The check above ensures the result is not negative when score and price are
            // non-negative, e.g. 2500 - 1000 = 1500.
            mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice11"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());

            // Length counts the digits of the saved text. Balances up to 999999 go through
            // CalculationBelow, and 1000000 or more go through Calculations. Both branches prefix
            // the label with "E ".
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else { gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore")); }

            // Level is read back from storage, incremented and saved, e.g. "3" becomes "4". It is
            // shown as raw text with no number formatting.
            System.Numerics.BigInteger newLevel = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel11")) + System.Numerics.BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel11", newLevel.ToString());
            territoriesLevel[11].text = PlayerPrefs.GetString("territoriesLevel11");

            // The total grows by the income read before this purchase raises it. With a total of
            // 10000000 and an income of 2250000, the total becomes 12250000, and the raise below
            // only affects the next purchase.
            System.Numerics.BigInteger newTotal = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11"));
            PlayerPrefs.SetString("territorytotal", newTotal.ToString());


            // Called after the new total is saved but before the income changes, so it sees the
            // updated "territorytotal" and the old "territoriesBenifit11".
            commonlabelterritoryvalues();


            // Income rises by a fixed 2250000 per purchase, a linear step, while the price below
            // doubles. After three more purchases the income is up by 6750000 but the price is 8
            // times higher.
            System.Numerics.BigInteger newBenefit = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11")) + System.Numerics.BigInteger.Parse("2250000");
            PlayerPrefs.SetString("territoriesBenifit11", newBenefit.ToString());
            territoriesBenifit[11].text = Calculations(PlayerPrefs.GetString("territoriesBenifit11"));

            // After n purchases the price is the starting price times 2^n. BigInteger keeps this
            // exact with no overflow, e.g. 1000 becomes 1024000 after ten purchases.
            System.Numerics.BigInteger newPrice = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice11")) * System.Numerics.BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice11", newPrice.ToString());
            territoriesPrice[11].text = Calculations(PlayerPrefs.GetString("territoriesPrice11"));


            // Runs only after level, total, income and price are all saved, so it works from the
            // post-purchase state.
            commonTerritories();

            // Turns off all 29 highlight boxes, indices 0 to 28, so territoriesTransperntBox needs
            // at least 29 entries. Only the bought territory's box is switched back on, leaving
            // exactly one highlighted.
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }

            territoriesTransperntBox[11].gameObject.SetActive(true);

        }
       else
        {
            // With too little cash, no saved value or label changes and the highlight boxes stay
            // as they were; only the store popup is activated.
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Buys territory 12 by the same sequence, using the "…12" keys, UI index 12 and an income step
    /// of 9720000.
    /// </summary>
    public void BerlinGermanyClick()
    {
        if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice12")))
        {

            commonCashMission();

            // With a score of 50000000 and a price of 20000000, the balance becomes 30000000. That
            // has 8 digits, so the Calculations branch below formats it.
            mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice12"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else { gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore")); }

            System.Numerics.BigInteger newLevel = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel12")) + System.Numerics.BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel12", newLevel.ToString());
            territoriesLevel[12].text = PlayerPrefs.GetString("territoriesLevel12");

            System.Numerics.BigInteger newTotal = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12"));
            PlayerPrefs.SetString("territorytotal", newTotal.ToString());


            commonlabelterritoryvalues();


            // The 9720000 step is added only after the old income has been credited to the total.
            // The stored income therefore equals its starting value plus 9720000 for each purchase
            // made so far.
            System.Numerics.BigInteger newBenefit = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12")) + System.Numerics.BigInteger.Parse("9720000");
            PlayerPrefs.SetString("territoriesBenifit12", newBenefit.ToString());
            territoriesBenifit[12].text = Calculations(PlayerPrefs.GetString("territoriesBenifit12"));

            System.Numerics.BigInteger newPrice = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice12")) * System.Numerics.BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice12", newPrice.ToString());
            territoriesPrice[12].text = Calculations(PlayerPrefs.GetString("territoriesPrice12"));


            commonTerritories();

            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }

            // This index must stay equal to the key suffix 12, so that the highlight lands on the
            // territory whose values just changed.
            territoriesTransperntBox[12].gameObject.SetActive(true);

        }
        else
        {
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Buys territory 13 with an income step of 277770000. It follows the same check, deduct,
    /// level, total, income, price and highlight order as the other handlers.
    /// </summary>
    public void BaliIndonesiaClick()
    {
        if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice13")))
        {

            commonCashMission();

            mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice13"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else { gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore")); }

            System.Numerics.BigInteger newLevel = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel13")) + System.Numerics.BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel13", newLevel.ToString());
            territoriesLevel[13].text = PlayerPrefs.GetString("territoriesLevel13");

            // Example: a total of 900000000 plus an unraised income of 277770000 gives 1177770000,
            // saved before commonlabelterritoryvalues reads it.
            System.Numerics.BigInteger newTotal = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13"));
            PlayerPrefs.SetString("territorytotal", newTotal.ToString());


            commonlabelterritoryvalues();


            System.Numerics.BigInteger newBenefit = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13")) + System.Numerics.BigInteger.Parse("277770000");
            PlayerPrefs.SetString("territoriesBenifit13", newBenefit.ToString());
            territoriesBenifit[13].text = Calculations(PlayerPrefs.GetString("territoriesBenifit13"));

            System.Numerics.BigInteger newPrice = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice13")) * System.Numerics.BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice13", newPrice.ToString());
            // Doubling example: a price of 4000000000 becomes 8000000000. Both are beyond int
            // range and are stored as decimal text, which later parses back exactly.
            territoriesPrice[13].text = Calculations(PlayerPrefs.GetString("territoriesPrice13"));


            commonTerritories();

            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }

            territoriesTransperntBox[13].gameObject.SetActive(true);

        }
        else
        {
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Buys territory 14 with an income step of 13330000000.
    /// </summary>
    public void ChristianiaDenmarkClick()
    {
        if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice14")))
        {

            commonCashMission();

            mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice14"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else { gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore")); }

            System.Numerics.BigInteger newLevel = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel14")) + System.Numerics.BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel14", newLevel.ToString());
            territoriesLevel[14].text = PlayerPrefs.GetString("territoriesLevel14");

            System.Numerics.BigInteger newTotal = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14"));
            PlayerPrefs.SetString("territorytotal", newTotal.ToString());


            commonlabelterritoryvalues();


            // 13330000000 is above int.MaxValue (2147483647). Parsing the step from text as
            // BigInteger keeps it exact, where an int literal could not hold it.
            System.Numerics.BigInteger newBenefit = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14")) + System.Numerics.BigInteger.Parse("13330000000");
            PlayerPrefs.SetString("territoriesBenifit14", newBenefit.ToString());
            territoriesBenifit[14].text = Calculations(PlayerPrefs.GetString("territoriesBenifit14"));

            System.Numerics.BigInteger newPrice = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice14")) * System.Numerics.BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice14", newPrice.ToString());
            territoriesPrice[14].text = Calculations(PlayerPrefs.GetString("territoriesPrice14"));


            commonTerritories();

            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }

            // Only box 14 is re-enabled, after the loop above has cleared every other highlight,
            // including any earlier one.
            territoriesTransperntBox[14].gameObject.SetActive(true);

        }
        else
        {
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Buys territory 15 with an income step of 55550000000.
    /// </summary>
    public void TarijaBoliviaClick()
    {
        if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice15")))
        {

            commonCashMission();

            mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice15"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else { gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore")); }

            System.Numerics.BigInteger newLevel = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel15")) + System.Numerics.BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel15", newLevel.ToString());
            territoriesLevel[15].text = PlayerPrefs.GetString("territoriesLevel15");

            // Example: a total of 60000000000 plus an income of 55550000000 gives 115550000000.
            // The income only becomes 111100000000 in the step after the total is saved.
            System.Numerics.BigInteger newTotal = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15"));
            PlayerPrefs.SetString("territorytotal", newTotal.ToString());


            commonlabelterritoryvalues();


            System.Numerics.BigInteger newBenefit = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15")) + System.Numerics.BigInteger.Parse("55550000000");
            PlayerPrefs.SetString("territoriesBenifit15", newBenefit.ToString());
            territoriesBenifit[15].text = Calculations(PlayerPrefs.GetString("territoriesBenifit15"));

            System.Numerics.BigInteger newPrice = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice15")) * System.Numerics.BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice15", newPrice.ToString());
            territoriesPrice[15].text = Calculations(PlayerPrefs.GetString("territoriesPrice15"));


            commonTerritories();

            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }

            territoriesTransperntBox[15].gameObject.SetActive(true);

        }
        else
        {
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Buys territory 16 with an income step of 122220000000.
    /// </summary>
    public void HelsinkiFinlandClick()
    {
        if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice16")))
        {

            commonCashMission();

            mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice16"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());

            // Any balance left after buying a territory this expensive will usually have more than
            // 6 digits and take the Calculations branch. A remainder of 999999 or less still goes
            // to CalculationBelow.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else { gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore")); }

            System.Numerics.BigInteger newLevel = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel16")) + System.Numerics.BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel16", newLevel.ToString());
            territoriesLevel[16].text = PlayerPrefs.GetString("territoriesLevel16");

            System.Numerics.BigInteger newTotal = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16"));
            PlayerPrefs.SetString("territorytotal", newTotal.ToString());


            commonlabelterritoryvalues();


            // Income grows by 122220000000 per purchase. Ten purchases add 1222200000000 over the
            // starting income.
            System.Numerics.BigInteger newBenefit = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16")) + System.Numerics.BigInteger.Parse("122220000000");
            PlayerPrefs.SetString("territoriesBenifit16", newBenefit.ToString());
            territoriesBenifit[16].text = Calculations(PlayerPrefs.GetString("territoriesBenifit16"));

            System.Numerics.BigInteger newPrice = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice16")) * System.Numerics.BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice16", newPrice.ToString());
            territoriesPrice[16].text = Calculations(PlayerPrefs.GetString("territoriesPrice16"));


            commonTerritories();

            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }

            territoriesTransperntBox[16].gameObject.SetActive(true);

        }
        else
        {
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Buys territory 17 with an income step of 13050000000000.
    /// </summary>
    public void DhakaBangladeshClick()
    {
        if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice17")))
        {

            commonCashMission();

            // Example: a score of 30000000000000 minus a price of 20000000000000 leaves
            // 10000000000000, which is written back as text before the label is refreshed.
            mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice17"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else { gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore")); }

            System.Numerics.BigInteger newLevel = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel17")) + System.Numerics.BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel17", newLevel.ToString());
            territoriesLevel[17].text = PlayerPrefs.GetString("territoriesLevel17");

            System.Numerics.BigInteger newTotal = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17"));
            PlayerPrefs.SetString("territorytotal", newTotal.ToString());


            commonlabelterritoryvalues();


            // At 13050000000000 per purchase, two purchases raise income by 26100000000000, still
            // far within BigInteger's unbounded range.
            System.Numerics.BigInteger newBenefit = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17")) + System.Numerics.BigInteger.Parse("13050000000000");
            PlayerPrefs.SetString("territoriesBenifit17", newBenefit.ToString());
            territoriesBenifit[17].text = Calculations(PlayerPrefs.GetString("territoriesBenifit17"));

            System.Numerics.BigInteger newPrice = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice17")) * System.Numerics.BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice17", newPrice.ToString());
            territoriesPrice[17].text = Calculations(PlayerPrefs.GetString("territoriesPrice17"));


            commonTerritories();

            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }

            territoriesTransperntBox[17].gameObject.SetActive(true);

        }
        else
        {
            storePopUp.SetActive(true);
        }
    }


    /// <summary>
    /// Buys territory 18 with an income step of 94400000000000.
    /// </summary>
    public void RomeItalyClick()
    {
        if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice18")))
        {

            commonCashMission();

            mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice18"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());

            // Branch boundary example: a balance of 500000 (6 digits) is passed to
            // CalculationBelow, while 1500000 (7 digits) is passed to Calculations.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else { gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore")); }

            System.Numerics.BigInteger newLevel = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel18")) + System.Numerics.BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel18", newLevel.ToString());
            territoriesLevel[18].text = PlayerPrefs.GetString("territoriesLevel18");

            System.Numerics.BigInteger newTotal = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18"));
            PlayerPrefs.SetString("territorytotal", newTotal.ToString());


            commonlabelterritoryvalues();


            // 94400000000000 is added after the total has taken the previous income, so the first
            // purchase credits only the starting income.
            System.Numerics.BigInteger newBenefit = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18")) + System.Numerics.BigInteger.Parse("94400000000000");
            PlayerPrefs.SetString("territoriesBenifit18", newBenefit.ToString());
            territoriesBenifit[18].text = Calculations(PlayerPrefs.GetString("territoriesBenifit18"));

            System.Numerics.BigInteger newPrice = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice18")) * System.Numerics.BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice18", newPrice.ToString());
            territoriesPrice[18].text = Calculations(PlayerPrefs.GetString("territoriesPrice18"));


            commonTerritories();

            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }

            territoriesTransperntBox[18].gameObject.SetActive(true);

        }
        else
        {
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Buys territory 19 with an income step of 237000000000000.
    /// </summary>
    public void TijuanaMexicoClick()
    {
        if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice19")))
        {

            commonCashMission();

            mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice19"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else { gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore")); }

            System.Numerics.BigInteger newLevel = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel19")) + System.Numerics.BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel19", newLevel.ToString());
            territoriesLevel[19].text = PlayerPrefs.GetString("territoriesLevel19");

            // The total is cumulative across all territories, so this purchase adds territory 19's
            // current income on top of whatever the other handlers have added.
            System.Numerics.BigInteger newTotal = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19"));
            PlayerPrefs.SetString("territorytotal", newTotal.ToString());


            commonlabelterritoryvalues();


            System.Numerics.BigInteger newBenefit = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19")) + System.Numerics.BigInteger.Parse("237000000000000");
            PlayerPrefs.SetString("territoriesBenifit19", newBenefit.ToString());
            territoriesBenifit[19].text = Calculations(PlayerPrefs.GetString("territoriesBenifit19"));

            // A price read as 1000000000000000 doubles to 2000000000000000. Price growth stays
            // exponential while the income step stays fixed.
            System.Numerics.BigInteger newPrice = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice19")) * System.Numerics.BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice19", newPrice.ToString());
            territoriesPrice[19].text = Calculations(PlayerPrefs.GetString("territoriesPrice19"));


            commonTerritories();

            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }

            territoriesTransperntBox[19].gameObject.SetActive(true);

        }
        else
        {
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Buys territory 20 with an income step of 12800000000000000.
    /// </summary>
    public void KathmanduNepalClick()
    {
        if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice20")))
        {

            commonCashMission();

            mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice20"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else { gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore")); }

            System.Numerics.BigInteger newLevel = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel20")) + System.Numerics.BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel20", newLevel.ToString());
            territoriesLevel[20].text = PlayerPrefs.GetString("territoriesLevel20");

            System.Numerics.BigInteger newTotal = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20"));
            PlayerPrefs.SetString("territorytotal", newTotal.ToString());


            commonlabelterritoryvalues();


            // 12800000000000000 is larger than any earlier territory's step. As a BigInteger
            // parsed from text it adds exactly, like the others.
            System.Numerics.BigInteger newBenefit = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20")) + System.Numerics.BigInteger.Parse("12800000000000000");
            PlayerPrefs.SetString("territoriesBenifit20", newBenefit.ToString());
            territoriesBenifit[20].text = Calculations(PlayerPrefs.GetString("territoriesBenifit20"));

            System.Numerics.BigInteger newPrice = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice20")) * System.Numerics.BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice20", newPrice.ToString());
            territoriesPrice[20].text = Calculations(PlayerPrefs.GetString("territoriesPrice20"));


            // Reached only on a successful purchase, after territory 20's price has doubled and
            // its income has risen.
            commonTerritories();

            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }

            territoriesTransperntBox[20].gameObject.SetActive(true);

        }
        else
        {
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Buys territory 21, the last handled here, with an income step of 21600000000000000.
    /// </summary>
    public void KarachiPakistanClick()
    {
        if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice21")))
        {

            commonCashMission();

            // The subtraction uses the price before doubling; the doubled price only applies from
            // the next click onward.
            mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice21"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else { gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore")); }

            System.Numerics.BigInteger newLevel = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel21")) + System.Numerics.BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel21", newLevel.ToString());
            territoriesLevel[21].text = PlayerPrefs.GetString("territoriesLevel21");

            System.Numerics.BigInteger newTotal = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21"));
            PlayerPrefs.SetString("territorytotal", newTotal.ToString());


            commonlabelterritoryvalues();


            // Example: an income of 21600000000000000 becomes 43200000000000000 after this
            // purchase, and the new value is shown through Calculations.
            System.Numerics.BigInteger newBenefit = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21")) + System.Numerics.BigInteger.Parse("21600000000000000");
            PlayerPrefs.SetString("territoriesBenifit21", newBenefit.ToString());
            territoriesBenifit[21].text = Calculations(PlayerPrefs.GetString("territoriesBenifit21"));

            System.Numerics.BigInteger newPrice = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice21")) * System.Numerics.BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice21", newPrice.ToString());
            territoriesPrice[21].text = Calculations(PlayerPrefs.GetString("territoriesPrice21"));


            commonTerritories();

            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }

            // Box 21 is left as the single active highlight. Any later successful purchase in
            // another handler switches it off again through that handler's loop.
            territoriesTransperntBox[21].gameObject.SetActive(true);

        }
        else
        {
            storePopUp.SetActive(true);
        }
    }



}
