/*
 * Menu handlers for the operations panel, the store, settings and leaderboard tabs, the farm
 * collection panel, and the ship selection buttons. Every value they read or write is kept in
 * PlayerPrefs: large amounts are stored as decimal strings and parsed with BigInteger, and flags
 * are stored as ints. The Click entry points first check a shared list of panels and popups and
 * open nothing while any of them is visible. The tab methods skip that check and only switch child
 * objects inside a panel that is already open. Ad display is limited by adBufferTimer, which each
 * successful show resets to zero.
 */
using System.Numerics;
using UnityEngine;
using Vector2 = UnityEngine.Vector2;
using Vector3 = UnityEngine.Vector3;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour
{
    public void OperationsClick()
    {
        // Opens the operations panel only when no listed panel, popup or tutorial step is active,
        // so two windows never stack; the empty branch makes the click do nothing in that case.
        if (Reputation.activeSelf || Territory.activeSelf || Operations.activeSelf || customization.activeSelf || farm.activeSelf || store.activeSelf || ClaimGift.activeSelf || fbi.activeSelf || commonPopUp.activeSelf ||
            MagicBallPopUp.activeSelf || inlinewebView.activeSelf || autoclickerPopUp.activeSelf || farmUnlockpopup.activeSelf ||
            fbiGreen.activeSelf || fbiRed.activeSelf || fbiclaimReward.activeSelf || tutorial.activeSelf || tutorial1.activeSelf || tutorial2.activeSelf ||
            tutoria3.activeSelf || tutorial4.activeSelf || QuitApplication.activeSelf || storePopUp.activeSelf || customizePopup.activeSelf)
        {
        } else
        {
            Operations.SetActive(true);
            // GetInt returns 0 for a key that was never saved, so a fresh save shows the locked
            // view until something stores 1 under operationsunlock.
            if (PlayerPrefs.GetInt("operationsunlock") == 0)
            {
                farmScrollView.SetActive(false);
                farmunlock.SetActive(true);
            } else
            {
                farmScrollView.SetActive(true);
                farmunlock.SetActive(false);
            }
            // Refreshes 29 rows from saved strings, so OperationsPrice, OperationsBenifit and
            // OperationsLevel each need at least 29 elements; price and benefit pass through
            // Calculations, while the level is shown as stored.
            for (int i = 0; i < 29; i++)
            {
                OperationsPrice[i].text = Calculations(PlayerPrefs.GetString("operationsPrice" + i));
                OperationsBenifit[i].text = Calculations(PlayerPrefs.GetString("operationsBenifit" + i));
                OperationsLevel[i].text = PlayerPrefs.GetString("operationsLevel" + i);
            }
            // Counts every opening of this panel, whether it comes from the main button or from
            // the tab.
            PlayerPrefs.SetInt("menuclickCount", PlayerPrefs.GetInt("menuclickCount") + 1);
            commonOperations();
            // Exactly one of the two purchase buttons stays visible: autoclickerlifeonce equal to
            // 1 shows farmproductioniap, and any other value shows autoClickerForveriap.
            if (PlayerPrefs.GetInt("autoclickerlifeonce") == 1)
            {
                farmproductioniap.SetActive(true);
                autoClickerForveriap.SetActive(false);
            } else
            {
                farmproductioniap.SetActive(false);
                autoClickerForveriap.SetActive(true);
            }
            // Leaves operations as the only tab flag set, which tells later code which of the
            // three panels is current.
            territoryBool = false;
            reputationBool = false;
            operationBool = true;
            // An ad is tried only when no-ads has not been bought and adBufferTimer is above 120;
            // for example, at 121 an ad can play and the timer drops to 0, and further opens show
            // nothing until it passes 120 again.
            if (PlayerPrefs.GetInt("purchasednoads") == 0 && adBufferTimer > 120)
            {
                // The Unity Ads placement is tried first and the AdMob interstitial second; when
                // neither is ready the timer is not reset, so the next opening tries again.
                if (UnityEngine.Advertisements.Advertisement.IsReady("dailygifts"))
                {
                    UnityEngine.Advertisements.ShowOptions options = new UnityEngine.Advertisements.ShowOptions();
                    UnityEngine.Advertisements.Advertisement.Show("dailygifts", options);
                    adBufferTimer = 0;
                } else
                {
                    bool isReady = Prime31.AdMob.isInterstitialReady();
                    if (isReady)
                    {
                        Prime31.AdMob.displayInterstitial();
                        adBufferTimer = 0;
                    }
                }
            }
        }
    }
    /// <summary>
    /// Switches between the Reputation, Territory and Operations panels without the popup guard,
    /// then does the same refresh as OperationsClick.
    /// </summary>
    public void OperationsTabClick()
    {
        Operations.SetActive(true);
        Reputation.SetActive(false);
        Territory.SetActive(false);
        if (PlayerPrefs.GetInt("operationsunlock") == 0)
        {
            farmScrollView.SetActive(false);
            farmunlock.SetActive(true);
        } else
        {
            farmScrollView.SetActive(true);
            farmunlock.SetActive(false);
        }
        for (int i = 0; i < 29; i++)
        {
            OperationsPrice[i].text = Calculations(PlayerPrefs.GetString("operationsPrice" + i));
            OperationsBenifit[i].text = Calculations(PlayerPrefs.GetString("operationsBenifit" + i));
            OperationsLevel[i].text = PlayerPrefs.GetString("operationsLevel" + i);
        }
        PlayerPrefs.SetInt("menuclickCount", PlayerPrefs.GetInt("menuclickCount") + 1);
        commonOperations();
        if (PlayerPrefs.GetInt("autoclickerlifeonce") == 1)
        {
            farmproductioniap.SetActive(true);
            autoClickerForveriap.SetActive(false);
        } else
        {
            farmproductioniap.SetActive(false);
            autoClickerForveriap.SetActive(true);
        }
        territoryBool = false;
        reputationBool = false;
        operationBool = true;


        // Ads here also need didtutorialfinish equal to 1, and the order differs from
        // OperationsClick: AdMob first, then an Audience Network interstitial, then Unity Ads if
        // that one fails.
        if (PlayerPrefs.GetInt("didtutorialfinish") == 1 && PlayerPrefs.GetInt("purchasednoads") == 0 && adBufferTimer > 120)
        {
            bool isReady = Prime31.AdMob.isInterstitialReady();
            if (isReady)
            {
                Prime31.AdMob.displayInterstitial();
                adBufferTimer = 0;
            } else
            {
                // Any earlier interstitial is disposed before the field is replaced, so only one
                // Audience Network ad object is held at a time.
                if (interstitialAd != null)
                {
                    interstitialAd.Dispose();
                }
                interstitialAd = new AudienceNetwork.InterstitialAd("YOUR_PLACEMENT_ID");
                // Register OnLoad and OnError callbacks
                interstitialAd.Register(this.gameObject);
                // Set delegates to get notified on changes or when the user interacts with the ad
                interstitialAd.InterstitialAdDidLoad = (delegate ()
                {
                    Debug.Log("Interstitial ad loaded.");
                    // The ad is shown as soon as it loads, and the timer is reset only at that
                    // point, not when the request starts.
                    interstitialAd.Show();
                    adBufferTimer = 0;
                });

                // If the load fails, the Unity Ads placement "dailygift" is tried instead, and the
                // timer is reset only when that ad actually shows.
                interstitialAd.InterstitialAdDidFailWithError = (delegate (string error)
                {
                    Debug.Log("Interstitial ad failed to load with error: " + error);
                    if (UnityEngine.Advertisements.Advertisement.IsReady("dailygift"))
                    {
                        UnityEngine.Advertisements.ShowOptions options = new UnityEngine.Advertisements.ShowOptions();
                        UnityEngine.Advertisements.Advertisement.Show("dailygift", options);
                        adBufferTimer = 0;
                    }
                });

                interstitialAd.InterstitialAdWillLogImpression = (delegate ()
                {
                    Debug.Log("Interstitial ad logged impression.");
                });

                interstitialAd.InterstitialAdDidClick = (delegate ()
                {
                    Debug.Log("Interstitial ad clicked.");
                });

                // Loading starts only after every delegate is assigned, so a load that finishes
                // quickly still reaches the handlers.
                interstitialAd.LoadAd();
            }


        }

    }
    public void OperationsClose()
    {
        Operations.SetActive(false);
    }
    /// <summary>
    /// Opens the store panel on its store tab, behind the same popup guard as the other entry
    /// points.
    /// </summary>
    public void StoreClick()
    {
        if (Reputation.activeSelf || Territory.activeSelf || Operations.activeSelf || customization.activeSelf || farm.activeSelf || store.activeSelf || ClaimGift.activeSelf || fbi.activeSelf || commonPopUp.activeSelf ||
            MagicBallPopUp.activeSelf || inlinewebView.activeSelf || autoclickerPopUp.activeSelf || farmUnlockpopup.activeSelf ||
            fbiGreen.activeSelf || fbiRed.activeSelf || fbiclaimReward.activeSelf || tutorial.activeSelf || tutorial1.activeSelf || tutorial2.activeSelf ||
            tutoria3.activeSelf || tutorial4.activeSelf || QuitApplication.activeSelf || storePopUp.activeSelf || customizePopup.activeSelf)
        {
        } else
        {
            store.SetActive(true);

            // store tab
            storeScroll.SetActive(true);
            settingScroll.SetActive(false);

            storeTabUp.SetActive(true);
            settingTabUp.SetActive(false);

            // leaderboard tab
            leaderboardScroll.SetActive(false);
            leaderboardTabUp.SetActive(false);


            // The watch-ad button is active only when both magicball prefs are 0 and
            // magicbufferbool is false; otherwise the inactive version is shown instead.
            if (PlayerPrefs.GetInt("magicballshow") == 0 && PlayerPrefs.GetInt("magicballshowadbuffer") == 0 && magicbufferbool == false)
            {
                storeWatchAdActive.SetActive(true);
                storeWatchAdActiveDeactive.SetActive(false);
            } else
            {
                storeWatchAdActive.SetActive(false);
                storeWatchAdActiveDeactive.SetActive(true);
            }


            // Chooses boost labels by score tier, with upper bounds of 2×10^10, 2×10^16, 2×10^22
            // and 2×10^28; for example, a score of 50000000000 falls in the second tier and shows
            // "Instant 200B". A negative score matches no branch and leaves the labels unchanged,
            // and BigInteger.Parse throws if gamescore is empty or missing.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
            {
                storeCashBoost.text = "Instant 2 MILLION";
                storeExtraBoost.text = "Instant 6 MILLION";
                storeCrazyBoost.text = "Instant 1 BILLION";
                storeSuperCrazyBoost.text = "Instant 10 BILLION";
            } else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000"))
            {
                storeCashBoost.text = "Instant 200B";
                storeExtraBoost.text = "Instant 600B";
                storeCrazyBoost.text = "Instant 1AA";
                storeSuperCrazyBoost.text = "Instant 10AA";
            } else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000"))
            {
                storeCashBoost.text = "Instant 200AA";
                storeExtraBoost.text = "Instant 600AA";
                storeCrazyBoost.text = "Instant 100AB";
                storeSuperCrazyBoost.text = "Instant 1AD";
            } else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000"))
            {
                storeCashBoost.text = "Instant 200AC";
                storeExtraBoost.text = "Instant 600AC";
                storeCrazyBoost.text = "Instant 100AD";
                storeSuperCrazyBoost.text = "Instant 1AE";
            } else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000"))
            {
                storeCashBoost.text = "Instant 200AE";
                storeExtraBoost.text = "Instant 600AE";
                storeCrazyBoost.text = "Instant 100AF";
                storeSuperCrazyBoost.text = "Instant 1AG";
            }

            // Checks firsttime7 down to firsttime1 and handles only the highest key equal to 1,
            // setting it to 2; each pending store notice therefore pops up once, one per opening.
            if (PlayerPrefs.GetInt("firsttime7") == 1)
            {
                storeNofificationIcon.SetActive(false);
                storeNofificationIconPopup.SetActive(true);
                PlayerPrefs.SetInt("firsttime7", 2);

            } else if (PlayerPrefs.GetInt("firsttime6") == 1)
            {
                storeNofificationIcon.SetActive(false);
                storeNofificationIconPopup.SetActive(true);
                PlayerPrefs.SetInt("firsttime6", 2);
            } else if (PlayerPrefs.GetInt("firsttime5") == 1)
            {
                storeNofificationIcon.SetActive(false);
                storeNofificationIconPopup.SetActive(true);
                PlayerPrefs.SetInt("firsttime5", 2);
            } else if (PlayerPrefs.GetInt("firsttime4") == 1)
            {
                storeNofificationIcon.SetActive(false);
                storeNofificationIconPopup.SetActive(true);
                PlayerPrefs.SetInt("firsttime4", 2);
            } else if (PlayerPrefs.GetInt("firsttime3") == 1)
            {
                storeNofificationIcon.SetActive(false);
                storeNofificationIconPopup.SetActive(true);
                PlayerPrefs.SetInt("firsttime3", 2);
            } else if (PlayerPrefs.GetInt("firsttime2") == 1)
            {
                storeNofificationIcon.SetActive(false);
                storeNofificationIconPopup.SetActive(true);
                PlayerPrefs.SetInt("firsttime2", 2);
            } else if (PlayerPrefs.GetInt("firsttime1") == 1)
            {
                storeNofificationIcon.SetActive(false);
                storeNofificationIconPopup.SetActive(true);
                PlayerPrefs.SetInt("firsttime1", 2);
            }
        }
    }
    /// <summary>
    /// Hides only the notice popup; storeNofificationIcon stays hidden.
    /// </summary>
    public void storeNofificationIconPopupClose()
    {
        storeNofificationIconPopup.SetActive(false);
    }
    /// <summary>
    /// Same tab state, watch-ad rule, boost labels and notice handling as StoreClick, but it does
    /// not activate the store panel or check for open popups; magicbufferbool != true is the same
    /// test as == false.
    /// </summary>
    public void StoreTabClick()
    {

        storeScroll.SetActive(true);
        settingScroll.SetActive(false);

        storeTabUp.SetActive(true);
        settingTabUp.SetActive(false);

        leaderboardScroll.SetActive(false);
        leaderboardTabUp.SetActive(false);

        if (PlayerPrefs.GetInt("magicballshow") == 0 && PlayerPrefs.GetInt("magicballshowadbuffer") == 0 && magicbufferbool != true)
        {
            storeWatchAdActive.SetActive(true);
            storeWatchAdActiveDeactive.SetActive(false);
        } else
        {
            storeWatchAdActive.SetActive(false);
            storeWatchAdActiveDeactive.SetActive(true);
        }


        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
        {
            storeCashBoost.text = "Instant 2 MILLION";
            storeExtraBoost.text = "Instant 6 MILLION";
            storeCrazyBoost.text = "Instant 1 BILLION";
            storeSuperCrazyBoost.text = "Instant 10 BILLION";
        } else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000"))
        {
            storeCashBoost.text = "Instant 200B";
            storeExtraBoost.text = "Instant 600B";
            storeCrazyBoost.text = "Instant 1AA";
            storeSuperCrazyBoost.text = "Instant 10AA";
        } else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000"))
        {
            storeCashBoost.text = "Instant 200AA";
            storeExtraBoost.text = "Instant 600AA";
            storeCrazyBoost.text = "Instant 100AB";
            storeSuperCrazyBoost.text = "Instant 1AD";
        } else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000"))
        {
            storeCashBoost.text = "Instant 200AC";
            storeExtraBoost.text = "Instant 600AC";
            storeCrazyBoost.text = "Instant 100AD";
            storeSuperCrazyBoost.text = "Instant 1AE";
        } else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000"))
        {
            storeCashBoost.text = "Instant 200AE";
            storeExtraBoost.text = "Instant 600AE";
            storeCrazyBoost.text = "Instant 100AF";
            storeSuperCrazyBoost.text = "Instant 1AG";
        }


        if (PlayerPrefs.GetInt("firsttime7") == 1)
        {
            storeNofificationIcon.SetActive(false);
            storeNofificationIconPopup.SetActive(true);
            PlayerPrefs.SetInt("firsttime7", 2);

        } else if (PlayerPrefs.GetInt("firsttime6") == 1)
        {
            storeNofificationIcon.SetActive(false);
            storeNofificationIconPopup.SetActive(true);
            PlayerPrefs.SetInt("firsttime6", 2);
        } else if (PlayerPrefs.GetInt("firsttime5") == 1)
        {
            storeNofificationIcon.SetActive(false);
            storeNofificationIconPopup.SetActive(true);
            PlayerPrefs.SetInt("firsttime5", 2);
        } else if (PlayerPrefs.GetInt("firsttime4") == 1)
        {
            storeNofificationIcon.SetActive(false);
            storeNofificationIconPopup.SetActive(true);
            PlayerPrefs.SetInt("firsttime4", 2);
        } else if (PlayerPrefs.GetInt("firsttime3") == 1)
        {
            storeNofificationIcon.SetActive(false);
            storeNofificationIconPopup.SetActive(true);
            PlayerPrefs.SetInt("firsttime3", 2);
        } else if (PlayerPrefs.GetInt("firsttime2") == 1)
        {
            storeNofificationIcon.SetActive(false);
            storeNofificationIconPopup.SetActive(true);
            PlayerPrefs.SetInt("firsttime2", 2);
        } else if (PlayerPrefs.GetInt("firsttime1") == 1)
        {
            storeNofificationIcon.SetActive(false);
            storeNofificationIconPopup.SetActive(true);
            PlayerPrefs.SetInt("firsttime1", 2);
        }
    }
    /// <summary>
    /// Re-enables UICenterOnChild on LeaderBoardObjects[60] whenever the store closes, so that
    /// array must reach index 60 and that object must carry the component.
    /// </summary>
    public void StoreClose()
    {
        store.SetActive(false);
        LeaderBoardObjects[60].transform.GetComponent<UICenterOnChild>().enabled = true;
    }
    /// <summary>
    /// Moves from the popup to the store and hides the three main panels, but leaves the store's
    /// tabs in whatever state they were last given.
    /// </summary>
    public void StorePopUPClick()
    {
        store.SetActive(true);
        storePopUp.SetActive(false);
        Reputation.SetActive(false);
        Operations.SetActive(false);
        Territory.SetActive(false);
    }
    public void StorePopUPClose()
    {
        storePopUp.SetActive(false);
    }
    /// <summary>
    /// Opens the store panel on its settings tab, behind the same popup guard, and syncs the music
    /// toggle with the saved preference.
    /// </summary>
    public void RankingClick()
    {
        if (Reputation.activeSelf || Territory.activeSelf || Operations.activeSelf || customization.activeSelf || farm.activeSelf || store.activeSelf || ClaimGift.activeSelf || fbi.activeSelf || commonPopUp.activeSelf ||
            MagicBallPopUp.activeSelf || inlinewebView.activeSelf || autoclickerPopUp.activeSelf || farmUnlockpopup.activeSelf ||
            fbiGreen.activeSelf || fbiRed.activeSelf || fbiclaimReward.activeSelf || tutorial.activeSelf || tutorial1.activeSelf || tutorial2.activeSelf ||
            tutoria3.activeSelf || tutorial4.activeSelf || QuitApplication.activeSelf || storePopUp.activeSelf || customizePopup.activeSelf)
        {
        } else
        {
            store.SetActive(true);

            // store tab
            storeScroll.SetActive(false);
            settingScroll.SetActive(true);

            storeTabUp.SetActive(false);
            settingTabUp.SetActive(true);

            // leaderboard tab
            leaderboardScroll.SetActive(false);
            leaderboardTabUp.SetActive(false);



            // music 0 shows the off icon and 1 shows the on icon; any other value leaves both
            // icons as they were.
            if (PlayerPrefs.GetInt("music") == 0)
            {
                musicon.SetActive(false);
                musicoff.SetActive(true);
            } else if (PlayerPrefs.GetInt("music") == 1)
            {
                musicon.SetActive(true);
                musicoff.SetActive(false);
            }
        }
    }
    /// <summary>
    /// Selects the settings tab inside the open store panel without the popup guard.
    /// </summary>
    public void RankingTabClick()
    {
        storeScroll.SetActive(false);
        settingScroll.SetActive(true);

        storeTabUp.SetActive(false);
        settingTabUp.SetActive(true);

        leaderboardScroll.SetActive(false);
        leaderboardTabUp.SetActive(false);
        if (PlayerPrefs.GetInt("music") == 0)
        {
            musicon.SetActive(false);
            musicoff.SetActive(true);
        } else if (PlayerPrefs.GetInt("music") == 1)
        {
            musicon.SetActive(true);
            musicoff.SetActive(false);
        }
    }
    /// <summary>
    /// Selects the leaderboard tab, writes the player's formatted score, then runs
    /// leaderBoardCalculation.
    /// </summary>
    public void leaderboardTabClick()
    {
        storeScroll.SetActive(false);
        settingScroll.SetActive(false);

        storeTabUp.SetActive(false);
        settingTabUp.SetActive(false);

        leaderboardScroll.SetActive(true);
        leaderboardTabUp.SetActive(true);
        if (PlayerPrefs.GetInt("music") == 0)
        {
            musicon.SetActive(false);
            musicoff.SetActive(true);
        } else if (PlayerPrefs.GetInt("music") == 1)
        {
            musicon.SetActive(true);
            musicoff.SetActive(false);
        }

        leaderBoardPlayerScore.text = Calculations(PlayerPrefs.GetString("gamescore"));
        leaderBoardCalculation();
    }
    /// <summary>
    /// Opens the farm panel behind the popup guard and updates its fill bar and buttons from the
    /// saved farm totals.
    /// </summary>
    public void FarmClick()
    {
        if (Reputation.activeSelf || Territory.activeSelf || Operations.activeSelf || customization.activeSelf || farm.activeSelf || store.activeSelf || ClaimGift.activeSelf || fbi.activeSelf || commonPopUp.activeSelf ||
          MagicBallPopUp.activeSelf || inlinewebView.activeSelf || autoclickerPopUp.activeSelf || farmUnlockpopup.activeSelf ||
          fbiGreen.activeSelf || fbiRed.activeSelf || fbiclaimReward.activeSelf || tutorial.activeSelf || tutorial1.activeSelf || tutorial2.activeSelf ||
          tutoria3.activeSelf || tutorial4.activeSelf || QuitApplication.activeSelf || storePopUp.activeSelf || customizePopup.activeSelf)
        {
        } else
        {
            farm.SetActive(true);
            // The bar is updated only when both totalcapacity and totalhrs are positive, which
            // also keeps the division below from dividing by zero; otherwise the bar and buttons
            // keep their last state.
            if (BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) > BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) > BigInteger.Parse("0"))
            {
                // Fill scale is earnedvalue × 125 / totalcapacity with integer division, so 125
                // means full; for example, 300 earned against a capacity of 1000 gives 37500 /
                // 1000 = 37.
                BigInteger tempf = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")), BigInteger.Parse("125"));
                BigInteger ifarm = BigInteger.Divide(tempf, BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")));
                farmindicator.transform.localScale = new Vector3(int.Parse(ifarm.ToString()), 1, 1);
                // Once earnings reach capacity, the bar is pinned at 125 and the stored earnings
                // are cut down to capacity; for example, 1200 against 1000 first gives a scale of
                // 150, then 125, and saves "1000".
                if (BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) >= BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")))
                {
                    farmindicator.transform.localScale = new Vector3(125, 1, 1);
                    watchAnAdFarm.SetActive(true);
                    PlayerPrefs.SetString("earnedvalue", PlayerPrefs.GetString("totalcapacity"));
                    // Runs after the capped earnings are saved, so it reads the capped amount.
                    commonlabeloperationvalues();

                    farmNotification.SetActive(true);
                } else
                {
                    farmNotification.SetActive(false);
                    commonlabeloperationvalues();

                    watchAnAdFarm.SetActive(false);
                }
            }

        }

    }
    public void FarmClose()
    {
        farm.SetActive(false);
    }
    /// <summary>
    /// The farm is hidden first because OperationsClick refuses to open while farm is active.
    /// </summary>
    public void increaseFarmClick()
    {
        farm.SetActive(false);
        OperationsClick();
    }
    /// <summary>
    /// Adds the pending farm earnings to gamescore, to FBIscore (together with
    /// collectFarmmynumber3) and to levelindicate, then clears the farm.
    /// </summary>
    public void collectFarmClick()
    {
        farm.SetActive(false);
        BigInteger g = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"));
        PlayerPrefs.SetString("gamescore", g.ToString());
        // A score of at most 6 digits (below 1,000,000 when non-negative) is formatted by
        // CalculationBelow, and longer scores by Calculations.
        if (PlayerPrefs.GetString("gamescore").Length <= 6)
        {
            gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
        } else
        {
            gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
        }
        BigInteger f = BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + collectFarmmynumber3;
        PlayerPrefs.SetString("FBIscore", f.ToString());
        BigInteger s = BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + BigInteger.Parse(PlayerPrefs.GetString("levelindicate"));
        PlayerPrefs.SetString("levelindicate", s.ToString());
        // These resets come last because all three totals above read earnedvalue before it is set
        // to "0".
        cdt.counterValue = 0;
        PlayerPrefs.SetInt("farmtime", 0);
        PlayerPrefs.SetString("earnedvalue", "0");

    }
    /// <summary>
    /// Closing the unlock popup also sets calimGiftOnce.
    /// </summary>
    public void farmUnlockclose()
    {
        farmUnlockpopup.SetActive(false);
        calimGiftOnce = true;
    }

    /// <summary>
    /// Equips ship index value and unequips every other ship whose saved flag is 1; save keys are
    /// 1-based, so index 0 uses "ship1". For example, value 2 clears ship1 and ship2 if set, skips
    /// index 2, continues from ship4 to the end of CustomizePrice, and then saves ship3 as 1. The
    /// other Customize arrays and ships must be at least as long as CustomizePrice.
    /// </summary>
    void CommonShips(int value)
    {
        for (int i = 0; i < value; i++)
        {
            if (PlayerPrefs.GetInt("ship" + (i + 1)) == 1)
            {
                CustomizePrice[i].text = "Equip";
                PlayerPrefs.SetInt("ship" + (i + 1), 0);
                CustomizeTransperntBox[i].gameObject.SetActive(false);
                CustomizeShip[i].gameObject.SetActive(true);
                CustomizeShipBG[i].gameObject.SetActive(false);
                CustomUnlockLevelLabel[i].gameObject.SetActive(false);
                ships[i].SetActive(false);
            }
        }
        // Starting at value + 1 skips the chosen index, which the first loop stopped just short
        // of; the body matches the first loop.
        for (int i = value + 1; i < CustomizePrice.Length; i++)
        {
            if (PlayerPrefs.GetInt("ship" + (i + 1)) == 1)
            {
                CustomizePrice[i].text = "Equip";
                PlayerPrefs.SetInt("ship" + (i + 1), 0);
                CustomizeTransperntBox[i].gameObject.SetActive(false);
                CustomizeShip[i].gameObject.SetActive(true);
                CustomizeShipBG[i].gameObject.SetActive(false);
                CustomUnlockLevelLabel[i].gameObject.SetActive(false);
                ships[i].SetActive(false);
            }
        }
        // Equipping marks the chosen index even if it was already equipped, so repeated clicks
        // leave the same state.
        CustomizePrice[value].text = "Equipped";
        PlayerPrefs.SetInt("ship" + (value + 1), 1);
        CustomizeTransperntBox[value].gameObject.SetActive(true);
        ships[value].SetActive(true);
        CustomizeShip[value].gameObject.SetActive(true);
        CustomizeShipBG[value].gameObject.SetActive(false);
        CustomUnlockLevelLabel[value].gameObject.SetActive(false);
    }

    /// <summary>
    /// When currentlevel1 is 1, ship index 0 is equipped; otherwise the customization panel closes
    /// and the store opens scrolled to a set position with one item highlighted. Ship2Click through
    /// Ship6Click follow the same pattern with their own keys and indexes.
    /// </summary>
    public void Ship1Click()
    {
        if (PlayerPrefs.GetInt("currentlevel1") == 1)
        {
            CommonShips(0);
            CustomizeCommonAll();
        } else
        {
            customization.SetActive(false);
            store.SetActive(true);
            StoreTabClick();
            // The scroll position is set after StoreTabClick has activated storeScroll, and every
            // highlight box is hidden before index 4 is shown, so exactly one box is lit;
            // storeTransperntBox needs at least 5 elements.
            storeScrollViewSetValuesUP.clipOffset = new Vector2(0, -685);
            storeScrollViewSetValues.transform.localPosition = new Vector3(0, 600, 0);
            for (int i = 0; i < storeTransperntBox.Length; i++)
            {
                storeTransperntBox[i].gameObject.SetActive(false);
            }
            storeTransperntBox[4].gameObject.SetActive(true);

        }
    }
    /// <summary>
    /// Same pattern with currentlevel2 and ship index 1.
    /// </summary>
    public void Ship2Click()
    {
        if (PlayerPrefs.GetInt("currentlevel2") == 1)
        {
            CommonShips(1);
            CustomizeCommonAll();
        } else
        {
            customization.SetActive(false);
            store.SetActive(true);
            StoreTabClick();
            storeScrollViewSetValuesUP.clipOffset = new Vector2(0, -685);
            storeScrollViewSetValues.transform.localPosition = new Vector3(0, 600, 0);
            for (int i = 0; i < storeTransperntBox.Length; i++)
            {
                storeTransperntBox[i].gameObject.SetActive(false);
            }
            storeTransperntBox[4].gameObject.SetActive(true);

        }
    }
    /// <summary>
    /// Same pattern with currentlevel3 and ship index 2.
    /// </summary>
    public void Ship3Click()
    {
        if (PlayerPrefs.GetInt("currentlevel3") == 1)
        {
            CommonShips(2);
            CustomizeCommonAll();
        } else
        {
            customization.SetActive(false);
            store.SetActive(true);
            StoreTabClick();
            storeScrollViewSetValuesUP.clipOffset = new Vector2(0, -685);
            storeScrollViewSetValues.transform.localPosition = new Vector3(0, 600, 0);
            for (int i = 0; i < storeTransperntBox.Length; i++)
            {
                storeTransperntBox[i].gameObject.SetActive(false);
            }
            storeTransperntBox[4].gameObject.SetActive(true);

        }
    }
    /// <summary>
    /// Same pattern with currentlevel4 and ship index 3.
    /// </summary>
    public void Ship4Click()
    {
        if (PlayerPrefs.GetInt("currentlevel4") == 1)
        {
            CommonShips(3);
            CustomizeCommonAll();
        } else
        {
            customization.SetActive(false);
            store.SetActive(true);
            StoreTabClick();
            storeScrollViewSetValuesUP.clipOffset = new Vector2(0, -685);
            storeScrollViewSetValues.transform.localPosition = new Vector3(0, 600, 0);
            for (int i = 0; i < storeTransperntBox.Length; i++)
            {
                storeTransperntBox[i].gameObject.SetActive(false);
            }
            storeTransperntBox[4].gameObject.SetActive(true);

        }
    }
    /// <summary>
    /// Same pattern with currentlevel5 and ship index 4.
    /// </summary>
    public void Ship5Click()
    {
        if (PlayerPrefs.GetInt("currentlevel5") == 1)
        {
            CommonShips(4);
            CustomizeCommonAll();
        } else
        {
            customization.SetActive(false);
            store.SetActive(true);
            StoreTabClick();
            storeScrollViewSetValuesUP.clipOffset = new Vector2(0, -685);
            storeScrollViewSetValues.transform.localPosition = new Vector3(0, 600, 0);
            for (int i = 0; i < storeTransperntBox.Length; i++)
            {
                storeTransperntBox[i].gameObject.SetActive(false);
            }
            storeTransperntBox[4].gameObject.SetActive(true);

        }
    }
    /// <summary>
    /// Same pattern with currentlevel6 and ship index 5.
    /// </summary>
    public void Ship6Click()
    {
        if (PlayerPrefs.GetInt("currentlevel6") == 1)
        {
            CommonShips(5);
            CustomizeCommonAll();
        } else
        {
            customization.SetActive(false);
            store.SetActive(true);
            StoreTabClick();
            storeScrollViewSetValuesUP.clipOffset = new Vector2(0, -685);
            storeScrollViewSetValues.transform.localPosition = new Vector3(0, 600, 0);
            for (int i = 0; i < storeTransperntBox.Length; i++)
            {
                storeTransperntBox[i].gameObject.SetActive(false);
            }
            storeTransperntBox[4].gameObject.SetActive(true);

        }
    }
}
