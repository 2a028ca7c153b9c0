/*
 * Turns finished rewarded videos into game rewards for three features: unlocking customize levels,
 * collecting the farm with a bonus, and applying FBI earth card effects to the score. Each public
 * click method first tries a Prime31 AdMob reward ad. If one is ready it only sets a bool flag and
 * registers no callback. Otherwise it shows a Unity Ads placement whose result callback is one of
 * the Handle methods, or opens noAdsPopup when neither network is ready. Scores live in
 * PlayerPrefs as decimal strings parsed to BigInteger. Finished and Skipped reset adBufferTimer,
 * while Failed only logs.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using System.Numerics;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Unity Ads result callback for the customize video. A Finished result unlocks at most one
	/// level per video by walking tempCustBtn0 to tempCustBtn27 and taking the first key that reads
	/// 0. Unity's PlayerPrefs.GetInt returns 0 for a missing key, so a fresh install starts at
	/// tempCustBtn0.
	/// </summary>
	void HandleCustomizeShowResult (ShowResult result)
	{
		switch (result)
		{
		case ShowResult.Finished:
			Debug.Log ("Video completed.");
			// Key tempCustBtnN maps to currentlevel(N+2). For example, if tempCustBtn0 to
			// tempCustBtn2 are 1 and tempCustBtn3 is 0, currentlevel5 becomes 1 and tempCustBtn3
			// becomes 1. Every branch makes the same other changes, so a change to the cooldown
			// must be made in all 28 branches.
			if(PlayerPrefs.GetInt ("tempCustBtn0") == 0){
				PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("currentlevel2", 1);
				// Starts the live countdown on cdt4 at 3600, presumably seconds, and activates it.
				// The same 3600 is also written to customizewatchadtimer just below, so the stored
				// value matches the running timer.
				cdt4.counterValue = 3600;
				cdt4.activatetimer = true;
				PlayerPrefs.SetInt ("tempCustBtn0", 1);
				PlayerPrefs.SetInt ("customizewatchadtimer",3600);
				// The timestamp is stored as the string form of DateTime.ToBinary. That long value
				// round-trips through DateTime.FromBinary, which lets the start time of the
				// cooldown be rebuilt later.
				PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary ().ToString ());
			}else if(PlayerPrefs.GetInt ("tempCustBtn1") == 0){
				PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("currentlevel3", 1);
				cdt4.counterValue = 3600;
				cdt4.activatetimer = true;
				PlayerPrefs.SetInt ("tempCustBtn1", 1);
				PlayerPrefs.SetInt ("customizewatchadtimer",3600);
				PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary ().ToString ());
			}else if(PlayerPrefs.GetInt ("tempCustBtn2") == 0){
				PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("currentlevel4", 1);
				cdt4.counterValue = 3600;
				cdt4.activatetimer = true;
				PlayerPrefs.SetInt ("tempCustBtn2", 1);
				PlayerPrefs.SetInt ("customizewatchadtimer",3600);
				PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary ().ToString ());
			}else if(PlayerPrefs.GetInt ("tempCustBtn3") == 0){
				PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("currentlevel5", 1);
				cdt4.counterValue = 3600;
				cdt4.activatetimer = true;
				PlayerPrefs.SetInt ("tempCustBtn3", 1);
				PlayerPrefs.SetInt ("customizewatchadtimer",3600);
				PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary ().ToString ());
			}else if(PlayerPrefs.GetInt ("tempCustBtn4") == 0){
				PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("currentlevel6", 1);
				cdt4.counterValue = 3600;
				cdt4.activatetimer = true;
				PlayerPrefs.SetInt ("tempCustBtn4", 1);
				PlayerPrefs.SetInt ("customizewatchadtimer",3600);
				PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary ().ToString ());
			}else if(PlayerPrefs.GetInt ("tempCustBtn5") == 0){
				PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("currentlevel7", 1);
				cdt4.counterValue = 3600;
				cdt4.activatetimer = true;
				PlayerPrefs.SetInt ("tempCustBtn5", 1);
				PlayerPrefs.SetInt ("customizewatchadtimer",3600);
				PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary ().ToString ());
			}else if(PlayerPrefs.GetInt ("tempCustBtn6") == 0){
				PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("currentlevel8", 1);
				cdt4.counterValue = 3600;
				cdt4.activatetimer = true;
				PlayerPrefs.SetInt ("tempCustBtn6", 1);
				PlayerPrefs.SetInt ("customizewatchadtimer",3600);
				PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary ().ToString ());
			}else if(PlayerPrefs.GetInt ("tempCustBtn7") == 0){
				PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("currentlevel9", 1);
				cdt4.counterValue = 3600;
				cdt4.activatetimer = true;
				PlayerPrefs.SetInt ("tempCustBtn7", 1);
				PlayerPrefs.SetInt ("customizewatchadtimer",3600);
				PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary ().ToString ());
			}else if(PlayerPrefs.GetInt ("tempCustBtn8") == 0){
				PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("currentlevel10", 1);
				cdt4.counterValue = 3600;
				cdt4.activatetimer = true;
				PlayerPrefs.SetInt ("tempCustBtn8", 1);
				PlayerPrefs.SetInt ("customizewatchadtimer",3600);
				PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary ().ToString ());
			}else if(PlayerPrefs.GetInt ("tempCustBtn9") == 0){
				PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("currentlevel11", 1);
				cdt4.counterValue = 3600;
				cdt4.activatetimer = true;
				PlayerPrefs.SetInt ("tempCustBtn9", 1);
				PlayerPrefs.SetInt ("customizewatchadtimer",3600);
				PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary ().ToString ());
			}else if(PlayerPrefs.GetInt ("tempCustBtn10") == 0){
				PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("currentlevel12", 1);
				cdt4.counterValue = 3600;
				cdt4.activatetimer = true;
				PlayerPrefs.SetInt ("tempCustBtn10", 1);
				PlayerPrefs.SetInt ("customizewatchadtimer",3600);
				PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary ().ToString ());
			}else if(PlayerPrefs.GetInt ("tempCustBtn11") == 0){
				PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("currentlevel13", 1);
				cdt4.counterValue = 3600;
				cdt4.activatetimer = true;
				PlayerPrefs.SetInt ("tempCustBtn11", 1);
				PlayerPrefs.SetInt ("customizewatchadtimer",3600);
				PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary ().ToString ());
			}else if(PlayerPrefs.GetInt ("tempCustBtn12") == 0){
				PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("currentlevel14", 1);
				cdt4.counterValue = 3600;
				cdt4.activatetimer = true;
				PlayerPrefs.SetInt ("tempCustBtn12", 1);
				PlayerPrefs.SetInt ("customizewatchadtimer",3600);
				PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary ().ToString ());
			}else if(PlayerPrefs.GetInt ("tempCustBtn13") == 0){
				PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("currentlevel15", 1);
				cdt4.counterValue = 3600;
				cdt4.activatetimer = true;
				PlayerPrefs.SetInt ("tempCustBtn13", 1);
				PlayerPrefs.SetInt ("customizewatchadtimer",3600);
				PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary ().ToString ());
			}else if(PlayerPrefs.GetInt ("tempCustBtn14") == 0){
				PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("currentlevel16", 1);
				cdt4.counterValue = 3600;
				cdt4.activatetimer = true;
				PlayerPrefs.SetInt ("tempCustBtn14", 1);
				PlayerPrefs.SetInt ("customizewatchadtimer",3600);
				PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary ().ToString ());
			}else if(PlayerPrefs.GetInt ("tempCustBtn15") == 0){
				PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("currentlevel17", 1);
				cdt4.counterValue = 3600;
				cdt4.activatetimer = true;
				PlayerPrefs.SetInt ("tempCustBtn15", 1);
				PlayerPrefs.SetInt ("customizewatchadtimer",3600);
				PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary ().ToString ());
			}else if(PlayerPrefs.GetInt ("tempCustBtn16") == 0){
				PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("currentlevel18", 1);
				cdt4.counterValue = 3600;
				cdt4.activatetimer = true;
				PlayerPrefs.SetInt ("tempCustBtn16", 1);
				PlayerPrefs.SetInt ("customizewatchadtimer",3600);
				PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary ().ToString ());
			}else if(PlayerPrefs.GetInt ("tempCustBtn17") == 0){
				PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("currentlevel19", 1);
				cdt4.counterValue = 3600;
				cdt4.activatetimer = true;
				PlayerPrefs.SetInt ("tempCustBtn17", 1);
				PlayerPrefs.SetInt ("customizewatchadtimer",3600);
				PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary ().ToString ());
			}else if(PlayerPrefs.GetInt ("tempCustBtn18") == 0){
				PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("currentlevel20", 1);
				cdt4.counterValue = 3600;
				cdt4.activatetimer = true;
				PlayerPrefs.SetInt ("tempCustBtn18", 1);
				PlayerPrefs.SetInt ("customizewatchadtimer",3600);
				PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary ().ToString ());
			}else if(PlayerPrefs.GetInt ("tempCustBtn19") == 0){
				PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("currentlevel21", 1);
				cdt4.counterValue = 3600;
				cdt4.activatetimer = true;
				PlayerPrefs.SetInt ("tempCustBtn19", 1);
				PlayerPrefs.SetInt ("customizewatchadtimer",3600);
				PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary ().ToString ());
			}else if(PlayerPrefs.GetInt ("tempCustBtn20") == 0){
				PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("currentlevel22", 1);
				cdt4.counterValue = 3600;
				cdt4.activatetimer = true;
				PlayerPrefs.SetInt ("tempCustBtn20", 1);
				PlayerPrefs.SetInt ("customizewatchadtimer",3600);
				PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary ().ToString ());
			}else if(PlayerPrefs.GetInt ("tempCustBtn21") == 0){
				PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("currentlevel23", 1);
				cdt4.counterValue = 3600;
				cdt4.activatetimer = true;
				PlayerPrefs.SetInt ("tempCustBtn21", 1);
				PlayerPrefs.SetInt ("customizewatchadtimer",3600);
				PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary ().ToString ());
			}else if(PlayerPrefs.GetInt ("tempCustBtn22") == 0){
				PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("currentlevel24", 1);
				cdt4.counterValue = 3600;
				cdt4.activatetimer = true;
				PlayerPrefs.SetInt ("tempCustBtn22", 1);
				PlayerPrefs.SetInt ("customizewatchadtimer",3600);
				PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary ().ToString ());
			}else if(PlayerPrefs.GetInt ("tempCustBtn23") == 0){
				PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("currentlevel25", 1);
				cdt4.counterValue = 3600;
				cdt4.activatetimer = true;
				PlayerPrefs.SetInt ("tempCustBtn23", 1);
				PlayerPrefs.SetInt ("customizewatchadtimer",3600);
				PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary ().ToString ());
			}else if(PlayerPrefs.GetInt ("tempCustBtn24") == 0){
				PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("currentlevel26", 1);
				cdt4.counterValue = 3600;
				cdt4.activatetimer = true;
				PlayerPrefs.SetInt ("tempCustBtn24", 1);
				PlayerPrefs.SetInt ("customizewatchadtimer",3600);
				PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary ().ToString ());
			}else if(PlayerPrefs.GetInt ("tempCustBtn25") == 0){
				PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("currentlevel27", 1);
				cdt4.counterValue = 3600;
				cdt4.activatetimer = true;
				PlayerPrefs.SetInt ("tempCustBtn25", 1);
				PlayerPrefs.SetInt ("customizewatchadtimer",3600);
				PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary ().ToString ());
			}else if(PlayerPrefs.GetInt ("tempCustBtn26") == 0){
				PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("currentlevel28", 1);
				cdt4.counterValue = 3600;
				cdt4.activatetimer = true;
				PlayerPrefs.SetInt ("tempCustBtn26", 1);
				PlayerPrefs.SetInt ("customizewatchadtimer",3600);
				PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary ().ToString ());
			}else if(PlayerPrefs.GetInt ("tempCustBtn27") == 0){
				PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("currentlevel29", 1);
				cdt4.counterValue = 3600;
				cdt4.activatetimer = true;
				PlayerPrefs.SetInt ("tempCustBtn27", 1);
				PlayerPrefs.SetInt ("customizewatchadtimer",3600);
				PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary ().ToString ());
			}
			// Runs after the if chain even when all 28 keys are already nonzero and nothing was
			// unlocked. The customize ad buttons are therefore hidden and the popup opened in
			// every Finished case.
			for (int np = 0; np < customizeShowAdObjects.Length; np++) {
				customizeShowAdObjects [np].SetActive (false);
			}
			customizePopup.SetActive (true);
			// Reset only for Finished and Skipped. A Failed show leaves adBufferTimer as it was.
			adBufferTimer = 0;
			break;
		case ShowResult.Skipped:
			Debug.LogWarning ("Video was skipped.");
			adBufferTimer = 0;
			break;
		case ShowResult.Failed:
			Debug.LogError ("Video failed to show.");
			break;
		}
	}

	/// <summary>
	/// Hides the popup before calling CustomizeClose. Whatever CustomizeClose does runs with
	/// customizePopup already inactive.
	/// </summary>
	public void customizePopupClose(){
		customizePopup.SetActive (false);
		CustomizeClose (); 
	}

	/// <summary>
	/// The AdMob path sets magicBallVideoFarmbool but does not attach HandleShowResultFarm. Only
	/// the Unity Ads "doublefarm" path reaches that handler directly.
	/// </summary>
	public void magicBallVideoFarmClick() {
		if (Prime31.AdMob.isRewardBasedAdReady ()) {
			Prime31.AdMob.showRewardBasedAd ();
			magicBallVideoFarmbool = true;

		} else if (Advertisement.IsReady("doublefarm"))
		{
			ShowOptions options = new ShowOptions();
			options.resultCallback = HandleShowResultFarm;
			Advertisement.Show("doublefarm", options);
		}else{
			noAdsPopup.SetActive (true); 
		}
	}
	public void noAdsPopupClose(){
		noAdsPopup.SetActive (false);  
	}

	/// <summary>
	/// Pays out the stored farm earnings when the farm video finishes. It adds earnedvalue twice
	/// plus an optional percentage bonus, then clears earnedvalue.
	/// </summary>
	void HandleShowResultFarm (ShowResult result)
	{
		switch (result)
		{
		case ShowResult.Finished:
			farm.SetActive (false);
			// The bonus is computed only when bongBarValue1 is above zero. It is earnedvalue times
			// bongPercentageValue1, integer-divided by 100. For example, earnedvalue 1000 and
			// percentage 15 give 15000 / 100 = 150.
			if (PlayerPrefs.GetInt ("bongBarValue1") > 0) {

				// The int percentage is turned into a string and then parsed back so it can be
				// used in BigInteger.Multiply. BigInteger.Parse throws FormatException on an empty
				// or non-numeric string, so earnedvalue, gamescore, FBIscore and levelindicate
				// must already hold integer strings.
				tempmynumber23 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue")), BigInteger.Parse (PlayerPrefs.GetInt ("bongPercentageValue1").ToString ()));
				collectFarmmynumber3 = BigInteger.Divide (tempmynumber23, BigInteger.Parse ("100"));  
			}

			// earnedvalue appears twice in this sum, which doubles the farm payout. With gamescore
			// 5000, earnedvalue 1000 and bonus 150, the new gamescore is 5000 + 1000 + 150 + 1000
			// = 7150.
			tempmynumber71 = BigInteger.Parse (PlayerPrefs.GetString ("gamescore"))+BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue"))+ collectFarmmynumber3+BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue")); 
			PlayerPrefs.SetString ("gamescore", tempmynumber71.ToString ());

			// FBIscore gets exactly the same increase as gamescore. This keeps the two totals
			// moving together for a farm collection.
			tempmynumber72 = BigInteger.Parse (PlayerPrefs.GetString ("FBIscore"))+BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue"))+collectFarmmynumber3+BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue"));
			PlayerPrefs.SetString ("FBIscore", tempmynumber72.ToString ());  
			// The label formatter is chosen by digit count. Values up to 999999 (six characters)
			// go through CalculationBelow, and longer strings go through Calculations. The string
			// is read back from PlayerPrefs, so the label reflects the value just saved.
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "E " + CalculationBelow (PlayerPrefs.GetString ("gamescore")); 
			} else {
				gameScoreLabel.text = "E " + Calculations (PlayerPrefs.GetString ("gamescore"));
		
			}
			// levelindicate grows by the same 2 × earnedvalue + bonus. The increase must be stored
			// before the two level calculation methods run below.
			tempindicate = BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue"))+BigInteger.Parse (PlayerPrefs.GetString ("levelindicate"))+collectFarmmynumber3+BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue"));
			PlayerPrefs.SetString ("levelindicate", tempindicate.ToString ());
			// commonlevelCalucation is called before levelCalucation, and both run after
			// levelindicate and gamescore have been saved.
			commonlevelCalucation ();
			levelCalucation ();
			// Sets cdt.counterValue to 0 and saves a fresh ToBinary timestamp in sysString. The
			// farm timer restarts from the moment of collection.
			cdt.counterValue = 0;
			PlayerPrefs.SetString ("sysString", System.DateTime.Now.ToBinary ().ToString ());
			// Recomputes the payout shown to the player. This must happen before earnedvalue is
			// set to "0" two lines below; otherwise only the bonus would remain. In the example
			// above it is 1000 + 150 + 1000 = 2150.
			tempmynumber73 = BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue"))+ collectFarmmynumber3 +BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue")); 
			PlayerPrefs.SetInt ("farmtime", 0);
			// Clearing earnedvalue and farmtime keeps the same earnings from being paid out again
			// by a later collection.
			PlayerPrefs.SetString ("earnedvalue","0"); 
			commonlabeloperationvalues ();
			watchAdpopup.SetActive (true);
			// The popup text always uses Calculations, unlike the score label, which switches
			// formatters by length.
			watchAdpopupLabel.text = "you earned E "+Calculations(tempmynumber73.ToString());
			adBufferTimer = 0;
			break;
		case ShowResult.Skipped:
			Debug.LogWarning ("Video was skipped.");
			adBufferTimer = 0;
			break;
		case ShowResult.Failed:
			Debug.LogError ("Video failed to show.");
			break;
		}
	}

	/// <summary>
	/// Uses the same "fbiearth" Unity Ads placement as the double click method. Only the result
	/// callback tells the two rewards apart.
	/// </summary>
	public void magicBallVideoFBIearthReducedClick() {
		if (Prime31.AdMob.isRewardBasedAdReady ()) {
			Prime31.AdMob.showRewardBasedAd ();
			magicBallVideofbiearthReducedbool = true;

		} else if (Advertisement.IsReady("fbiearth"))
		{
			ShowOptions options = new ShowOptions();
			options.resultCallback = HandleShowResultfbiearthReduced;
			Advertisement.Show("fbiearth", options);
		}else{
			noAdsPopup.SetActive (true); 
		}
	}
	/// <summary>
	/// Applies a score cut that depends on fbiCardvalue once the video finishes: card 1 removes
	/// 70%, card 4 removes 20% and card 5 removes 40% of gamescore. Any other card value leaves the
	/// score unchanged, but the reward popup and fbiearthReducedbool are still set.
	/// </summary>
	void HandleShowResultfbiearthReduced (ShowResult result)
	{
		switch (result)
		{
		case ShowResult.Finished:
			if (fbiCardvalue == 1) {
				// Integer division rounds the discount down. For example, gamescore 999 with card
				// 4 gives 999 × 20 = 19980, divided by 100 is 199, leaving 800. FBIscore and
				// levelindicate are not changed here.
				BigInteger tempdiscountvalue = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("70"));
				BigInteger discountvalue = BigInteger.Divide (tempdiscountvalue, BigInteger.Parse ("100"));
				BigInteger tempfbiValue = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - discountvalue;
				PlayerPrefs.SetString ("gamescore", tempfbiValue.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "E " + CalculationBelow (PlayerPrefs.GetString ("gamescore")); 
				} else {
					gameScoreLabel.text = "E " + Calculations (PlayerPrefs.GetString ("gamescore"));

				}
				fbiRed.SetActive (true);
				// Resets trackfbi1 to trackfbi5 to 0. The loop bound of 6 is exclusive, so exactly
				// five keys are reset.
				for (int i = 1; i < 6; i++) {
					PlayerPrefs.SetInt ("trackfbi" + i, 0);
				}
			}
			if (fbiCardvalue == 4) {
				BigInteger tempdiscountvalue = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("20"));
				BigInteger discountvalue = BigInteger.Divide (tempdiscountvalue, BigInteger.Parse ("100"));
				BigInteger tempfbiValue = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - discountvalue;
				PlayerPrefs.SetString ("gamescore", tempfbiValue.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "E " + CalculationBelow (PlayerPrefs.GetString ("gamescore")); 
				} else {
					gameScoreLabel.text = "E " + Calculations (PlayerPrefs.GetString ("gamescore"));

				}
				fbiRed.SetActive (true);
				for (int i = 1; i < 6; i++) {
					PlayerPrefs.SetInt ("trackfbi" + i, 0);
				}
			}
			if (fbiCardvalue == 5) {
				BigInteger tempdiscountvalue = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("40"));
				BigInteger discountvalue = BigInteger.Divide (tempdiscountvalue, BigInteger.Parse ("100"));
				BigInteger tempfbiValue = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - discountvalue;
				PlayerPrefs.SetString ("gamescore", tempfbiValue.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "E " + CalculationBelow (PlayerPrefs.GetString ("gamescore")); 
				} else {
					gameScoreLabel.text = "E " + Calculations (PlayerPrefs.GetString ("gamescore"));

				}
				fbiRed.SetActive (true);
				for (int i = 1; i < 6; i++) {
					PlayerPrefs.SetInt ("trackfbi" + i, 0);
				}
			}

			// Runs for every Finished result, whether or not one of the card branches matched.
			WatchAdRewardfbiReduced.SetActive (true);
			fbiearthReducedbool = true;
			adBufferTimer = 0;
			break;
		case ShowResult.Skipped:
			Debug.LogWarning ("Video was skipped.");
			adBufferTimer = 0;
			break;
		case ShowResult.Failed:
			Debug.LogError ("Video failed to show.");
			break;
		}
	}

	public void magicBallVideoFBIearthDoubleClick() {
		if (Prime31.AdMob.isRewardBasedAdReady()) {
			Prime31.AdMob.showRewardBasedAd();
			magicBallVideofbiearthDoublebool = true;

		} else if (Advertisement.IsReady("fbiearth"))
		{
			ShowOptions options = new ShowOptions();
			options.resultCallback = HandleShowResultfbiearthDouble;
			Advertisement.Show("fbiearth", options);
		}else{
			noAdsPopup.SetActive (true); 
		}
	}
	/// <summary>
	/// On a finished video, fbiCardvalue 2 adds 25% of gamescore, rounded down. The same bonus is
	/// added to levelindicate, but FBIscore is not changed. For example, gamescore 1000 gives a
	/// bonus of 250, so gamescore becomes 1250 and levelindicate rises by 250. Other card values
	/// change no score but still show WatchAdRewardfbiDouble.
	/// </summary>
	void HandleShowResultfbiearthDouble (ShowResult result)
	{
		switch (result)
		{
		case ShowResult.Finished:
			if (fbiCardvalue == 2) {
				BigInteger tempplusvalue = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("25"));
				BigInteger plusvalue = BigInteger.Divide (tempplusvalue, BigInteger.Parse ("100"));
				BigInteger tempfbiValue=BigInteger.Parse (PlayerPrefs.GetString ("gamescore"))+plusvalue;
				PlayerPrefs.SetString ("gamescore", tempfbiValue.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "E " + CalculationBelow (PlayerPrefs.GetString ("gamescore")); 
				} else {
					gameScoreLabel.text = "E " + Calculations (PlayerPrefs.GetString ("gamescore"));

				}
				// Reuses the plusvalue computed from the old score, so levelindicate rises by the
				// bonus alone, not by the new total.
				BigInteger levelindicatevalue = plusvalue+BigInteger.Parse (PlayerPrefs.GetString ("levelindicate"));
				PlayerPrefs.SetString ("levelindicate", levelindicatevalue.ToString ());
				fbiclaimReward.SetActive (true);
				// Clears the same five trackfbi keys as the reduced handler.
				for (int i = 1; i < 6; i++) {
					PlayerPrefs.SetInt ("trackfbi" + i, 0);
				}
			} 
			WatchAdRewardfbiDouble.SetActive (true);
			fbiearthDoublebool = true;
			// As in the other handlers, Skipped also resets adBufferTimer, so only a Failed result
			// keeps the old value.
			adBufferTimer = 0;
			break;
		case ShowResult.Skipped:
			Debug.LogWarning ("Video was skipped.");
			adBufferTimer = 0;
			break;
		case ShowResult.Failed:
			Debug.LogError ("Video failed to show.");
			break;
		}
	}

	/// <summary>
	/// Both close methods hide RewardfbiDouble and RewardfbiReduced as well as their own watch-ad
	/// popup. Closing either reward popup dismisses both card result views.
	/// </summary>
	public void WatrchAdRewardfbiReducedClose(){
		WatchAdRewardfbiReduced.SetActive (false);
		RewardfbiDouble.SetActive (false);
		RewardfbiReduced.SetActive (false);
	}
	public void WatrchAdRewardfbiDoubleClose(){
		WatchAdRewardfbiDouble.SetActive (false);
		RewardfbiDouble.SetActive (false);
		RewardfbiReduced.SetActive (false);
	}
}
