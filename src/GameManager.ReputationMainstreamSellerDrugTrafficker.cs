/*
 * Runs the purchase buttons for two consecutive reputation entries, slots 22 and 23, each bought
 * in three tiers, with all progress kept in PlayerPrefs. A press checks the entry's unlock flag
 * and its click counter, then compares the saved score against the saved price. On success it
 * deducts the price, rewrites the level, price and benefit keys, refreshes the matching labels and
 * advances the counter. Score and prices are stored as decimal text and handled as BigInteger,
 * which has no fixed upper bound. The third purchase of slot 22 finishes it and unlocks and seeds
 * slot 23, the third purchase of slot 23 does the same for slot 24, and a failed affordability
 * check only opens the store popup.
 */
using System;
using UnityEngine;
using System.Linq;
using UnityEngine.UI;
using System.Text;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Button handler for slot 22. The PlayerPrefs counter MainstreamSellerClick picks one of three
    /// purchase tiers (0, 1, 2). Each successful tier writes new slot 22 values and moves the
    /// counter forward by one, so three affordable presses walk the slot from level 1 to
    /// completion. When the counter reaches 3, later presses match no branch and do nothing.
    /// </summary>
    public void MainstreamSellerClick()
    {
        // Slot 22 must have been unlocked, with its lock key set to 1. For a missing key GetInt
        // returns 0, so a never-unlocked slot ignores the press completely and nothing is written.
        if (PlayerPrefs.GetInt("reputationlock22") == 1)
        {
            // A missing counter key reads as 0, so a fresh save enters this first tier.
            if (PlayerPrefs.GetInt("MainstreamSellerClick") == 0)
            {
                // Both keys must hold decimal integer text, or BigInteger.Parse throws and the
                // press changes nothing. Because of the >= test, a score exactly equal to the
                // price is enough, and the balance after the subtraction can never be negative.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22")))
                {
                    // At this point gamescore in PlayerPrefs still holds the pre-purchase value,
                    // because the deduction is written only on the next lines.
                    commonCashMission();
                    // mynumber is a member of the class, not a local, so the new balance stays in
                    // it after the method returns. For example, score 5000 and price 2000 leave
                    // 3000, which is then saved back as text.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    // The label format is picked by the digit count of the saved text. "999999"
                    // has six characters and goes to CalculationBelow, while "1000000" has seven
                    // and goes to Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "E" + " " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "E" + " " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    //Reputaion Running Status update in the Reputaion screen
                    PlayerPrefs.SetString("reputationLevel22", "1");
                    // The label is filled by reading back the value that was just stored, so the
                    // screen and PlayerPrefs show the same level.
                    reputationLevel[22].text = PlayerPrefs.GetString("reputationLevel22");
                    // The price for the next tier is twice the price just paid. For example, a
                    // price of 1000 becomes 2000, and the saved key is overwritten with it.
                    BigInteger eventcash = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22")) * 2;
                    PlayerPrefs.SetString("reputationPrice22", eventcash.ToString());

                    // The price label is always formatted with Calculations here, with no length
                    // split like the one used for the score label.
                    reputationPrice[22].text = Calculations(PlayerPrefs.GetString("reputationPrice22"));

                    // The benefit text is saved first because the label code below reads it back
                    // from PlayerPrefs rather than from a local.
                    PlayerPrefs.SetString("reputationBenifit22", "20AC");

                    // bongBarValue0 picks the suffix added to the benefit label: 4 adds " + 20 %",
                    // 3 adds " + 15 %", 2 adds " + 10 %", 1 adds " + 5 %", and any other value
                    // adds no percentage. With the value just stored, the Contains test is false,
                    // so the label reads, for example, "20AC + 20 % \n /Click".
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
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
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
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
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
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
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
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + "\n /Click";
                        }
                    }

                    // Every highlight box from index 0 to 28 is switched off before one is
                    // switched back on, so only one stays visible. The array must hold at least 29
                    // entries, or this loop throws an index error.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // Slot 22 is still in progress after this tier, so its own box is the one left
                    // highlighted.
                    reputationTransperntBox[22].gameObject.SetActive(true);
                    // This key is overwritten with a fixed string chosen by the tier, not added
                    // to, so the value it ends up with depends only on the last tier bought.
                    PlayerPrefs.SetString("tatalreput", "10000000000000000000000");

                    // The counter moves forward only inside the affordable branch, so a press that
                    // fails the price check leaves the tier unchanged and can be retried.
                    PlayerPrefs.SetInt("MainstreamSellerClick", 1);
                    // Both refresh calls run after every key for this tier has been written, so
                    // anything they read from PlayerPrefs already sees the new level, price and
                    // benefit.
                    commonReputation();
					commonlabelterrotriesvalues();
                }
                else
                {
                    // A press the player cannot afford opens the store popup and changes no saved
                    // value or label.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("MainstreamSellerClick") == 1)
            {
                // This uses the same affordability rule as the first tier, but it now compares
                // against the doubled price saved by that tier.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22")))
                {
                    commonCashMission();
                    // The subtraction uses the current tier's price, which is read again from
                    // PlayerPrefs before that key is replaced below.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    // This uses the same six-character split for the score label as the first
                    // tier.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "E" + " " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "E" + " " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    //Reputaion Running Status update in the Reputaion screen
                    PlayerPrefs.SetString("reputationLevel22", "2");
                    // The level shown moves from 1 to 2.
                    reputationLevel[22].text = PlayerPrefs.GetString("reputationLevel22");
                    // The next price is 2.5 times the current one, built as ×25 then integer ÷10
                    // so it stays in BigInteger. For example, 2000 gives 50000 / 10 = 5000. The
                    // division truncates, so a price of 3 would give 75 / 10 = 7.
                    BigInteger eventcash4 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22")) , BigInteger.Parse("25"));

                    BigInteger eventcash33=  BigInteger.Divide(eventcash4, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice22", eventcash33.ToString());

                    // The new price label is formatted from the stored text after the
                    // multiplication has been saved.
                    reputationPrice[22].text = Calculations(PlayerPrefs.GetString("reputationPrice22"));

                    // The stored benefit text is replaced with this tier's value before the label
                    // branches read it.
                    PlayerPrefs.SetString("reputationBenifit22", "50AC");


                    // This is the same suffix chain as the first tier. Since "50AC" has no
                    // "Completed" in it, the label reads, for example, "50AC + 15 % \n /Click"
                    // when bongBarValue0 is 3.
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
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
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
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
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
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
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
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + "\n /Click";
                        }
                    }

                    // Again every one of the 29 highlight boxes is cleared, so only the box
                    // switched on next remains visible.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // Slot 22 keeps the highlight, because one more tier is still left to buy.
                    reputationTransperntBox[22].gameObject.SetActive(true);
                    // The fixed string written here replaces the one stored by the first tier.
                    PlayerPrefs.SetString("tatalreput", "20000000000000000000000");
                    // Setting the counter to 2 routes the next affordable press to the completion
                    // tier.
                    PlayerPrefs.SetInt("MainstreamSellerClick", 2);
                    // The refresh calls again run only after the saved state for this tier is
                    // complete.
                    commonReputation();
					commonlabelterrotriesvalues();
                }
                else
                {
                    // The price check failed, so nothing is deducted and the counter stays at 1.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("MainstreamSellerClick") == 2)
            {
                // This is the last check that parses this price key as a number. Right after it
                // succeeds, the key is replaced with non-numeric text.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22")))
                {
                    // As in the other tiers, this call runs before the deduction is saved.
                    commonCashMission();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // The same score label update as in the earlier tiers.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "E" + " " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "E" + " " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    //Reputaion Running Status update in the Reputaion screen
                    PlayerPrefs.SetString("reputationLevel22", "3");
                    // Level 3 is the last level this handler writes for slot 22.
                    reputationLevel[22].text = PlayerPrefs.GetString("reputationLevel22");
                    // From here on, the price key holds "-", which BigInteger.Parse cannot read.
                    // That is reachable only through a tier branch, and the counter becomes 3
                    // below, so no branch parses it again.
                    PlayerPrefs.SetString("reputationPrice22", "-");

                    // The "-" is shown as it is, without going through Calculations.
                    reputationPrice[22].text = PlayerPrefs.GetString("reputationPrice22");
                    // With "Completed" saved as the benefit, the Contains test below is true in
                    // every branch.
                    PlayerPrefs.SetString("reputationBenifit22", "Completed");


                    // Whatever bongBarValue0 holds, each branch here sets the label to plain
                    // "Completed", because the stored benefit contains that word.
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
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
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
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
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
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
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
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + "\n /Click";
                        }
                    }

                    // The highlight is cleared from all 29 boxes before it moves on.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight moves to slot 23, the slot this purchase unlocks, instead of
                    // staying on the finished slot 22.
                    reputationTransperntBox[23].gameObject.SetActive(true);

                    // This is the last fixed string this handler writes to the key.
                    PlayerPrefs.SetString("tatalreput", "50000000000000000000000");
                    // Counter value 3 matches none of the tier branches, so later presses on slot
                    // 22 do nothing.
                    PlayerPrefs.SetInt("MainstreamSellerClick", 3);
                    // Setting this flag to 1 lets DrugTraffickerClick pass its own unlock check
                    // from now on.
                    PlayerPrefs.SetInt("reputationlock23", 1);


                    // DrugTrafficker
                    commonlabelterrotriesvalues();
                    //Reputaion Running Status update in the Reputaion screen
                    PlayerPrefs.SetString("reputationLevel23", "0");
                    // Level 0 marks slot 23 as unlocked but not yet bought.
                    reputationLevel[23].text = PlayerPrefs.GetString("reputationLevel23");
                    // Slot 23 keeps whatever price is already saved. Parsing it and writing it
                    // back stores it in BigInteger's canonical decimal form, for example "007"
                    // becomes "7". This throws if the key holds no number, so the key must be set
                    // up before slot 22 is completed.
                    BigInteger innn = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23"));
                    PlayerPrefs.SetString("reputationPrice23", innn.ToString());

                    // The opening price of slot 23 is shown through the same Calculations
                    // formatting used for the other price labels.
                    reputationPrice[23].text = Calculations(PlayerPrefs.GetString("reputationPrice23"));

                    // Seeds the slot 23 benefit text that the label branches below read, and that
                    // DrugTraffickerClick later overwrites tier by tier.
                    PlayerPrefs.SetString("reputationBenifit23", "100AC");

                    // The same bongBarValue0 suffix chain, now building the label for slot 23. The
                    // Contains test is false for "100AC", so the label reads, for example,
                    // "100AC\n /Click" when bongBarValue0 is 0.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {

                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 20 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 15 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 10 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 5 % \n /Click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + "\n /Click";
                        }
                    }


                    // The lock overlay of slot 23 is hidden and its benefit label is shown, which
                    // matches the unlock flag stored above.
                    reputationLock[23].gameObject.SetActive(false);
                    reputationBenifit[23].gameObject.SetActive(true);
                    // This runs after both the completion of slot 22 and the seeding of slot 23
                    // have been written to PlayerPrefs.
                    commonReputation();
                }
                else
                {
                    // The player could not afford the final tier, so slot 22 stays at level 2 and
                    // slot 23 stays locked.
                    storePopUp.SetActive(true);
                }
            }
        }

    }

    
    /// <summary>
    /// Button handler for slot 23, built on the same three-tier pattern as MainstreamSellerClick
    /// but using the DrugTraffickerClick counter and the keys and arrays at index 23. It only
    /// responds once MainstreamSellerClick's final tier has set reputationlock23. Completing it
    /// unlocks slot 24 and seeds its level, price and benefit.
    /// </summary>
    public void DrugTraffickerClick()
    {
        // The unlock flag is set only by the final tier of MainstreamSellerClick. Before that, or
        // with a missing key that reads as 0, the press is ignored.
        if (PlayerPrefs.GetInt("reputationlock23") == 1)
        {
            // The first tier starts from the price that was canonicalized when slot 23 was
            // unlocked.
            if (PlayerPrefs.GetInt("DrugTraffickerClick") == 0)
            {
                // This affordability rule matches slot 22: both keys must parse as integers, and
                // an exactly equal score passes the check.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23")))
                {
                    // The cash mission call comes before the deduction is saved.
                    commonCashMission();
                    // The balance cannot go negative here, because the branch is entered only when
                    // the score is at least the price.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    // Scores up to six digits go to CalculationBelow, and longer ones go to
                    // Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "E" + " " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "E" + " " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    //Reputaion Running Status update in the Reputaion screen
                    PlayerPrefs.SetString("reputationLevel23", "1");
                    // The level shown moves from 0, as seeded at unlock, to 1.
                    reputationLevel[23].text = PlayerPrefs.GetString("reputationLevel23");
                    // The price doubles, for example from 4000 to 8000, before it is saved for the
                    // next tier.
                    BigInteger eventcash = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23")) * 2;
                    PlayerPrefs.SetString("reputationPrice23", eventcash.ToString());

                    reputationPrice[23].text = Calculations(PlayerPrefs.GetString("reputationPrice23"));

                    // The benefit text for this tier is stored first, because the labels are built
                    // by reading this key back.
                    PlayerPrefs.SetString("reputationBenifit23", "200AC");

                    // The percentage suffix again depends on bongBarValue0, with steps of 4 to 20
                    // %, 3 to 15 %, 2 to 10 %, 1 to 5 %, and anything else to no percentage. The
                    // label reads, for example, "200AC + 10 % \n /Click" when the value is 2.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {

                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 20 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 15 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 10 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 5 % \n /Click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + "\n /Click";
                        }
                    }


                    // All 29 highlight boxes are cleared, so exactly one is lit after the next
                    // line.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // Slot 23 stays highlighted while tiers remain to buy.
                    reputationTransperntBox[23].gameObject.SetActive(true);
                    // The tier overwrites this key with a fixed string and does not add to it.
                    PlayerPrefs.SetString("tatalreput", "100000000000000000000000");

                    // The counter moves forward only after all of this tier's keys have been
                    // written.
                    PlayerPrefs.SetInt("DrugTraffickerClick", 1);
                    // Both refresh calls run after this tier's state has been saved.
                    commonReputation();
					commonlabelterrotriesvalues();
                }
                else
                {
                    // An unaffordable press only opens the store, and the slot state stays as it
                    // was.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("DrugTraffickerClick") == 1)
            {
                // The check reads the doubled price saved by the previous tier.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23")))
                {
                    // As in the other tiers, this call still sees the old score in PlayerPrefs.
                    commonCashMission();
                    // The new balance is kept in the shared member mynumber and saved as text.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    // Same six-character threshold for choosing the score label format.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "E" + " " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "E" + " " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    //Reputaion Running Status update in the Reputaion screen
                    PlayerPrefs.SetString("reputationLevel23", "2");
                    // The level shown moves to 2.
                    reputationLevel[23].text = PlayerPrefs.GetString("reputationLevel23");
                    // The same ×25 then ÷10 step as slot 22 gives a 2.5 times increase with
                    // truncation. For example, 8000 becomes 200000 / 10 = 20000.
                    BigInteger eventcash4 =  BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23")) , BigInteger.Parse("25"));
                    BigInteger eventcash33 = BigInteger.Divide(eventcash4, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice23", eventcash33.ToString());

                    // The price label shows the new, larger price after it has been saved.
                    reputationPrice[23].text = Calculations(PlayerPrefs.GetString("reputationPrice23"));

                    // The benefit text is replaced, and the labels below read this new value.
                    PlayerPrefs.SetString("reputationBenifit23", "500AC");
                    // "500AC" contains no "Completed", so every branch takes its else path and
                    // adds its percentage suffix.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {

                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 20 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 15 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 10 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 5 % \n /Click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + "\n /Click";
                        }
                    }


                    // The highlight is reset across all 29 entries.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // Slot 23 remains the highlighted entry for its final tier.
                    reputationTransperntBox[23].gameObject.SetActive(true);
                    // This fixed string replaces the value written by the first tier of slot 23.
                    PlayerPrefs.SetString("tatalreput", "200000000000000000000000");
                    // A counter of 2 sends the next affordable press to the completion tier.
                    PlayerPrefs.SetInt("DrugTraffickerClick", 2);
                    // Refresh after the saved state for this tier is complete.
                    commonReputation();
					commonlabelterrotriesvalues();
                }
                else
                {
                    // A failed check leaves the counter at 1 and the score untouched.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("DrugTraffickerClick") == 2)
            {
                // This is the last numeric parse of this price key, since it is set to "-" after a
                // successful purchase.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23")))
                {
                    // This call runs before the final deduction is saved.
                    commonCashMission();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23"));
                    // The final price is deducted, and the result is never negative.
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    // This picks the score label format by digit count, the same as in every tier.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "E" + " " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "E" + " " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    //Reputaion Running Status update in the Reputaion screen
                    PlayerPrefs.SetString("reputationLevel23", "3");
                    // Level 3 is the last level written for slot 23.
                    reputationLevel[23].text = PlayerPrefs.GetString("reputationLevel23");
                    // The price key now holds "-", which BigInteger.Parse would reject. It stays
                    // unread because the counter becomes 3 below and no branch handles that value.
                    PlayerPrefs.SetString("reputationPrice23", "-");

                    // The dash is shown as it is, without Calculations formatting.
                    reputationPrice[23].text = PlayerPrefs.GetString("reputationPrice23");
                    // Storing "Completed" makes every label branch below show plain "Completed".
                    PlayerPrefs.SetString("reputationBenifit23", "Completed");

                    // The Contains test is true whatever bongBarValue0 holds, so slot 23's label
                    // no longer shows a percentage.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {

                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 20 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 15 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 10 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 5 % \n /Click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + "\n /Click";
                        }
                    }

                    // All 29 highlight boxes are cleared before the highlight moves on.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight moves on to slot 24, the entry that was just unlocked.
                    reputationTransperntBox[24].gameObject.SetActive(true);
                    // Counter value 3 matches no branch, so later presses on slot 23 have no
                    // effect.
                    PlayerPrefs.SetInt("DrugTraffickerClick", 3);
                    // This flag marks slot 24 as unlocked, following the same pattern slot 22 used
                    // for slot 23.
                    PlayerPrefs.SetInt("reputationlock24", 1);

                    // This is the last fixed string this handler writes to the key.
                    PlayerPrefs.SetString("tatalreput", "500000000000000000000000");


                    // Cartel boss

					commonlabelterrotriesvalues();
					//Reputaion Running Status update in the Reputaion screen
					PlayerPrefs.SetString("reputationLevel24", "0");
					// Slot 24 starts at level 0, meaning unlocked but not yet bought.
					reputationLevel[24].text = PlayerPrefs.GetString("reputationLevel24");
					// The saved slot 24 price is normalized to canonical integer text, for example
					// "0050" becomes "50". It must already be numeric, or this throws partway
					// through the completion.
					BigInteger innn = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24"));
					PlayerPrefs.SetString("reputationPrice24",innn.ToString());

					// The opening price of slot 24 is shown with the usual Calculations
					// formatting.
					reputationPrice[24].text = Calculations(PlayerPrefs.GetString("reputationPrice24"));

					// Seeds the starting benefit text of slot 24 so the label branches below have
					// a value to read.
					PlayerPrefs.SetString("reputationBenifit24", "1AD");

					// The same suffix chain builds slot 24's label. With "1AD" stored, the label
					// reads, for example, "1AD + 5 % \n /Click" when bongBarValue0 is 1.
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{

						if(PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
						{
							reputationBenifit[24].text="Completed";
						}
						else
						{
							reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 20 % \n /Click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if(PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
						{
							reputationBenifit[24].text="Completed";
						}
						else
						{
							reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 15 % \n /Click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if(PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
						{
							reputationBenifit[24].text="Completed";
						}
						else
						{
							reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 10 % \n /Click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if(PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
						{
							reputationBenifit[24].text="Completed";
						}
						else
						{
							reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 5 % \n /Click";
						}
					}
					else 
					{
						if(PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
						{
							reputationBenifit[24].text="Completed";
						}
						else
						{
							reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + "\n /Click";
						}
					}



					// Slot 24's lock overlay is hidden and its benefit label is shown, matching
					// the unlock flag written above.
					reputationLock[24].gameObject.SetActive(false);
					reputationBenifit[24].gameObject.SetActive(true);
					// This runs last, after slot 23 is finished and slot 24 is unlocked and seeded
					// in PlayerPrefs.
					commonReputation();
                }
                else
                {
                    // The final tier was not affordable, so slot 23 stays at level 2 and slot 24
                    // stays locked.
                    storePopUp.SetActive(true);
                }
            }
        }
    }
}
