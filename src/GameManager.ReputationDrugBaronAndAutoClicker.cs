/*
 * Runs the three paid upgrade steps of reputation slot 28 and the autoclicker timer display,
 * keeping all state in PlayerPrefs. DrugBaronClick reads its step counter, debits "gamescore" by
 * "reputationPrice28", rewrites the slot's level, price and benefit labels and advances the
 * counter; if the score is too low it opens the store popup instead. The two tick methods turn a
 * clock hand a fixed amount per call until it completes a full turn, then stop themselves and fade
 * the timer widget, which a coroutine hides once the fade is done. The okay handlers make that
 * widget visible again, and CalculationBelow adds a thousands comma to short score strings.
 */
using System;
using System.Collections;
using System.Numerics;
using UnityEngine;
using Vector3 = UnityEngine.Vector3;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Acts only while slot 28 is unlocked (reputationlock28 == 1), otherwise the click does
    /// nothing. Each affordable click moves the counter 0→1→2→3 and sets the level text to the new
    /// value. Score and price are stored as decimal strings and compared as BigInteger, so values
    /// far beyond long's range still work. A non-numeric stored string makes BigInteger.Parse throw
    /// before anything is written.
    /// </summary>
    public void DrugBaronClick()
    {
        if (PlayerPrefs.GetInt("reputationlock28") == 1)
        {
            if (PlayerPrefs.GetInt("DrugBaronClick") == 0)
            {
                // A score exactly equal to the price counts as affordable and leaves a score of 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28")))
                {
                    // Runs only once the purchase is known to be affordable, and before the score
                    // is debited.
                    commonCashMission();
                    // mynumber is a shared field that holds the post-purchase score until it is
                    // saved back as a string.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // Strings of up to six characters get comma grouping from CalculationBelow;
                    // longer ones go through Calculations. The label is read back from the stored
                    // string, so it shows exactly what was saved.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel28", "1");
                    reputationLevel[28].text = PlayerPrefs.GetString("reputationLevel28");
                    // The first step doubles the price for the next step, e.g. 1000 becomes 2000.
                    BigInteger bigInteger = (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28")) * (BigInteger)2);
                    PlayerPrefs.SetString("reputationPrice28", bigInteger.ToString());
                    reputationPrice[28].text = Calculations(PlayerPrefs.GetString("reputationPrice28"));
                    // The benefit is written before the label chain below. On this step the
                    // Completed test is therefore false, and only bongBarValue0 decides the
                    // suffix.
                    PlayerPrefs.SetString("reputationBenifit28", "20AE");
                    // bongBarValue0 picks the bonus shown after the benefit: 4 gives +20 %, 3
                    // gives +15 %, 2 gives +10 %, 1 gives +5 %, and any other value shows the
                    // benefit with no percentage, each followed by a "/Click" line.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 20 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 15 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 10 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 5 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                    {
                        reputationBenifit[28].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + "\n /Click";
                    }
                    // Hides all 29 overlay boxes (indexes 0 to 28) so that only slot 28's box
                    // stays lit afterwards. The array needs at least 29 entries.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(value: false);
                    }
                    reputationTransperntBox[28].gameObject.SetActive(value: true);
                    // tatalreput is overwritten with a fixed string for each step, not added to.
                    PlayerPrefs.SetString("tatalreput", "10000000000000000000000000000");
                    // Advancing to 1 sends the next click into the second-step branch.
                    PlayerPrefs.SetInt("DrugBaronClick", 1);
                    // Both refresh helpers are called after every key for this step is written.
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    // Too little score: no key changes and the store popup opens.
                    storePopUp.SetActive(value: true);
                }
            }
            else if (PlayerPrefs.GetInt("DrugBaronClick") == 1)
            {
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28")))
                {
                    commonCashMission();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel28", "2");
                    reputationLevel[28].text = PlayerPrefs.GetString("reputationLevel28");
                    // The second step raises the price 2.5 times in whole numbers, computed as
                    // price × 25 / 10 with a truncating division, e.g. 2000 → 5000 and 7 → 17.
                    BigInteger bigInteger2 = BigInteger.Divide(BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28")), BigInteger.Parse("25")), BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice28", bigInteger2.ToString());
                    reputationPrice[28].text = Calculations(PlayerPrefs.GetString("reputationPrice28"));
                    // The level-2 benefit replaces the 20AE set on the first step.
                    PlayerPrefs.SetString("reputationBenifit28", "50AE");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 20 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 15 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 10 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 5 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                    {
                        reputationBenifit[28].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + "\n /Click";
                    }
                    for (int j = 0; j < 29; j++)
                    {
                        reputationTransperntBox[j].gameObject.SetActive(value: false);
                    }
                    reputationTransperntBox[28].gameObject.SetActive(value: true);
                    // The fixed tatalreput value for level 2.
                    PlayerPrefs.SetString("tatalreput", "20000000000000000000000000000");
                    PlayerPrefs.SetInt("DrugBaronClick", 2);
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    storePopUp.SetActive(value: true);
                }
            }
            else
            {
                // Only a counter of 2 gets past this point. A counter of 3 (finished) or any other
                // value returns here, before any parse. This matters because the final step stores
                // "-" as the price, and BigInteger.Parse would throw a FormatException on it.
                if (PlayerPrefs.GetInt("DrugBaronClick") != 2)
                    return;
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28")))
                {
                    commonCashMission();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel28", "3");
                    reputationLevel[28].text = PlayerPrefs.GetString("reputationLevel28");
                    // The finished slot stores "-" instead of a number and shows it as is, without
                    // Calculations.
                    PlayerPrefs.SetString("reputationPrice28", "-");
                    reputationPrice[28].text = PlayerPrefs.GetString("reputationPrice28");
                    // With the benefit set to Completed, every bongBarValue0 branch below writes
                    // just "Completed".
                    PlayerPrefs.SetString("reputationBenifit28", "Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 20 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 15 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 10 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 5 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                    {
                        reputationBenifit[28].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + "\n /Click";
                    }
                    // On the final step all 29 boxes are hidden and none is turned back on.
                    for (int k = 0; k < 29; k++)
                    {
                        reputationTransperntBox[k].gameObject.SetActive(value: false);
                    }
                    PlayerPrefs.SetString("tatalreput", "50000000000000000000000000000");
                    PlayerPrefs.SetInt("DrugBaronClick", 3);
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    storePopUp.SetActive(value: true);
                }
            }
        }
    }

    /// <summary>
    /// Stores 0 in autoclickerlifeon and shows the off object. Together with autoClickerOffClick,
    /// this keeps exactly one of the two objects active.
    /// </summary>
    public void autoClickerOnClick()
    {
        PlayerPrefs.SetInt("autoclickerlifeon", 0);
        autoClickLifeOn.SetActive(value: false);
        autoClickLifeOff.SetActive(value: true);
    }

    /// <summary>
    /// The reverse of autoClickerOnClick: it stores 1 and shows the on object.
    /// </summary>
    public void autoClickerOffClick()
    {
        PlayerPrefs.SetInt("autoclickerlifeon", 1);
        autoClickLifeOn.SetActive(value: true);
        autoClickLifeOff.SetActive(value: false);
    }

    /// <summary>
    /// Each call turns clockmovement by -6 degrees about Z, so 60 calls make one full turn (60 × -6
    /// = -360). At 60 it clears the autoclicker key, stops further invoked calls of itself, resets
    /// the counter and starts the fade.
    /// </summary>
    private void tapautoclicker()
    {
        tapautoclickertimer++;
        clockmovement.transform.localEulerAngles = new Vector3(0f, 0f, tapautoclickertimer * -6);
        if (tapautoclickertimer >= 60)
        {
            PlayerPrefs.SetInt("autoclicker", 0);
            // CancelInvoke by method name stops any further scheduled calls. Resetting the counter
            // to 0 lets the next run start from the top of the dial.
            CancelInvoke("tapautoclicker");
            tapautoclickertimer = 0;
            autoClickerBool = false;
            // A new tween is added for every finish. autoclickertimefunction destroys it after the
            // fade, so the next finish adds a fresh one.
            autoclickertime.transform.gameObject.AddComponent<TweenAlpha>();
            // Fades from 0.99 to fully transparent over 2 seconds, with no delay.
            autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().from = 0.99f;
            autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().to = 0f;
            autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().duration = 2f;
            autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().delay = 0f;
            StartCoroutine(autoclickertimefunction());
        }
    }

    /// <summary>
    /// The auto variant has its own counter and PlayerPrefs key and turns -12 degrees per call, so
    /// 30 calls (30 × -12 = -360) make the same full turn in half the ticks.
    /// </summary>
    private void tapautoclickerauto()
    {
        tapautoclickertimerAuto++;
        clockmovement.transform.localEulerAngles = new Vector3(0f, 0f, tapautoclickertimerAuto * -12);
        if (tapautoclickertimerAuto >= 30)
        {
            PlayerPrefs.SetInt("autoclickerauto", 0);
            CancelInvoke("tapautoclickerauto");
            tapautoclickertimerAuto = 0;
            autoClickerBool = false;
            autoclickertime.transform.gameObject.AddComponent<TweenAlpha>();
            autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().from = 0.99f;
            autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().to = 0f;
            autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().duration = 2f;
            autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().delay = 0f;
            StartCoroutine(autoclickertimefunction());
        }
    }

    /// <summary>
    /// Waits 3 seconds, longer than the 2-second fade, then deactivates the widget and removes the
    /// tween that the tick method added.
    /// </summary>
    private IEnumerator autoclickertimefunction()
    {
        yield return new WaitForSeconds(3f);
        autoclickertime.SetActive(value: false);
        UnityEngine.Object.Destroy(autoclickertime.GetComponent<TweenAlpha>());
    }

    /// <summary>
    /// Closes the popup, sets autoclicker to 1 and shows the timer widget. Alpha goes back to 0.99,
    /// the tween's starting value, because a finished fade leaves the widget at 0.
    /// </summary>
    public void autoclickerOkayClick()
    {
        autoclickerPopUp.SetActive(value: false);
        PlayerPrefs.SetInt("autoclicker", 1);
        autoclickertime.SetActive(value: true);
        autoclickertime.transform.gameObject.GetComponent<UIWidget>().alpha = 0.99f;
    }

    /// <summary>
    /// Same as autoclickerOkayClick, but for the auto variant, setting autoclickerauto.
    /// </summary>
    public void autoclickerOkayAutoClick()
    {
        autoclickerPopUpAuto.SetActive(value: false);
        PlayerPrefs.SetInt("autoclickerauto", 1);
        autoclickertime.SetActive(value: true);
        autoclickertime.transform.gameObject.GetComponent<UIWidget>().alpha = 0.99f;
    }

    /// <summary>
    /// Inserts a thousands comma into strings of 4 to 6 characters, e.g. "1234" → "1,234" and
    /// "123456" → "123,456". Shorter or longer strings come back unchanged. It works on characters
    /// rather than numeric value, and it also leaves the length in the shared field
    /// calculatedvalueBelow.
    /// </summary>
    public string CalculationBelow(string givenValueBelow)
    {
        calculatedvalueBelow = givenValueBelow.Length;
        if (calculatedvalueBelow > 3 && calculatedvalueBelow < 7)
        {
            // Splits the text into one-character strings so the comma can go in by index: after 1,
            // 2 or 3 leading characters for lengths 4, 5 and 6.
            string[] array = new string[givenValueBelow.Length];
            for (int i = 0; i < givenValueBelow.Length; i++)
            {
                array[i] = givenValueBelow[i].ToString();
            }
            if (calculatedvalueBelow == 4)
            {
                return array[0] + "," + array[1] + array[2] + array[3];
            }
            if (calculatedvalueBelow == 5)
            {
                return array[0] + array[1] + "," + array[2] + array[3] + array[4];
            }
            if (calculatedvalueBelow == 6)
            {
                return array[0] + array[1] + array[2] + "," + array[3] + array[4] + array[5];
            }
        }
        // Reached for lengths 0 to 3 and 7 or more, which need no comma here.
        return givenValueBelow;
    }
}
