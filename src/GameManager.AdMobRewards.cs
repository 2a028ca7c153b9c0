/*
 * Pays out a finished rewarded video. Which reward is paid depends on which of five GameManager
 * flags is set when the event arrives: magic ball, customize page, farm collection, or one of the
 * two FBI card outcomes. Balances are kept in PlayerPrefs as decimal strings (gamescore, FBIscore,
 * levelindicate, earnedvalue). Each is parsed into a BigInteger, changed by an integer percentage,
 * written back, and then the score label is redrawn. A timed reward sets a countdown component's
 * counterValue and activatetimer, and also stores a start time and a length in seconds under a
 * pair of PlayerPrefs keys. Every branch ends by clearing its own flag and setting adBufferTimer
 * to 0.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Text;
using UnityEngine.SceneManagement;
using Mopsicus.InfiniteScroll;
using UnityEngine.Monetization;
using System;

using UnityEngine.Advertisements;

using System.Linq;


using System.Numerics;
	





public partial class GameManager : MonoBehaviour {

#region AdMob rewarded video
    /// <summary>
    /// The branches are separate if statements checked in a fixed order. If several flags were set
    /// at once, every one of them would pay out in this single call, magic ball first and FBI
    /// doubling last. Each branch parses gamescore again, so a later branch's percentage would
    /// apply to a balance an earlier branch had already raised. gamescore, FBIscore, earnedvalue
    /// and levelindicate must hold decimal integer strings wherever they are parsed, because
    /// BigInteger.Parse throws on an empty or non-numeric string.
    /// </summary>
    private void rewardBasedAdRewardedUserEvent(string type, float amount)

    {

        	// type and amount are only logged. What gets paid is decided by the flags and the
        	// stored prefs, not by these arguments.
        	Debug.Log("rewardBasedAdRewardedUserEvent." + " type: " + type + ", amount: " + amount);

            // magicautoclickonce picks one of eight tiers. Tiers 1 to 4 give a special reward with
            // a 24-hour timer the first time, and a 10% balance bonus once their own flag is set.
            // Tiers 5 to 8 always give a percentage bonus. Any other value pays nothing, but the
            // cooldown block after the tiers still runs.
            if(magicballvideobool == true)//if user watch the vid from magic ball,reward them


            {
                //different ball reward for different level
                if (PlayerPrefs.GetInt("magicautoclickonce") == 1)

                {
                    // The autoclicker is granted only while both autoclickerlifeonce and
                    // magicautoclickActive are 0. Setting magicautoclickActive to 1 below sends
                    // the following tier-1 rewards to the 10% bonus instead.
                    if (PlayerPrefs.GetInt("autoclickerlifeonce") == 0 && PlayerPrefs.GetInt("magicautoclickActive") == 0)

                    {
                        autoclickerPopUpAuto.SetActive(true);
                        PlayerPrefs.SetInt("magicautoclickActive", 1);
                        // 86400 seconds is 24 hours. The countdown gets its length first and is
                        // then switched on, and the same length is kept under autoactivateclicker.
                        cdt5.counterValue = 86400;
                        
                        cdt5.activatetimer = true;

                        // The start time is the Int64 from DateTime.ToBinary on the local clock,
                        // written as a decimal string, because PlayerPrefs offers only 32-bit
                        // integers.
                        PlayerPrefs.SetString("sysStringautoclickeractivate", DateTime.Now.ToBinary().ToString());

                        PlayerPrefs.SetInt("autoactivateclicker", 86400);

                    }

                    else
{
                        // 10% bonus in integer arithmetic: multiply by 10, then divide by 100,
                        // truncating. For gamescore 1234567: 12345670 / 100 = 123456, so gamescore
                        // becomes 1358023.
                        tempmynumber16 =
                        BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                        tempmynumber17 =
                        BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));

                        tempmynumber18 =
                        BigInteger.Parse(PlayerPrefs.GetString("gamescore"))
                        +
                        tempmynumber17;

                        // The new gamescore is stored before FBIscore is read. FBIscore gains the
                        // bonus computed from gamescore, not a share of its own value.
                        PlayerPrefs.SetString("gamescore",
                            tempmynumber18.ToString());


                        tempmynumber65 =
                            BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + tempmynumber17;

                        PlayerPrefs.SetString("FBIscore",
                            tempmynumber65.ToString());



                        // Balances of up to six characters are formatted by CalculationBelow,
                        // longer ones by Calculations. For example, 999999 takes the first path
                        // and 1000000 the second.
                        if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }

                        else

                        {
                            gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));

                        }

                        watchAdpopup.SetActive(true);
                        // The earned amount is always formatted with Calculations, whatever its
                        // length, unlike the balance label above.
                        watchAdpopupLabel.text = "you earned E " + Calculations(tempmynumber17.ToString());

                    }

                }

               


                else if (PlayerPrefs.GetInt("magicautoclickonce") == 2)
                {
                    // Tier 2's first reward sets both magicmoneyterrotries and its two-hour
                    // companion flag to 1, so the next tier-2 reward goes to the 10% bonus.
                    if (PlayerPrefs.GetInt("magicmoneyterrotries") == 0)


                    {


                        PlayerPrefs.SetInt("magicmoneyterrotries", 1);

                        PlayerPrefs.SetInt("magicmoneyterrotriestwohours", 1);
                        // Two countdowns start together: cdt6 for 86400 seconds (24 hours) and
                        // cdt8 for 7200 seconds (two hours).
                        cdt6.counterValue = 86400;
                        cdt6.activatetimer = true;

                        cdt8.counterValue = 7200;
                        cdt8.activatetimer = true;
                    

                        commonlabelterritoryvalues();
                        watchAdpopupperSec.SetActive(true);


                        // Each of the two timers keeps its own start-time and length pair, 86400
                        // under magicterrotriesmoney and 7200 under magicterrotriestwohoursmoney,
                        // both stamped with the current time.
                        PlayerPrefs.SetString("sysStringmagicmoneyterrotries", DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("magicterrotriesmoney", 86400);

                        PlayerPrefs.SetString("sysStringmagicmoneyterrotriestwohours", DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("magicterrotriestwohoursmoney", 7200);

                    }


                    else

                    {
                        // Same 10% fallback as tier 1. For gamescore 50 the bonus is 500 / 100 =
                        // 5; a balance under 10 earns 0 because the division truncates.
                        tempmynumber16 =
                        BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                        tempmynumber17 =
                        BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));

                        tempmynumber18 =
                        BigInteger.Parse(PlayerPrefs.GetString("gamescore"))
                        +
                        tempmynumber17;

                        PlayerPrefs.SetString("gamescore",
                            tempmynumber18.ToString());


                        tempmynumber65 =
                            BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + tempmynumber17;

                        PlayerPrefs.SetString("FBIscore",
                            tempmynumber65.ToString());



                        if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }

                        else

                        {
                            gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));

                        }

                        watchAdpopup.SetActive(true);
                        watchAdpopupLabel.text = "you earned E " + Calculations(tempmynumber17.ToString());

                    }

                }

                else if (PlayerPrefs.GetInt("magicautoclickonce") == 3)
                {
                    // Tier 3 mirrors tier 2 under the magicmoneyperclick keys: its first reward
                    // sets both flags, and the next one goes to the 10% bonus.
                    if (PlayerPrefs.GetInt("magicmoneyperclick") == 0)


                    { 
                        
                        PlayerPrefs.SetInt("magicmoneyperclick", 1);

                        PlayerPrefs.SetInt("magicmoneyperclicktwohours", 1);

                        // cdt7 gets 24 hours and cdt9 two hours, in the same roles as cdt6 and
                        // cdt8 in tier 2.
                        cdt7.counterValue = 86400;
                        cdt7.activatetimer = true;

                        cdt9.counterValue = 7200;
                        cdt9.activatetimer = true;
                        commonlabelterrotriesvalues();

                        // magicperclicktwohoursmoney is written 0 here and 7200 further down in
                        // the same block, so 7200 is the value left stored.
                        PlayerPrefs.SetInt("magicperclicktwohoursmoney", 0);
                        watchAdpopupperClick.SetActive(true);


                        // Both start times are stamped here, before the two lengths are written.
                        PlayerPrefs.SetString("sysStringmagicmoneyperclick", DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetString("sysStringmagicmoneyperclicktwohours", DateTime.Now.ToBinary().ToString());

                        PlayerPrefs.SetInt("magicperclickmoney", 86400);
                        PlayerPrefs.SetInt("magicperclicktwohoursmoney", 7200);

                    }

                    else

                    {
                        // Tier 3's fallback is the same 10% bonus added to gamescore and FBIscore.
                        tempmynumber16 =
                        BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                        tempmynumber17 =
                        BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));

                        tempmynumber18 =
                        BigInteger.Parse(PlayerPrefs.GetString("gamescore"))
                        +
                        tempmynumber17;

                        PlayerPrefs.SetString("gamescore",
                            tempmynumber18.ToString());


                        tempmynumber65 =
                            BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + tempmynumber17;

                        PlayerPrefs.SetString("FBIscore",
                            tempmynumber65.ToString());



                        if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }

                        else

                        {
                            gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));

                        }

                        watchAdpopup.SetActive(true);
                        watchAdpopupLabel.text = "you earned E " + Calculations(tempmynumber17.ToString());

                    }

                }


                else if (PlayerPrefs.GetInt("magicautoclickonce") == 4)
                {
                    // Tier 4's first reward doubles gamescore only: 1500 becomes 3000 while
                    // FBIscore stays as it was. Every magic-ball percentage bonus, by contrast,
                    // adds to both balances.
                    if (PlayerPrefs.GetInt("magicdoublebalanceAD") == 0)
                    {
                        doubleBalance = BigInteger.Parse("2")*BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore",
                            doubleBalance.ToString());

                        if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }

                        else

                        {
                            gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));

                        }

                        
                        // Setting magicdoublebalanceAD to 1 sends the following tier-4 rewards to
                        // the 10% fallback. The doubling's 24-hour cdt10 timer, start time and
                        // length are stored as in the other tiers.
                        PlayerPrefs.SetInt("magicdoublebalanceAD", 1);
                        cdt10.counterValue = 86400;
                        cdt10.activatetimer = true;
                        watchAdpopupdoubleBalance.SetActive(true);
                        PlayerPrefs.SetString("sysStringmagicdoublebalance", DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("magicdoublebalance", 86400);

                    }

                    else

                    {
                        // Tier-4 fallback: for gamescore 3000 the bonus is 30000 / 100 = 300,
                        // added to gamescore and FBIscore alike.
                        tempmynumber16 =
                        BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                        tempmynumber17 =
                        BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));

                        tempmynumber18 =
                        BigInteger.Parse(PlayerPrefs.GetString("gamescore"))
                        +
                        tempmynumber17;

                        PlayerPrefs.SetString("gamescore",
                            tempmynumber18.ToString());


                        tempmynumber65 =
                            BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + tempmynumber17;

                        PlayerPrefs.SetString("FBIscore",
                            tempmynumber65.ToString());



                        if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }

                        else

                        {
                            gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));

                        }

                        watchAdpopup.SetActive(true);
                        watchAdpopupLabel.text = "you earned E " + Calculations(tempmynumber17.ToString());

                    }

                }

                else if (PlayerPrefs.GetInt("magicautoclickonce") == 5)
                {
                    // Tier 5 adds 30%: gamescore 1000 gains 30000 / 100 = 300 to become 1300, and
                    // FBIscore gains 300 too. Tiers 5 to 8 have no first-time case.
                    tempmynumber16 =
                       BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("30"));
                    tempmynumber17 =
                    BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));

                    tempmynumber18 =
                    BigInteger.Parse(PlayerPrefs.GetString("gamescore"))
                    +
                    tempmynumber17;

                    PlayerPrefs.SetString("gamescore",
                        tempmynumber18.ToString());


                    tempmynumber65 =
                        BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + tempmynumber17;

                    PlayerPrefs.SetString("FBIscore",
                        tempmynumber65.ToString());


                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }

                    else

                    {
                        gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));

                    }

                    watchAdpopup.SetActive(true);
                    watchAdpopupLabel.text = "you earned E " + Calculations(tempmynumber17.ToString());

                }

                else if (PlayerPrefs.GetInt("magicautoclickonce") == 6)
                {
                    // Tier 6 adds 10%, the same amount as the fallbacks of tiers 1 to 4.
                    tempmynumber16 =
                     BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                    tempmynumber17 =
                    BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));

                    tempmynumber18 =
                    BigInteger.Parse(PlayerPrefs.GetString("gamescore"))
                    +
                    tempmynumber17;

                    PlayerPrefs.SetString("gamescore",
                        tempmynumber18.ToString());


                    tempmynumber65 =
                        BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + tempmynumber17;

                    PlayerPrefs.SetString("FBIscore",
                        tempmynumber65.ToString());


                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }

                    else

                    {
                        gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));

                    }

                    watchAdpopup.SetActive(true);
                    watchAdpopupLabel.text = "you earned E " + Calculations(tempmynumber17.ToString());

                }

                else if (PlayerPrefs.GetInt("magicautoclickonce") == 7)
                {
                    // Tier 7 adds 20%: for 1234, 24680 / 100 truncates to 246, giving 1480.
                    tempmynumber16 =
                     BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
                    tempmynumber17 =
                    BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));

                    tempmynumber18 =
                    BigInteger.Parse(PlayerPrefs.GetString("gamescore"))
                    +
                    tempmynumber17;

                    PlayerPrefs.SetString("gamescore",
                        tempmynumber18.ToString());


                    tempmynumber65 =
                        BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + tempmynumber17;

                    PlayerPrefs.SetString("FBIscore",
                        tempmynumber65.ToString());


                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }

                    else

                    {
                        gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));

                    }

                    watchAdpopup.SetActive(true);
                    watchAdpopupLabel.text = "you earned E " + Calculations(tempmynumber17.ToString());

                }

                else if (PlayerPrefs.GetInt("magicautoclickonce") == 8)
                {
                    // Tier 8 adds 40%: for 999, 39960 / 100 truncates to 399, giving 1398.
                    tempmynumber16 =
                     BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("40"));
                    tempmynumber17 =
                    BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));

                    tempmynumber18 =
                    BigInteger.Parse(PlayerPrefs.GetString("gamescore"))
                    +
                    tempmynumber17;

                    PlayerPrefs.SetString("gamescore",
                        tempmynumber18.ToString());


                    tempmynumber65 =
                        BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + tempmynumber17;

                    PlayerPrefs.SetString("FBIscore",
                        tempmynumber65.ToString());


                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }

                    else

                    {
                        gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));

                    }

                    watchAdpopup.SetActive(true);
                    watchAdpopupLabel.text = "you earned E " + Calculations(tempmynumber17.ToString());

                }


                // This block runs after every magic-ball reward, even when no tier matched. It
                // tests magicautoclick, a different key from the tier selector magicautoclickonce.
                // At 8 or more, the 300-second timer cdt3 starts and both counters return to 0;
                // otherwise the 300-second timer cdt1 starts and the counters are left alone.
                if (PlayerPrefs.GetInt("magicautoclick") >= 8)

                    //set clocking timer from magic ball
                {
                    cdt3.counterValue = 300;
                    cdt3.activatetimer = true;

                    PlayerPrefs.SetInt("magicballshow", 1);

                    // Both counters are cleared together, so the next cycle starts from 0 on each.
                    PlayerPrefs.SetInt("magicautoclick", 0);
                    PlayerPrefs.SetInt("magicautoclickonce", 0);

                    // The start time and the 300-second length for cdt3 are kept under
                    // sysStringwatchad and watchadtimer.
                    PlayerPrefs.SetString("sysStringwatchad", DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("watchadtimer", 300);
                }

                else

                {
                    // This branch records its own start time and length under the watchadbuffer
                    // keys, and sets magicballshowadbuffer to 1.
                    cdt1.counterValue = 300;
                    
                    cdt1.activatetimer = true;

                    PlayerPrefs.SetString("sysStringwatchadbuffer", DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("watchadtimerbuffer", 300);

                    PlayerPrefs.SetInt("magicballshowadbuffer", 1);
                }


                // adBufferTimer goes back to 0 after every paid video, in each branch of this
                // method.
                adBufferTimer = 0;




                // The flag is cleared last, so a later reward event without a new magic-ball video
                // skips this branch.
                magicballvideobool = false;


            }

            // Each customize reward unlocks at most one slot. When every slot is already taken, it
            // only hides the ad objects and shows the popup.
            if (Customizevideobool == true)
                //reward user when they watch the vids from customize page,by awarding 1 hour counter timer and unlock button to camera
            {
                // Slots are checked in order from tempCustBtn0 to tempCustBtn27, and only the
                // first one still at 0 is unlocked. Slot N sets currentlevel(N+2). For example,
                // with slots 0 and 1 at 1 and slot 2 at 0, this reward sets tempCustBtn2 and
                // currentlevel4.
                if(PlayerPrefs.GetInt("tempCustBtn0")==0)
                
                {
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    
                 
                PlayerPrefs.SetInt("currentlevel2", 1);

             
                    // Every slot shares the one cdt4 countdown of 3600 seconds (one hour), so each
                    // unlock restarts it. customizewatchadtimer and sysStringcustomizewatchad keep
                    // its length and start time.
                    cdt4.counterValue = 3600;
                
                    cdt4.activatetimer = true;

                    PlayerPrefs.SetInt("tempCustBtn0", 1);
                  

                
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);


                 PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                }

                else if (PlayerPrefs.GetInt("tempCustBtn1") == 0)
                {
                    // Slot 1 unlocks currentlevel3, with the same shared one-hour timer.
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    
                 
                    PlayerPrefs.SetInt("currentlevel3", 1);

                    
                    cdt4.counterValue = 3600;

                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn1", 1);
                  

                   
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                }


                else if (PlayerPrefs.GetInt("tempCustBtn2") == 0)
                {
                    // Slot 2 unlocks currentlevel4.
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    
                 
                    PlayerPrefs.SetInt("currentlevel4", 1);

                  
                    cdt4.counterValue = 3600;

                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn2", 1);
                    

                   
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());

                }

                else if (PlayerPrefs.GetInt("tempCustBtn3") == 0)
                {
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    
                 
                    PlayerPrefs.SetInt("currentlevel5", 1);

                  
                    cdt4.counterValue = 3600;

                    cdt4.activatetimer = true;

                    PlayerPrefs.SetInt("tempCustBtn3", 1);
                  

                    
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);

                    PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                }


                else if (PlayerPrefs.GetInt("tempCustBtn4") == 0)
                {
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    
                 
                    PlayerPrefs.SetInt("currentlevel6", 1);

                   
                    cdt4.counterValue = 3600;

                    cdt4.activatetimer = true;

                    PlayerPrefs.SetInt("tempCustBtn4", 1);
                   

                  
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                }


                else if (PlayerPrefs.GetInt("tempCustBtn5") == 0)
                {
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    
                 
                    PlayerPrefs.SetInt("currentlevel7", 1);

                   
                    cdt4.counterValue = 3600;

                    cdt4.activatetimer = true;

                    PlayerPrefs.SetInt("tempCustBtn5", 1);

                   

                   
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);

                 PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                }

                else if (PlayerPrefs.GetInt("tempCustBtn6") == 0)
                {
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    
                 
                    PlayerPrefs.SetInt("currentlevel8", 1);

                   
                    cdt4.counterValue = 3600;

                    cdt4.activatetimer = true;

                    PlayerPrefs.SetInt("tempCustBtn6", 1);
                   

                   
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                }

                else if (PlayerPrefs.GetInt("tempCustBtn7") == 0)
                {
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    
                 
                    PlayerPrefs.SetInt("currentlevel9", 1);

                   
                    cdt4.counterValue = 3600;

                    cdt4.activatetimer = true;

                    PlayerPrefs.SetInt("tempCustBtn7", 1);
                   

                   
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                }


                else if (PlayerPrefs.GetInt("tempCustBtn8") == 0)
                {
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    
                 
                    PlayerPrefs.SetInt("currentlevel10", 1);

                    
                    cdt4.counterValue = 3600;

                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn8", 1);
                   

                   
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);

                    PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                }


                else if (PlayerPrefs.GetInt("tempCustBtn9") == 0)
                {
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    
                 
                    // Slot 9 unlocks currentlevel11. The offset of 2 between slot and level holds
                    // through the whole chain.
                    PlayerPrefs.SetInt("currentlevel11", 1);


                    
                    cdt4.counterValue = 3600;

                    cdt4.activatetimer = true;

                    PlayerPrefs.SetInt("tempCustBtn9", 1);


                    
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);

                    PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                }


                else if (PlayerPrefs.GetInt("tempCustBtn10") == 0)
                {
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    
                 
                    PlayerPrefs.SetInt("currentlevel12", 1);

                    cdt4.counterValue = 3600;

                    cdt4.activatetimer = true;

                    PlayerPrefs.SetInt("tempCustBtn10", 1);
                    

                    
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                }


                else if (PlayerPrefs.GetInt("tempCustBtn11") == 0)
                {
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    
                 
                    PlayerPrefs.SetInt("currentlevel13", 1);

                   
                    cdt4.counterValue = 3600;

                    cdt4.activatetimer = true;

                    PlayerPrefs.SetInt("tempCustBtn11", 1);


                   
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);

                    PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                }


                else if (PlayerPrefs.GetInt("tempCustBtn12") == 0)
                {
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    
                 
                    PlayerPrefs.SetInt("currentlevel14", 1);

                    cdt4.counterValue = 3600;

                    cdt4.activatetimer = true;

                    PlayerPrefs.SetInt("tempCustBtn12", 1);

                   
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                }


                else if (PlayerPrefs.GetInt("tempCustBtn13") == 0)
                {
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    
                 
                    PlayerPrefs.SetInt("currentlevel15", 1);

                   
                    cdt4.counterValue = 3600;

                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn13", 1);

                     
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                }


                else if (PlayerPrefs.GetInt("tempCustBtn14") == 0)
                {
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    
                 
                    PlayerPrefs.SetInt("currentlevel16", 1);

                   
                    cdt4.counterValue = 3600;

                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn14", 1);

                   
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                 PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                }

                else if (PlayerPrefs.GetInt("tempCustBtn15") == 0)
                {
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    
                 
                    PlayerPrefs.SetInt("currentlevel17", 1);

                   
                    cdt4.counterValue = 3600;

                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn15", 1);

                   
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                }

                else if (PlayerPrefs.GetInt("tempCustBtn16") == 0)
                {
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    
                 
                    PlayerPrefs.SetInt("currentlevel18", 1);

                   
                    cdt4.counterValue = 3600;

                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn16", 1);

                   
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                }


                else if (PlayerPrefs.GetInt("tempCustBtn17") == 0)
                {
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    
                 
                    PlayerPrefs.SetInt("currentlevel19", 1);

                    cdt4.counterValue = 3600;

                    cdt4.activatetimer = true;

                    PlayerPrefs.SetInt("tempCustBtn17", 1);
                   

                    
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                }


                else if (PlayerPrefs.GetInt("tempCustBtn18") == 0)
                {
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    
                 
                    PlayerPrefs.SetInt("currentlevel20", 1);

                   
                    cdt4.counterValue = 3600;

                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn18", 1);
         

                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                }


                else if (PlayerPrefs.GetInt("tempCustBtn19") == 0)
                {
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    
                 
                    PlayerPrefs.SetInt("currentlevel21", 1);

                   
                    cdt4.counterValue = 3600;

                    cdt4.activatetimer = true;

                    PlayerPrefs.SetInt("tempCustBtn19", 1);


                   
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);

                    PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                }


                else if (PlayerPrefs.GetInt("tempCustBtn20") == 0)
                {
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    
                 
                    PlayerPrefs.SetInt("currentlevel22", 1);


                 
                    cdt4.counterValue = 3600;

                    cdt4.activatetimer = true;

                    PlayerPrefs.SetInt("tempCustBtn20", 1);


                
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);

                    PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                }


                else if (PlayerPrefs.GetInt("tempCustBtn21") == 0)
                {
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    
                 
                    PlayerPrefs.SetInt("currentlevel23", 1);

                   
                    cdt4.counterValue = 3600;

                    cdt4.activatetimer = true;

                    PlayerPrefs.SetInt("tempCustBtn21", 1);
                

                   
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);

                    PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                }

                else if (PlayerPrefs.GetInt("tempCustBtn22") == 0)
                {
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    
                 
                    PlayerPrefs.SetInt("currentlevel24", 1);

                   
                    cdt4.counterValue = 3600;

                    cdt4.activatetimer = true;
                  PlayerPrefs.SetInt("tempCustBtn22", 1);
               

                 
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                }


                else if (PlayerPrefs.GetInt("tempCustBtn23") == 0)
                {
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    
                 
                    // Slot 23 unlocks currentlevel25.
                    PlayerPrefs.SetInt("currentlevel25", 1);

                    cdt4.counterValue = 3600;

                    cdt4.activatetimer = true;

                    PlayerPrefs.SetInt("tempCustBtn23", 1);
                 

                
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                }

                else if (PlayerPrefs.GetInt("tempCustBtn24") == 0)
                {
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    
                 
                    PlayerPrefs.SetInt("currentlevel26", 1);

                    cdt4.counterValue = 3600;

                    cdt4.activatetimer = true;

                    PlayerPrefs.SetInt("tempCustBtn24", 1);
                 
                 
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                }


                else if (PlayerPrefs.GetInt("tempCustBtn25") == 0)
                {
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    
                 
                    PlayerPrefs.SetInt("currentlevel27", 1);

                   
                    cdt4.counterValue = 3600;

                    cdt4.activatetimer = true;

                    PlayerPrefs.SetInt("tempCustBtn25", 1);
                
              
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                }

                else if (PlayerPrefs.GetInt("tempCustBtn26") == 0)
                {
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);

                
                    PlayerPrefs.SetInt("currentlevel28", 1);

                   
                    cdt4.counterValue = 3600;

                    cdt4.activatetimer = true;

                    PlayerPrefs.SetInt("tempCustBtn26", 1);
                 

                  
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                }


                else if (PlayerPrefs.GetInt("tempCustBtn27") == 0)
                {
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);

                
                    // Slot 27 is the last and unlocks currentlevel29. Once tempCustBtn0 to
                    // tempCustBtn27 are all 1, no slot is unlocked and no timer starts, but the
                    // steps below still run.
                    PlayerPrefs.SetInt("currentlevel29", 1);

                    cdt4.counterValue = 3600;

                    cdt4.activatetimer = true;

                    PlayerPrefs.SetInt("tempCustBtn27", 1);
                  

                    
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                }

                // Every customizeShowAdObjects entry is hidden, whichever slot was unlocked, so
                // each entry must be set before this runs.
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }

                // customizePopup is shown even when no slot was left to unlock.
                customizePopup.SetActive(true);


                adBufferTimer = 0;

                Customizevideobool = false;
            }







            if (magicBallVideoFarmbool == true)
                //if user watch the video to earn farm assets,double the assets and add to balance
            {
                // The farm panel is closed before the payout is computed.
                farm.SetActive(false);

                // The bonus share is computed only while bongBarValue1 is above 0. Otherwise
                // collectFarmmynumber3 keeps whatever it last held, because it is a field that
                // this branch does not reset.
                if (PlayerPrefs.GetInt("bongBarValue1") > 0)
                {
                    // Bonus = earnedvalue × bongPercentageValue1 / 100; the int percentage is
                    // turned into text and parsed back. earnedvalue 1000 at 50 gives 500.
                    tempmynumber23 =
                  BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")), BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue1").ToString()));
                    collectFarmmynumber3 =
                    BigInteger.Divide(tempmynumber23, BigInteger.Parse("100"));

                }

                // earnedvalue is added twice, plus the bonus. gamescore 2000, earnedvalue 1000 and
                // bonus 500 give 2000 + 1000 + 500 + 1000 = 4500.
                tempmynumber71 = 
                BigInteger.Parse(PlayerPrefs.GetString("gamescore"))
                + 
                BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"))
                +
                collectFarmmynumber3
                +
                BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"));


                PlayerPrefs.SetString("gamescore",
                    tempmynumber71.ToString());


                // FBIscore gains the same 2 × earnedvalue + bonus, 2500 in that example.
                tempmynumber72=
                    BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) 
                    + 
                    BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) 
                    + 
                    collectFarmmynumber3
                    +
                    BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"));

                PlayerPrefs.SetString("FBIscore",
                    tempmynumber72.ToString());


   

                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }

                else

                {
                    gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));

                }

                // levelindicate also gains 2 × earnedvalue + bonus, 2500 in the example.
                tempindicate =
                    BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) 
                    + 
                    BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) 
                    + 
                    collectFarmmynumber3
                    +
                    BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"));

                PlayerPrefs.SetString("levelindicate",
                    tempindicate.ToString());

                // Both level helpers run only after gamescore and levelindicate have been written
                // back.
                commonlevelCalucation();
                levelCalucation();


                // The cdt countdown is set to 0 and sysString is stamped with the current time.
                cdt.counterValue = 0;


                PlayerPrefs.SetString("sysString", DateTime.Now.ToBinary().ToString());


                // The amount to show must be computed before earnedvalue is reset to "0" below.
                // Computed after that reset, it would report only the bonus.
                tempmynumber73 =
                    BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) 
                    + 
                    collectFarmmynumber3
                    +
                    BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"));

                // farmtime and earnedvalue are zeroed once the payout has been stored.
                PlayerPrefs.SetInt("farmtime", 0);
                PlayerPrefs.SetString("earnedvalue", "0");

                commonlabeloperationvalues();

                watchAdpopup.SetActive(true);
                // In the example the popup shows 2500, formatted by Calculations.
                watchAdpopupLabel.text = "you earned E " + Calculations(tempmynumber73.ToString());

                adBufferTimer = 0;

                magicBallVideoFarmbool = false;

            }




            // This branch takes a share of gamescore by fbiCardvalue: 70% for card 1, 20% for card
            // 4, 40% for card 5. FBIscore and levelindicate do not change. Any other card value
            // changes no balance, yet the popup and fbiearthReducedbool are still set.
            if(magicBallVideofbiearthReducedbool==true)
                //if user want to reduce fbi card
            {
                if (fbiCardvalue == 1)
                {
                

                    // The loss is truncated. gamescore 1000 loses 700 and keeps 300; 999 loses
                    // 69930 / 100 = 699 and also keeps 300.
                    BigInteger tempmynumber88 =
                        BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("70"));
                    BigInteger tempmynumber89 =
                        BigInteger.Divide(tempmynumber88, BigInteger.Parse("100"));


                    BigInteger tempmynumber90 =
                    BigInteger.Parse(PlayerPrefs.GetString("gamescore"))
                    -
                    tempmynumber89;

                    PlayerPrefs.SetString("gamescore",
                        tempmynumber90.ToString());



                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }

                    else

                    {
                        gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));

                    }

                    // fbiRed is shown after the loss for each of cards 1, 4 and 5.
                    fbiRed.SetActive(true);
                    


                 
                    // i runs from 1 to 5, clearing trackfbi1 to trackfbi5.
                    for (int i = 1; i < 6; i++)
                    {
                        PlayerPrefs.SetInt("trackfbi" + i, 0);

                    }

                }



                // Card 4 loses 20%: gamescore 1000 drops by 200 to 800.
                if (fbiCardvalue == 4)
                {
                    BigInteger tempmynumber98 =
                        BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
                    BigInteger tempmynumber99 =
                        BigInteger.Divide(tempmynumber98, BigInteger.Parse("100"));


                    BigInteger tempmynumber100 =
                        BigInteger.Parse(PlayerPrefs.GetString("gamescore"))
                        -
                        tempmynumber99;

                    PlayerPrefs.SetString("gamescore",
                        tempmynumber100.ToString());



                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }

                    else

                    {
                        gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));

                    }

                    fbiRed.SetActive(true);


                    for (int i = 1; i < 6; i++)
                    {
                        PlayerPrefs.SetInt("trackfbi" + i, 0);

                    }

                }


                // Card 5 loses 40%: gamescore 1234 loses 49360 / 100 = 493 and keeps 741.
                if (fbiCardvalue == 5)
                {
                    BigInteger tempmynumber101 =
                        BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("40"));
                    BigInteger tempmynumber102 =
                        BigInteger.Divide(tempmynumber101, BigInteger.Parse("100"));


                    BigInteger tempmynumber103 =
                        BigInteger.Parse(PlayerPrefs.GetString("gamescore"))
                        -
                        tempmynumber102;

                    PlayerPrefs.SetString("gamescore",
                        tempmynumber103.ToString());



                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }

                    else

                    {
                        gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));

                    }

                    fbiRed.SetActive(true);



                    for (int i = 1; i < 6; i++)
                    {
                        PlayerPrefs.SetInt("trackfbi" + i, 0);

                    }

                }


                // Shown and set for every card value once this branch runs, whether or not a
                // balance changed.
                WatchAdRewardfbiReduced.SetActive(true);
                fbiearthReducedbool = true;


                adBufferTimer = 0;


                magicBallVideofbiearthReducedbool = false;

            }





            // Only card 2 pays here: gamescore and levelindicate each gain 25% of the balance, and
            // FBIscore is untouched. Other card values still show WatchAdRewardfbiDouble and set
            // fbiearthDoublebool.
            if (magicBallVideofbiearthDoublebool == true)
                //if user want to double fbi card
            {
                if (fbiCardvalue == 2)

                {
           
                    // 25%, truncated: gamescore 1000 gains 250 to reach 1250, and 1003 also gains
                    // 25075 / 100 = 250.
                    BigInteger tempmynumber104 =
                        BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), 
                            BigInteger.Parse("25"));
                    BigInteger tempmynumber105 =
                        BigInteger.Divide(tempmynumber104, BigInteger.Parse("100"));


                    BigInteger tempmynumber106 =
                    BigInteger.Parse(PlayerPrefs.GetString("gamescore"))
                    +
                    tempmynumber105;

                    PlayerPrefs.SetString("gamescore",
                        tempmynumber106.ToString());



                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }

                    else

                    {
                        gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));

                    }

                    // levelindicate gains the same 250, not the new balance.
                    BigInteger tempmynumber107 =
                        tempmynumber105 + BigInteger.Parse(PlayerPrefs.GetString("levelindicate"));

                    PlayerPrefs.SetString("levelindicate",
                        tempmynumber107.ToString());

                    // The claim popup and the trackfbi1 to trackfbi5 reset happen only for card 2.
                    fbiclaimReward.SetActive(true);

                    for (int i = 1; i < 6; i++)
                    {
                        PlayerPrefs.SetInt("trackfbi" + i, 0);

                    }


                }

                WatchAdRewardfbiDouble.SetActive(true);
                fbiearthDoublebool = true;


                adBufferTimer = 0;


                // The flag is cleared whatever card was drawn, so this branch pays once per video.
                magicBallVideofbiearthDoublebool = false;
            }

            #endregion AdMob rewarded video
        }

    }
