/*
 * Holds the button handlers, the tutorial panel chain and the per-tick income update for a partial
 * GameManager. Persistent numbers live in PlayerPrefs as decimal strings and are parsed into
 * BigInteger on every read, then written back as strings. timerFun adds territory income plus
 * percentage bonuses to three running totals, and the four boost purchases add a lump sum chosen
 * by the current score's band inside an asynchronous purchase callback. Many handlers keep exactly
 * one entry of rankingTransperntBox or storeTransperntBox active to mark the last button pressed.
 */
using UnityEngine;
using System.Text;
using System.Numerics;
using UnityEngine.SceneManagement;

using UnityEngine.UI;

public partial class GameManager : MonoBehaviour {

    /// <summary>
    /// Rebuilds only the per-click label text; it computes no income. The suffix is 5% per
    /// bongBarValue0 level (1 to 4), plus 25% more when the two-hour flag is 1. For example, level
    /// 3 with the flag set gives "+ 40%", and level 3 without it gives "+ 15%".
    /// </summary>
    public void commonlabelterrotriesvalues()
    {
        // Only the exact value 1 turns the bonus on; any other stored value, including a missing
        // key read as 0, takes the lower table.
        if (PlayerPrefs.GetInt("magicmoneyperclicktwohours") == 1)
        {
            // Any level outside 1 to 4 falls to the final else and is shown as level 0, so an
            // out-of-range value never throws here.
            if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                weedPerClickLabel.text = Calculations(PlayerPrefs.GetString("tatalreput")) + " + 45%";
            else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                weedPerClickLabel.text = Calculations(PlayerPrefs.GetString("tatalreput")) + " + 40%";
            else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                weedPerClickLabel.text = Calculations(PlayerPrefs.GetString("tatalreput")) + " + 35%";
            else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                weedPerClickLabel.text = Calculations(PlayerPrefs.GetString("tatalreput")) + " + 30%";
            else
                weedPerClickLabel.text = Calculations(PlayerPrefs.GetString("tatalreput")) + " + 25%";
        }
        else
        {
            // Without the flag, level 0 shows the bare total with no percentage suffix.
            if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                weedPerClickLabel.text = Calculations(PlayerPrefs.GetString("tatalreput")) + " + 20%";
            else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                weedPerClickLabel.text = Calculations(PlayerPrefs.GetString("tatalreput")) + " + 15%";
            else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                weedPerClickLabel.text = Calculations(PlayerPrefs.GetString("tatalreput")) + " + 10%";
            else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                weedPerClickLabel.text = Calculations(PlayerPrefs.GetString("tatalreput")) + " + 5%";
            else
                weedPerClickLabel.text = Calculations(PlayerPrefs.GetString("tatalreput"));
        }
    }

    /// <summary>
    /// Builds the territory income label the same way as the per-click label, from territorytotal
    /// with a " / Sec" unit. It reads the bongBarValue3 level and the territory two-hour flag, and
    /// gives level 2 with the flag "+ 35%".
    /// </summary>
    public void commonlabelterritoryvalues()
    {
        // This flag is the same one timerFun checks before adding its extra 25% of territorytotal,
        // so the label and the tick agree on when that bonus applies.
        if (PlayerPrefs.GetInt("magicmoneyterrotriestwohours") == 1)
        {
            if (PlayerPrefs.GetInt("bongBarValue3") == 4)
                territoryLabel.text = Calculations(PlayerPrefs.GetString("territorytotal")) + " / Sec" + " + 45%";
            else if (PlayerPrefs.GetInt("bongBarValue3") == 3)
                territoryLabel.text = Calculations(PlayerPrefs.GetString("territorytotal")) + " / Sec" + " + 40%";
            else if (PlayerPrefs.GetInt("bongBarValue3") == 2)
                territoryLabel.text = Calculations(PlayerPrefs.GetString("territorytotal")) + " / Sec" + " + 35%";
            else if (PlayerPrefs.GetInt("bongBarValue3") == 1)
                territoryLabel.text = Calculations(PlayerPrefs.GetString("territorytotal")) + " / Sec" + " + 30%";
            else
                territoryLabel.text = Calculations(PlayerPrefs.GetString("territorytotal")) + " / Sec" + " + 25%";
        }
        else
        {
            // The lower table runs 5% to 20%, so each level adds 5% whether or not the flag is
            // set. The flag only shifts the whole table up by 25%.
            if (PlayerPrefs.GetInt("bongBarValue3") == 4)
                territoryLabel.text = Calculations(PlayerPrefs.GetString("territorytotal")) + " / Sec" + " + 20%";
            else if (PlayerPrefs.GetInt("bongBarValue3") == 3)
                territoryLabel.text = Calculations(PlayerPrefs.GetString("territorytotal")) + " / Sec" + " + 15%";
            else if (PlayerPrefs.GetInt("bongBarValue3") == 2)
                territoryLabel.text = Calculations(PlayerPrefs.GetString("territorytotal")) + " / Sec" + " + 10%";
            else if (PlayerPrefs.GetInt("bongBarValue3") == 1)
                territoryLabel.text = Calculations(PlayerPrefs.GetString("territorytotal")) + " / Sec" + " + 5%";
            else
                territoryLabel.text = Calculations(PlayerPrefs.GetString("territorytotal")) + " / Sec";
        }

     
    }

    /// <summary>
    /// Confirm button of the quit dialog. It ends the player only in a built app; the Unity editor
    /// ignores Application.Quit.
    /// </summary>
    public void applicationQuitYesClick()
    {
        Application.Quit();
    }
    /// <summary>
    /// Cancel button of the quit dialog; it just hides the dialog and leaves the game state as it
    /// was.
    /// </summary>
    public void applicationQuitYesClose()
    {
        QuitApplication.SetActive(false);
    }

    // TUTORIAL BUTTONS
    public void tutorialCloseClick()
    {
        // Ends the intro panel by swapping it for the main menu. The bottom bar stays hidden until
        // tutorial2CloseClick shows it again, while the pointing hand and the ships object are
        // revealed.
        tutorial.SetActive(false);
        mainMenu.SetActive(true);
        bottom.SetActive(false);
        tutorialHand.SetActive(true);
        shipsobject.SetActive(true);
    }
    /// <summary>
    /// Step one of the chained tutorial, which is opened by tutorialPopUpClick; closing it opens
    /// the next panel.
    /// </summary>
    public void tutorial1CloseClick()
    {
        tutorial1.SetActive(false);
        tutorial2.SetActive(true);
    }
    /// <summary>
    /// The bottom bar is re-enabled here, so the panel that follows can refer to it; the chain then
    /// jumps to tutorial4.
    /// </summary>
    public void tutorial2CloseClick()
    {
        bottom.SetActive(true);
        tutorial2.SetActive(false);
        tutorial4.SetActive(true);
    }
    /// <summary>
    /// Clearing the flag to 0 stops tutorial4CloseClick from reopening this panel on a later run
    /// through the chain.
    /// </summary>
    public void tutoria3CloseClick()
    {
        tutoria3.SetActive(false);
        PlayerPrefs.SetInt("tutorialPopUpClick", 0);
    }
    /// <summary>
    /// Last step of the chain. It records completion whether or not the extra panel is shown.
    /// </summary>
    public void tutorial4CloseClick()
    {
        tutorial4.SetActive(false);
        // The extra panel needs both conditions: the tutorial was started from the store button
        // (flag set to 1 in tutorialPopUpClick) and operations are unlocked.
        if (PlayerPrefs.GetInt("tutorialPopUpClick") == 1 && PlayerPrefs.GetInt("operationsunlock") == 1)
        {
            tutoria3.SetActive(true);
        }
        PlayerPrefs.SetInt("didtutorialfinish", 1);
    }
    /// <summary>
    /// Shows the shared pop-up with the current gamescore formatted by Calculations. Unlike
    /// timerFun, it uses Calculations even for scores of six digits or fewer.
    /// </summary>
    public void ConvertionOfTotalClick()
    {
        commonPopUp.SetActive(true);
        // The blank lines push the value down inside the pop-up label.
        convertGameScoreLabel.text = "Your current converted value is" +
                                     "\n\n" +
                                     "\n" +
                                     "E " + Calculations(PlayerPrefs.GetString("gamescore"));
    }

    public void ConvertionOfTotalClose()
    {
        commonPopUp.SetActive(false);
    }

    /// <summary>
    /// Opens the social page in the system browser and marks its button (index 5) as the active
    /// highlight.
    /// </summary>
    public void connectfb()
    {
        // This loop uses a fixed count of 8, so rankingTransperntBox must hold at least eight
        // entries or the indexing throws. tutorialPopUpClick uses the array's real length instead.
        for (int i = 0; i < 8; i++) {
            rankingTransperntBox[i].gameObject.SetActive(false);
        }
        rankingTransperntBox[5].gameObject.SetActive(true);
        Application.OpenURL("https://www.facebook.com/examplegames/");
    }
    /// <summary>
    /// A stored "music" of 0 means sound is playing. The on/off buttons swap, so the visible one
    /// always offers the opposite action.
    /// </summary>
    public void MusicOn()
    {
        PlayerPrefs.SetInt("music", 0);
        musicon.SetActive(false);
        musicoff.SetActive(true);
        mainaud.SetActive(true);
        for (int i = 0; i < 8; i++) {
            rankingTransperntBox[i].gameObject.SetActive(false);
        }
        rankingTransperntBox[3].gameObject.SetActive(true);
    }
    /// <summary>
    /// Stores 1 to mute across sessions and disables the main audio object instead of lowering a
    /// volume.
    /// </summary>
    public void MusicOff()
    {
        PlayerPrefs.SetInt("music", 1);
        musicon.SetActive(true);
        musicoff.SetActive(false);
        mainaud.SetActive(false);

        for (int i = 0; i < 8; i++) {
            rankingTransperntBox[i].gameObject.SetActive(false);
        }
        rankingTransperntBox[2].gameObject.SetActive(true);
    }
    /// <summary>
    /// Shares a screenshot and moves the settings highlight to the share button (index 7).
    /// </summary>
    public void share()
    {
        ScreenshotFinishedSaving();
        for (int i = 0; i < 8; i++) {
            rankingTransperntBox[i].gameObject.SetActive(false);
        }
        rankingTransperntBox[7].gameObject.SetActive(true);
    }
    /// <summary>
    /// Writes the capture to one fixed file name under the persistent data folder, so each share
    /// overwrites the previous image.
    /// </summary>
    void ScreenshotFinishedSaving()
    {
        savedImagePath = System.IO.Path.Combine(Application.persistentDataPath, "screenshot.png");
        ScreenCapture.CaptureScreenshot(savedImagePath);
        // The same path string handed to ScreenCapture is passed to the native sharing bridge.
        GeneralSharingiOSBridge.ShareImage(savedImagePath);
    }
    /// <summary>
    /// Opens the store review page through the Android plugin; nothing is recorded in PlayerPrefs.
    /// </summary>
    public void rateUs()
    {
        Prime31.EtceteraAndroid.openReviewPageInPlayStore(false);
    }
    /// <summary>
    /// Opens the feedback form in the external browser and highlights the feedback button (index
    /// 4).
    /// </summary>
    public void feedback()
    {
        Application.OpenURL("https://forms.example/feedback");
        for (int i = 0; i < 8; i++) {
            rankingTransperntBox[i].gameObject.SetActive(false);
        }
        rankingTransperntBox[4].gameObject.SetActive(true);
    }
    /// <summary>
    /// Closes the plugin's inline web view as well as hiding its panel; hiding the panel alone
    /// would leave the native view on screen.
    /// </summary>
    public void feedbackClose()
    {
        Prime31.EtceteraAndroid.inlineWebViewClose();
        inlinewebView.SetActive(false);
    }

    /// <summary>
    /// Opens the cross-promotion pop-up and highlights its button (index 0). The moreGames handlers
    /// below each just open one external link.
    /// </summary>
    public void MoreGames()
    {
        moreGamesPopup.SetActive(true);
        for (int i = 0; i < 8; i++) {
            rankingTransperntBox[i].gameObject.SetActive(false);
        }
        rankingTransperntBox[0].gameObject.SetActive(true);
    }
    public void moreGamesPopupClose()
    {
        moreGamesPopup.SetActive(false);
    }

    public void moreGamesgamedev()
    {
        Application.OpenURL("http://links.example/gamedev");
    }

    public void moreGamesoil()
    {
        Application.OpenURL("http://links.example/oil");
    }

    public void moreGamestubetycoon()
    {
        Application.OpenURL("http://links.example/tubetycoon");
    }

    public void moreGamesdiamond()
    {
        Application.OpenURL("http://links.example/diamond");
    }

    public void moreGamessocialnetwork()
    {
        Application.OpenURL("http://links.example/socialnetwork");
    }

    public void moreGamespetpugs()
    {
        Application.OpenURL("http://links.example/petpugs");
    }

    public void moreGameshomeDesign()
    {
        Application.OpenURL("http://links.example/homedesign");
    }
    public void moreGamesCafe()
    {
        Application.OpenURL("http://links.example/cafe");
    }

    // TUTORIAL BUTTONS
    public void tutorialPopUpClick()
    {
        // Starting the tutorial from the store hides the store first, so the two panels are not
        // open at once.
        store.SetActive(false);
        tutorial1.SetActive(true);
        // Setting this flag to 1 is what lets tutorial4CloseClick open the tutoria3 panel later in
        // the chain.
        PlayerPrefs.SetInt("tutorialPopUpClick", 1);
        // Clears every highlight before turning one on, so only index 1 stays active.
        for (int i = 0; i < rankingTransperntBox.Length; i++) {
            rankingTransperntBox[i].gameObject.SetActive(false);
        }
        rankingTransperntBox[1].gameObject.SetActive(true);
    }

    /// <summary>
    /// One income tick. It reads territorytotal, adds the bongPercentageValue3 share and, when the
    /// two-hour flag is on, a further 25%. The same amount is then added to gamescore, FBIscore and
    /// levelindicate. Example: territory 1000, percentage 20, flag on gives 200 + 250 extra, so a
    /// score of 5000 becomes 6450.
    /// </summary>
    void timerFun(){
		timer++;
        // Multiplying before dividing by 100 keeps the small percentage from truncating to zero
        // early. Any remainder is still dropped: territory 3 at 20% gives 60 / 100 = 0.
        tempmynumber = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString(
            "territorytotal")), BigInteger.Parse(PlayerPrefs.GetInt(
                "bongPercentageValue3").ToString()));
        tempmynumber2 = BigInteger.Divide(tempmynumber, BigInteger.Parse("100"));
        // The two-hour bonus is a fixed 25% of territorytotal, independent of the bong percentage.
        if (PlayerPrefs.GetInt("magicmoneyterrotriestwohours") == 1)
        {
            tempmynumber3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString(
                "territorytotal")), BigInteger.Parse("25"));
            tempmynumber4 = BigInteger.Divide(tempmynumber3, BigInteger.Parse("100"));
        }
        else
        {
            // Resetting to zero matters because tempmynumber4 is a field. Otherwise the last bonus
            // would keep being added after the flag is cleared.
            tempmynumber4 = 0;
        }
        // Every operand is re-read from PlayerPrefs, so each stored value must be a decimal
        // integer string or BigInteger.Parse throws and the tick stops at that point.
        temptimett = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber2 + tempmynumber4;
        PlayerPrefs.SetString("gamescore", temptimett.ToString());

        // FBIscore grows by exactly the same increment as gamescore, but it is accumulated
        // separately and is not touched by purchases.
        tempmynumber64 = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + tempmynumber2 + tempmynumber4;
        PlayerPrefs.SetString("FBIscore", tempmynumber64.ToString());

        // The length test is on the digit string, so values up to 999999 use CalculationBelow and
        // anything from 1000000 up uses Calculations.
        if (PlayerPrefs.GetString("gamescore").Length <= 6)
        {
            gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
        }
        else
        {
            gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
        }


        // levelindicate is a third running total with the same increment, and it is what the level
        // check works from.
        tempindicatettt = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) + tempmynumber2 + tempmynumber4;
        PlayerPrefs.SetString("levelindicate", tempindicatettt.ToString());
        // The bool latch keeps the coroutine to one instance; without it a new waittolevelupdate
        // would start every tick. It is set only from level 1 upward.
        if (!waittolevelupdatebool && PlayerPrefs.GetInt("gamelevel") >= 1){
            StartCoroutine(waittolevelupdate());
            waittolevelupdatebool = true;
        }
    }

    /// <summary>
    /// Buys the smallest boost. The grant is scaled to the current score's band: up to 2e10 adds
    /// 2,000,000, then 2e11, 2e17, 2e23 and 2e29 for the higher bands. Example: a score of 5e10 is
    /// in the second band and becomes 2.5e11.
    /// </summary>
    public void cashBoostClick()
    {
        storeWaitPopUp.SetActive(true);
        // The product id must match the store listing exactly; the callback has no other check of
        // which product was bought.
        var productId = "galaxyclickerenergyboost";

        // The callback runs once the purchase finishes, after this method has already returned, so
        // the highlight code below the call runs first.
        Prime31.IAP.purchaseConsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);

            if (didSucceed)
            {
                // The bands are checked in order and their edges meet: each upper bound is
                // included in the band below it, such as exactly 20000000000 taking the first
                // band.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
                {
                    cashboost = (BigInteger.Parse("2000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore")));
                    PlayerPrefs.SetString("gamescore", cashboost.ToString());
                }
                else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000"))
                {
                    cashboost = (BigInteger.Parse("200000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore")));
                    PlayerPrefs.SetString("gamescore", cashboost.ToString());
                }
                else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000"))
                {
                    cashboost = (BigInteger.Parse("200000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore")));
                    PlayerPrefs.SetString("gamescore", cashboost.ToString());
                }
                else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000"))
                {
                    cashboost = (BigInteger.Parse("200000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore")));
                    PlayerPrefs.SetString("gamescore", cashboost.ToString());
                }
                else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000"))
                {
                    cashboost = (BigInteger.Parse("200000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore")));
                    PlayerPrefs.SetString("gamescore", cashboost.ToString());
                }

                // The label is refreshed at once so the grant shows without waiting for the next
                // timerFun tick.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                storeWaitPopUp.SetActive(false);
                // Recorded only on a successful purchase; failed purchases leave the flag as it
                // was.
                PlayerPrefs.SetInt("noFbiOnpurchase", 1);
                commonIAPPopup.SetActive(true);
                // Each product shows its own label in the shared success pop-up: index 0 here,
                // then 1 to 3 for the larger boosts.
                for (int i = 0; i < commonIAPPopupLables.Length; i++)
                {
                    commonIAPPopupLables[i].SetActive(false);
                }
                commonIAPPopupLables[0].SetActive(true);
            }

            // On failure only the waiting pop-up is dismissed, and the score and flags stay
            // unchanged.
            if(!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storeWaitPopUp.SetActive(false);
            }
        });
        // Highlights the tapped store item (index 0) as soon as the purchase starts, whether or
        // not it later succeeds.
        for (int i = 0; i < storeTransperntBox.Length; i++)
        {
            storeTransperntBox[i].gameObject.SetActive(false);
        }
        storeTransperntBox[0].gameObject.SetActive(true);
    }

    /// <summary>
    /// Same flow as cashBoostClick with amounts three times larger per band (6,000,000, 6e11, 6e17,
    /// 6e23, 6e29). It uses label index 1 and store highlight index 1.
    /// </summary>
    public void extraBoostClick()
    {
        storeWaitPopUp.SetActive(true);
        var productId = "galaxyclickerextraboost";

        Prime31.IAP.purchaseConsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);

            if (didSucceed)
            {
                // The band edges are identical to the cash boost, so only the added amount
                // differs. For example, a score of 1e20 falls in the third band and gains 6e17.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
                {
                    extraBoost = (BigInteger.Parse("6000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore")));
                    PlayerPrefs.SetString("gamescore", extraBoost.ToString());
                }
                else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000"))
                {
                    extraBoost = (BigInteger.Parse("600000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore")));
                    PlayerPrefs.SetString("gamescore", extraBoost.ToString());
                }
                else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000"))
                {
                    extraBoost = (BigInteger.Parse("600000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore")));
                    PlayerPrefs.SetString("gamescore", extraBoost.ToString());
                }
                else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000"))
                {
                    extraBoost = (BigInteger.Parse("600000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore")));
                    PlayerPrefs.SetString("gamescore", extraBoost.ToString());
                }
                else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000"))
                {
                    extraBoost = (BigInteger.Parse("600000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore")));
                    PlayerPrefs.SetString("gamescore", extraBoost.ToString());
                }

                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                storeWaitPopUp.SetActive(false);
                PlayerPrefs.SetInt("noFbiOnpurchase", 1);
                commonIAPPopup.SetActive(true);
                for (int i = 0; i < commonIAPPopupLables.Length; i++)
                {
                    commonIAPPopupLables[i].SetActive(false);
                }
                commonIAPPopupLables[1].SetActive(true);
            }

            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storeWaitPopUp.SetActive(false);
            }
        });

        for (int i = 0; i < storeTransperntBox.Length; i++)
        {
            storeTransperntBox[i].gameObject.SetActive(false);
        }
        storeTransperntBox[1].gameObject.SetActive(true);

    }

    /// <summary>
    /// Third boost tier, using label and highlight index 2. Its grants grow faster than the band
    /// edges: 1e9, 1e15, 1e20, 1e26 and 1e32.
    /// </summary>
    public void crazyBoostClick()
    {
        storeWaitPopUp.SetActive(true);
        var productId = "galaxyclickercrazyboost";

        Prime31.IAP.purchaseConsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);

            if (didSucceed)
            {
                // Example: a score of 1,000,000 is in the first band and becomes 1,001,000,000,
                // which moves the label from CalculationBelow to Calculations.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
                {
                    crazyBoost = (BigInteger.Parse("1000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore")));
                    PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                }
                else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000"))
                {
                    crazyBoost = (BigInteger.Parse("1000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore")));
                    PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                }
                else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000"))
                {
                    crazyBoost = (BigInteger.Parse("100000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore")));
                    PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                }
                else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000"))
                {
                    crazyBoost = (BigInteger.Parse("100000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore")));
                    PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                }
                else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000"))
                {
                    crazyBoost = (BigInteger.Parse("100000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore")));
                    PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                }

                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                storeWaitPopUp.SetActive(false);
                PlayerPrefs.SetInt("noFbiOnpurchase", 1);
                commonIAPPopup.SetActive(true);
                for (int i = 0; i < commonIAPPopupLables.Length; i++)
                {
                    commonIAPPopupLables[i].SetActive(false);
                }
                commonIAPPopupLables[2].SetActive(true);
            }

            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storeWaitPopUp.SetActive(false);
            }
        });

        for (int i = 0; i < storeTransperntBox.Length; i++)
        {
            storeTransperntBox[i].gameObject.SetActive(false);
        }
        storeTransperntBox[2].gameObject.SetActive(true);
    }

    /// <summary>
    /// Largest boost tier, using label and highlight index 3, with grants of 1e10, 1e16, 1e24, 1e27
    /// and 1e33 across the same five bands.
    /// </summary>
    public void superCrazyBoostClick()
    {
        storeWaitPopUp.SetActive(true);
        var productId = "galaxyclickersupercrazyboost";

        Prime31.IAP.purchaseConsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);

            if (didSucceed)
            {
                // In the top two bands the grant exceeds the band's upper edge. For example, 1e25
                // plus 1e27 leaves the score well inside the fourth band's range.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
                {
                    superCrazyBoost = (BigInteger.Parse("10000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore")));
                    PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
                }
                else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000"))
                {
                    superCrazyBoost = (BigInteger.Parse("10000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore")));
                    PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
                }
                else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000"))
                {
                    superCrazyBoost = (BigInteger.Parse("1000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore")));
                    PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
                }
                else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000"))
                {
                    superCrazyBoost = (BigInteger.Parse("1000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore")));
                    PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
                }
                else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000"))
                {
                    superCrazyBoost = (BigInteger.Parse("1000000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore")));
                    PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
                }

                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                storeWaitPopUp.SetActive(false);
                PlayerPrefs.SetInt("noFbiOnpurchase", 1);
                commonIAPPopup.SetActive(true);
                for (int i = 0; i < commonIAPPopupLables.Length; i++)
                {
                    commonIAPPopupLables[i].SetActive(false);
                }
                commonIAPPopupLables[3].SetActive(true);
            }

            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storeWaitPopUp.SetActive(false);
            }
        });

        // As in the other purchases, this highlight is set right after the request is issued,
        // independent of the callback's result.
        for (int i = 0; i < storeTransperntBox.Length; i++)
        {
            storeTransperntBox[i].gameObject.SetActive(false);
        }
        storeTransperntBox[3].gameObject.SetActive(true);
    }

}
