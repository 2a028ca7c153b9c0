/*
 * Applies the reward for a finished rewarded video and keeps the follow-up state in PlayerPrefs.
 * HandleShowResult reads the step stored under "magicautoclickonce". For steps 1 to 4 it either
 * starts a one-time boost with its countdowns or, once that boost is already active, pays a
 * percentage bonus on "gamescore"; steps 5 to 8 always pay a percentage bonus. Every percentage
 * bonus is added to both "gamescore" and "FBIscore", and the score label is redrawn through
 * CalculationBelow or Calculations. After any finished video a five-minute countdown starts: one
 * resets the counters once "magicautoclick" reaches 8, the other is a buffer. CustomizeVideoClick
 * picks an ad source, and the small Close methods hide the reward popups.
 */
using System;
using System.Numerics;

using UnityEngine;
using UnityEngine.UI;

using UnityEngine.Advertisements;


public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Callback for a Unity Ads show. Scores are kept as decimal strings in PlayerPrefs and parsed
	/// with BigInteger.Parse, so values beyond long range are handled, but a stored score that is
	/// not a number makes Parse throw here.
	/// </summary>
	private void HandleShowResult (ShowResult result)
	{

		switch (result) {
		// Only a finished video pays out. The reward table keys off the integer stored under
		// "magicautoclickonce"; a value outside 1 to 8 grants nothing but still reaches the timer
		// logic after the region.
		case ShowResult.Finished:
			#region add watch
					// Step 1 is a 24-hour boost gated by two flags. When "autoclickerlifeonce" is
					// non-zero, or the boost is already running, the player gets the 10% bonus
					// instead.
					if (PlayerPrefs.GetInt("magicautoclickonce") == 1)
					{
						if (PlayerPrefs.GetInt("autoclickerlifeonce") == 0)
						{
							// Starts the boost: shows its popup, marks it active, and loads cdt5
							// with 86400 seconds (24 * 3600). The start time is saved as
							// DateTime.ToBinary text, and the same duration goes under
							// "autoactivateclicker".
							if (PlayerPrefs.GetInt("magicautoclickActive") == 0)
							{

								autoclickerPopUpAuto.SetActive(true);
								PlayerPrefs.SetInt("magicautoclickActive", 1);
								cdt5.counterValue = 86400;
								cdt5.activatetimer = true;
								PlayerPrefs.SetString("sysStringautoclickeractivate", System.DateTime.Now.ToBinary().ToString());
								PlayerPrefs.SetInt("autoactivateclicker", 24 * 3600);
							}

							else
							{
								
                                // 10% bonus in integer arithmetic: multiply by 10, then divide by
                                // 100, which truncates. Example: a score of "12345" gives 123450,
                                // then 1234, so the new score is 13579. Any score below 10 yields
                                // a bonus of 0.
                                tempmynumber16 = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) * BigInteger.Parse("10"));
                                tempmynumber17 = (tempmynumber16 / 100);
                                tempmynumber18 = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17);
								PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());


								// The bonus is computed from "gamescore" only and then also added
								// to the separate "FBIscore" total.
								tempmynumber65 = (BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + tempmynumber17);
								PlayerPrefs.SetString("FBIscore", tempmynumber65.ToString());
								// Scores of up to six digits go through CalculationBelow and
								// longer ones through Calculations. With the example above,
								// "13579" has five characters and takes the first path.
								if (((PlayerPrefs.GetString("gamescore")).Length) <= 6)
								{
									gameScoreLabel.text = "E "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
								}
								else
								{
									gameScoreLabel.text = "E "+ Calculations(PlayerPrefs.GetString("gamescore"));
								}

								watchAdpopup.SetActive(true);
								// The popup reports only the bonus, always formatted with
								// Calculations regardless of its length.
								watchAdpopupLabel.text = "you earned E " + Calculations(tempmynumber17.ToString());


							}

						}
						else
						{

                            // Same 10% bonus as above, paid when "autoclickerlifeonce" is
                            // non-zero.
                            tempmynumber16 = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) * BigInteger.Parse("10"));
                            tempmynumber17 = (tempmynumber16 / 100);
                            tempmynumber18 = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17);
                            PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());

                            tempmynumber65 = (BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + tempmynumber17);
							PlayerPrefs.SetString("FBIscore", tempmynumber65.ToString());
							if (((PlayerPrefs.GetString("gamescore")).Length) <= 6)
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
					else if (PlayerPrefs.GetInt("magicautoclickonce") == 2)
					{
						// Step 2 starts two paired countdowns the first time instead of paying a
						// bonus; later visits pay the 10% bonus.
						if (PlayerPrefs.GetInt("magicmoneyterrotries") == 0)
						{
                            PlayerPrefs.SetInt("magicmoneyterrotries", 1);
                            PlayerPrefs.SetInt("magicmoneyterrotriestwohours", 1);
                            // cdt6 runs for 24 hours and cdt8 for 2 hours. Each duration is saved
                            // in seconds under its own key, next to a ToBinary start timestamp.
                            cdt6.counterValue = 24 * 3600;
							cdt6.activatetimer = true;
							cdt8.counterValue = 2 * 3600;
							cdt8.activatetimer = true;
							commonlabelterritoryvalues();
							watchAdpopupperSec.SetActive(true);
							PlayerPrefs.SetString("sysStringmagicmoneyterrotries", System.DateTime.Now.ToBinary().ToString());
							PlayerPrefs.SetInt("magicterrotriesmoney", 24 * 3600);
							PlayerPrefs.SetString("sysStringmagicmoneyterrotriestwohours", System.DateTime.Now.ToBinary().ToString());
							PlayerPrefs.SetInt("magicterrotriestwohoursmoney", 2 * 3600);
						}
						else
						{

                            tempmynumber16 = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) * BigInteger.Parse("10"));
                            tempmynumber17 = (tempmynumber16 / 100);
                            tempmynumber18 = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17);
                            PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());

                            tempmynumber65 = (BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + tempmynumber17);
							PlayerPrefs.SetString("FBIscore", tempmynumber65.ToString());
							if (((PlayerPrefs.GetString("gamescore")).Length) <= 6)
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
						// Step 3 mirrors step 2 with its own flags and popup. On first use cdt7
						// gets 24 hours and cdt9 two hours; otherwise the 10% bonus is paid.
						if (PlayerPrefs.GetInt("magicmoneyperclick") == 0)
						{
                            PlayerPrefs.SetInt("magicmoneyperclick", 1);
                            PlayerPrefs.SetInt("magicmoneyperclicktwohours", 1);
                            cdt7.counterValue = 24 * 3600;
							cdt7.activatetimer = true;
							cdt9.counterValue = 2 * 3600;
							cdt9.activatetimer = true;
							commonlabelterrotriesvalues();
							PlayerPrefs.SetInt("magicperclicktwohoursmoney", 0);
							watchAdpopupperClick.SetActive(true);
							PlayerPrefs.SetString("sysStringmagicmoneyperclick", System.DateTime.Now.ToBinary().ToString());
							PlayerPrefs.SetString("sysStringmagicmoneyperclicktwohours", System.DateTime.Now.ToBinary().ToString());
							PlayerPrefs.SetInt("magicperclickmoney", 24 * 3600);
							PlayerPrefs.SetInt("magicperclicktwohoursmoney", 2 * 3600);
						}
						else
						{
                            tempmynumber16 = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) * BigInteger.Parse("10"));
                            tempmynumber17 = (tempmynumber16 / 100);
                            tempmynumber18 = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17);
                            PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());

                            tempmynumber65 = (BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + tempmynumber17);
							PlayerPrefs.SetString("FBIscore", tempmynumber65.ToString());
							if (((PlayerPrefs.GetString("gamescore")).Length) <= 6)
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
						// Step 4 doubles "gamescore" outright the first time, without touching
						// "FBIscore", and starts a 24-hour cdt10 countdown. Later visits pay the
						// 10% bonus.
						if (PlayerPrefs.GetInt("magicdoublebalanceAD") == 0)
						{
							// Example: a score of "500" becomes "1000". The label is refreshed
							// before the flag and timer are set.
							doubleBalance = (BigInteger.Parse("2") * BigInteger.Parse(PlayerPrefs.GetString("gamescore")));
							PlayerPrefs.SetString("gamescore", doubleBalance.ToString());
							if (((PlayerPrefs.GetString("gamescore")).Length) <= 6)
							{
								gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
							}
							else
							{
								gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
							}
							PlayerPrefs.SetInt("magicdoublebalanceAD", 1);
							cdt10.counterValue = 24 * 3600;
							cdt10.activatetimer = true;
							watchAdpopupdoubleBalance.SetActive(true);
							PlayerPrefs.SetString("sysStringmagicdoublebalance", System.DateTime.Now.ToBinary().ToString());
							PlayerPrefs.SetInt("magicdoublebalance", 24 * 3600);
						}
						else
						{

                            tempmynumber16 = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) * BigInteger.Parse("10"));
                            tempmynumber17 = (tempmynumber16 / 100);
                            tempmynumber18 = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17);
                            PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());

                            tempmynumber65 = (BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + tempmynumber17);
							PlayerPrefs.SetString("FBIscore", tempmynumber65.ToString());
							if (((PlayerPrefs.GetString("gamescore")).Length) <= 6)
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

                        // Step 5 pays a 30% bonus: "1000" gives 30000 / 100 = 300, so the score
                        // becomes 1300.
                        tempmynumber16 = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) * BigInteger.Parse("30"));
                        tempmynumber17 = (tempmynumber16 / 100);
                        tempmynumber18 = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17);
                        PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());

                        tempmynumber65 = (BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + tempmynumber17);
						PlayerPrefs.SetString("FBIscore", tempmynumber65.ToString());
						if (((PlayerPrefs.GetString("gamescore")).Length) <= 6)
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

                        // Step 6 pays the plain 10% bonus, the same formula as the fallback
                        // branches above.
                        tempmynumber16 = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) * BigInteger.Parse("10"));
                        tempmynumber17 = (tempmynumber16 / 100);
                        tempmynumber18 = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17);
                        PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());

                        tempmynumber65 = (BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + tempmynumber17);
						PlayerPrefs.SetString("FBIscore", tempmynumber65.ToString());
						if (((PlayerPrefs.GetString("gamescore")).Length) <= 6)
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

                        // Step 7 pays 20%: "1000" gives 200, for 1200.
                        tempmynumber16 = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) * BigInteger.Parse("20"));
                        tempmynumber17 = (tempmynumber16 / 100);
                        tempmynumber18 = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17);
                        PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());

                        tempmynumber65 = (BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + tempmynumber17);
						PlayerPrefs.SetString("FBIscore", tempmynumber65.ToString());
						if (((PlayerPrefs.GetString("gamescore")).Length) <= 6)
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

                        // Step 8 pays 40%, the highest percentage in the table: "1000" gives 400,
                        // for 1400.
                        tempmynumber16 = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) * BigInteger.Parse("40"));
                        tempmynumber17 = (tempmynumber16 / 100);
                        tempmynumber18 = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17);
                        PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());

                        tempmynumber65 = (BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + tempmynumber17);
						PlayerPrefs.SetString("FBIscore", tempmynumber65.ToString());
						if (((PlayerPrefs.GetString("gamescore")).Length) <= 6)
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
                    #endregion add watch

                    // Runs after every finished video, whatever step was paid. At 8 or more the
                    // cycle is reset: both counters go back to 0, "magicballshow" is set to 1, and
                    // a five-minute cdt3 countdown starts. Its start time is saved under
                    // "sysStringwatchad".
                    if (PlayerPrefs.GetInt("magicautoclick") >= 8)
                    {
                        cdt3.counterValue = 5 * 60;
                        cdt3.activatetimer = true;
                        PlayerPrefs.SetInt("magicballshow", 1);
                        PlayerPrefs.SetInt("magicautoclick", 0);
                        PlayerPrefs.SetInt("magicautoclickonce", 0);
                        PlayerPrefs.SetString("sysStringwatchad", System.DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("watchadtimer", 5 * 60);
                    }
                    else
                    {
                        // Below 8, only the five-minute buffer countdown cdt1 starts. Its start
                        // time, its 300-second duration and the "magicballshowadbuffer" flag are
                        // saved, and the counters are left as they are.
                        cdt1.counterValue = 5 * 60;
                        cdt1.activatetimer = true;

                        PlayerPrefs.SetString("sysStringwatchadbuffer", System.DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("watchadtimerbuffer", 5 * 60);
                        PlayerPrefs.SetInt("magicballshowadbuffer", 1);
                    }


                    // adBufferTimer is cleared after both finished and skipped videos, but not
                    // after a failed one.
                    adBufferTimer = 0;
			break;
		// A skipped video pays nothing and leaves every PlayerPrefs value unchanged.
		case ShowResult.Skipped:
			Debug.LogWarning ("Video was skipped.");
			adBufferTimer = 0;
			break;
		// A failed video steps "magicautoclickonce" and "magicautoclick" back by one each. The
		// decrement of "magicautoclick" happens whichever way the "autoclickerlifeonce" check
		// goes.
		case ShowResult.Failed:
			Debug.LogError ("Video failed to show.");
			PlayerPrefs.SetInt("magicautoclickonce", PlayerPrefs.GetInt("magicautoclickonce") - 1);

			if (PlayerPrefs.GetInt ("autoclickerlifeonce") == 0)
			{
				PlayerPrefs.SetInt ("magicautoclick", PlayerPrefs.GetInt ("magicautoclick") -1 );
				break;
			}
			else
			{
				PlayerPrefs.SetInt ("magicautoclick", PlayerPrefs.GetInt ("magicautoclick")-1);
				break;
			}
		}
	}
	/// <summary>
	/// Hides the shared bonus popup that every percentage reward above activates.
	/// </summary>
	public void watchAdpopupClose()
	{
		watchAdpopup.SetActive(false);
	}

	/// <summary>
	/// Hides the popup shown when step 3 starts its countdowns.
	/// </summary>
	public void watchAdpopupperClickClose()
	{
		watchAdpopupperClick.SetActive(false);
	}

	/// <summary>
	/// Hides the popup shown when step 2 starts its countdowns.
	/// </summary>
	public void watchAdpopupperSecClose()
	{
		watchAdpopupperSec.SetActive(false);
	}

	/// <summary>
	/// Hides the popup shown when step 4 doubles the score.
	/// </summary>
	public void watchAdpopupdoubleBalanceClose()
	{
		watchAdpopupdoubleBalance.SetActive(false);
	}

	/// <summary>
	/// Tries the Prime31 AdMob reward ad first, then the Unity Ads "unlockbuildings" placement, and
	/// shows noAdsPopup if neither is ready.
	/// </summary>
	public void CustomizeVideoClick()
	{
		if (Prime31.AdMob.isRewardBasedAdReady())

		{

			Prime31.AdMob.showRewardBasedAd();
			// Unlike the Unity Ads path, no result callback is attached here; only
			// Customizevideobool records that this ad was started.
			Customizevideobool = true;
		}
		else if (Advertisement.IsReady("unlockbuildings"))
		{
			// The Unity Ads result goes to HandleCustomizeShowResult rather than HandleShowResult,
			// so this video never pays from the reward table above.
			ShowOptions options = new ShowOptions { resultCallback = HandleCustomizeShowResult };
			Advertisement.Show("unlockbuildings", options);


		}
		else
		{
			noAdsPopup.SetActive(true);
		}
	}
}
