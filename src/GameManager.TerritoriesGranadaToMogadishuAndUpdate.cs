/*
 * Handles purchases of territory slots 22 to 28 and per-frame checks for the main screen, with
 * every value stored as a decimal string in PlayerPrefs and parsed to BigInteger. Each territory
 * handler spends gamescore on the slot's price, bumps its level, adds its current benefit to
 * territorytotal, raises that benefit by a fixed step and doubles the price, refreshing labels as
 * it goes; without enough score it only opens storePopUp. Update raycasts taps on objects whose
 * name contains Ship while no panel is open, and manages autoclicker timers and the Escape key.
 * OtherUpdate shows one-time unlocks and popups and applies flags raised by
 * GoogleIABEventListener.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using System.Numerics;
using Prime31;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Buys one upgrade of slot 22. Every key read here must already hold a number, because
    /// PlayerPrefs.GetString returns an empty string for a missing key and BigInteger.Parse rejects
    /// it. The gate uses &gt;=, so an exact balance is spent down to 0 and the score never goes
    /// negative.
    /// </summary>
    public void GranadaSpainClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice22")))
        {
            // Runs before the deduction, so it runs while gamescore still holds the pre-purchase
            // value.
            commonCashMission();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice22"));
            // gamescore is saved before the label reads it back, so the label shows the
            // post-purchase value.
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            // territories upgradation level
            BigInteger territoryTotal21 = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel22")) + 1;
            // The level is kept as a plain string, so its label shows the raw number without
            // formatting.
            PlayerPrefs.SetString("territoriesLevel22", territoryTotal21.ToString());
            territoriesLevel[22].text = PlayerPrefs.GetString("territoriesLevel22");
            // territories upgradation total
            BigInteger territorytotavalues21 = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22"));
            // territorytotal grows by the benefit as it stood before this upgrade, because the
            // benefit is raised only afterwards: with total 100 and benefit 50, total becomes 150,
            // and the new benefit of 50 + 29200000000000000 counts only on the next purchase.
            PlayerPrefs.SetString("territorytotal", territorytotavalues21.ToString());
            // Called only once territorytotal is saved, so anything it reads from that key already
            // includes this purchase.
            commonlabelterritoryvalues();
            // territories upgradation benifits
            BigInteger upvalue = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22")) + BigInteger.Parse("29200000000000000");
            // Each slot has its own fixed step; slot 22 adds 29200000000000000 per upgrade.
            PlayerPrefs.SetString("territoriesBenifit22", upvalue.ToString());
            // Benefit and price labels go through Calculations whatever their length, unlike the
            // score label.
            territoriesBenifit[22].text = Calculations(PlayerPrefs.GetString("territoriesBenifit22"));
            // territories upgradation price value
            priceVlaue22 = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice22")) * 2;
            // The price doubles per purchase, e.g. 1000, 2000, 4000, so after n upgrades it is the
            // starting price times 2 to the n.
            PlayerPrefs.SetString("territoriesPrice22", priceVlaue22.ToString());
            territoriesPrice[22].text = Calculations(PlayerPrefs.GetString("territoriesPrice22"));
            commonTerritories();
            // All 29 boxes are hidden first so only slot 22's box stays shown; the loop needs
            // territoriesTransperntBox to have at least 29 entries.
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            territoriesTransperntBox[22].gameObject.SetActive(true);                     
        }
        else
        {
            // Nothing is changed when the score falls short; only the popup opens.
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Same sequence as GranadaSpainClick, applied to slot 23 and its keys ending in 23.
    /// </summary>
    public void PhuketThailandClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice23")))
        {
            commonCashMission();
            // mynumber is a field, so the post-purchase score also remains there after the call,
            // not only in PlayerPrefs.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice23"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            // territories upgradation level
            BigInteger territoryTotal21 = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel23")) + 1;
            PlayerPrefs.SetString("territoriesLevel23", territoryTotal21.ToString());
            territoriesLevel[23].text = PlayerPrefs.GetString("territoriesLevel23");
            // territories upgradation total
            BigInteger territorytotavalues21 = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23"));
            // As in slot 22, the total takes the benefit before this handler raises it.
            PlayerPrefs.SetString("territorytotal", territorytotavalues21.ToString());
            commonlabelterritoryvalues();
            // territories upgradation benifits
            BigInteger upvalue = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23")) + BigInteger.Parse("70700000000000000");
            PlayerPrefs.SetString("territoriesBenifit23", upvalue.ToString());
            territoriesBenifit[23].text = Calculations(PlayerPrefs.GetString("territoriesBenifit23"));
            // territories upgradation price value
            priceVlaue23 = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice23")) * 2;
            // priceVlaue23 keeps the doubled price in a field as well as in PlayerPrefs.
            PlayerPrefs.SetString("territoriesPrice23", priceVlaue23.ToString());
            territoriesPrice[23].text = Calculations(PlayerPrefs.GetString("territoriesPrice23"));
            commonTerritories();
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            // Only index 23 stays visible after the loop.
            territoriesTransperntBox[23].gameObject.SetActive(true);                       
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Slot 24 version of the same purchase; its benefit step is 184000000000000000.
    /// </summary>
    public void CairoEgyptClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice24")))
        {
            commonCashMission();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice24"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            // territories upgradation level
            BigInteger territoryTotal21 = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel24")) + 1;
            PlayerPrefs.SetString("territoriesLevel24", territoryTotal21.ToString());
            territoriesLevel[24].text = PlayerPrefs.GetString("territoriesLevel24");
            // territories upgradation total
            BigInteger territorytotavalues21 = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24"));
            PlayerPrefs.SetString("territorytotal", territorytotavalues21.ToString());
            commonlabelterritoryvalues();
            // territories upgradation benifits
            BigInteger upvalue = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24")) + BigInteger.Parse("184000000000000000");
            PlayerPrefs.SetString("territoriesBenifit24", upvalue.ToString());
            territoriesBenifit[24].text = Calculations(PlayerPrefs.GetString("territoriesBenifit24"));
            // territories upgradation price value
            priceVlaue24 = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice24")) * 2;
            // Doubling from a price P gives P times 2 to the k after k upgrades; BigInteger lets
            // this grow without overflow.
            PlayerPrefs.SetString("territoriesPrice24", priceVlaue24.ToString());
            territoriesPrice[24].text = Calculations(PlayerPrefs.GetString("territoriesPrice24"));
            commonTerritories();
            // Hides every box before showing index 24, the pattern all seven slot handlers share.
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            territoriesTransperntBox[24].gameObject.SetActive(true);           
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Slot 25 version; its benefit step of 861000000000000000 is more than four times slot 24's.
    /// </summary>
    public void CavitePhillipinesClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice25")))
        {
            // commonCashMission again runs ahead of the deduction.
            commonCashMission();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice25"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            // territories upgradation level
            BigInteger territoryTotal21 = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel25")) + 1;
            PlayerPrefs.SetString("territoriesLevel25", territoryTotal21.ToString());
            territoriesLevel[25].text = PlayerPrefs.GetString("territoriesLevel25");
            // territories upgradation total
            BigInteger territorytotavalues21 = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25"));
            // The total gains the pre-step benefit, e.g. total 0 and benefit 861000000000000000
            // give a total of 861000000000000000.
            PlayerPrefs.SetString("territorytotal", territorytotavalues21.ToString());
            commonlabelterritoryvalues();
            // territories upgradation benifits
            BigInteger upvalue = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")) + BigInteger.Parse("861000000000000000");
            PlayerPrefs.SetString("territoriesBenifit25", upvalue.ToString());
            territoriesBenifit[25].text = Calculations(PlayerPrefs.GetString("territoriesBenifit25"));
            // territories upgradation price value
            priceVlaue25 = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice25")) * 2;
            PlayerPrefs.SetString("territoriesPrice25", priceVlaue25.ToString());
            territoriesPrice[25].text = Calculations(PlayerPrefs.GetString("territoriesPrice25"));
            commonTerritories();
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            territoriesTransperntBox[25].gameObject.SetActive(true);           
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Slot 26 version; its benefit step is 1100000000000000000.
    /// </summary>
    public void CaracasVenezuelaClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice26")))
        {
            commonCashMission();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice26"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            // territories upgradation level
            BigInteger territoryTotal21 = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel26")) + 1;
            PlayerPrefs.SetString("territoriesLevel26", territoryTotal21.ToString());
            territoriesLevel[26].text = PlayerPrefs.GetString("territoriesLevel26");
            // territories upgradation total
            BigInteger territorytotavalues21 = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26"));
            PlayerPrefs.SetString("territorytotal", territorytotavalues21.ToString());
            commonlabelterritoryvalues();
            // territories upgradation benifits
            BigInteger upvalue = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26")) + BigInteger.Parse("1100000000000000000");
            PlayerPrefs.SetString("territoriesBenifit26", upvalue.ToString());
            territoriesBenifit[26].text = Calculations(PlayerPrefs.GetString("territoriesBenifit26"));
            // territories upgradation price value
            priceVlaue26 = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice26")) * 2;
            PlayerPrefs.SetString("territoriesPrice26", priceVlaue26.ToString());
            territoriesPrice[26].text = Calculations(PlayerPrefs.GetString("territoriesPrice26"));
            commonTerritories();
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            territoriesTransperntBox[26].gameObject.SetActive(true);           
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Slot 27 version; its benefit step is 3100000000000000000.
    /// </summary>
    public void TunisTunisiaClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice27")))
        {
            commonCashMission();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice27"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            // territories upgradation level
            BigInteger territoryTotal21 = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel27")) + 1;
            PlayerPrefs.SetString("territoriesLevel27", territoryTotal21.ToString());
            territoriesLevel[27].text = PlayerPrefs.GetString("territoriesLevel27");
            // territories upgradation total
            BigInteger territorytotavalues21 = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27"));
            PlayerPrefs.SetString("territorytotal", territorytotavalues21.ToString());
            commonlabelterritoryvalues();
            // territories upgradation benifits
            BigInteger upvalue = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27")) + BigInteger.Parse("3100000000000000000");
            PlayerPrefs.SetString("territoriesBenifit27", upvalue.ToString());
            territoriesBenifit[27].text = Calculations(PlayerPrefs.GetString("territoriesBenifit27"));
            // territories upgradation price value
            priceVlaue27 = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice27")) * 2;
            PlayerPrefs.SetString("territoriesPrice27", priceVlaue27.ToString());
            territoriesPrice[27].text = Calculations(PlayerPrefs.GetString("territoriesPrice27"));
            commonTerritories();
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            territoriesTransperntBox[27].gameObject.SetActive(true);
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Slot 28 version; its benefit step is 9160000000000000000, and two such steps already exceed
    /// long.MaxValue, so the BigInteger arithmetic keeps this benefit exact.
    /// </summary>
    public void MogadishuSomaliaClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice28")))
        {
            commonCashMission();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice28"));
            // As in every handler, the score is written before it is formatted.
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            // territories upgradation level
            BigInteger territoryTotal21 = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel28")) + 1;
            PlayerPrefs.SetString("territoriesLevel28", territoryTotal21.ToString());
            territoriesLevel[28].text = PlayerPrefs.GetString("territoriesLevel28");
            // territories upgradation total
            BigInteger territorytotavalues21 = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28"));
            PlayerPrefs.SetString("territorytotal", territorytotavalues21.ToString());
            commonlabelterritoryvalues();
            // territories upgradation benifits
            BigInteger upvalue = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28")) + BigInteger.Parse("9160000000000000000");
            PlayerPrefs.SetString("territoriesBenifit28", upvalue.ToString());
            territoriesBenifit[28].text = Calculations(PlayerPrefs.GetString("territoriesBenifit28"));
            // territories upgradation price value
            priceVlaue28 = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice28")) * 2;
            PlayerPrefs.SetString("territoriesPrice28", priceVlaue28.ToString());
            territoriesPrice[28].text = Calculations(PlayerPrefs.GetString("territoriesPrice28"));
            commonTerritories();
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            // Slot 28's box is left visible as the last step of the purchase.
            territoriesTransperntBox[28].gameObject.SetActive(true);
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Casts a ray from mycamera through the mouse position and returns the first collider's
    /// GameObject, or null when nothing is hit. This Raycast overload takes no distance argument,
    /// so the ray has no length limit; scaling the direction by 10 does not limit its reach.
    /// </summary>
    private GameObject ReturnClickedObject(out RaycastHit hit)
    {
        GameObject target = null;
        Ray ray = mycamera.ScreenPointToRay(Input.mousePosition);
        if (Physics.Raycast(ray.origin, ray.direction * 10, out hit))
        {
            target = hit.collider.gameObject;
        }
        // hit is only meaningful when target is non-null.
        return target;
    }

    /// <summary>
    /// The unlock, tutorial, FBI and purchase blocks each flip their own guard so they act once;
    /// the magic ball icon and level label are refreshed on every call.
    /// </summary>
    void OtherUpdate()
    {
        // The icon shows only while both magic ball prefs are 0 and magicbufferbool is false; any
        // one of them hides it.
        if (PlayerPrefs.GetInt("magicballshow") == 0 && PlayerPrefs.GetInt("magicballshowadbuffer") == 0 && magicbufferbool == false)
        {
            magicBallIconIcon.SetActive(true);
        }
        else
        {
            magicBallIconIcon.SetActive(false);
        }
        // Setting operationsunlock to 1 makes this block run only on the first call after
        // levelindicate reaches 500.
        if(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("500") && PlayerPrefs.GetInt("operationsunlock") == 0)
        {
            farmIcon.SetActive(true);
            PlayerPrefs.SetInt("operationsunlock", 1);
            // The popup opens in the same call that first shows farmIcon.
            farmUnlockpopup.SetActive(true);
        }
        // calimGiftOnce is cleared here, so tutoria3 opens once, the first time ClaimGift is seen
        // closed while the flag is set.
        if (ClaimGift.activeSelf == false && calimGiftOnce)
        {
            tutoria3.SetActive(true);
            calimGiftOnce = false;
        }
        // Refreshed from gamelevel on every call, with no formatting.
        gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();

        // Five thresholds, fbiride1 to fbiride5, each with its own fbi flag. They are separate
        // ifs, not else-ifs, so if FBIscore has passed several at once they all fire in the same
        // call and are all marked done. Any nonzero noFbiOnpurchase blocks all five until Update
        // resets it on a Ship tap.
        if(BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) >= BigInteger.Parse(PlayerPrefs.GetString("fbiride1")) && PlayerPrefs.GetInt("fbi1") == 0 && PlayerPrefs.GetInt("noFbiOnpurchase") == 0)
        {
            fbi.SetActive(true);
            fbiScene1.SetActive(true);
            fbiScene2.SetActive(false);
            fbiScene3.SetActive(false);
            // Resets the five fbicards to the same sprite name; fbicards needs at least five
            // entries.
            for(int i = 0; i < 5; i++)
            {
                fbicards[i].spriteName = "seperate_fbi_card";
            }
            // Marking fbi1 means later calls skip this block even while FBIscore stays above
            // fbiride1.
            PlayerPrefs.SetInt("fbi1", 1);
            // trackfbi is set to 1 by every threshold and is never cleared here.
            PlayerPrefs.SetInt("trackfbi", 1);
        }
        if (BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) >= BigInteger.Parse(PlayerPrefs.GetString("fbiride2")) && PlayerPrefs.GetInt("fbi2") == 0 && PlayerPrefs.GetInt("noFbiOnpurchase") == 0)
        {
            fbi.SetActive(true);
            fbiScene1.SetActive(true);
            fbiScene2.SetActive(false);
            fbiScene3.SetActive(false);
            for (int i = 0; i < 5; i++)
            {
                fbicards[i].spriteName = "seperate_fbi_card";
            }
            PlayerPrefs.SetInt("fbi2", 1);
            PlayerPrefs.SetInt("trackfbi", 1);
        }
        if (BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) >= BigInteger.Parse(PlayerPrefs.GetString("fbiride3")) && PlayerPrefs.GetInt("fbi3") == 0 && PlayerPrefs.GetInt("noFbiOnpurchase") == 0)
        {
            fbi.SetActive(true);
            fbiScene1.SetActive(true);
            fbiScene2.SetActive(false);
            fbiScene3.SetActive(false);
            for (int i = 0; i < 5; i++)
            {
                fbicards[i].spriteName = "seperate_fbi_card";
            }
            PlayerPrefs.SetInt("fbi3", 1);
            PlayerPrefs.SetInt("trackfbi", 1);
        }
        if (BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) >= BigInteger.Parse(PlayerPrefs.GetString("fbiride4")) && PlayerPrefs.GetInt("fbi4") == 0 && PlayerPrefs.GetInt("noFbiOnpurchase") == 0)
        {
            fbi.SetActive(true);
            fbiScene1.SetActive(true);
            fbiScene2.SetActive(false);
            fbiScene3.SetActive(false);
            for (int i = 0; i < 5; i++)
            {
                fbicards[i].spriteName = "seperate_fbi_card";
            }
            PlayerPrefs.SetInt("fbi4", 1);
            PlayerPrefs.SetInt("trackfbi", 1);
        }
        if (BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) >= BigInteger.Parse(PlayerPrefs.GetString("fbiride5")) && PlayerPrefs.GetInt("fbi5") == 0 && PlayerPrefs.GetInt("noFbiOnpurchase") == 0)
        {
            fbi.SetActive(true);
            fbiScene1.SetActive(true);
            fbiScene2.SetActive(false);
            fbiScene3.SetActive(false);
            for (int i = 0; i < 5; i++)
            {
                fbicards[i].spriteName = "seperate_fbi_card";
            }
            PlayerPrefs.SetInt("fbi5", 1);
            PlayerPrefs.SetInt("trackfbi", 1);
        }

        // unlockaccess is a static flag on GoogleIABEventListener; clearing it at the end makes
        // this grant run once each time it is raised.
        if (GoogleIABEventListener.unlockaccess == true)
        {
            // Sets currentlevel1 to currentlevel30 (the loop starts at 1), then tempCustBtn0 to
            // tempCustBtn27.
            for (int i = 1; i < 31; i++)
            {
                PlayerPrefs.SetInt("currentlevel" + i, 1);               
            }
            for (int i = 0; i < 28; i++)
            {
                PlayerPrefs.SetInt("tempCustBtn" + i, 1);
            }
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);              
            }
            PlayerPrefs.SetInt("dontreset", 1);
            claimgiftLabel.text = "Unlocked All Accessories";
            commonClaimReward();
            GoogleIABEventListener.unlockaccess = false;
        }
        // Same one-shot pattern: the no-ads pref is saved, the banner removed, then the static
        // flag cleared.
        if (GoogleIABEventListener.unlockremoveads == true)
        {
            PlayerPrefs.SetInt("purchasednoads", 1);
            // Removes the current AdMob banner through Prime31.
            Prime31.AdMob.destroyBanner();          
            GoogleIABEventListener.unlockremoveads = false;
        }
    }

    // Update is called once per frame
    void Update()
    {
        // A tap counts only when every listed panel and popup is inactive, so taps meant for open
        // UI never reach the raycast.
        if (Input.GetMouseButtonDown(0) && Reputation.activeSelf == false && Territory.activeSelf == false && Operations.activeSelf == false && customization.activeSelf == false && farm.activeSelf == false && store.activeSelf == false && ClaimGift.activeSelf == false && fbi.activeSelf == false && commonPopUp.activeSelf == false && MagicBallPopUp.activeSelf == false && inlinewebView.activeSelf == false && autoclickerPopUp.activeSelf == false && farmUnlockpopup.activeSelf == false && fbiGreen.activeSelf == false && fbiRed.activeSelf == false && fbiclaimReward.activeSelf == false && tutorial.activeSelf == false && tutorial1.activeSelf == false && tutorial2.activeSelf == false && tutoria3.activeSelf == false && tutorial4.activeSelf == false && QuitApplication.activeSelf == false && storePopUp.activeSelf == false && customizePopup.activeSelf == false)
        {
            RaycastHit hitData;
            target = ReturnClickedObject(out hitData);
            // Matching is by substring, so any object whose name contains Ship qualifies.
            if (target != null && target.name.Contains("Ship"))
            {
                audio.PlayOneShot(weedclick);
                // Resetting noFbiOnpurchase to 0 re-enables the FBI threshold checks in
                // OtherUpdate.
                PlayerPrefs.SetInt("noFbiOnpurchase", 0);
                // Fires once: when the score is above 2 (at least 3), the hand is hidden and
                // tutorialHand is set to 1, so this never repeats.
                if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > 2 && PlayerPrefs.GetInt("tutorialHand") == 0)
                {
                    tutorialHand.SetActive(false);
                    PlayerPrefs.SetInt("tutorialHand", 1);
                    tutorial1.SetActive(true);
                }
            }
        }
        // These two blocks run every frame and mirror the autoclicker prefs onto the on and off
        // objects.
        if (PlayerPrefs.GetInt("autoclickerlifeonce") == 1)
        {
            autoClickLife.SetActive(true);
        }
        else
        {
            autoClickLife.SetActive(false);
        }
        if (PlayerPrefs.GetInt("autoclickerlifeon") == 1)
        {
            autoClickLifeOn.SetActive(true);
            autoClickLifeOff.SetActive(false);
        }
        else
        {
            autoClickLifeOn.SetActive(false);
            autoClickLifeOff.SetActive(true);
        }
        // Both timers share autoClickerBool, so only the first of the two to match starts; the
        // other stays off while the bool is true, and neither is cancelled here.
        if (PlayerPrefs.GetInt("autoclicker") == 1 && autoClickerBool == false)
        {           
            // InvokeRepeating starts tapautoclicker one second later and repeats every second.
            InvokeRepeating("tapautoclicker", 1f, 1f);
            autoClickerBool = true;
        }
        if (PlayerPrefs.GetInt("autoclickerauto") == 1 && autoClickerBool == false)
        {
            InvokeRepeating("tapautoclickerauto", 1f, 1f);
            autoClickerBool = true;
        }
        // Escape opens the quit popup; an interstitial is shown only if no-ads was not bought and
        // AdMob reports one ready.
        if(Input.GetKeyDown(KeyCode.Escape))
        {
            QuitApplication.SetActive(true);
            if (PlayerPrefs.GetInt("purchasednoads") == 0)
            {
                bool isReady = Prime31.AdMob.isInterstitialReady();
                if (isReady)
                {
                    Prime31.AdMob.displayInterstitial();
                }                
            }
        }
    }
}
