/*
 * Handles upgrade purchases for property slots 15 through 25, with one public handler per slot,
 * all following the same sequence on values kept as decimal strings in PlayerPrefs. A handler
 * compares the saved gamescore with that slot's price. If the player can afford it, the handler
 * calls commonCashMission, deducts the price, refreshes the score label, adds one to the level,
 * credits the slot's current benefit to a shared total, raises the benefit by a fixed step,
 * doubles the price, calls commonOperations and lights only that slot's box. Odd slots credit the
 * totalcapacity key, while even slots credit totalhrs and then call commonlabeloperationvalues.
 * The mynumber field and the UI arrays are shared with the rest of the partial class, and every
 * key a handler reads must already hold a parseable integer string.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Numerics;

public partial class GameManager : MonoBehaviour {
    /// <summary>
    /// Upgrades slot 15. Every key it touches ends in 15 and every UI array is indexed with 15, so
    /// a copy of this handler for another slot must change the key suffix and the array index
    /// together.
    /// </summary>
    public void VillaBobMarleyClick()
    {
        // The comparison is inclusive, so a score exactly equal to the price is enough and leaves
        // zero afterwards. Both values are re-read from PlayerPrefs on every click, and
        // BigInteger.Parse throws FormatException if either key does not hold a decimal integer
        // string.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice15")))
        {

            // Called before the deduction below, so while it runs, gamescore in PlayerPrefs still
            // holds the pre-purchase amount.
            commonCashMission();

            // The result goes into the shared mynumber field rather than a local. The check above
            // guarantees it is zero or more. Example: a score of 1500 and a price of 1000 leave
            // 500.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice15"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());

            // Picks the formatter by the character count of the saved string, which never carries
            // a minus sign because the score cannot go negative here. Example: 999999 has six
            // characters and goes to CalculationBelow, while 1000000 has seven and goes to
            // Calculations.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            //Operations Level Increase
            BigInteger operationsLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel15")) + BigInteger.Parse("1");
            // The level label shows the raw decimal string without going through either formatter.
            PlayerPrefs.SetString("operationsLevel15", operationsLevel.ToString());
            OperationsLevel[15].text = PlayerPrefs.GetString("operationsLevel15");

            //Total capacity increase
            BigInteger totalcapacity = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit15"));
            // The benefit is read before it is raised below, so the total receives the yield of
            // the level just bought, not the next one. Example: with a stored benefit B,
            // totalcapacity grows by B, and only afterwards does the stored benefit become B +
            // 12000000000000.
            PlayerPrefs.SetString("totalcapacity", totalcapacity.ToString());

            //Operations Benifit increase
            BigInteger operationsBenifit15 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit15")) + BigInteger.Parse("12000000000000");
            // Benefit grows by a fixed step per level while the price doubles, so each further
            // level returns less benefit per unit of currency spent.
            PlayerPrefs.SetString("operationsBenifit15", operationsBenifit15.ToString());
            // Benefit and price labels always go through Calculations, with no six-character split
            // like the one used for the score label.
            OperationsBenifit[15].text = Calculations(PlayerPrefs.GetString("operationsBenifit15"));

            //Operations Price 
            BigInteger operationsPrice15 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice15")) * BigInteger.Parse("2");
            // The price was already deducted above at its old value, so only the next purchase
            // pays the doubled amount. Example: a price of 4000 is paid in full, and the stored
            // price becomes 8000.
            PlayerPrefs.SetString("operationsPrice15", operationsPrice15.ToString());
            OperationsPrice[15].text = Calculations(PlayerPrefs.GetString("operationsPrice15"));
            // Runs only after the new level, benefit and price have been written to PlayerPrefs
            // and to their labels.
            commonOperations();

            // Turns off boxes 0 through 28 before turning on this slot's box, so among those 29
            // boxes only this one stays active. OperationsTransperntBox must therefore hold at
            // least 29 elements, or the loop throws IndexOutOfRangeException.
            for (int i=0; i<29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[15].gameObject.SetActive(true);
        }
        else
        {
            // When the price is not affordable, nothing in PlayerPrefs or the labels changes.
            // Opening the store popup is the only effect, and commonCashMission is not called.
            storePopUp.SetActive(true);
        }
    }
    //16
    public void CastleMasterKushClick()
    {
        // Same inclusive affordability test as slot 15, applied to operationsPrice16. A missing or
        // non-numeric key makes Parse throw before anything is written.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice16")))
        {

            commonCashMission();

            // mynumber is overwritten here, so whatever another handler left in it earlier is
            // discarded.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice16"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            //Operations Level Increase
            BigInteger operationsLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel16")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel16", operationsLevel.ToString());
            OperationsLevel[16].text = PlayerPrefs.GetString("operationsLevel16");


            //Total capacity increase
            BigInteger totalcapacity = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit16"));
            // Unlike slot 15, this slot credits the totalhrs key. The local is still named
            // totalcapacity, but it holds the new totalhrs value.
            PlayerPrefs.SetString("totalhrs", totalcapacity.ToString());

            // Called only in the handlers that change totalhrs. It is placed after that total is
            // saved and before the benefit step, so at this point operationsBenifit16 still holds
            // the amount just credited.
            commonlabeloperationvalues();

            //Operations Benifit increase
            BigInteger operationsBenifit16 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit16")) + BigInteger.Parse("670000000000000");
            // Adds 670000000000000 per level. Example: if the stored benefit is 670000000000000,
            // it becomes 1340000000000000, and the next purchase credits that larger amount to
            // totalhrs.
            PlayerPrefs.SetString("operationsBenifit16", operationsBenifit16.ToString());
            OperationsBenifit[16].text = Calculations(PlayerPrefs.GetString("operationsBenifit16"));

            //Operations Price 
            BigInteger operationsPrice16 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice16")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice16", operationsPrice16.ToString());
            OperationsPrice[16].text = Calculations(PlayerPrefs.GetString("operationsPrice16"));
            commonOperations();
            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            // Lit only after the reset loop, so a box switched on by an earlier purchase of any
            // other slot is switched off.
            OperationsTransperntBox[16].gameObject.SetActive(true);

        }
        else
        {
            // On an unaffordable click the level, benefit and price for slot 16 stay as they were,
            // so the next click tests the same price again.
            storePopUp.SetActive(true);
        }

    }
    ////MansionPinkKushClick
    public void MansionPinkKushClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice17")))
        {

            commonCashMission();
            // Each SetString happens as soon as its value is computed. If a later Parse in this
            // block throws, the deduction saved here stays in place while the level, total,
            // benefit and price keep their old values.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice17"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
            }


            //Operations Level Increase
            BigInteger operationsLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel17")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel17", operationsLevel.ToString());
            // The label is filled from the value just saved rather than from the local, so label
            // and storage always agree.
            OperationsLevel[17].text = PlayerPrefs.GetString("operationsLevel17");

            //Total capacity increase
            BigInteger totalcapacity = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit17"));
            // Odd-numbered slots such as this one credit totalcapacity and do not call
            // commonlabeloperationvalues.
            PlayerPrefs.SetString("totalcapacity", totalcapacity.ToString());

            //Operations Benifit increase
            BigInteger operationsBenifit17 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit17")) + BigInteger.Parse("7300000000000000");
            // Step of 7300000000000000 per level. Example: three purchases starting from a benefit
            // B credit B, then B + 7300000000000000, then B + 14600000000000000 to totalcapacity.
            PlayerPrefs.SetString("operationsBenifit17", operationsBenifit17.ToString());
            OperationsBenifit[17].text = Calculations(PlayerPrefs.GetString("operationsBenifit17"));

            //Operations Price 
            BigInteger operationsPrice17 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice17")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice17", operationsPrice17.ToString());
            // Example: three purchases starting from price P pay P, 2P and 4P, leaving 8P stored,
            // so the total spent is 7P.
            OperationsPrice[17].text = Calculations(PlayerPrefs.GetString("operationsPrice17"));
            commonOperations();
            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[17].gameObject.SetActive(true);

        }
        else
        {
            storePopUp.SetActive(true);
        }

    }
    /////FarmTrainWreckClick
    public void FarmTrainWreckClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice18")))
        {

            commonCashMission();

            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice18"));
            // The value written back is never negative, because the branch is entered only when
            // gamescore is at least operationsPrice18.
            PlayerPrefs.SetString("gamescore", mynumber.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            //Operations Level Increase
            BigInteger operationsLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel18")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel18", operationsLevel.ToString());
            OperationsLevel[18].text = PlayerPrefs.GetString("operationsLevel18");

            //Total capacity increase
            BigInteger totalcapacity = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit18"));
            // Even slot: credits totalhrs with the benefit held before this purchase raises it.
            PlayerPrefs.SetString("totalhrs", totalcapacity.ToString());

            // Kept between the totalhrs write and the benefit step, in the same place as in the
            // other even-slot handlers.
            commonlabeloperationvalues();

            //Operations Benifit increase
            BigInteger operationsBenifit18 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit18")) + BigInteger.Parse("12000000000000000");
            // Step of 12000000000000000 per level, applied after totalhrs has already been
            // credited with the old benefit.
            PlayerPrefs.SetString("operationsBenifit18", operationsBenifit18.ToString());
            OperationsBenifit[18].text = Calculations(PlayerPrefs.GetString("operationsBenifit18"));

            //Operations Price 
            BigInteger operationsPrice18 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice18")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice18", operationsPrice18.ToString());
            OperationsPrice[18].text = Calculations(PlayerPrefs.GetString("operationsPrice18"));
            commonOperations();
            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            // Box 18 is the only one among indices 0 to 28 left active after a successful
            // purchase.
            OperationsTransperntBox[18].gameObject.SetActive(true);

        }
        else
        {
            storePopUp.SetActive(true);
        }

    }
    //UndergroundBunkerTangieClick
    public void UndergroundBunkerTangieClick()
    {
        // Slot 19 follows the odd-slot path: it credits totalcapacity and skips
        // commonlabeloperationvalues.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice19")))
        {

            commonCashMission();

            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice19"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            //Operations Level Increase
            BigInteger operationsLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel19")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel19", operationsLevel.ToString());
            OperationsLevel[19].text = PlayerPrefs.GetString("operationsLevel19");

            //Total capacity increase
            BigInteger totalcapacity = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit19"));
            // Adds the pre-purchase operationsBenifit19 to totalcapacity. Because both keys are
            // parsed fresh, any earlier change to either value is included.
            PlayerPrefs.SetString("totalcapacity", totalcapacity.ToString());

            //Operations Benifit increase
            BigInteger operationsBenifit19 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit19")) + BigInteger.Parse("67000000000000000");
            // Step of 67000000000000000 per level. Example: a stored benefit of 67000000000000000
            // becomes 134000000000000000.
            PlayerPrefs.SetString("operationsBenifit19", operationsBenifit19.ToString());
            OperationsBenifit[19].text = Calculations(PlayerPrefs.GetString("operationsBenifit19"));

            //Operations Price 
            BigInteger operationsPrice19 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice19")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice19", operationsPrice19.ToString());
            OperationsPrice[19].text = Calculations(PlayerPrefs.GetString("operationsPrice19"));
            // Called after the price label update, in the same order as in every other handler
            // here.
            commonOperations();
            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[19].gameObject.SetActive(true);

        }
        else
        {
            storePopUp.SetActive(true);
        }

    }
    ///ComplexMobyDickClick
    public void ComplexMobyDickClick()
    {
        // Slot 20 follows the even-slot path, crediting totalhrs and then calling
        // commonlabeloperationvalues.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice20")))
        {

            commonCashMission();

            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice20"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            //Operations Level Increase
            BigInteger operationsLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel20")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel20", operationsLevel.ToString());
            OperationsLevel[20].text = PlayerPrefs.GetString("operationsLevel20");

            //Total capacity increase
            BigInteger totalcapacity = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit20"));
            // The new hours total is written before commonlabeloperationvalues runs on the next
            // line.
            PlayerPrefs.SetString("totalhrs", totalcapacity.ToString());
            commonlabeloperationvalues();

            //Operations Benifit increase
            BigInteger operationsBenifit20 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit20")) + BigInteger.Parse("880000000000000000");
            // Step of 880000000000000000 per level. This is still below long.MaxValue,
            // 9223372036854775807, but only about ten such steps would pass it.
            PlayerPrefs.SetString("operationsBenifit20", operationsBenifit20.ToString());
            OperationsBenifit[20].text = Calculations(PlayerPrefs.GetString("operationsBenifit20"));

            //Operations Price 
            BigInteger operationsPrice20 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice20")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice20", operationsPrice20.ToString());
            OperationsPrice[20].text = Calculations(PlayerPrefs.GetString("operationsPrice20"));
            commonOperations();
            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            // Highlights box 20 after clearing the first 29 boxes.
            OperationsTransperntBox[20].gameObject.SetActive(true);

        }
        else
        {
            storePopUp.SetActive(true);
        }

    }
    // UndergroundCityACDCClick
    public void UndergroundCityACDCClick()
    {
        // Slot 21 follows the odd-slot path, crediting totalcapacity.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice21")))
        {
            commonCashMission();

            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice21"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            //Operations Level Increase
            BigInteger operationsLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel21")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel21", operationsLevel.ToString());
            OperationsLevel[21].text = PlayerPrefs.GetString("operationsLevel21");

            //Total capacity increase
            BigInteger totalcapacity = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit21"));
            PlayerPrefs.SetString("totalcapacity", totalcapacity.ToString());

            //Operations Benifit increase
            BigInteger operationsBenifit21 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit21")) + BigInteger.Parse("220000000000000000000");
            // The step 220000000000000000000 is already larger than long.MaxValue,
            // 9223372036854775807, so this arithmetic cannot fit in a 64-bit integer. BigInteger
            // parsing and ToString keep every digit in the stored strings.
            PlayerPrefs.SetString("operationsBenifit21", operationsBenifit21.ToString());
            OperationsBenifit[21].text = Calculations(PlayerPrefs.GetString("operationsBenifit21"));

            //Operations Price 
            BigInteger operationsPrice21 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice21")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice21", operationsPrice21.ToString());
            // Doubling has no upper bound here: the stored string simply gains digits, and
            // Calculations receives however many there are.
            OperationsPrice[21].text = Calculations(PlayerPrefs.GetString("operationsPrice21"));
            commonOperations();
            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[21].gameObject.SetActive(true);

        }
        else
        {
            storePopUp.SetActive(true);
        }

    }
    //PrivatelyOwnedIslandFloClick
    public void PrivatelyOwnedIslandFloClick()
    {
        // Slot 22 follows the even-slot path, crediting totalhrs.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice22")))
        {

            commonCashMission();

            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice22"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
            }



            //Operations Level Increase
            BigInteger operationsLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel22")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel22", operationsLevel.ToString());
            OperationsLevel[22].text = PlayerPrefs.GetString("operationsLevel22");

            //Total capacity increase
            BigInteger totalcapacity = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit22"));
            // Writes the new totalhrs before the call below, keeping the same order as slots 16,
            // 18, 20 and 24.
            PlayerPrefs.SetString("totalhrs", totalcapacity.ToString());


            commonlabeloperationvalues();

            //Operations Benifit increase
            BigInteger operationsBenifit22 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit22")) + BigInteger.Parse("3000000000000000000000");
            // Step of 3000000000000000000000 per level. Example: if the stored benefit is
            // 3000000000000000000000, it becomes 6000000000000000000000.
            PlayerPrefs.SetString("operationsBenifit22", operationsBenifit22.ToString());
            OperationsBenifit[22].text = Calculations(PlayerPrefs.GetString("operationsBenifit22"));

            //Operations Price 
            BigInteger operationsPrice22 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice22")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice22", operationsPrice22.ToString());
            OperationsPrice[22].text = Calculations(PlayerPrefs.GetString("operationsPrice22"));
            commonOperations();
            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            // Box 22 ends as the only active box among indices 0 to 28.
            OperationsTransperntBox[22].gameObject.SetActive(true);

        }
        else
        {
            storePopUp.SetActive(true);
        }
    }
    ///SmallCityCheeseClick
    public void SmallCityCheeseClick()
    {
        // Slot 23 follows the odd-slot path, crediting totalcapacity.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice23")))
        {
            commonCashMission();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice23"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            //Operations Level Increase
            BigInteger operationsLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel23")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel23", operationsLevel.ToString());
            OperationsLevel[23].text = PlayerPrefs.GetString("operationsLevel23");
            //Total capacity increase
            BigInteger totalcapacity = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit23"));
            // Credits the benefit of the level just bought. The raised value written below applies
            // from the next purchase on.
            PlayerPrefs.SetString("totalcapacity", totalcapacity.ToString());
            //Operations Benifit increase

            BigInteger operationsBenifit23 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit23")) + BigInteger.Parse("8800000000000000000000");
            // Step of 8800000000000000000000 per level, parsed from a string because it cannot be
            // written as a 64-bit literal.
            PlayerPrefs.SetString("operationsBenifit23", operationsBenifit23.ToString());
            OperationsBenifit[23].text = Calculations(PlayerPrefs.GetString("operationsBenifit23"));

            //Operations Price 
            BigInteger operationsPrice23 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice23")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice23", operationsPrice23.ToString());
            OperationsPrice[23].text = Calculations(PlayerPrefs.GetString("operationsPrice23"));
            commonOperations();
            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[23].gameObject.SetActive(true);
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }
    //LargeEmpireGodBudClick
    public void LargeEmpireGodBudClick()
    {
        // Slot 24 follows the even-slot path, crediting totalhrs and then calling
        // commonlabeloperationvalues.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice24")))
        {
            commonCashMission();

            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice24"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            //Operations Level Increase
            BigInteger operationsLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel24")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel24", operationsLevel.ToString());
            OperationsLevel[24].text = PlayerPrefs.GetString("operationsLevel24");

            //Total capacity increase
            BigInteger totalcapacity = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit24"));
            // The new total is saved under totalhrs even though the local is named totalcapacity.
            PlayerPrefs.SetString("totalhrs", totalcapacity.ToString());

            commonlabeloperationvalues();

            //Operations Benifit increase
            BigInteger operationsBenifit24 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit24")) + BigInteger.Parse("7770000000000000000000");
            // Step of 7770000000000000000000 per level, added after the old benefit has been
            // credited to totalhrs.
            PlayerPrefs.SetString("operationsBenifit24", operationsBenifit24.ToString());
            OperationsBenifit[24].text = Calculations(PlayerPrefs.GetString("operationsBenifit24"));

            //Operations Price 
            BigInteger operationsPrice24 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice24")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice24", operationsPrice24.ToString());
            OperationsPrice[24].text = Calculations(PlayerPrefs.GetString("operationsPrice24"));

            // Called after the price has been doubled and saved, as in every other successful
            // purchase.
            commonOperations();

            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[24].gameObject.SetActive(true);

        }
        else
        {
            storePopUp.SetActive(true);
        }

    }
    // MilitaryControlledComplexG13Click
    public void MilitaryControlledComplexG13Click()
    {
        // Slot 25 is the last slot handled here and follows the odd-slot path, crediting
        // totalcapacity.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice25")))
        {

            commonCashMission();

            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice25"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            //Operations Level Increase
            BigInteger operationsLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel25")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel25", operationsLevel.ToString());
            OperationsLevel[25].text = PlayerPrefs.GetString("operationsLevel25");

            //Total capacity increase
            BigInteger totalcapacity = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit25"));
            // Adds the pre-purchase operationsBenifit25 to totalcapacity before the benefit is
            // raised.
            PlayerPrefs.SetString("totalcapacity", totalcapacity.ToString());

            //Operations Benifit increase
            BigInteger operationsBenifit25 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit25")) + BigInteger.Parse("14000000000000000000000");
            // Step of 14000000000000000000000 per level. Example: a stored benefit of
            // 14000000000000000000000 becomes 28000000000000000000000.
            PlayerPrefs.SetString("operationsBenifit25", operationsBenifit25.ToString());
            OperationsBenifit[25].text = Calculations(PlayerPrefs.GetString("operationsBenifit25"));

            //Operations Price 
            BigInteger operationsPrice25 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice25")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice25", operationsPrice25.ToString());
            // Example: a stored price P is paid in full on this purchase, and 2P is what the next
            // affordability check compares against.
            OperationsPrice[25].text = Calculations(PlayerPrefs.GetString("operationsPrice25"));

            commonOperations();

            // Resets boxes 0 through 28. Index 25 is within that range, so the line after the loop
            // lights a box the loop has just cleared.
            for (int i =0; i<29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[25].gameObject.SetActive(true);
        }
        else
        {
            // Only the popup changes. The score, level, benefit, price and totalcapacity for slot
            // 25 keep their saved values.
            storePopUp.SetActive(true);
        }
    }
   
}
