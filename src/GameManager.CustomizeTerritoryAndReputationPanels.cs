/*
 * Drives the customization, territory and reputation panels of GameManager, filling their labels
 * from values saved in PlayerPrefs each time a panel opens. The Click methods run only when none
 * of a long list of panels and popups is active; the TabClick variants skip that check and hide
 * the sibling panels instead, so they can switch tabs while a panel is open. territoryBool,
 * reputationBool and operationBool record which of these panels was opened last, and MenuClick
 * reads them to reopen it. Opening customization also raises a per-slot flag for each unlocked
 * level and shows the ad button of the first slot whose flag is still unset.
 */
using System.Numerics;
using System; 
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SocialPlatforms;

public partial class GameManager : MonoBehaviour
{

    /// <summary>
    /// Opens the customization panel, refreshes every ship slot, then updates the saved tempCustBtn
    /// flags and picks the single ad object to show from them. Nothing happens if another listed
    /// panel or popup is already active.
    /// </summary>
    public void CustomizeClick()
    {
        // activeSelf reads each object's own active flag, not whether a parent hides it. Because
        // customization is itself in this list, a second click while the panel is open does
        // nothing, so the flags and the ad button are not recomputed.
        if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf && !store.activeSelf && !ClaimGift.activeSelf && !fbi.activeSelf && !commonPopUp.activeSelf && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf && !farmUnlockpopup.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !tutorial.activeSelf && !tutorial1.activeSelf && !tutorial2.activeSelf && !tutoria3.activeSelf && !tutorial4.activeSelf && !QuitApplication.activeSelf && !storePopUp.activeSelf && !customizePopup.activeSelf)
        {
            customization.gameObject.SetActive(true);
            // CustomizeCommonAll reads no tempCustBtn key, so running it before the flag updates
            // below does not change its result.
            CustomizeCommonAll();
            // Each saved level from 2 to 29 maps to a flag two lower: currentlevel2 sets
            // tempCustBtn0, and currentlevel29 sets tempCustBtn27. Missing keys read as 0 from
            // PlayerPrefs.GetInt, so an unplayed level leaves its flag alone. This code only ever
            // sets flags to 1 and never clears them.
            if (PlayerPrefs.GetInt("currentlevel2") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn0", 1);
            }

            if (PlayerPrefs.GetInt("currentlevel3") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn1", 1);
            }

            if (PlayerPrefs.GetInt("currentlevel4") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn2", 1);
            }

            if (PlayerPrefs.GetInt("currentlevel5") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn3", 1);
            }

            if (PlayerPrefs.GetInt("currentlevel6") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn4", 1);
            }

            if (PlayerPrefs.GetInt("currentlevel7") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn5", 1);
            }

            if (PlayerPrefs.GetInt("currentlevel8") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn6", 1);
            }

            if (PlayerPrefs.GetInt("currentlevel9") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn7", 1);
            }

            if (PlayerPrefs.GetInt("currentlevel10") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn8", 1);
            }

            if (PlayerPrefs.GetInt("currentlevel11") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn9", 1);
            }

            if (PlayerPrefs.GetInt("currentlevel12") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn10", 1);
            }

            if (PlayerPrefs.GetInt("currentlevel13") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn11", 1);
            }

            if (PlayerPrefs.GetInt("currentlevel14") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn12", 1);
            }

            if (PlayerPrefs.GetInt("currentlevel15") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn13", 1);
            }

            if (PlayerPrefs.GetInt("currentlevel16") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn14", 1);
            }

            if (PlayerPrefs.GetInt("currentlevel17") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn15", 1);
            }

            if (PlayerPrefs.GetInt("currentlevel18") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn16", 1);
            }

            if (PlayerPrefs.GetInt("currentlevel19") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn17", 1);
            }

            if (PlayerPrefs.GetInt("currentlevel20") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn18", 1);
            }

            if (PlayerPrefs.GetInt("currentlevel21") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn19", 1);
            }

            if (PlayerPrefs.GetInt("currentlevel22") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn20", 1);
            }

            if (PlayerPrefs.GetInt("currentlevel23") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn21", 1);
            }

            if (PlayerPrefs.GetInt("currentlevel24") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn22", 1);
            }

            if (PlayerPrefs.GetInt("currentlevel25") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn23", 1);
            }

            if (PlayerPrefs.GetInt("currentlevel26") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn24", 1);
            }

            if (PlayerPrefs.GetInt("currentlevel27") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn25", 1);
            }

            if (PlayerPrefs.GetInt("currentlevel28") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn26", 1);
            }

            if (PlayerPrefs.GetInt("currentlevel29") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn27", 1);
            }

            // The chain finds the lowest-numbered flag still 0 and shows that one ad object. For
            // example, with tempCustBtn0 and tempCustBtn1 at 1 and tempCustBtn2 at 0, the third
            // branch wins and customizeShowAdObjects[2] is shown. When customizeShowAdBtn is not
            // 1, or all 28 flags are 1, no branch runs and the ad objects keep their previous
            // states.
            if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn0") == 0)
            {
                
                    // Every ad object is hidden first, so at most one stays visible after the
                    // branch, whichever was shown on an earlier open.
                    for (int i = 0; i < customizeShowAdObjects.Length; i++)
                    {
                    customizeShowAdObjects[i].SetActive(false);
                   }
                // The index equals the flag's number, and the last branch uses index 27, so the
                // array needs at least 28 entries whenever that branch can run.
                customizeShowAdObjects[0].SetActive(true);
            }
            else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn1") == 0)
            {
              
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[1].SetActive(true);
            }
            else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn2") == 0)
            {
                
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[2].SetActive(true);
            }
            else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn3") == 0)
            {
                
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[3].SetActive(true);
            }
            else if(PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn4") == 0)
            {
               
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[4].SetActive(true);
            }
            else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn5") == 0)
            {
              
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[5].SetActive(true);
            }
            else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn6") == 0)
            {
                
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[6].SetActive(true);
            }
            else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn7") == 0)
            {
               
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[7].SetActive(true);
            }
            else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn8") == 0)
            {
               
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[8].SetActive(true);
            }
            else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn9") == 0)
            {
                
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[9].SetActive(true);
            }
            else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn10") == 0)
            {
               
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[10].SetActive(true);
            }
            else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn11") == 0)
            {
               
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[11].SetActive(true);
            }
            else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn12") == 0)
            {
                
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[12].SetActive(true);
            }
            else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn13") == 0)
            {
               
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[13].SetActive(true);
            }
            else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn14") == 0)
            {
               
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[14].SetActive(true);
            }
            else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn15") == 0)
            {
                
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[15].SetActive(true);
            }
            else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn16") == 0)
            {
               
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[16].SetActive(true);
            }
            else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn17") == 0)
            {
              
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[17].SetActive(true);
            }
            else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn18") == 0)
            {
                
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[18].SetActive(true);
            }
            else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn19") == 0)
            {
              
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[19].SetActive(true);
            }
            else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn20") == 0)
            {
               
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[20].SetActive(true);
            }
            else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn21") == 0)
            {
               
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[21].SetActive(true);
            }
            else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn22") == 0)
            {
                
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[22].SetActive(true);
            }
            else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn23") == 0)
            {
                
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[23].SetActive(true);
            }
            else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn24") == 0)
            {
                
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[24].SetActive(true);
            }
            else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn25") == 0)
            {
                
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[25].SetActive(true);
            }
            else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn26") == 0)
            {
               
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[26].SetActive(true);
            }
            else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn27") == 0)
            {
               
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[27].SetActive(true);
            }
        }
    }
    /// <summary>
    /// Sets the label and visibility of each of the 29 ship slots from the saved currentlevel and
    /// ship keys. Slot i reads the keys numbered i + 1, so slot 0 uses currentlevel1 and ship1.
    /// </summary>
    void CustomizeCommonAll()
    {
        // The bound is fixed at 29, not taken from an array length, so CustomizePrice, ships,
        // CustomizeShip, CustomizeShipBG and CustomUnlockLevelLabel must each hold at least 29
        // entries.
        for (int i = 0; i < 29; i++)
        {
            if (PlayerPrefs.GetInt("currentlevel" + (i + 1)) == 1)
            {
                // A ship flag of 1 marks the slot as equipped and turns its ship object on. Each
                // slot is checked on its own, so if several ship keys hold 1, several ships are
                // shown at once.
                if (PlayerPrefs.GetInt("ship" + (i + 1)) == 1)
                {
                    CustomizePrice[i].text = "Equipped";
                    ships[i].gameObject.SetActive(true);
                }
                else
                {
                    CustomizePrice[i].text = "Equip";
                    ships[i].gameObject.SetActive(false);
                }


                // An unlocked slot shows its ship image and hides the background and the
                // unlock-level label, whether it is equipped or not.
                CustomizeShip[i].gameObject.SetActive(true);
                CustomizeShipBG[i].gameObject.SetActive(false);
                CustomUnlockLevelLabel[i].gameObject.SetActive(false);

            }
            else
            {
                // A locked slot only gets its text changed. Its ship, background and unlock label
                // keep whatever state they had before, and its ships entry is not touched.
                CustomizePrice[i].text = "Get";
            }
        }

    }

    /// <summary>
    /// Hides the panel with no guard, so it works even while other popups are open.
    /// </summary>
    public void CustomizeClose()
    {
        customization.gameObject.SetActive(false);
    }

    /// <summary>
    /// Reopens whichever of the three panels was opened last, checking territory first, then
    /// reputation, then operations. If no flag is true, nothing happens. The called methods keep
    /// their own guards, so this does nothing while any listed panel is open.
    /// </summary>
    public void MenuClick()
    {
        if (territoryBool)
        {
            TeritoryClick();
        }
        else if (reputationBool)
        {
            ReputationClick();
        }
        else if (operationBool)
        {
            OperationsClick();
        }
    }

    /// <summary>
    /// Opens the territory panel when nothing else is open, refreshes its 29 rows, counts the open,
    /// and marks territory as the last panel used.
    /// </summary>
    public void TeritoryClick()
    {
        if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf && !store.activeSelf && !ClaimGift.activeSelf && !fbi.activeSelf && !commonPopUp.activeSelf && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf && !farmUnlockpopup.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !tutorial.activeSelf && !tutorial1.activeSelf && !tutorial2.activeSelf && !tutoria3.activeSelf && !tutorial4.activeSelf && !QuitApplication.activeSelf && !storePopUp.activeSelf && !customizePopup.activeSelf)
        {
            Territory.gameObject.SetActive(true);

            // Territory keys are zero-based, from territoriesPrice0 to territoriesPrice28, unlike
            // the one-based level keys used by customization. The three label arrays need at least
            // 29 entries.
            for (int a = 0; a < 29; a++)
            {
                // Price and benefit strings pass through Calculations before display; the level
                // string is shown exactly as stored.
                territoriesPrice[a].text = Calculations(PlayerPrefs.GetString("territoriesPrice" + a));
                territoriesBenifit[a].text = Calculations(PlayerPrefs.GetString("territoriesBenifit" + a));
                territoriesLevel[a].text = PlayerPrefs.GetString("territoriesLevel" + a);

            }
            // menuclickCount is read, increased by one and saved on each successful open, so it
            // counts every panel opening and tab switch done by these methods.
            PlayerPrefs.SetInt("menuclickCount", PlayerPrefs.GetInt("menuclickCount") + 1);
            commonTerritories();
            // Exactly one of the three flags is left true, which lets MenuClick reopen this panel
            // later.
            territoryBool = true;
            reputationBool = false;
            operationBool = false;
        }

    }
    /// <summary>
    /// Tab switch to territory. It has no guard; it shows Territory and hides Reputation and
    /// Operations directly, so it can run while one of them is open. Otherwise it repeats the
    /// refresh, counter and flag steps of TeritoryClick.
    /// </summary>
    public void TeritoryTabClick()
    {
        Territory.gameObject.SetActive(true);
        Reputation.gameObject.SetActive(false);
        Operations.gameObject.SetActive(false);

        for (int a = 0; a < 29; a++)
        {
            territoriesPrice[a].text = Calculations(PlayerPrefs.GetString("territoriesPrice" + a));
            territoriesBenifit[a].text = Calculations(PlayerPrefs.GetString("territoriesBenifit" + a));
            territoriesLevel[a].text = PlayerPrefs.GetString("territoriesLevel" + a);

        }
        // Switching tabs also raises menuclickCount, so moving between tabs counts the same as
        // opening a panel.
        PlayerPrefs.SetInt("menuclickCount", PlayerPrefs.GetInt("menuclickCount") + 1);
        commonTerritories();
        territoryBool = true;
        reputationBool = false;
        operationBool = false;

    }


    /// <summary>
    /// Hides only the territory panel; the three flags stay as they were, so MenuClick still
    /// reopens territory.
    /// </summary>
    public void TeritoryClose()
    {
        Territory.gameObject.SetActive(false);

    }

    /// <summary>
    /// Opens the reputation panel when nothing else is open, refreshes prices, levels, benefits and
    /// lock icons for its rows, picks the cash-boost label from the saved score, and marks
    /// reputation as the last panel used.
    /// </summary>
    public void ReputationClick()
    {
        if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf && !store.activeSelf && !ClaimGift.activeSelf && !fbi.activeSelf && !commonPopUp.activeSelf && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf && !farmUnlockpopup.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !tutorial.activeSelf && !tutorial1.activeSelf && !tutorial2.activeSelf && !tutoria3.activeSelf && !tutorial4.activeSelf && !QuitApplication.activeSelf && !storePopUp.activeSelf && !customizePopup.activeSelf)
        {
            Reputation.gameObject.SetActive(true);
            // Reputation keys are zero-based, reputationPrice0 to reputationPrice28, and
            // reputationPrice, reputationLevel and reputationBenifit need at least 29 entries.
            for (int i = 0; i < 29; i++)
            {
                reputationPrice[i].text = Calculations(PlayerPrefs.GetString("reputationPrice" + i));
                reputationLevel[i].text = PlayerPrefs.GetString("reputationLevel" + i);

                // bongBarValue0 sets the bonus suffix: 4 adds 20 %, 3 adds 15 %, 2 adds 10 %, 1
                // adds 5 %, and any other value, including a missing key read as 0, adds none. For
                // example, a stored benefit of 50 with bongBarValue0 at 3 shows "50 + 15 %" with
                // "/Click" on the next line, because of the \n.
                if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                {
                    // Any stored benefit containing "Completed" anywhere is replaced by the plain
                    // word, so no bonus suffix is added to a finished row.
                    if (PlayerPrefs.GetString("reputationBenifit" + i).Contains("Completed"))
                    {
                        reputationBenifit[i].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[i].text = PlayerPrefs.GetString("reputationBenifit" + i) + " + 20 % \n /Click";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                {
                    if (PlayerPrefs.GetString("reputationBenifit" + i).Contains("Completed"))
                    {
                        reputationBenifit[i].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[i].text = PlayerPrefs.GetString("reputationBenifit" + i) + " + 15 % \n /Click";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                {
                    if (PlayerPrefs.GetString("reputationBenifit" + i).Contains("Completed"))
                    {
                        reputationBenifit[i].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[i].text = PlayerPrefs.GetString("reputationBenifit" + i) + " + 10 % \n /Click";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                {
                    if (PlayerPrefs.GetString("reputationBenifit" + i).Contains("Completed"))
                    {
                        reputationBenifit[i].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[i].text = PlayerPrefs.GetString("reputationBenifit" + i) + " + 5 % \n /Click";
                    }
                }
                else
                {
                    if (PlayerPrefs.GetString("reputationBenifit" + i).Contains("Completed"))
                    {
                        reputationBenifit[i].text = "Completed";
                    }
                    else
                    {
                        // This fallback keeps the stored text and the /Click line but adds no
                        // percentage.
                        reputationBenifit[i].text = PlayerPrefs.GetString("reputationBenifit" + i) + "\n /Click";
                    }
                      }



            }

            // The loop follows reputationLock.Length, so reputationBenifit must be at least that
            // long. A saved reputationlock value of 1 shows the benefit and hides the lock; any
            // other value, or a missing key, shows the lock and hides the benefit.
            for (int j = 0; j < reputationLock.Length; j++)
            {
                if (PlayerPrefs.GetInt("reputationlock" + j) == 1)
                {
                    reputationLock[j].gameObject.SetActive(false);
                    reputationBenifit[j].gameObject.SetActive(true);
                }
                else
                {
                    reputationLock[j].gameObject.SetActive(true);
                    reputationBenifit[j].gameObject.SetActive(false);
                }
            }


            // The counter rises and commonReputation runs only after all row labels and lock
            // states are set.
            PlayerPrefs.SetInt("menuclickCount", PlayerPrefs.GetInt("menuclickCount") + 1);
            commonReputation();

            // The saved gamescore must be a decimal integer, or BigInteger.Parse throws here,
            // after the panel is already shown and before the three flags change. The upper bounds
            // are inclusive: 20000000000 still shows "Instant 2 MILLION", while 20000000001 falls
            // into the next band and shows "Instant 200B". Each later band starts just above the
            // previous band's upper bound.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
            {
                reputationCashBoost.text = "Instant 2 MILLION";
            }
            else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000"))
            {
                reputationCashBoost.text = "Instant 200B";
            }
            else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000"))
            {
                reputationCashBoost.text = "Instant 200AA";
            }
            else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000"))
            {
                reputationCashBoost.text = "Instant 200AC";
            }
            else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000"))
            {
                reputationCashBoost.text = "Instant 200AE";
            }

            // Set last, so these flags change only if everything above ran without throwing.
            territoryBool = false;
            reputationBool = true;
            operationBool = false;
        }

    }
    /// <summary>
    /// Tab switch to reputation. It has no guard and hides Territory and Operations itself; it then
    /// repeats every refresh step of ReputationClick, including the counter increment and the
    /// cash-boost band.
    /// </summary>
    public void ReputationTabClick()
    {
        Reputation.gameObject.SetActive(true);
        Territory.gameObject.SetActive(false);
        Operations.gameObject.SetActive(false);

        for (int i = 0; i < 29; i++)
        {
            reputationPrice[i].text = Calculations(PlayerPrefs.GetString("reputationPrice" + i));
            reputationLevel[i].text = PlayerPrefs.GetString("reputationLevel" + i);
            // The bonus suffix and the "Completed" override follow the same rules as in
            // ReputationClick.
            if (PlayerPrefs.GetInt("bongBarValue0") == 4)
            {
                if (PlayerPrefs.GetString("reputationBenifit" + i).Contains("Completed"))
                {
                    reputationBenifit[i].text = "Completed";
                }
                else
                {
                    reputationBenifit[i].text = PlayerPrefs.GetString("reputationBenifit" + i) + " + 20 % \n /Click";
                }
            }
            else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
            {
                if (PlayerPrefs.GetString("reputationBenifit" + i).Contains("Completed"))
                {
                    reputationBenifit[i].text = "Completed";
                }
                else
                {
                    reputationBenifit[i].text = PlayerPrefs.GetString("reputationBenifit" + i) + " + 15 % \n /Click";
                }
            }
            else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
            {
                if (PlayerPrefs.GetString("reputationBenifit" + i).Contains("Completed"))
                {
                    reputationBenifit[i].text = "Completed";
                }
                else
                {
                    reputationBenifit[i].text = PlayerPrefs.GetString("reputationBenifit" + i) + " + 10 % \n /Click";
                }
            }
            else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
            {
                if (PlayerPrefs.GetString("reputationBenifit" + i).Contains("Completed"))
                {
                    reputationBenifit[i].text = "Completed";
                }
                else
                {
                    reputationBenifit[i].text = PlayerPrefs.GetString("reputationBenifit" + i) + " + 5 % \n /Click";
                }
            }
            else
            {
                if (PlayerPrefs.GetString("reputationBenifit" + i).Contains("Completed"))
                {
                    reputationBenifit[i].text = "Completed";
                }
                else
                {
                    reputationBenifit[i].text = PlayerPrefs.GetString("reputationBenifit" + i) + "\n /Click";
                }
        
            }
        }

        // A saved reputationlock value of 1 shows the benefit instead of the lock, as in
        // ReputationClick.
        for (int j = 0; j < reputationLock.Length; j++)
        {
            if (PlayerPrefs.GetInt("reputationlock" + j) == 1)
            {
                reputationLock[j].gameObject.SetActive(false);
                reputationBenifit[j].gameObject.SetActive(true);
            }
            else
            {
                reputationLock[j].gameObject.SetActive(true);
                reputationBenifit[j].gameObject.SetActive(false);
            }
        }


        PlayerPrefs.SetInt("menuclickCount", PlayerPrefs.GetInt("menuclickCount") + 1);
        commonReputation();

        // The same inclusive upper bounds apply here, and a value that is not an integer throws
        // before the flags below are set.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
        {
            reputationCashBoost.text = "Instant 2 MILLION";
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000"))
        {
            reputationCashBoost.text = "Instant 200B";
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000"))
        {
            reputationCashBoost.text = "Instant 200AA";
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000"))
        {
            reputationCashBoost.text = "Instant 200AC";
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000"))
        {
            reputationCashBoost.text = "Instant 200AE";
        }

        // Leaves reputation as the only true flag, so MenuClick reopens this panel.
        territoryBool = false;
        reputationBool = true;
        operationBool = false;
    }
    /// <summary>
    /// Hides only the reputation panel and leaves the three flags unchanged.
    /// </summary>
    public void ReputationClose()
    {
        Reputation.gameObject.SetActive(false);
    }



    /// <summary>
    /// Each call adds one to adBufferTimer. Nothing in this file calls it or reads the counter, so
    /// its rate depends entirely on whatever invokes it.
    /// </summary>
    void BufferTime()
    {
        adBufferTimer++;
    }

}
