/*
 * Handles purchase clicks for operations 4 through 14, one public handler per index N. Each
 * handler compares the cash in PlayerPrefs "gamescore" with "operationsPriceN". If the player can
 * afford it, the handler takes off the price and redraws the cash label. It then raises
 * "operationsLevelN" and adds the current "operationsBenifitN" to "totalhrs" (even N) or
 * "totalcapacity" (odd N). Next it raises that benefit by a fixed step, doubles the price and
 * lights only box N. Every value is kept in PlayerPrefs as a decimal string and parsed to
 * BigInteger at each use, so each step reads what the step before it wrote. If cash is short, only
 * storePopUp opens and nothing is stored.
 */
using UnityEngine;

using UnityEngine.UI;
using System.Text;
using System.Numerics;


public partial class GameManager : MonoBehaviour
{

    /// <summary>
    /// Buys one level of operation 4. Worked example: with gamescore "1500" and operationsPrice4
    /// "1000", the check passes and cash becomes 500. The level rises by one and totalhrs grows by
    /// the stored benefit. That benefit then grows by 28000, and the price becomes 2000. With
    /// gamescore "999", nothing is written and the store pop-up opens instead.
    /// </summary>
    public void SmallApartmentWhiteWidowClick()
    {

        // The test is >=, so an exact balance is enough. Both keys must hold decimal integer
        // strings, because BigInteger.Parse throws FormatException on anything else, and the click
        // would then end before any write.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice4")))
        {


            // Called before the price is taken off, so gamescore still holds the pre-purchase
            // balance while it runs.
            commonCashMission();



            // Both keys are read again here rather than reusing the values compared above. The
            // difference goes into the shared field mynumber and is written back as a decimal
            // string.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice4"));  // Subtract numbers 

            PlayerPrefs.SetString("gamescore", mynumber.ToString());


            // Picks the formatter by digit count. "999999" has 6 characters and goes to
            // CalculationBelow; "1000000" has 7 and goes to Calculations. A balance of exactly
            // zero is "0", length 1.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)

            {
                gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }

            else
            {
                gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
            }





            //Operations


            BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel4")) + BigInteger.Parse("1");  // Add numbers 

            // Stores the incremented level, so "3" becomes "4". The label on the next line shows
            // this raw digit string, unlike benefit and price, which pass through Calculations.
            PlayerPrefs.SetString("operationsLevel4", newLevel.ToString());

            OperationsLevel[4].text = PlayerPrefs.GetString("operationsLevel4");



            // Uses the benefit as it stands before the raise below, so the first purchase adds the
            // starting benefit. Moving the raise above this line would add the larger value
            // instead.
            BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit4")); ;  // Add numbers 

            PlayerPrefs.SetString("totalhrs", newTotal.ToString());

            // Runs right after totalhrs is written, so it sees the new total. Only the handlers
            // that feed totalhrs make this call.
            commonlabeloperationvalues();



            // The benefit grows by a fixed step rather than a factor: after n purchases it is the
            // starting value plus n × 28000. The price doubles each time, so cost rises far faster
            // than gain.
            BigInteger newBenifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit4")) + BigInteger.Parse("28000");  // Add numbers 

            PlayerPrefs.SetString("operationsBenifit4", newBenifit.ToString());

            // The label shows the raised benefit, which is what the next purchase will add.
            OperationsBenifit[4].text = Calculations(PlayerPrefs.GetString("operationsBenifit4"));


            // After n purchases the price is the starting price times 2^n, for example 1000 → 2000
            // → 4000. BigInteger arithmetic cannot overflow however often this doubles.
            BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice4")) * BigInteger.Parse("2");  // MUkltiply numbers 

            PlayerPrefs.SetString("operationsPrice4", newPrice.ToString());

            OperationsPrice[4].text = Calculations(PlayerPrefs.GetString("operationsPrice4"));

            // Runs after all of this operation's keys and labels have been written.
            commonOperations();


            // Clears every highlight first, which needs the array to hold at least 29 entries.
            // Turning on index 4 afterwards leaves it as the only box shown. Swapping the two
            // steps would switch box 4 off again.
            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }

            OperationsTransperntBox[4].gameObject.SetActive(true);

        }


        else
        {
            // Short of cash: nothing in PlayerPrefs or the labels changes, and only the store
            // pop-up opens.
            storePopUp.SetActive(true);
        }

    }




    /// <summary>
    /// Buys one level of operation 5 by the same flow, with two differences: the benefit feeds
    /// totalcapacity instead of totalhrs, and no commonlabeloperationvalues call follows. Example:
    /// a stored benefit of 160000 adds 160000 to totalcapacity and then becomes 320000.
    /// </summary>
    public void LodgeBlueCheeseClick()
    {

        // The comparison is numeric because both sides are parsed. A score of "5" against a price
        // of "40" fails here, whereas comparing the raw strings would put "5" after "40".
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice5")))
        {

            commonCashMission();

            // The balance cannot be negative once cash is written, because the branch was entered
            // only with score ≥ price as read above.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice5"));  // Subtract numbers 

            PlayerPrefs.SetString("gamescore", mynumber.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)

            {
                gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }

            else
            {
                gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
            }





            //Operation


            BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel5")) + BigInteger.Parse("1");  // Add numbers 

            PlayerPrefs.SetString("operationsLevel5", newLevel.ToString());

            OperationsLevel[5].text = PlayerPrefs.GetString("operationsLevel5");


            // Odd-numbered operations in this file add to totalcapacity. Like the hours path, this
            // uses the benefit from before the raise.
            BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit5")); ;  // Add numbers 

            PlayerPrefs.SetString("totalcapacity", newTotal.ToString());





            BigInteger newBenifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit5")) + BigInteger.Parse("160000");  // Add numbers 

            PlayerPrefs.SetString("operationsBenifit5", newBenifit.ToString());

            OperationsBenifit[5].text = Calculations(PlayerPrefs.GetString("operationsBenifit5"));


            // Doubling is the only price rule, so three purchases from a price of 500 cost 500,
            // 1000 and 2000, and the fourth costs 4000.
            BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice5")) * BigInteger.Parse("2");  // MUkltiply numbers 

            PlayerPrefs.SetString("operationsPrice5", newPrice.ToString());

            OperationsPrice[5].text = Calculations(PlayerPrefs.GetString("operationsPrice5"));


            commonOperations();


            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }

            // Only box 5 stays lit after the loop above clears all 29.
            OperationsTransperntBox[5].gameObject.SetActive(true);

        }




        else
        {
            storePopUp.SetActive(true);
        }

    }




    /// <summary>
    /// Buys one level of operation 6 by the hours path. With a stored benefit of 600000, totalhrs
    /// rises by 600000 and the benefit then becomes 1200000.
    /// </summary>
    public void CondoOGKushClick()
    {

        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice6")))
        {

            commonCashMission();

            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice6"));  // Subtract numbers 

            PlayerPrefs.SetString("gamescore", mynumber.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)

            {
                gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }

            else
            {
                gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
            }





            //Operation


            BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel6")) + BigInteger.Parse("1");  // Add numbers 

            PlayerPrefs.SetString("operationsLevel6", newLevel.ToString());

            OperationsLevel[6].text = PlayerPrefs.GetString("operationsLevel6");

            // The operation's benefit is added to totalhrs and not to totalcapacity, matching the
            // other even-numbered handlers.
            BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit6")); ;  // Add numbers 

            PlayerPrefs.SetString("totalhrs", newTotal.ToString());

            commonlabeloperationvalues();

            // The raise happens after totalhrs has been updated, so this purchase pays out at the
            // old rate.
            BigInteger newBenifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit6")) + BigInteger.Parse("600000");  // Add numbers 

            PlayerPrefs.SetString("operationsBenifit6", newBenifit.ToString());

            OperationsBenifit[6].text = Calculations(PlayerPrefs.GetString("operationsBenifit6"));


            BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice6")) * BigInteger.Parse("2");  // MUkltiply numbers 

            PlayerPrefs.SetString("operationsPrice6", newPrice.ToString());

            OperationsPrice[6].text = Calculations(PlayerPrefs.GetString("operationsPrice6"));


            commonOperations();


            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }

            // Box 6 is switched on after the clear, so it is the one left highlighted.
            OperationsTransperntBox[6].gameObject.SetActive(true);

        }



        else
        {
            storePopUp.SetActive(true);
        }

    }




    /// <summary>
    /// Buys one level of operation 7 by the capacity path. The benefit step is 1200000, twice the
    /// step of operation 6.
    /// </summary>
    public void BasementNYCDieselClick()
    {

        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice7")))
        {

            commonCashMission();

            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice7"));  // Subtract numbers 

            PlayerPrefs.SetString("gamescore", mynumber.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)

            {
                gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }

            else
            {
                gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
            }





            //Operation


            BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel7")) + BigInteger.Parse("1");  // Add numbers 

            PlayerPrefs.SetString("operationsLevel7", newLevel.ToString());

            OperationsLevel[7].text = PlayerPrefs.GetString("operationsLevel7");


            // Reads totalcapacity and the current benefit. Both must parse as integers, or Parse
            // throws here, after cash and level have already been stored.
            BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit7")); ;  // Add numbers 

            PlayerPrefs.SetString("totalcapacity", newTotal.ToString());




            BigInteger newBenifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit7")) + BigInteger.Parse("1200000");  // Add numbers 

            PlayerPrefs.SetString("operationsBenifit7", newBenifit.ToString());

            OperationsBenifit[7].text = Calculations(PlayerPrefs.GetString("operationsBenifit7"));


            // A price that starts odd still doubles exactly, because BigInteger multiplication
            // keeps every digit.
            BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice7")) * BigInteger.Parse("2");  // MUkltiply numbers 

            PlayerPrefs.SetString("operationsPrice7", newPrice.ToString());

            OperationsPrice[7].text = Calculations(PlayerPrefs.GetString("operationsPrice7"));

            commonOperations();


            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }

            OperationsTransperntBox[7].gameObject.SetActive(true);

        }


        else
        {
            storePopUp.SetActive(true);
        }

    }




    /// <summary>
    /// Buys one level of operation 8 by the hours path. Each purchase adds the current benefit to
    /// totalhrs and then raises it by 3600000.
    /// </summary>
    public void BackyardNorthernLightsClick()
    {

        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice8")))
        {


            commonCashMission();

            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice8"));  // Subtract numbers 

            PlayerPrefs.SetString("gamescore", mynumber.ToString());

            // Checks the stored string rather than the BigInteger, so the branch depends only on
            // how many characters the new balance has.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)

            {
                gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }

            else
            {
                gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
            }





            //Operation


            BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel8")) + BigInteger.Parse("1");  // Add numbers 

            PlayerPrefs.SetString("operationsLevel8", newLevel.ToString());

            OperationsLevel[8].text = PlayerPrefs.GetString("operationsLevel8");


            BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit8")); ;  // Add numbers 

            PlayerPrefs.SetString("totalhrs", newTotal.ToString());

            // Refresh happens before the benefit raise, so the totals it reads already include
            // this purchase.
            commonlabeloperationvalues();


            BigInteger newBenifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit8")) + BigInteger.Parse("3600000");  // Add numbers 

            PlayerPrefs.SetString("operationsBenifit8", newBenifit.ToString());

            OperationsBenifit[8].text = Calculations(PlayerPrefs.GetString("operationsBenifit8"));


            BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice8")) * BigInteger.Parse("2");  // MUkltiply numbers 

            PlayerPrefs.SetString("operationsPrice8", newPrice.ToString());

            OperationsPrice[8].text = Calculations(PlayerPrefs.GetString("operationsPrice8"));

            commonOperations();


            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }

            // Leaves box 8 as the single highlight.
            OperationsTransperntBox[8].gameObject.SetActive(true);


        }


        else
        {
            storePopUp.SetActive(true);
        }

    }




    /// <summary>
    /// Buys one level of operation 9 by the capacity path, with a benefit step of 56000000.
    /// </summary>
    public void TrailerSourDieselClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice9")))
        {



            commonCashMission();

            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice9"));  // Subtract numbers 

            PlayerPrefs.SetString("gamescore", mynumber.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)

            {
                gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }

            else
            {
                gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
            }





            //Operation


            BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel9")) + BigInteger.Parse("1");  // Add numbers 

            PlayerPrefs.SetString("operationsLevel9", newLevel.ToString());

            OperationsLevel[9].text = PlayerPrefs.GetString("operationsLevel9");


            BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit9")); ;  // Add numbers 

            PlayerPrefs.SetString("totalcapacity", newTotal.ToString());




            BigInteger newBenifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit9")) + BigInteger.Parse("56000000");  // Add numbers 

            PlayerPrefs.SetString("operationsBenifit9", newBenifit.ToString());

            OperationsBenifit[9].text = Calculations(PlayerPrefs.GetString("operationsBenifit9"));


            // After nine purchases, the tenth costs 512 times the starting price, since 2^9 = 512.
            BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice9")) * BigInteger.Parse("2");  // MUkltiply numbers 

            PlayerPrefs.SetString("operationsPrice9", newPrice.ToString());

            OperationsPrice[9].text = Calculations(PlayerPrefs.GetString("operationsPrice9"));

            commonOperations();


            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }

            // Box 9 is turned on only after all 29 boxes were turned off.
            OperationsTransperntBox[9].gameObject.SetActive(true);

        }


        else
        {
            storePopUp.SetActive(true);
        }

    }




    /// <summary>
    /// Buys one level of operation 10 by the hours path, with a benefit step of 1600000000.
    /// </summary>
    public void TownhousePurpleHazeClick()
    {

        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice10")))
        {


            commonCashMission();

            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice10"));  // Subtract numbers 

            PlayerPrefs.SetString("gamescore", mynumber.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)

            {
                gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }

            else
            {
                gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
            }





            //Operation


            BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel10")) + BigInteger.Parse("1");  // Add numbers 

            PlayerPrefs.SetString("operationsLevel10", newLevel.ToString());

            OperationsLevel[10].text = PlayerPrefs.GetString("operationsLevel10");

            // The sum is formed from the two stored strings, so totalhrs reflects every earlier
            // purchase across all hours-path handlers.
            BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit10")); ;  // Add numbers 

            PlayerPrefs.SetString("totalhrs", newTotal.ToString());

            commonlabeloperationvalues();

            BigInteger newBenifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit10")) + BigInteger.Parse("1600000000");  // Add numbers 

            PlayerPrefs.SetString("operationsBenifit10", newBenifit.ToString());

            OperationsBenifit[10].text = Calculations(PlayerPrefs.GetString("operationsBenifit10"));


            BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice10")) * BigInteger.Parse("2");  // MUkltiply numbers 

            PlayerPrefs.SetString("operationsPrice10", newPrice.ToString());

            OperationsPrice[10].text = Calculations(PlayerPrefs.GetString("operationsPrice10"));


            commonOperations();


            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }

            OperationsTransperntBox[10].gameObject.SetActive(true);

        }

        else
        {
            storePopUp.SetActive(true);
        }

    }




    /// <summary>
    /// Buys one level of operation 11 by the capacity path. Its step, 40000000000, is larger than
    /// int.MaxValue (2147483647), which BigInteger.Parse accepts without loss.
    /// </summary>
    public void BungalowBlueDreamClick()
    {

        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice11")))
        {


            commonCashMission();

            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice11"));  // Subtract numbers 

            PlayerPrefs.SetString("gamescore", mynumber.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)

            {
                gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }

            else
            {
                gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
            }





            //Operation


            BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel11")) + BigInteger.Parse("1");  // Add numbers 

            PlayerPrefs.SetString("operationsLevel11", newLevel.ToString());

            OperationsLevel[11].text = PlayerPrefs.GetString("operationsLevel11");


            // The value added is the benefit before this purchase's raise, for example 40000000000
            // on the first buy if that is the stored start.
            BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit11")); ;  // Add numbers 

            PlayerPrefs.SetString("totalcapacity", newTotal.ToString());




            BigInteger newBenifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit11")) + BigInteger.Parse("40000000000");  // Add numbers 

            PlayerPrefs.SetString("operationsBenifit11", newBenifit.ToString());

            OperationsBenifit[11].text = Calculations(PlayerPrefs.GetString("operationsBenifit11"));


            BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice11")) * BigInteger.Parse("2");  // MUkltiply numbers 

            PlayerPrefs.SetString("operationsPrice11", newPrice.ToString());

            OperationsPrice[11].text = Calculations(PlayerPrefs.GetString("operationsPrice11"));

            commonOperations();


            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }

            OperationsTransperntBox[11].gameObject.SetActive(true);

        }


        else
        {
            storePopUp.SetActive(true);
        }

    }




    /// <summary>
    /// Buys one level of operation 12 by the hours path. Its benefit step, 40000000000, is the same
    /// as operation 11's.
    /// </summary>
    public void CottageStrawberryCoughClick()
    {

        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice12")))
        {

            commonCashMission();

            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice12"));  // Subtract numbers 

            PlayerPrefs.SetString("gamescore", mynumber.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)

            {
                gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }

            else
            {
                gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
            }





            //Operation


            BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel12")) + BigInteger.Parse("1");  // Add numbers 

            PlayerPrefs.SetString("operationsLevel12", newLevel.ToString());

            OperationsLevel[12].text = PlayerPrefs.GetString("operationsLevel12");

            // Adds to totalhrs, so the commonlabeloperationvalues call below runs for this
            // operation.
            BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit12")); ;  // Add numbers 

            PlayerPrefs.SetString("totalhrs", newTotal.ToString());

            commonlabeloperationvalues();

            BigInteger newBenifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit12")) + BigInteger.Parse("40000000000");  // Add numbers 

            PlayerPrefs.SetString("operationsBenifit12", newBenifit.ToString());

            OperationsBenifit[12].text = Calculations(PlayerPrefs.GetString("operationsBenifit12"));


            BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice12")) * BigInteger.Parse("2");  // MUkltiply numbers 

            PlayerPrefs.SetString("operationsPrice12", newPrice.ToString());

            OperationsPrice[12].text = Calculations(PlayerPrefs.GetString("operationsPrice12"));

            commonOperations();


            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }

            OperationsTransperntBox[12].gameObject.SetActive(true);

        }


        else
        {
            storePopUp.SetActive(true);
        }

    }




    /// <summary>
    /// Buys one level of operation 13 by the capacity path, with a benefit step of 2400000000000.
    /// </summary>
    public void IndustrialStoreageunitAK47Click()
    {

        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice13")))
        {


            commonCashMission();

            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice13"));  // Subtract numbers 

            PlayerPrefs.SetString("gamescore", mynumber.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)

            {
                gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }

            else
            {
                gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
            }





            //Operation


            BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel13")) + BigInteger.Parse("1");  // Add numbers 

            PlayerPrefs.SetString("operationsLevel13", newLevel.ToString());

            OperationsLevel[13].text = PlayerPrefs.GetString("operationsLevel13");


            BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit13")); ;  // Add numbers 

            PlayerPrefs.SetString("totalcapacity", newTotal.ToString());




            BigInteger newBenifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit13")) + BigInteger.Parse("2400000000000");  // Add numbers 

            PlayerPrefs.SetString("operationsBenifit13", newBenifit.ToString());

            OperationsBenifit[13].text = Calculations(PlayerPrefs.GetString("operationsBenifit13"));


            // Doubling is applied to the stored price before the new value is written and shown on
            // the price label.
            BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice13")) * BigInteger.Parse("2");  // MUkltiply numbers 

            PlayerPrefs.SetString("operationsPrice13", newPrice.ToString());

            OperationsPrice[13].text = Calculations(PlayerPrefs.GetString("operationsPrice13"));

            commonOperations();


            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }

            OperationsTransperntBox[13].gameObject.SetActive(true);

        }


        else
        {
            storePopUp.SetActive(true);
        }

    }




    /// <summary>
    /// Buys one level of operation 14, the highest index handled here, by the hours path, with a
    /// benefit step of 12000000000000.
    /// </summary>
    public void WarehouseHolyGrailKushClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice14")))
        {


            commonCashMission();

            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice14"));  // Subtract numbers 

            PlayerPrefs.SetString("gamescore", mynumber.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)

            {
                gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }

            else
            {
                gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
            }





            //Operation


            BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel14")) + BigInteger.Parse("1");  // Add numbers 

            PlayerPrefs.SetString("operationsLevel14", newLevel.ToString());

            OperationsLevel[14].text = PlayerPrefs.GetString("operationsLevel14");

            // Adds this operation's current benefit to totalhrs before that benefit is raised by
            // the step below.
            BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit14")); ;  // Add numbers 

            PlayerPrefs.SetString("totalhrs", newTotal.ToString());


            commonlabeloperationvalues();



            BigInteger newBenifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit14")) + BigInteger.Parse("12000000000000");  // Add numbers 

            PlayerPrefs.SetString("operationsBenifit14", newBenifit.ToString());

            OperationsBenifit[14].text = Calculations(PlayerPrefs.GetString("operationsBenifit14"));


            BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice14")) * BigInteger.Parse("2");  // MUkltiply numbers 

            PlayerPrefs.SetString("operationsPrice14", newPrice.ToString());

            OperationsPrice[14].text = Calculations(PlayerPrefs.GetString("operationsPrice14"));

            commonOperations();


            // The loop still clears all 29 boxes even though only index 14 is turned back on.
            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }

            OperationsTransperntBox[14].gameObject.SetActive(true);

        }


        else
        {
            // When the check fails, the store pop-up is the only effect, and level, price and
            // benefit keep their stored values.
            storePopUp.SetActive(true);
        }

    }


}
