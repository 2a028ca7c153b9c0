/*
 * Returns the player from a gift screen to the main menu and offers rewarded videos through a
 * "magic ball" popup, keeping all progress in PlayerPrefs keys and scene objects shared with the
 * rest of GameManager. ClaimRewardClick restores the menu objects, copies level flags into
 * "tempCustBtn" flags, shows at most one customization ad button, closes the other panels and ends
 * with CustomizeCommonAll. MagicBallClick opens the popup and picks its text from the
 * "magicautoclickonce" stage counter. magicBallVideoClick raises that counter and "magicautoclick"
 * before trying AdMob, then Unity Ads, then a no-ads popup. noAdsPopupsingleClose lowers both
 * counters by one, taking back that raise when no ad could play.
 */
using UnityEngine;
using System;
using System.Numerics;
using Prime31;
using System.Security.Cryptography;
using System.Text;
using UnityEngine.Advertisements;

/// <summary>
/// GameManager
/// </summary>
	 
public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Claims the reward click.
	/// </summary>
	public void ClaimRewardClick()
	{
		// The gift panel is swapped for the main menu, customization and ships objects before any
		// PlayerPrefs key is read, so the menu comes back whatever the flags below decide.
		ClaimGift.SetActive(false);
		mainMenu.SetActive(true);
		customization.SetActive(true);
		shipsobject.SetActive(true);

		// Each "currentlevelN" key equal to 1 sets "tempCustBtn(N-2)" to 1, for N from 2 to 29,
		// covering flags 0 to 27. For example, currentlevel5 at 1 sets tempCustBtn3. Flags are
		// only ever set to 1 here and never cleared, so a flag once raised stays raised.
		if(PlayerPrefs.GetInt("currentlevel2")==1)
			PlayerPrefs.SetInt("tempCustBtn0", 1);
		if(PlayerPrefs.GetInt("currentlevel3")==1)
			PlayerPrefs.SetInt("tempCustBtn1", 1);
		if(PlayerPrefs.GetInt("currentlevel4")==1)
			PlayerPrefs.SetInt("tempCustBtn2", 1);
		if(PlayerPrefs.GetInt("currentlevel5")==1)
			PlayerPrefs.SetInt("tempCustBtn3", 1);
		if(PlayerPrefs.GetInt("currentlevel6")==1)
			PlayerPrefs.SetInt("tempCustBtn4", 1);
		if(PlayerPrefs.GetInt("currentlevel7")==1)
			PlayerPrefs.SetInt("tempCustBtn5", 1);
		if(PlayerPrefs.GetInt("currentlevel8")==1)
			PlayerPrefs.SetInt("tempCustBtn6", 1);
		if(PlayerPrefs.GetInt("currentlevel9")==1)
			PlayerPrefs.SetInt("tempCustBtn7", 1);
		if(PlayerPrefs.GetInt("currentlevel10")==1)
			PlayerPrefs.SetInt("tempCustBtn8", 1);
		if(PlayerPrefs.GetInt("currentlevel11")==1)
			PlayerPrefs.SetInt("tempCustBtn9", 1);
		if(PlayerPrefs.GetInt("currentlevel12")==1)
			PlayerPrefs.SetInt("tempCustBtn10", 1);
		if(PlayerPrefs.GetInt("currentlevel13")==1)
			PlayerPrefs.SetInt("tempCustBtn11", 1);
		if(PlayerPrefs.GetInt("currentlevel14")==1)
			PlayerPrefs.SetInt("tempCustBtn12", 1);
		if(PlayerPrefs.GetInt("currentlevel15")==1)
			PlayerPrefs.SetInt("tempCustBtn13", 1);
		if(PlayerPrefs.GetInt("currentlevel16")==1)
			PlayerPrefs.SetInt("tempCustBtn14", 1);
		if(PlayerPrefs.GetInt("currentlevel17")==1)
			PlayerPrefs.SetInt("tempCustBtn15", 1);
		if(PlayerPrefs.GetInt("currentlevel18")==1)
			PlayerPrefs.SetInt("tempCustBtn16", 1);
		if(PlayerPrefs.GetInt("currentlevel19")==1)
			PlayerPrefs.SetInt("tempCustBtn17", 1);
		if(PlayerPrefs.GetInt("currentlevel20")==1)
			PlayerPrefs.SetInt("tempCustBtn18", 1);
		if(PlayerPrefs.GetInt("currentlevel21")==1)
			PlayerPrefs.SetInt("tempCustBtn19", 1);
		if(PlayerPrefs.GetInt("currentlevel22")==1)
			PlayerPrefs.SetInt("tempCustBtn20", 1);
		if(PlayerPrefs.GetInt("currentlevel23")==1)
			PlayerPrefs.SetInt("tempCustBtn21", 1);
		if(PlayerPrefs.GetInt("currentlevel24")==1)
			PlayerPrefs.SetInt("tempCustBtn22", 1);
		if(PlayerPrefs.GetInt("currentlevel25")==1)
			PlayerPrefs.SetInt("tempCustBtn23", 1);
		if(PlayerPrefs.GetInt("currentlevel26")==1)
			PlayerPrefs.SetInt("tempCustBtn24", 1);
		if(PlayerPrefs.GetInt("currentlevel27")==1)
			PlayerPrefs.SetInt("tempCustBtn25", 1);
		if(PlayerPrefs.GetInt("currentlevel28")==1)
			PlayerPrefs.SetInt("tempCustBtn26", 1);
		if(PlayerPrefs.GetInt("currentlevel29")==1)
			PlayerPrefs.SetInt("tempCustBtn27", 1);
		
		// With "customizeShowAdBtn" at 1, the chain finds the lowest k whose tempCustBtn k is
		// still 0, hides every object in customizeShowAdObjects and shows only element k. Example:
		// levels 2 and 3 flagged make tempCustBtn0 and 1 equal 1 and tempCustBtn2 equal 0, so
		// element 2 is shown. If customizeShowAdBtn is not 1, or all 28 flags are 1, no branch
		// runs and the objects keep their previous state. The array must hold at least k+1
		// elements for the chosen branch.
		if(PlayerPrefs.GetInt("customizeShowAdBtn")==1 && PlayerPrefs.GetInt("tempCustBtn0")==0){
			for(int i=0;i<customizeShowAdObjects.Length;i++){
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[0].SetActive(true);
		}else if(PlayerPrefs.GetInt("customizeShowAdBtn")==1 && PlayerPrefs.GetInt("tempCustBtn1")==0){
			for(int i=0;i<customizeShowAdObjects.Length;i++){
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[1].SetActive(true);
		}else if(PlayerPrefs.GetInt("customizeShowAdBtn")==1 && PlayerPrefs.GetInt("tempCustBtn2")==0){
			for(int i=0;i<customizeShowAdObjects.Length;i++){
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[2].SetActive(true);
		}else if(PlayerPrefs.GetInt("customizeShowAdBtn")==1 && PlayerPrefs.GetInt("tempCustBtn3")==0){
			for(int i=0;i<customizeShowAdObjects.Length;i++){
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[3].SetActive(true);
		}else if(PlayerPrefs.GetInt("customizeShowAdBtn")==1 && PlayerPrefs.GetInt("tempCustBtn4")==0){
			for(int i=0;i<customizeShowAdObjects.Length;i++){
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[4].SetActive(true);
		}else if(PlayerPrefs.GetInt("customizeShowAdBtn")==1 && PlayerPrefs.GetInt("tempCustBtn5")==0){
			for(int i=0;i<customizeShowAdObjects.Length;i++){
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[5].SetActive(true);
		}else if(PlayerPrefs.GetInt("customizeShowAdBtn")==1 && PlayerPrefs.GetInt("tempCustBtn6")==0){
			for(int i=0;i<customizeShowAdObjects.Length;i++){
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[6].SetActive(true);
		}else if(PlayerPrefs.GetInt("customizeShowAdBtn")==1 && PlayerPrefs.GetInt("tempCustBtn7")==0){
			for(int i=0;i<customizeShowAdObjects.Length;i++){
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[7].SetActive(true);
		}else if(PlayerPrefs.GetInt("customizeShowAdBtn")==1 && PlayerPrefs.GetInt("tempCustBtn8")==0){
			for(int i=0;i<customizeShowAdObjects.Length;i++){
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[8].SetActive(true);
		}else if(PlayerPrefs.GetInt("customizeShowAdBtn")==1 && PlayerPrefs.GetInt("tempCustBtn9")==0){
			for(int i=0;i<customizeShowAdObjects.Length;i++){
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[9].SetActive(true);
		}else if(PlayerPrefs.GetInt("customizeShowAdBtn")==1 && PlayerPrefs.GetInt("tempCustBtn10")==0){
			for(int i=0;i<customizeShowAdObjects.Length;i++){
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[10].SetActive(true);
		}else if(PlayerPrefs.GetInt("customizeShowAdBtn")==1 && PlayerPrefs.GetInt("tempCustBtn11")==0){
			for(int i=0;i<customizeShowAdObjects.Length;i++){
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[11].SetActive(true);
		}else if(PlayerPrefs.GetInt("customizeShowAdBtn")==1 && PlayerPrefs.GetInt("tempCustBtn12")==0){
			for(int i=0;i<customizeShowAdObjects.Length;i++){
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[12].SetActive(true);
		}else if(PlayerPrefs.GetInt("customizeShowAdBtn")==1 && PlayerPrefs.GetInt("tempCustBtn13")==0){
			for(int i=0;i<customizeShowAdObjects.Length;i++){
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[13].SetActive(true);
		}else if(PlayerPrefs.GetInt("customizeShowAdBtn")==1 && PlayerPrefs.GetInt("tempCustBtn14")==0){
			for(int i=0;i<customizeShowAdObjects.Length;i++){
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[14].SetActive(true);
		}else if(PlayerPrefs.GetInt("customizeShowAdBtn")==1 && PlayerPrefs.GetInt("tempCustBtn15")==0){
			for(int i=0;i<customizeShowAdObjects.Length;i++){
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[15].SetActive(true);
		}else if(PlayerPrefs.GetInt("customizeShowAdBtn")==1 && PlayerPrefs.GetInt("tempCustBtn16")==0){
			for(int i=0;i<customizeShowAdObjects.Length;i++){
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[16].SetActive(true);
		}else if(PlayerPrefs.GetInt("customizeShowAdBtn")==1 && PlayerPrefs.GetInt("tempCustBtn17")==0){
			for(int i=0;i<customizeShowAdObjects.Length;i++){
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[17].SetActive(true);
		}else if(PlayerPrefs.GetInt("customizeShowAdBtn")==1 && PlayerPrefs.GetInt("tempCustBtn18")==0){
			for(int i=0;i<customizeShowAdObjects.Length;i++){
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[18].SetActive(true);
		}else if(PlayerPrefs.GetInt("customizeShowAdBtn")==1 && PlayerPrefs.GetInt("tempCustBtn19")==0){
			for(int i=0;i<customizeShowAdObjects.Length;i++){
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[19].SetActive(true);
		}else if(PlayerPrefs.GetInt("customizeShowAdBtn")==1 && PlayerPrefs.GetInt("tempCustBtn20")==0){
			for(int i=0;i<customizeShowAdObjects.Length;i++){
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[20].SetActive(true);
		}else if(PlayerPrefs.GetInt("customizeShowAdBtn")==1 && PlayerPrefs.GetInt("tempCustBtn21")==0){
			for(int i=0;i<customizeShowAdObjects.Length;i++){
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[21].SetActive(true);
		}else if(PlayerPrefs.GetInt("customizeShowAdBtn")==1 && PlayerPrefs.GetInt("tempCustBtn22")==0){
			for(int i=0;i<customizeShowAdObjects.Length;i++){
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[22].SetActive(true);
		}else if(PlayerPrefs.GetInt("customizeShowAdBtn")==1 && PlayerPrefs.GetInt("tempCustBtn23")==0){
			for(int i=0;i<customizeShowAdObjects.Length;i++){
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[23].SetActive(true);
		}else if(PlayerPrefs.GetInt("customizeShowAdBtn")==1 && PlayerPrefs.GetInt("tempCustBtn24")==0){
			for(int i=0;i<customizeShowAdObjects.Length;i++){
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[24].SetActive(true);
		}else if(PlayerPrefs.GetInt("customizeShowAdBtn")==1 && PlayerPrefs.GetInt("tempCustBtn25")==0){
			for(int i=0;i<customizeShowAdObjects.Length;i++){
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[25].SetActive(true);
		}else if(PlayerPrefs.GetInt("customizeShowAdBtn")==1 && PlayerPrefs.GetInt("tempCustBtn26")==0){
			for(int i=0;i<customizeShowAdObjects.Length;i++){
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[26].SetActive(true);
		}else if(PlayerPrefs.GetInt("customizeShowAdBtn")==1 && PlayerPrefs.GetInt("tempCustBtn27")==0){
			for(int i=0;i<customizeShowAdObjects.Length;i++){
				customizeShowAdObjects[i].SetActive(false);
			}
			// Last case: tempCustBtn0 to 26 are all 1, so only the final ad button is left; once
			// currentlevel29 raises tempCustBtn27, this chain shows none.
			customizeShowAdObjects[27].SetActive(true);
		}
		
		// Every other panel and popup, including the magic ball popup, is closed so the menu
		// returns without an overlay.
		Reputation.SetActive (false);
		Territory.SetActive (false);
		Operations.SetActive (false);
		store.SetActive (false);
		autoclickerPopUp.SetActive (false);
		farm.SetActive (false);
		store.SetActive (false);
		commonPopUp.SetActive (false);
		MagicBallPopUp.SetActive (false);
		// The timer object is shown only while the "autoclicker" key is 1, and its UIWidget alpha
		// is set to 0.99 each time it is shown; any other value hides it.
		if(PlayerPrefs.GetInt("autoclicker")==1)
		{
			autoclickertime.SetActive (true);
			autoclickertime.transform.gameObject.GetComponent<UIWidget>().alpha=.99f;
		}
		else
		{
			autoclickertime.SetActive (false);
		}
			// Runs last, after all flag writes and panel changes above have been made.
			CustomizeCommonAll();
	}

	/// <summary>
	/// The popup opens only when "magicballshow" and "magicballshowadbuffer" are both 0 and
	/// magicbufferbool is false; otherwise only the store step at the end can run.
	/// </summary>
	public void MagicBallClick()
	{
		if (PlayerPrefs.GetInt ("magicballshow") == 0 && PlayerPrefs.GetInt ("magicballshowadbuffer")==0 && magicbufferbool==false)
		{
			MagicBallPopUp.SetActive (true);
			store.SetActive (false);
			// The label depends on the stage counter "magicautoclickonce". Stages 0 to 3 each
			// offer a one-off bonus while that stage's own key is still 0, then fall back to a
			// cash offer of 10% of the score. Stages 4 to 7 always offer cash, at 30%, 10%, 20%
			// and 40%. A counter outside 0 to 7 leaves the label text unchanged from its last
			// value.
			if(PlayerPrefs.GetInt("magicautoclickonce")==0)
			{
				if(PlayerPrefs.GetInt("autoclickerlifeonce")==0 && PlayerPrefs.GetInt("magicautoclickActive")==0)
				{
					magicballLabel.text ="Watch an Ad to get\n"+"Auto Click for 30 seconds";
				}
				else
				{
					// The offer is gamescore times 10 divided by 100, using BigInteger integer
					// division, which drops the remainder: a score of 12345 gives 123450 / 100 =
					// 1234. The stored score must be a decimal integer string or BigInteger.Parse
					// throws. The result goes to Calculations as a string for the label.
					tempmynumber12 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse ("10"));
					tempmynumber13=BigInteger.Divide(tempmynumber12, BigInteger.Parse ("100"));
					magicballLabel.text ="Earn "+"E " + Calculations (tempmynumber13.ToString ()) + " for Watching!";
				}
			}
			else if(PlayerPrefs.GetInt("magicautoclickonce")==1)
			{
				if(PlayerPrefs.GetInt("magicmoneyterrotries")==0)
				{
					magicballLabel.text ="Watch an Ad to gain 25%\n"+"increase in E Per Second\n"+"from Territories for 2 hours";
				}
				else
				{
					tempmynumber12 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse ("10"));
					tempmynumber13=BigInteger.Divide(tempmynumber12, BigInteger.Parse ("100"));
					magicballLabel.text ="Earn "+"E " + Calculations (tempmynumber13.ToString ()) + " for Watching!";
				}
			}
			else if(PlayerPrefs.GetInt("magicautoclickonce")==2)
			{
				if(PlayerPrefs.GetInt("magicmoneyperclick")==0)
				{
					magicballLabel.text ="Watch an Ad to gain 25%\n"+"increase in E Per Click from\n"+"Reputations for 2 hours";
				}
				else
				{
					tempmynumber12 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse ("10"));
					tempmynumber13=BigInteger.Divide(tempmynumber12, BigInteger.Parse ("100"));
					magicballLabel.text ="Earn "+"E " + Calculations (tempmynumber13.ToString ()) + " for Watching!";
				}
			}
			else if(PlayerPrefs.GetInt("magicautoclickonce")==3)
			{
				if(PlayerPrefs.GetInt("magicdoublebalanceAD")==0)
				{
					magicballLabel.text ="Double Your Balance\n"+"by watching an ad";
				}
				else
				{
					tempmynumber12 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse ("10"));
					tempmynumber13=BigInteger.Divide(tempmynumber12, BigInteger.Parse ("100"));
					magicballLabel.text ="Earn "+"E " + Calculations (tempmynumber13.ToString ()) + " for Watching!";
				}
			}
			else if(PlayerPrefs.GetInt("magicautoclickonce")==4)
			{
				// Stage 4 uses 30 instead of 10: a score of 1000 gives 30000 / 100 = 300.
				tempmynumber12 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse ("30"));
				tempmynumber13=BigInteger.Divide(tempmynumber12, BigInteger.Parse ("100"));
				magicballLabel.text ="Earn "+"E " + Calculations (tempmynumber13.ToString ()) + " for Watching!";
			}
			else if(PlayerPrefs.GetInt("magicautoclickonce")==5)
			{
				tempmynumber12 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse ("10"));
				tempmynumber13=BigInteger.Divide(tempmynumber12, BigInteger.Parse ("100"));
				magicballLabel.text ="Earn "+"E " + Calculations (tempmynumber13.ToString ()) + " for Watching!";
			}
			else if(PlayerPrefs.GetInt("magicautoclickonce")==6)
			{
				tempmynumber12 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse ("20"));
				tempmynumber13=BigInteger.Divide(tempmynumber12, BigInteger.Parse ("100"));
				magicballLabel.text ="Earn "+"E " + Calculations (tempmynumber13.ToString ()) + " for Watching!";
			}
			else if(PlayerPrefs.GetInt("magicautoclickonce")==7)
			{
				tempmynumber12 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse ("40"));
				tempmynumber13=BigInteger.Divide(tempmynumber12, BigInteger.Parse ("100"));
				magicballLabel.text ="Earn "+"E " + Calculations (tempmynumber13.ToString ()) + " for Watching!";
			}
			// The sprite animation plays only when the popup was opened above.
			magicballSprite.GetComponent<UI2DSpriteAnimation> ().Play ();
		}
		// The popup branch above hides the store, so this block only has an effect when that
		// branch was skipped and the store is visible. It hides every entry of storeTransperntBox
		// and then shows element 10, so the array needs at least 11 elements.
		if (store.activeSelf) {
			for (int i = 0; i < storeTransperntBox.Length; i++) {
				storeTransperntBox [i].gameObject.SetActive (false);

			}
			storeTransperntBox [10].gameObject.SetActive (true);

		}

	}

	/// <summary>
	/// Closes the popup without touching any counter, so the same stage is offered on the next
	/// open.
	/// </summary>
	public void MagicBallVideoClose()
	{
		MagicBallPopUp.SetActive (false);
	}

	/// <summary>
	/// Works only while "magicballshow" is 0. The popup closes and both counters rise by one before
	/// any ad is tried, whether or not an ad can then be shown.
	/// </summary>
	public void magicBallVideoClick()
	{
		if (PlayerPrefs.GetInt ("magicballshow") == 0)
		{
			MagicBallPopUp.SetActive (false);
			PlayerPrefs.SetInt("magicautoclickonce",PlayerPrefs.GetInt("magicautoclickonce")+1);
			// magicautoclick rises by one whichever value "autoclickerlifeonce" holds.
			if(PlayerPrefs.GetInt("autoclickerlifeonce")==0 )
			{
				PlayerPrefs.SetInt("magicautoclick",PlayerPrefs.GetInt("magicautoclick")+1);
			}
			else
			{
				PlayerPrefs.SetInt("magicautoclick",PlayerPrefs.GetInt("magicautoclick")+1);
			}
			// AdMob's reward-based ad is tried first, and only this path sets magicballvideobool.
			// The Unity Ads "magicball" placement is tried next, with HandleShowResult registered
			// as its result callback. If neither is ready, the no-ads popup opens, and closing it
			// runs noAdsPopupsingleClose.
			if ( AdMob.isRewardBasedAdReady ())
			{
				AdMob.showRewardBasedAd();
				magicballvideobool=true;
			}
			else if (Advertisement.IsReady ("magicball")){
				ShowOptions options = new ShowOptions();
				options.resultCallback = HandleShowResult;
				Advertisement.Show("magicball", options);    
			}
			else {
				noAdsPopupsingle.SetActive(true);
			}
			// Same store step as in MagicBallClick: when the store is visible, only
			// storeTransperntBox element 10 is left active.
			if (store.activeSelf) {
				for (int i = 0; i < storeTransperntBox.Length; i++) {
					storeTransperntBox [i].gameObject.SetActive (false);

				}
				storeTransperntBox [10].gameObject.SetActive (true);
			}

		}
	}

	/// <summary>
	/// Subtracts the same one from each counter that magicBallVideoClick added. When no ad could
	/// play, the stage is therefore offered again: a counter of 2 goes to 3 on the click and back
	/// to 2 here.
	/// </summary>
	public void noAdsPopupsingleClose(){
		noAdsPopupsingle.SetActive(false);
		PlayerPrefs.SetInt("magicautoclickonce",PlayerPrefs.GetInt("magicautoclickonce")-1);
		if(PlayerPrefs.GetInt("autoclickerlifeonce")==0 )
		{
			PlayerPrefs.SetInt("magicautoclick",PlayerPrefs.GetInt("magicautoclick")-1);
		}
		else
		{
			PlayerPrefs.SetInt("magicautoclick",PlayerPrefs.GetInt("magicautoclick")-1);
		}
	}
}
