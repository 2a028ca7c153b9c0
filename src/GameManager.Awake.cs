/*
 * Awake sets the graphics quality from system memory, then sizes the main panel and places the
 * menu icons to suit the camera's aspect ratio. It then restores the UI from PlayerPrefs flags:
 * the fbi scenes, music, tutorial and autoclicker toggles. On a first launch it seeds the timer
 * and balance keys and advances the "timeronlyonce" stage. reset wipes every saved key and quits,
 * so the next launch takes the first-run path again.
 */
using UnityEngine;
using System;

public partial class GameManager : MonoBehaviour {

	void Awake (){
		// systemMemorySize is in megabytes. Below 1200 MB the lowest quality level is used, and
		// 1200–2199 MB uses level 2. At 2200 MB or more the project's current level is left as is.
		// For example, 1500 MB gives level 2.
		if((SystemInfo.systemMemorySize ) < 600){
			QualitySettings.SetQualityLevel (0);    
		}
		if((SystemInfo.systemMemorySize ) >= 600 && (SystemInfo.systemMemorySize ) < 1200){
			QualitySettings.SetQualityLevel (0); 
		}
		if((SystemInfo.systemMemorySize ) >= 1200 && (SystemInfo.systemMemorySize ) < 2200){
			QualitySettings.SetQualityLevel (2); 
		}
		// Camera aspect is width divided by height, and the branches are tried in order, so the
		// first match wins. Exact equality tests only hit ratios that compute exactly, for example
		// 768x1024 giving 0.75.
		if (mycamera.aspect == (float)0.75) {
			mainPanel.transform.localScale  = new Vector3(1f, 1f, 1f);
		}else if(mycamera.aspect >=(float)0.66 && mycamera.aspect < (float)0.778){
			if((Screen.width == 320) && (Screen.height == 480)){
				mainPanel.transform.localScale  = new Vector3(0.63f, 0.66f, 0.66f);
			}
			if((Screen.width == 640) && (Screen.height == 960)){
				mainPanel.transform.localScale  = new Vector3(0.84f, 0.87f, 0.87f);
			}
		} else if (mycamera.aspect == (float)0.625) {
			// 800x1280 is one resolution giving exactly 0.625.
			mainPanel.transform.localScale  = new Vector3(0.92f, 0.92f, 0.92f);
		} else if (mycamera.aspect>=(float)0.6 && mycamera.aspect<(float)0.625) {
			// This range runs from 0.6 up to just under the exact 0.625 case above.
			mainPanel.transform.localScale  = new Vector3(0.64f, 0.72f, 0.72f);
		} else if (mycamera.aspect >=(float)0.585 && mycamera.aspect<(float)0.6) {
			mainPanel.transform.localScale  = new Vector3(0.82f, 0.82f, 0.82f);
		} else if (mycamera.aspect >=(float)0.563 && mycamera.aspect<(float)0.585) {
			// This range ends at 0.585, where the previous branch begins.
			mainPanel.transform.localScale  = new Vector3(0.82f, 0.85f, 0.85f);
		} else if (mycamera.aspect == (float)0.5625) {
			// 9:16 screens such as 1080x1920 land here. Besides scaling, this branch moves every
			// menu icon and its tutorial copy to a fixed layout.
			mainPanel.transform.localScale  = new Vector3(0.7f, 0.7f, 0.7f);
			farmIconIcon.transform.localPosition = new Vector3(70f,350f,0f);
			magicBallIconIcon.transform.localPosition = new Vector3(70f,500f,0f);
			customizeIcon.transform.localPosition = new Vector3(70f,200f,0f);
			territoryIcon.transform.localPosition = new Vector3(195f,200f,0f);
			reputationIcon.transform.localPosition = new Vector3(-65f,200f,0f);
			operationIcon.transform.localPosition = new Vector3(63f,200f,0f);
			territoryIconTUT.transform.localPosition = new Vector3(195f,200f,0f);
			reputationIconTUT.transform.localPosition = new Vector3(-65f,200f,0f);
			operationIconTUT.transform.localPosition = new Vector3(63f,200f,0f);
			storeIcon.transform.localPosition = new Vector3(-195f,200f,0f);
			farmIconTUT.transform.localPosition = new Vector3(70f,350f,0f);
			RankingIcon.transform.localPosition = new Vector3(-70f,200f,0f);
		} else if (mycamera.aspect > (float)0.5625 && mycamera.aspect<(float)0.563) {
			// This is the narrow band between exact 9:16 and 0.563; it uses the same scale as the
			// 0.563–0.585 band.
			mainPanel.transform.localScale  = new Vector3(0.82f, 0.85f, 0.85f);
		} else if (mycamera.aspect >= (float)0.562 && mycamera.aspect<(float)0.5625) {
			// Ratios just under 9:16, down to 0.562, reuse the 0.6–0.625 scale.
			mainPanel.transform.localScale  = new Vector3(0.64f, 0.72f, 0.72f);
		} else if (mycamera.aspect==(float)0.5) {
			// 1:2 screens such as 1080x2160 get the 9:16 scale and icon layout.
			mainPanel.transform.localScale  = new Vector3(0.7f, 0.7f, 0.7f);
			farmIconIcon.transform.localPosition = new Vector3(70f,350f,0f);
			magicBallIconIcon.transform.localPosition = new Vector3(70f,500f,0f);
			customizeIcon.transform.localPosition = new Vector3(70f,200f,0f);
			territoryIcon.transform.localPosition = new Vector3(195f,200f,0f);
			reputationIcon.transform.localPosition = new Vector3(-65f,200f,0f);
			operationIcon.transform.localPosition = new Vector3(63f,200f,0f);
			territoryIconTUT.transform.localPosition = new Vector3(195f,200f,0f);
			reputationIconTUT.transform.localPosition = new Vector3(-65f,200f,0f);
			operationIconTUT.transform.localPosition = new Vector3(63f,200f,0f);
			storeIcon.transform.localPosition = new Vector3(-195f,200f,0f);
			farmIconTUT.transform.localPosition = new Vector3(70f,350f,0f);
			RankingIcon.transform.localPosition = new Vector3(-70f,200f,0f);
		}else if (mycamera.aspect>(float)0.4864 && mycamera.aspect<(float)0.487) {
			// 1080x2220 gives about 0.4865 and falls in this band. The panel is scaled slightly
			// smaller than 0.7, with the same icon positions.
			mainPanel.transform.localScale  = new Vector3(0.675f, 0.675f, 0.675f);
			farmIconIcon.transform.localPosition = new Vector3(70f,350f,0f);
			magicBallIconIcon.transform.localPosition = new Vector3(70f,500f,0f);
			customizeIcon.transform.localPosition = new Vector3(70f,200f,0f);
			territoryIcon.transform.localPosition = new Vector3(195f,200f,0f);
			reputationIcon.transform.localPosition = new Vector3(-65f,200f,0f);
			operationIcon.transform.localPosition = new Vector3(63f,200f,0f);
			territoryIconTUT.transform.localPosition = new Vector3(195f,200f,0f);
			reputationIconTUT.transform.localPosition = new Vector3(-65f,200f,0f);
			operationIconTUT.transform.localPosition = new Vector3(63f,200f,0f);
			storeIcon.transform.localPosition = new Vector3(-195f,200f,0f);
			farmIconTUT.transform.localPosition = new Vector3(70f,350f,0f);
			RankingIcon.transform.localPosition = new Vector3(-70f,200f,0f);
		}
		else{
			// other unknown
			mainPanel.transform.localScale  = new Vector3(0.7f, 0.7f, 0.7f);
			// The fallback catches every ratio not matched above, including anything above 0.778
			// or below 0.4864, and uses the 9:16 layout.
			farmIconIcon.transform.localPosition = new Vector3(70f,350f,0f);
			magicBallIconIcon.transform.localPosition = new Vector3(70f,500f,0f);
			customizeIcon.transform.localPosition = new Vector3(70f,200f,0f);
			territoryIcon.transform.localPosition = new Vector3(195f,200f,0f);
			reputationIcon.transform.localPosition = new Vector3(-65f,200f,0f);
			operationIcon.transform.localPosition = new Vector3(63f,200f,0f);
			territoryIconTUT.transform.localPosition = new Vector3(195f,200f,0f);
			reputationIconTUT.transform.localPosition = new Vector3(-65f,200f,0f);
			operationIconTUT.transform.localPosition = new Vector3(63f,200f,0f);
			storeIcon.transform.localPosition = new Vector3(-195f,200f,0f);
			farmIconTUT.transform.localPosition = new Vector3(70f,350f,0f);
			RankingIcon.transform.localPosition = new Vector3(-70f,200f,0f);
		}

		// Each trackfbi flag is checked independently, from 1 to 5. When several are set,
		// CommonFbiClicks runs for each one in turn, and the last block to run decides the final
		// scene states.
		if(PlayerPrefs.GetInt("runonlyonce") == 1){
			if(PlayerPrefs.GetInt("trackfbi") == 1){
				fbi.SetActive(true);
				fbiScene1.SetActive (true);
				fbiScene2.SetActive (false);
				fbiScene3.SetActive (false);
			}
			if(PlayerPrefs.GetInt("trackfbi1") == 1){
				fbi.SetActive(true);
				fbiScene1.SetActive (false);
				fbiScene2.SetActive (true);
				fbiScene3.SetActive (false);
				CommonFbiClicks(1);
			}
			if(PlayerPrefs.GetInt("trackfbi2") == 1){
				fbi.SetActive(true);
				fbiScene1.SetActive (false);
				fbiScene2.SetActive (true);
				fbiScene3.SetActive (false);
				CommonFbiClicks(2);
			}
			if(PlayerPrefs.GetInt("trackfbi3") == 1){
				fbi.SetActive(true);
				fbiScene1.SetActive (false);
				fbiScene2.SetActive (true);
				fbiScene3.SetActive (false);
				CommonFbiClicks(3);
			}
			if(PlayerPrefs.GetInt("trackfbi4") == 1){
				fbi.SetActive(true);
				fbiScene1.SetActive (false);
				fbiScene2.SetActive (true);
				fbiScene3.SetActive (false);
				CommonFbiClicks(4);
			}
			if(PlayerPrefs.GetInt("trackfbi5") == 1){
				fbi.SetActive(true);
				fbiScene1.SetActive (false);
				fbiScene2.SetActive (true);
				fbiScene3.SetActive (false);
				CommonFbiClicks(5);
			}
		}
		// GetInt returns 0 for a missing key, so a fresh install has the audio object on. Values
		// other than 0 or 1 leave it untouched.
		if (PlayerPrefs.GetInt ("music") == 0){
			mainaud.SetActive(true);
		}else if(PlayerPrefs.GetInt ("music") == 1){
			mainaud.SetActive(false);
		}
		// An unfinished or absent tutorial shows the tutorial and hides the bottom bar and ships.
		// The finished branch does not touch bottom.
		if(PlayerPrefs.GetInt ("didtutorialfinish") == 0){
			tutorial.SetActive(true);
			mainMenu.SetActive(true);
			bottom.SetActive (false);
			shipsobject.SetActive (false);
		}else{
			tutorial.SetActive(false);
			mainMenu.SetActive(true);
			shipsobject.SetActive (true);
		}
		// All keys are wiped here, after the UI above was already set from them, so this session
		// keeps that state. Because "timeronlyonce" now reads 0, the whole seeding chain below
		// runs.
		if(PlayerPrefs.GetInt ("tutorialHand") == 1 && PlayerPrefs.GetInt ("didtutorialfinish") == 0){
			PlayerPrefs.DeleteAll();
		}
		// These three checks are sequential ifs, not else-ifs. Each block sets the next stage, so
		// a fresh install passes 0→1→2→3 in a single Awake, and later blocks overwrite the "0"
		// strings with timestamps.
		if(PlayerPrefs.GetInt ("timeronlyonce") == 0){
			PlayerPrefs.SetString ("sysString", "0");
			PlayerPrefs.SetString ("totalhrs", "60");
			PlayerPrefs.SetString ("totalcapacity", "100");
			PlayerPrefs.SetInt ("timeronlyonce", 1);
			PlayerPrefs.SetString ("earnedvalue", "0");
			PlayerPrefs.SetString ("sysStringSpecialfood", "0");
		}
		if(PlayerPrefs.GetInt ("timeronlyonce") == 1){
			PlayerPrefs.SetString ("sysStringwatchad", "0");
			PlayerPrefs.SetString ("sysStringcustomizewatchad", "0");
			PlayerPrefs.SetInt ("timeronlyonce", 2);
			PlayerPrefs.SetString ("sysStringSpecialfood", "0");
		}
		if(PlayerPrefs.GetInt ("timeronlyonce") == 2){
			//autoClick
			PlayerPrefs.SetString ("sysStringautoclickeractivate", System.DateTime.Now.ToBinary().ToString());
			//MagicMoney
			PlayerPrefs.SetString ("sysStringmagicmoneyterrotries", System.DateTime.Now.ToBinary().ToString());
			// Each timestamp is DateTime.Now encoded as a long by ToBinary and stored as text. It
			// can be read back with long.Parse and DateTime.FromBinary.
			PlayerPrefs.SetString ("sysStringmagicmoneyperclick", System.DateTime.Now.ToBinary().ToString());
			PlayerPrefs.SetString ("sysStringmagicmoneyterrotriestwohours", System.DateTime.Now.ToBinary().ToString());
			PlayerPrefs.SetString ("sysStringmagicmoneyperclicktwohours", System.DateTime.Now.ToBinary().ToString());
			//Normal
			PlayerPrefs.SetString ("sysString", System.DateTime.Now.ToBinary().ToString());
			// The totals are reset to the same starting values as stage 0.
			PlayerPrefs.SetString ("totalhrs", "60");
			PlayerPrefs.SetString ("totalcapacity", "100");
			PlayerPrefs.SetString ("earnedvalue", "0");
			PlayerPrefs.SetString ("sysStringSpecialfood", System.DateTime.Now.ToBinary().ToString());
			PlayerPrefs.SetString ("sysStringwatchad", System.DateTime.Now.ToBinary().ToString());
			PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
			PlayerPrefs.SetString ("sysStringSpecialfood", System.DateTime.Now.ToBinary().ToString());
			PlayerPrefs.SetString ("sysStringwatchadbuffer", System.DateTime.Now.ToBinary().ToString());
			// extra
			PlayerPrefs.SetInt ("magicdoublebalance", 0);
			// The double-balance feature starts off, with its timer started now.
			PlayerPrefs.SetString ("sysStringmagicdoublebalance", System.DateTime.Now.ToBinary().ToString());
			
			// Stage 3 skips all three seeding blocks on later launches.
			PlayerPrefs.SetInt ("timeronlyonce", 3);
		}
		// The device screen is kept from dimming or sleeping while the game runs.
		Screen.sleepTimeout = (int)SleepTimeout.NeverSleep;
		// Only a stored value of 1 shows the autoclicker object; a missing key hides it.
		if(PlayerPrefs.GetInt ("autoclickerlifeonce") == 1){
			autoClickLife.SetActive (true);
		}else{
			autoClickLife.SetActive (false);
		}
		// The on and off indicators are always set opposite to each other.
		if(PlayerPrefs.GetInt ("autoclickerlifeon") == 1){
			autoClickLifeOn.SetActive (true);
			autoClickLifeOff.SetActive (false);
		}else{
			autoClickLifeOn.SetActive (false);
			autoClickLifeOff.SetActive (true);
		}
		// The territory tab is the one selected at start.
		territoryBool = true;
		reputationBool = false;
		operationBool = false;
	}
	public void reset(){
		// Everything is deleted before quitting, so every key reads its default next launch and
		// the first-run seeding repeats.
		PlayerPrefs.DeleteAll();
		Application.Quit();
	}
}
