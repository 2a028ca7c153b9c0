using UnityEngine;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
	void Start()
	{
		cdt = (CountDownTimer)(FindObjectOfType(typeof(CountDownTimer)));
		cdt1 = (CountDownTimer1)(FindObjectOfType(typeof(CountDownTimer1)));
		cdt3 = (CountDownTimer3)(FindObjectOfType(typeof(CountDownTimer3)));
		cdt4 = (CountDownTimer4)(FindObjectOfType(typeof(CountDownTimer4)));
		cdt5 = (CountDownTimer5)(FindObjectOfType(typeof(CountDownTimer5)));
		cdt6 = (CountDownTimer6)(FindObjectOfType(typeof(CountDownTimer6)));
		cdt7 = (CountDownTimer7)(FindObjectOfType(typeof(CountDownTimer7)));
		cdt8 = (CountDownTimer8)(FindObjectOfType(typeof(CountDownTimer8)));
		cdt9 = (CountDownTimer9)(FindObjectOfType(typeof(CountDownTimer9)));
		cdt10 = (CountDownTimer10)(FindObjectOfType(typeof(CountDownTimer10)));
		cdtr = (CountDownTimerRoom2)(FindObjectOfType(typeof(CountDownTimerRoom2)));

		InvokeRepeating ("timerFun", 1.0f, 1.0f);
		InvokeRepeating ("BufferTime", 1.0f, 1.0f);
		InvokeRepeating ("OtherUpdate", 0.3f, 0.3f);
		
		// Set values on first launch
		if (PlayerPrefs.GetInt ("runonlyonce") == 0) {
			//territories Price
			PlayerPrefs.SetString("territoriesPrice0","80");
			PlayerPrefs.SetString("territoriesPrice1","400");
			PlayerPrefs.SetString("territoriesPrice2","1600");
			PlayerPrefs.SetString("territoriesPrice3","8000");
			PlayerPrefs.SetString("territoriesPrice4","39000");
			PlayerPrefs.SetString("territoriesPrice5","156000");
			PlayerPrefs.SetString("territoriesPrice6","650000");
			PlayerPrefs.SetString("territoriesPrice7","1620000");
			PlayerPrefs.SetString("territoriesPrice8","3250000");
			PlayerPrefs.SetString("territoriesPrice9","5200000");
			PlayerPrefs.SetString("territoriesPrice10","48750000");
			PlayerPrefs.SetString("territoriesPrice11","520000000");
			PlayerPrefs.SetString("territoriesPrice12","7800000000");
			PlayerPrefs.SetString("territoriesPrice13","650000000000");
			PlayerPrefs.SetString("territoriesPrice14","22000000000000");
			PlayerPrefs.SetString("territoriesPrice15","96500000000000");
			PlayerPrefs.SetString("territoriesPrice16","1200000000000000");
			PlayerPrefs.SetString("territoriesPrice17","26000000000000000");
			PlayerPrefs.SetString("territoriesPrice18","190000000000000000");
			PlayerPrefs.SetString("territoriesPrice19","590000000000000000");
			PlayerPrefs.SetString("territoriesPrice20","3480000000000000000");
			PlayerPrefs.SetString("territoriesPrice21","9990000000000000000");
			PlayerPrefs.SetString("territoriesPrice22","70000000000000000000");
			PlayerPrefs.SetString("territoriesPrice23","1550000000000000000000");
			PlayerPrefs.SetString("territoriesPrice24","4200000000000000000000");
			PlayerPrefs.SetString("territoriesPrice25","12000000000000000000000");
			PlayerPrefs.SetString("territoriesPrice26","144000000000000000000000");
			PlayerPrefs.SetString("territoriesPrice27","220000000000000000000000");
			PlayerPrefs.SetString("territoriesPrice28","330000000000000000000000");
			//Territoties Benifit
			
			PlayerPrefs.SetString("territoriesBenifit0","1");
			PlayerPrefs.SetString("territoriesBenifit1","2");
			PlayerPrefs.SetString("territoriesBenifit2","3");
			PlayerPrefs.SetString("territoriesBenifit3","16");
			PlayerPrefs.SetString("territoriesBenifit4","50");
			PlayerPrefs.SetString("territoriesBenifit5","200");
			PlayerPrefs.SetString("territoriesBenifit6","833");
			PlayerPrefs.SetString("territoriesBenifit7","3050");
			PlayerPrefs.SetString("territoriesBenifit8","10550");
			PlayerPrefs.SetString("territoriesBenifit9","27770");
			PlayerPrefs.SetString("territoriesBenifit10","72220");
			PlayerPrefs.SetString("territoriesBenifit11","2250000");
			PlayerPrefs.SetString("territoriesBenifit12","9720000");
			PlayerPrefs.SetString("territoriesBenifit13","277770000");
			PlayerPrefs.SetString("territoriesBenifit14","13330000000");
			PlayerPrefs.SetString("territoriesBenifit15","55550000000");
			PlayerPrefs.SetString("territoriesBenifit16","122220000000");
			PlayerPrefs.SetString("territoriesBenifit17","13050000000000");
			PlayerPrefs.SetString("territoriesBenifit18","94400000000000");
			PlayerPrefs.SetString("territoriesBenifit19","237000000000000");
			PlayerPrefs.SetString("territoriesBenifit20","12800000000000000");
			PlayerPrefs.SetString("territoriesBenifit21","21600000000000000");
			PlayerPrefs.SetString("territoriesBenifit22","29200000000000000");
			PlayerPrefs.SetString("territoriesBenifit23","70700000000000000");
			PlayerPrefs.SetString("territoriesBenifit24","184000000000000000");
			PlayerPrefs.SetString("territoriesBenifit25","861000000000000000");
			PlayerPrefs.SetString("territoriesBenifit26","1100000000000000000");
			PlayerPrefs.SetString("territoriesBenifit27","3100000000000000000");
			PlayerPrefs.SetString("territoriesBenifit28","9160000000000000000");
			//DoubleTerritoties Benifit
			PlayerPrefs.SetString("doubleterritoriesBenifit0","1");
			PlayerPrefs.SetString("doubleterritoriesBenifit1","2");
			PlayerPrefs.SetString("doubleterritoriesBenifit2","3");
			PlayerPrefs.SetString("doubleterritoriesBenifit3","16");
			PlayerPrefs.SetString("doubleterritoriesBenifit4","50");
			PlayerPrefs.SetString("doubleterritoriesBenifit5","200");
			PlayerPrefs.SetString("doubleterritoriesBenifit6","833");
			PlayerPrefs.SetString("doubleterritoriesBenifit7","3050");
			PlayerPrefs.SetString("doubleterritoriesBenifit8","10550");
			PlayerPrefs.SetString("doubleterritoriesBenifit9","27770");
			PlayerPrefs.SetString("doubleterritoriesBenifit10","72220");
			PlayerPrefs.SetString("doubleterritoriesBenifit11","2250000");
			PlayerPrefs.SetString("doubleterritoriesBenifit12","9720000");
			PlayerPrefs.SetString("doubleterritoriesBenifit13","277770000");
			PlayerPrefs.SetString("doubleterritoriesBenifit14","13330000000");
			PlayerPrefs.SetString("doubleterritoriesBenifit15","55550000000");
			PlayerPrefs.SetString("doubleterritoriesBenifit16","122220000000");
			PlayerPrefs.SetString("doubleterritoriesBenifit17","13050000000000");
			PlayerPrefs.SetString("doubleterritoriesBenifit18","94400000000000");
			PlayerPrefs.SetString("doubleterritoriesBenifit19","237000000000000");
			PlayerPrefs.SetString("doubleterritoriesBenifit20","12800000000000000");
			PlayerPrefs.SetString("doubleterritoriesBenifit21","21600000000000000");
			PlayerPrefs.SetString("doubleterritoriesBenifit22","29200000000000000");
			PlayerPrefs.SetString("doubleterritoriesBenifit23","70700000000000000");
			PlayerPrefs.SetString("doubleterritoriesBenifit24","184000000000000000");
			PlayerPrefs.SetString("doubleterritoriesBenifit25","861000000000000000");
			PlayerPrefs.SetString("doubleterritoriesBenifit26","1100000000000000000");
			PlayerPrefs.SetString("doubleterritoriesBenifit27","3100000000000000000");
			PlayerPrefs.SetString("doubleterritoriesBenifit28","9160000000000000000");
			//TerritoriesLevel
			
			PlayerPrefs.SetString("territoriesLevel0","0");
			PlayerPrefs.SetString("territoriesLevel1","0");
			PlayerPrefs.SetString("territoriesLevel2","0");
			PlayerPrefs.SetString("territoriesLevel3","0");
			PlayerPrefs.SetString("territoriesLevel4","0");
			PlayerPrefs.SetString("territoriesLevel5","0");
			PlayerPrefs.SetString("territoriesLevel6","0");
			PlayerPrefs.SetString("territoriesLevel7","0");
			PlayerPrefs.SetString("territoriesLevel8","0");
			PlayerPrefs.SetString("territoriesLevel9","0");
			PlayerPrefs.SetString("territoriesLevel10","0");
			PlayerPrefs.SetString("territoriesLevel11","0");
			PlayerPrefs.SetString("territoriesLevel12","0");
			PlayerPrefs.SetString("territoriesLevel13","0");
			PlayerPrefs.SetString("territoriesLevel14","0");
			PlayerPrefs.SetString("territoriesLevel15","0");
			PlayerPrefs.SetString("territoriesLevel16","0");
			PlayerPrefs.SetString("territoriesLevel17","0");
			PlayerPrefs.SetString("territoriesLevel18","0");
			PlayerPrefs.SetString("territoriesLevel19","0");
			PlayerPrefs.SetString("territoriesLevel20","0");
			PlayerPrefs.SetString("territoriesLevel21","0");
			PlayerPrefs.SetString("territoriesLevel22","0");
			PlayerPrefs.SetString("territoriesLevel23","0");
			PlayerPrefs.SetString("territoriesLevel24","0");
			PlayerPrefs.SetString("territoriesLevel25","0");
			PlayerPrefs.SetString("territoriesLevel26","0");
			PlayerPrefs.SetString("territoriesLevel27","0");
			PlayerPrefs.SetString("territoriesLevel28","0");
			
			//ReputationPrice
			PlayerPrefs.SetString("reputationPrice0","400");
            PlayerPrefs.SetString("reputationPrice1","6.28K");
			PlayerPrefs.SetString("reputationPrice2","136K");
			PlayerPrefs.SetString("reputationPrice3","2.72M");
			PlayerPrefs.SetString("reputationPrice4","54.4M");
			PlayerPrefs.SetString("reputationPrice5","1.08B");
			PlayerPrefs.SetString("reputationPrice6","21.6B");
			PlayerPrefs.SetString("reputationPrice7","432B");
			PlayerPrefs.SetString("reputationPrice8","8.64KB");
			PlayerPrefs.SetString("reputationPrice9","172.8KB");
			PlayerPrefs.SetString("reputationPrice10","3.45MB");
			PlayerPrefs.SetString("reputationPrice11","69MB");
			PlayerPrefs.SetString("reputationPrice12","1.38BB");
			PlayerPrefs.SetString("reputationPrice13","27.6BB");
			PlayerPrefs.SetString("reputationPrice14","552BB");
			PlayerPrefs.SetString("reputationPrice15","11KBB");
			PlayerPrefs.SetString("reputationPrice16","220KBB");
			PlayerPrefs.SetString("reputationPrice17","4.4MBB");
			PlayerPrefs.SetString("reputationPrice18","88MBB");
			PlayerPrefs.SetString("reputationPrice19","1.76BBB");
			PlayerPrefs.SetString("reputationPrice20","35.2BBB");
			PlayerPrefs.SetString("reputationPrice21","704BBB");
			PlayerPrefs.SetString("reputationPrice22","36KBBB");
			PlayerPrefs.SetString("reputationPrice23","40KBBB");
			PlayerPrefs.SetString("reputationPrice24","80KBBB");
			PlayerPrefs.SetString("reputationPrice25","120KBBB");
			PlayerPrefs.SetString("reputationPrice26","160KBBB");
			PlayerPrefs.SetString("reputationPrice27","900KBBB");
			PlayerPrefs.SetString("reputationPrice28","18MBBB");
			
			//ReputationBenifit
			PlayerPrefs.SetString("reputationBenifit0","2");
			PlayerPrefs.SetString("reputationBenifit1","10");
			PlayerPrefs.SetString("reputationBenifit2","100");
			PlayerPrefs.SetString("reputationBenifit3","1K");
			PlayerPrefs.SetString("reputationBenifit4","10K");
			PlayerPrefs.SetString("reputationBenifit5","100K");
			PlayerPrefs.SetString("reputationBenifit6","1M");
			PlayerPrefs.SetString("reputationBenifit7","10M");
			PlayerPrefs.SetString("reputationBenifit8","100M");
			PlayerPrefs.SetString("reputationBenifit9","1B");
			PlayerPrefs.SetString("reputationBenifit10","10B");
			PlayerPrefs.SetString("reputationBenifit11","100B");
			PlayerPrefs.SetString("reputationBenifit12","1T");
			PlayerPrefs.SetString("reputationBenifit13","10T");
			PlayerPrefs.SetString("reputationBenifit14","100T");
			PlayerPrefs.SetString("reputationBenifit15","1AA");
			PlayerPrefs.SetString("reputationBenifit16","10AA");
			PlayerPrefs.SetString("reputationBenifit17","100AA");
			PlayerPrefs.SetString("reputationBenifit18","1AB");
			PlayerPrefs.SetString("reputationBenifit19","10AB");
			PlayerPrefs.SetString("reputationBenifit20","100AB");
			PlayerPrefs.SetString("reputationBenifit21","1AC");
			PlayerPrefs.SetString("reputationBenifit22","10AC");
			PlayerPrefs.SetString("reputationBenifit23","100AC");
			PlayerPrefs.SetString("reputationBenifit24","1AD");
			PlayerPrefs.SetString("reputationBenifit25","10AD");
			PlayerPrefs.SetString("reputationBenifit26","100AD");
			PlayerPrefs.SetString("reputationBenifit27","1AE");
			PlayerPrefs.SetString("reputationBenifit28","10AE");
			
			//ReputationLevel
			
			PlayerPrefs.SetString("reputationLevel0","1");
			PlayerPrefs.SetString("reputationLevel1","0");
			PlayerPrefs.SetString("reputationLevel2","0");
			PlayerPrefs.SetString("reputationLevel3","0");
			PlayerPrefs.SetString("reputationLevel4","0");
			PlayerPrefs.SetString("reputationLevel5","0");
			PlayerPrefs.SetString("reputationLevel6","0");
			PlayerPrefs.SetString("reputationLevel7","0");
			PlayerPrefs.SetString("reputationLevel8","0");
			PlayerPrefs.SetString("reputationLevel9","0");
			PlayerPrefs.SetString("reputationLevel10","0");
			PlayerPrefs.SetString("reputationLevel11","0");
			PlayerPrefs.SetString("reputationLevel12","0");
			PlayerPrefs.SetString("reputationLevel13","0");
			PlayerPrefs.SetString("reputationLevel14","0");
			PlayerPrefs.SetString("reputationLevel15","0");
			PlayerPrefs.SetString("reputationLevel16","0");
			PlayerPrefs.SetString("reputationLevel17","0");
			PlayerPrefs.SetString("reputationLevel18","0");
			PlayerPrefs.SetString("reputationLevel19","0");
			PlayerPrefs.SetString("reputationLevel20","0");
			PlayerPrefs.SetString("reputationLevel21","0");
			PlayerPrefs.SetString("reputationLevel22","0");
			PlayerPrefs.SetString("reputationLevel23","0");
			PlayerPrefs.SetString("reputationLevel24","0");
			PlayerPrefs.SetString("reputationLevel25","0");
			PlayerPrefs.SetString("reputationLevel26","0");
			PlayerPrefs.SetString("reputationLevel27","0");
			PlayerPrefs.SetString("reputationLevel28","0");
			
			
			//operationsPrice
			PlayerPrefs.SetString("operationsPrice0","400");
			PlayerPrefs.SetString("operationsPrice1","780");
			PlayerPrefs.SetString("operationsPrice2","1200");
			PlayerPrefs.SetString("operationsPrice3","6500");
			PlayerPrefs.SetString("operationsPrice4","13200");
			PlayerPrefs.SetString("operationsPrice5","50000");
			PlayerPrefs.SetString("operationsPrice6","400000");
			PlayerPrefs.SetString("operationsPrice7","4000000");
			PlayerPrefs.SetString("operationsPrice8","15000000");
			PlayerPrefs.SetString("operationsPrice9","80000000");
			PlayerPrefs.SetString("operationsPrice10","3600000000");
			PlayerPrefs.SetString("operationsPrice11","20000000000");
			PlayerPrefs.SetString("operationsPrice12","130000000000");
			PlayerPrefs.SetString("operationsPrice13","4000000000000");
			PlayerPrefs.SetString("operationsPrice14","80000000000000");
			PlayerPrefs.SetString("operationsPrice15","120000000000000");
			PlayerPrefs.SetString("operationsPrice16","4000000000000000");
			PlayerPrefs.SetString("operationsPrice17","9000000000000000");
			PlayerPrefs.SetString("operationsPrice18","36400000000000000");
			PlayerPrefs.SetString("operationsPrice19","226000000000000000");
			PlayerPrefs.SetString("operationsPrice20","4770000000000000000");
			PlayerPrefs.SetString("operationsPrice21","555000000000000000000");
			PlayerPrefs.SetString("operationsPrice22","600000000000000000000");
			PlayerPrefs.SetString("operationsPrice23","888000000000000000000");
			PlayerPrefs.SetString("operationsPrice24","7000000000000000000000");
			PlayerPrefs.SetString("operationsPrice25","8880000000000000000000");
			PlayerPrefs.SetString("operationsPrice26","90000000000000000000000");
			PlayerPrefs.SetString("operationsPrice27","266000000000000000000000");
			PlayerPrefs.SetString("operationsPrice28","400000000000000000000000");
			//Operations Benifit
			PlayerPrefs.SetString("operationsBenifit0","200");
			PlayerPrefs.SetString("operationsBenifit1","1500");
			PlayerPrefs.SetString("operationsBenifit2","7000");
			PlayerPrefs.SetString("operationsBenifit3","6000");
			PlayerPrefs.SetString("operationsBenifit4","28000");
			PlayerPrefs.SetString("operationsBenifit5","160000");
			PlayerPrefs.SetString("operationsBenifit6","600000");
			PlayerPrefs.SetString("operationsBenifit7","1200000");
			PlayerPrefs.SetString("operationsBenifit8","3600000");
			PlayerPrefs.SetString("operationsBenifit9","56000000");
			PlayerPrefs.SetString("operationsBenifit10","1600000000");
			PlayerPrefs.SetString("operationsBenifit11","40000000000");
			PlayerPrefs.SetString("operationsBenifit12","20000000000");
			PlayerPrefs.SetString("operationsBenifit13","2400000000000");
			PlayerPrefs.SetString("operationsBenifit14","12000000000000");
			PlayerPrefs.SetString("operationsBenifit15","12000000000000");
			PlayerPrefs.SetString("operationsBenifit16","670000000000000");
			PlayerPrefs.SetString("operationsBenifit17","7300000000000000");
			PlayerPrefs.SetString("operationsBenifit18","12000000000000000");
			PlayerPrefs.SetString("operationsBenifit19","67000000000000000");
			PlayerPrefs.SetString("operationsBenifit20","880000000000000000");
			PlayerPrefs.SetString("operationsBenifit21","220000000000000000000");
			PlayerPrefs.SetString("operationsBenifit22","3000000000000000000000");
			PlayerPrefs.SetString("operationsBenifit23","8800000000000000000000");
			PlayerPrefs.SetString("operationsBenifit24","7770000000000000000000");
			PlayerPrefs.SetString("operationsBenifit25","14000000000000000000000");
			PlayerPrefs.SetString("operationsBenifit26","200000000000000000000000");
			PlayerPrefs.SetString("operationsBenifit27","400000000000000000000000");
			PlayerPrefs.SetString("operationsBenifit28","600000000000000000000000");
			//OperationsLevel
			PlayerPrefs.SetString("operationsLevel0","0");
			PlayerPrefs.SetString("operationsLevel1","0");
			PlayerPrefs.SetString("operationsLevel2","0");
			PlayerPrefs.SetString("operationsLevel3","0");
			PlayerPrefs.SetString("operationsLevel4","0");
			PlayerPrefs.SetString("operationsLevel5","0");
			PlayerPrefs.SetString("operationsLevel6","0");
			PlayerPrefs.SetString("operationsLevel7","0");
			PlayerPrefs.SetString("operationsLevel8","0");
			PlayerPrefs.SetString("operationsLevel9","0");
			PlayerPrefs.SetString("operationsLevel10","0");
			PlayerPrefs.SetString("operationsLevel11","0");
			PlayerPrefs.SetString("operationsLevel12","0");
			PlayerPrefs.SetString("operationsLevel13","0");
			PlayerPrefs.SetString("operationsLevel14","0");
			PlayerPrefs.SetString("operationsLevel15","0");
			PlayerPrefs.SetString("operationsLevel16","0");
			PlayerPrefs.SetString("operationsLevel17","0");
			PlayerPrefs.SetString("operationsLevel18","0");
			PlayerPrefs.SetString("operationsLevel19","0");
			PlayerPrefs.SetString("operationsLevel20","0");
			PlayerPrefs.SetString("operationsLevel21","0");
			PlayerPrefs.SetString("operationsLevel22","0");
			PlayerPrefs.SetString("operationsLevel23","0");
			PlayerPrefs.SetString("operationsLevel24","0");
			PlayerPrefs.SetString("operationsLevel25","0");
			PlayerPrefs.SetString("operationsLevel26","0");
			PlayerPrefs.SetString("operationsLevel27","0");
			PlayerPrefs.SetString("operationsLevel28","0");
			
			// Locked Fist reputation button
			PlayerPrefs.SetInt("reputationlock0",1);
			
			PlayerPrefs.SetString("territorytotal","0");
			PlayerPrefs.SetString("tatalreput","1");
			PlayerPrefs.SetString("gamescore","0");
			PlayerPrefs.SetInt("currentlevel1",1);
			PlayerPrefs.SetInt("ship1",1);
			PlayerPrefs.SetInt("gamelevel",1);
			PlayerPrefs.SetString("levelindicate", "0");
			
			//MainMenu
			PlayerPrefs.SetInt("maincurrentlevel1",1);
			PlayerPrefs.SetInt("mainonlyonelevel1",1);
			// For Fbi
			PlayerPrefs.SetInt("playerPugtime",0);
			PlayerPrefs.SetString("FBIscore","0");
			
			// Fbi Balance
			BigInteger gainride1= UnityEngine.Random.Range(280,320);
			BigInteger gainride2= UnityEngine.Random.Range(120,130);
			BigInteger gainride3= UnityEngine.Random.Range(990,1000);
			BigInteger gainride4= UnityEngine.Random.Range(7500,8000);
			BigInteger gainride5= UnityEngine.Random.Range(900,1000);
			
			PlayerPrefs.SetString("fbiride1", gainride1.ToString());
			PlayerPrefs.SetString("fbiride2", gainride2.ToString());
			PlayerPrefs.SetString("fbiride3", gainride3.ToString());
			PlayerPrefs.SetString("fbiride4", gainride4.ToString());
			PlayerPrefs.SetString("fbiride5", gainride5.ToString());
			
			// Fbi Balance
			
			BigInteger ride1 = BigInteger.Parse (PlayerPrefs.GetString ("fbiride1"));
			BigInteger TRi1 = (ride1 * BigInteger.Parse ("1000000000000000"));
			PlayerPrefs.SetString ("fbiride1", TRi1.ToString ());
			BigInteger ride2 = BigInteger.Parse (PlayerPrefs.GetString ("fbiride2"));
			BigInteger TRi2 = (ride2 * BigInteger.Parse ("1000000000000000000"));
			PlayerPrefs.SetString ("fbiride2", TRi2.ToString ());
			BigInteger ride3 = BigInteger.Parse (PlayerPrefs.GetString ("fbiride3"));
			BigInteger TRi3 = (ride3 * BigInteger.Parse ("1000000000000000000000"));
			PlayerPrefs.SetString ("fbiride3", TRi3.ToString ());
			BigInteger ride4 = BigInteger.Parse (PlayerPrefs.GetString ("fbiride4"));
			BigInteger TRi4 = (ride4 * BigInteger.Parse ("1000000000000000000000000"));
			PlayerPrefs.SetString ("fbiride4", TRi4.ToString ());
			BigInteger ride5 = BigInteger.Parse (PlayerPrefs.GetString ("fbiride5"));
			BigInteger TRi5 = (ride5 * BigInteger.Parse ("1000000000000000000000000000000"));
			PlayerPrefs.SetString ("fbiride5", TRi5.ToString ());
			
			
			//For Product1
			cdt4.counterValue = 3600;
			cdt4.activatetimer = true;
			
			// For CustomizeButton
			
			if (PlayerPrefs.GetInt ("currentlevel2") == 1) {
				PlayerPrefs.SetInt("tempCustBtn0",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel3") == 1) {
				PlayerPrefs.SetInt("tempCustBtn1",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel4") == 1) {
				PlayerPrefs.SetInt("tempCustBtn2",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel5") == 1) {
				PlayerPrefs.SetInt("tempCustBtn3",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel6") == 1) {
				PlayerPrefs.SetInt("tempCustBtn4",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel7") == 1) {
				PlayerPrefs.SetInt("tempCustBtn5",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel8") == 1) {
				PlayerPrefs.SetInt("tempCustBtn6",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel9") == 1) {
				PlayerPrefs.SetInt("tempCustBtn7",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel10") == 1) {
				PlayerPrefs.SetInt("tempCustBtn8",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel11") == 1) {
				PlayerPrefs.SetInt("tempCustBtn9",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel12") == 1) {
				PlayerPrefs.SetInt("tempCustBtn10",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel13") == 1) {
				PlayerPrefs.SetInt("tempCustBtn11",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel14") == 1) {
				PlayerPrefs.SetInt("tempCustBtn12",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel15") == 1) {
				PlayerPrefs.SetInt("tempCustBtn13",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel16") == 1) {
				PlayerPrefs.SetInt("tempCustBtn14",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel17") == 1) {
				PlayerPrefs.SetInt("tempCustBtn15",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel18") == 1) {
				PlayerPrefs.SetInt("tempCustBtn16",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel19") == 1) {
				PlayerPrefs.SetInt("tempCustBtn17",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel20") == 1) {
				PlayerPrefs.SetInt("tempCustBtn18",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel21") == 1) {
				PlayerPrefs.SetInt("tempCustBtn19",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel22") == 1) {
				PlayerPrefs.SetInt("tempCustBtn20",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel23") == 1) {
				PlayerPrefs.SetInt("tempCustBtn21",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel24") == 1) {
				PlayerPrefs.SetInt("tempCustBtn22",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel25") == 1) {
				PlayerPrefs.SetInt("tempCustBtn23",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel26") == 1) {
				PlayerPrefs.SetInt("tempCustBtn24",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel27") == 1) {
				PlayerPrefs.SetInt("tempCustBtn25",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel28") == 1) {
				PlayerPrefs.SetInt("tempCustBtn26",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel29") == 1) {
				PlayerPrefs.SetInt("tempCustBtn27",1);
			}
			PlayerPrefs.SetString("reputationPrice0","400");
			PlayerPrefs.SetString("reputationPrice1","6280");
			PlayerPrefs.SetString("reputationPrice2","136000");
			PlayerPrefs.SetString("reputationPrice3","2720000");
			PlayerPrefs.SetString("reputationPrice4","54400000");
			PlayerPrefs.SetString("reputationPrice5","1080000000");
			PlayerPrefs.SetString("reputationPrice6","21600000000");
			PlayerPrefs.SetString("reputationPrice7","432000000000");
			PlayerPrefs.SetString("reputationPrice8","8640000000000");
			PlayerPrefs.SetString("reputationPrice9","172800000000000");
			PlayerPrefs.SetString("reputationPrice10","3450000000000000");
			PlayerPrefs.SetString("reputationPrice11","69000000000000000");
			PlayerPrefs.SetString("reputationPrice12","1380000000000000000");
			PlayerPrefs.SetString("reputationPrice13","27600000000000000000");
			PlayerPrefs.SetString("reputationPrice14","552000000000000000000");
			PlayerPrefs.SetString("reputationPrice15","11000000000000000000000");
			PlayerPrefs.SetString("reputationPrice16","220000000000000000000000");
			PlayerPrefs.SetString("reputationPrice17","4400000000000000000000000");
			PlayerPrefs.SetString("reputationPrice18","88000000000000000000000000");
			PlayerPrefs.SetString("reputationPrice19","1760000000000000000000000000");
			PlayerPrefs.SetString("reputationPrice20","35200000000000000000000000000");
			PlayerPrefs.SetString("reputationPrice21","704000000000000000000000000000");
			PlayerPrefs.SetString("reputationPrice22","36000000000000000000000000000000");
			PlayerPrefs.SetString("reputationPrice23","40000000000000000000000000000000");
			PlayerPrefs.SetString("reputationPrice24","80000000000000000000000000000000");
			PlayerPrefs.SetString("reputationPrice25","120000000000000000000000000000000");
			PlayerPrefs.SetString("reputationPrice26","160000000000000000000000000000000");
			PlayerPrefs.SetString("reputationPrice27","900000000000000000000000000000000");
			PlayerPrefs.SetString("reputationPrice28","18000000000000000000000000000000000");
			
			// For Tutorial
			PlayerPrefs.SetInt("viewforthenewuser",1);
			// For runonlyonceafter balance changes
			PlayerPrefs.SetInt("runonlyonce",1);
			PlayerPrefs.SetInt("runsecondonce",1);
		}
		
		if (PlayerPrefs.GetInt ("runonlyonce") == 1 && PlayerPrefs.GetInt ("runsecondonce") == 0) {
			//For Product1
			cdt4.counterValue = 3600;
			cdt4.activatetimer = true;
			// For CustomizeButton
			
			if (PlayerPrefs.GetInt ("currentlevel2") == 1) {
				PlayerPrefs.SetInt("tempCustBtn0",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel3") == 1) {
				PlayerPrefs.SetInt("tempCustBtn1",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel4") == 1) {
				PlayerPrefs.SetInt("tempCustBtn2",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel5") == 1) {
				PlayerPrefs.SetInt("tempCustBtn3",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel6") == 1) {
				PlayerPrefs.SetInt("tempCustBtn4",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel7") == 1) {
				PlayerPrefs.SetInt("tempCustBtn5",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel8") == 1) {
				PlayerPrefs.SetInt("tempCustBtn6",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel9") == 1) {
				PlayerPrefs.SetInt("tempCustBtn7",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel10") == 1) {
				PlayerPrefs.SetInt("tempCustBtn8",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel11") == 1) {
				PlayerPrefs.SetInt("tempCustBtn9",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel12") == 1) {
				PlayerPrefs.SetInt("tempCustBtn10",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel13") == 1) {
				PlayerPrefs.SetInt("tempCustBtn11",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel14") == 1) {
				PlayerPrefs.SetInt("tempCustBtn12",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel15") == 1) {
				PlayerPrefs.SetInt("tempCustBtn13",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel16") == 1) {
				PlayerPrefs.SetInt("tempCustBtn14",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel17") == 1) {
				PlayerPrefs.SetInt("tempCustBtn15",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel18") == 1) {
				PlayerPrefs.SetInt("tempCustBtn16",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel19") == 1) {
				PlayerPrefs.SetInt("tempCustBtn17",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel20") == 1) {
				PlayerPrefs.SetInt("tempCustBtn18",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel21") == 1) {
				PlayerPrefs.SetInt("tempCustBtn19",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel22") == 1) {
				PlayerPrefs.SetInt("tempCustBtn20",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel23") == 1) {
				PlayerPrefs.SetInt("tempCustBtn21",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel24") == 1) {
				PlayerPrefs.SetInt("tempCustBtn22",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel25") == 1) {
				PlayerPrefs.SetInt("tempCustBtn23",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel26") == 1) {
				PlayerPrefs.SetInt("tempCustBtn24",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel27") == 1) {
				PlayerPrefs.SetInt("tempCustBtn25",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel28") == 1) {
				PlayerPrefs.SetInt("tempCustBtn26",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel29") == 1) {
				PlayerPrefs.SetInt("tempCustBtn27",1);
			}
			PlayerPrefs.SetInt("runsecondonce",1);
		}
		
		
		if (PlayerPrefs.GetInt ("runonlyonce") == 1 && PlayerPrefs.GetInt ("runsecondonce") == 1 && PlayerPrefs.GetInt("runthirdonce") == 0)
		{
			PlayerPrefs.SetString("doubleterritoriesBenifit0","1");
			PlayerPrefs.SetString("doubleterritoriesBenifit1","2");
			PlayerPrefs.SetString("doubleterritoriesBenifit2","3");
			PlayerPrefs.SetString("doubleterritoriesBenifit3","16");
			PlayerPrefs.SetString("doubleterritoriesBenifit4","50");
			PlayerPrefs.SetString("doubleterritoriesBenifit5","200");
			PlayerPrefs.SetString("doubleterritoriesBenifit6","833");
			PlayerPrefs.SetString("doubleterritoriesBenifit7","3050");
			PlayerPrefs.SetString("doubleterritoriesBenifit8","10550");
			PlayerPrefs.SetString("doubleterritoriesBenifit9","27770");
			PlayerPrefs.SetString("doubleterritoriesBenifit10","72220");
			PlayerPrefs.SetString("doubleterritoriesBenifit11","2250000");
			PlayerPrefs.SetString("doubleterritoriesBenifit12","9720000");
			PlayerPrefs.SetString("doubleterritoriesBenifit13","277770000");
			PlayerPrefs.SetString("doubleterritoriesBenifit14","13330000000");
			PlayerPrefs.SetString("doubleterritoriesBenifit15","55550000000");
			PlayerPrefs.SetString("doubleterritoriesBenifit16","122220000000");
			PlayerPrefs.SetString("doubleterritoriesBenifit17","13050000000000");
			PlayerPrefs.SetString("doubleterritoriesBenifit18","94400000000000");
			PlayerPrefs.SetString("doubleterritoriesBenifit19","237000000000000");
			PlayerPrefs.SetString("doubleterritoriesBenifit20","12800000000000000");
			PlayerPrefs.SetString("doubleterritoriesBenifit21","21600000000000000");
			PlayerPrefs.SetString("doubleterritoriesBenifit22","29200000000000000");
			PlayerPrefs.SetString("doubleterritoriesBenifit23","70700000000000000");
			PlayerPrefs.SetString("doubleterritoriesBenifit24","184000000000000000");
			PlayerPrefs.SetString("doubleterritoriesBenifit25","861000000000000000");
			PlayerPrefs.SetString("doubleterritoriesBenifit26","1100000000000000000");
			PlayerPrefs.SetString("doubleterritoriesBenifit27","3100000000000000000");
			PlayerPrefs.SetString("doubleterritoriesBenifit28","9160000000000000000");
			
			PlayerPrefs.SetString("reputationPrice0","400");
			PlayerPrefs.SetString("reputationPrice1","6280");
			PlayerPrefs.SetString("reputationPrice2","136000");
			PlayerPrefs.SetString("reputationPrice3","2720000");
			PlayerPrefs.SetString("reputationPrice4","54400000");
			PlayerPrefs.SetString("reputationPrice5","1080000000");
			PlayerPrefs.SetString("reputationPrice6","21600000000");
			PlayerPrefs.SetString("reputationPrice7","432000000000");
			PlayerPrefs.SetString("reputationPrice8","8640000000000");
			PlayerPrefs.SetString("reputationPrice9","172800000000000");
			PlayerPrefs.SetString("reputationPrice10","3450000000000000");
			PlayerPrefs.SetString("reputationPrice11","69000000000000000");
			PlayerPrefs.SetString("reputationPrice12","1380000000000000000");
			PlayerPrefs.SetString("reputationPrice13","27600000000000000000");
			PlayerPrefs.SetString("reputationPrice14","552000000000000000000");
			PlayerPrefs.SetString("reputationPrice15","11000000000000000000000");
			PlayerPrefs.SetString("reputationPrice16","220000000000000000000000");
			PlayerPrefs.SetString("reputationPrice17","4400000000000000000000000");
			PlayerPrefs.SetString("reputationPrice18","88000000000000000000000000");
			PlayerPrefs.SetString("reputationPrice19","1760000000000000000000000000");
			PlayerPrefs.SetString("reputationPrice20","35200000000000000000000000000");
			PlayerPrefs.SetString("reputationPrice21","704000000000000000000000000000");
			PlayerPrefs.SetString("reputationPrice22","36000000000000000000000000000000");
			PlayerPrefs.SetString("reputationPrice23","40000000000000000000000000000000");
			PlayerPrefs.SetString("reputationPrice24","80000000000000000000000000000000");
			PlayerPrefs.SetString("reputationPrice25","120000000000000000000000000000000");
			PlayerPrefs.SetString("reputationPrice26","160000000000000000000000000000000");
			PlayerPrefs.SetString("reputationPrice27","900000000000000000000000000000000");
			PlayerPrefs.SetString("reputationPrice28","18000000000000000000000000000000000");
			
			// For Fbi
			PlayerPrefs.SetString("FBIscore","0");
			
			checkforreputationonlyonce();
			PlayerPrefs.SetInt("runthirdonce",1);
		}

		if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
			gameScoreLabel.text = "E " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
		} else {
			gameScoreLabel.text = "E " + Calculations (PlayerPrefs.GetString ("gamescore"));
		}
		gameLevelLabel.text = PlayerPrefs.GetInt ("gamelevel") + ""; 

		CustomizeCommonAll ();

		string[] purchasesUnverified = new string[] {
			"galaxyclickerenergyboost",
			"galaxyclickerextraboost",
			"galaxyclickercrazyboost",
			"galaxyclickersupercrazyboost",
			"galaxyclickerunlockallships",
			"galaxyclickerautoclicker",
			"galaxyclickerdoublebalance",
			"galaxyclickerdoublemoneypersecond",
			"galaxyclickerremoveads",
			"galaxyclickerfivepcswildcard",
			"galaxyclickertwentypcswildcard",
			"galaxyclickerautoclickerlife",
			"doublefarmproductiongalaxytycoon"
		};		
		
		string[] nonConsumables = new string[] {
			"galaxyclickerenergyboost",
			"galaxyclickerextraboost",
			"galaxyclickercrazyboost",
			"galaxyclickersupercrazyboost",
			"galaxyclickerunlockallships",
			"galaxyclickerautoclicker",
			"galaxyclickerdoublebalance",
			"galaxyclickerdoublemoneypersecond",
			"galaxyclickerremoveads",
			"galaxyclickerfivepcswildcard",
			"galaxyclickertwentypcswildcard",
			"galaxyclickerautoclickerlife",
			"doublefarmproductiongalaxytycoon"
		};
	
		
		Prime31.IAP.requestProductData(nonConsumables, purchasesUnverified, productList => 
		                               {
			Prime31.Utils.logObject(productList);
		});
		
		if (UnityEngine.Advertisements.Advertisement.isSupported) {
			UnityEngine.Advertisements.Advertisement.Initialize ("YOUR_UNITY_ADS_GAME_ID");
		}

		if (PlayerPrefs.GetInt ("operationsunlock") == 0) {
			farmIcon.SetActive (false);
		} else {
			farmIcon.SetActive (true);
		}
		
		if (PlayerPrefs.GetInt("purchasednoads")==0)
		{
			Prime31.AdMob.requestInterstitial("YOUR_ADMOB_INTERSTITIAL_UNIT_ID_ANDROID","YOUR_ADMOB_INTERSTITIAL_UNIT_ID_IOS");
			StartCoroutine(waitforAdmob(5.0f));
		}
		
		Prime31.AdMob.requestRewardBasedAd ("YOUR_ADMOB_REWARDED_UNIT_ID_ANDROID", "YOUR_ADMOB_REWARDED_UNIT_ID_IOS");
		Prime31.AdMob.rewardBasedAdRewardedUserEvent += rewardBasedAdRewardedUserEvent;
		
		//FlurryAnalytics
		
		Prime31.FlurryAnalytics.startSession("YOUR_FLURRY_API_KEY", true);
		
		// Billing
		
		#if UNITY_IPHONE
		Prime31.IAP.init( "YOUR_BILLING_PUBLIC_KEY" );
		#else
		Prime31.IAP.init( "YOUR_BILLING_PUBLIC_KEY" );
		#endif

		commonlabelterritoryvalues ();
		commonlabelterrotriesvalues ();
		commonlabeloperationvalues ();
	}
}
