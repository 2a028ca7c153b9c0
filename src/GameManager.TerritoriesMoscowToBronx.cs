/*
 * Sells upgrades for eleven territories, slots 0 through 10, through one click handler per slot.
 * Each handler follows the same sequence against values stored as decimal strings in PlayerPrefs.
 * It compares "gamescore" with the slot's price and, if the score is high enough, runs
 * commonCashMission, deducts the price, refreshes the score label, raises the level by one, adds
 * the slot's current benefit to "territorytotal", then raises the benefit by a fixed per-slot step
 * and doubles the price. After the shared refresh helpers run, only the bought slot's highlight
 * box stays visible; if the score is too low, the store pop-up opens instead and nothing is
 * changed.
 */
using System.Numerics;
using UnityEngine;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour
{
//click function territory starts here.
  public void MoscowRussiaClick()
  {
    // Every amount is kept as a string and parsed with BigInteger, so values are not limited to
    // the range of long. Parse throws if any key read here holds something that is not an integer,
    // so all of these keys must already be written before the button is usable. A score exactly
    // equal to the price is enough to buy.
    if ( BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice0"))) {
      // Runs before the price is subtracted, so anything it reads from "gamescore" is still the
      // score from before this purchase.
      commonCashMission();
      // The result cannot be negative because the check above guarantees score >= price. mynumber
      // is a class field, so this result also stays there after the handler returns.
      mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice0"));
      PlayerPrefs.SetString("gamescore",mynumber.ToString());
      // The formatter is chosen by the digit count of the stored string: "999999" has 6 characters
      // and goes to CalculationBelow, while "1000000" has 7 and goes to Calculations.
      if(PlayerPrefs.GetString("gamescore").Length<=6){
        gameScoreLabel.text = "E "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
      }else{
        gameScoreLabel.text = "E "+Calculations(PlayerPrefs.GetString("gamescore"));
      }

      // The level rises by exactly one per purchase and is shown as the raw stored string, without
      // the formatter used for the score, benefit and price labels.
      BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel0")) + BigInteger.Parse("1");
      PlayerPrefs.SetString("territoriesLevel0", newLevel.ToString());
      territoriesLevel[0].text = PlayerPrefs.GetString("territoriesLevel0");
      // Adds the benefit as it stands before the increment further down, so a purchase credits the
      // old benefit. For example, with benefit 1 and total 40 the total becomes 41, and only
      // afterwards does the benefit become 2.
      BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0"));
      PlayerPrefs.SetString("territorytotal",newTotal.ToString());
      // Called after "territorytotal" is saved, so any label it builds from that key shows the new
      // total.
      commonlabelterritoryvalues();
        // Slot 0 grows its benefit by 1 per purchase; the next purchase adds this raised value to
        // the total.
        BigInteger newBenefit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")) + BigInteger.Parse("1");
        PlayerPrefs.SetString("territoriesBenifit0", newBenefit.ToString());
        territoriesBenifit[0].text = Calculations(PlayerPrefs.GetString("territoriesBenifit0"));
      // The price doubles on every purchase, so after n purchases it equals the starting price
      // times 2^n. A starting price of 100 goes 100, 200, 400, 800, and BigInteger keeps it exact
      // however large it grows.
      BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice0")) * BigInteger.Parse("2");
      PlayerPrefs.SetString("territoriesPrice0", newPrice.ToString());
      territoriesPrice[0].text = Calculations(PlayerPrefs.GetString("territoriesPrice0")); 
      // Runs only after every stored value and label for this slot has been updated.
      commonTerritories();
      // Hides boxes 0 through 28. The array must hold at least 29 entries, or this loop throws
      // before the bought slot's box is turned back on.
      for (int i = 0; i < 29; i++)
      {
        territoriesTransperntBox[i].gameObject.SetActive(false);
      }
      // Turned on after the loop, so this is the only highlight box left active.
      territoriesTransperntBox[0].gameObject.SetActive(true);
    }else{
      // Only the pop-up is shown; score, level, benefit and price are left exactly as they were.
      storePopUp.SetActive(true);
    }
  }
  /// <summary>
  /// Same purchase flow as slot 0, but it reads keys ending in "1" and writes UI entries at index
  /// 1; its benefit step is 2.
  /// </summary>
  public void SanJoseCostaRicaClick()
  {
    if ( BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice1"))) {
      commonCashMission();
      // Example: a score of 500 and a price of 120 leave 380 stored in "gamescore".
      mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice1"));
      PlayerPrefs.SetString("gamescore",mynumber.ToString());
      if(PlayerPrefs.GetString("gamescore").Length<=6){
        gameScoreLabel.text = "E "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
      }else{
        gameScoreLabel.text = "E "+Calculations(PlayerPrefs.GetString("gamescore"));
      }
      BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel1")) + BigInteger.Parse("1");
      PlayerPrefs.SetString("territoriesLevel1", newLevel.ToString());
      territoriesLevel[1].text = PlayerPrefs.GetString("territoriesLevel1");
      // With benefit 2 and total 10, the total becomes 12; afterwards the benefit becomes 4 and
      // the price doubles.
      BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1"));
      PlayerPrefs.SetString("territorytotal",newTotal.ToString());
      commonlabelterritoryvalues();
      // Slot 1 step is 2, so starting from 2 the benefit runs 2, 4, 6, 8 over successive purchases
      // while the price doubles each time.
      BigInteger newBenefit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1")) + BigInteger.Parse("2");
      PlayerPrefs.SetString("territoriesBenifit1", newBenefit.ToString());
      territoriesBenifit[1].text = Calculations(PlayerPrefs.GetString("territoriesBenifit1"));
      BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice1")) * BigInteger.Parse("2");
      PlayerPrefs.SetString("territoriesPrice1", newPrice.ToString());
      territoriesPrice[1].text = Calculations(PlayerPrefs.GetString("territoriesPrice1")); 
      commonTerritories();
      for (int i = 0; i < 29; i++)
      {
        territoriesTransperntBox[i].gameObject.SetActive(false);
      }
      // Marks slot 1 as the selected territory after the loop has cleared every box.
      territoriesTransperntBox[1].gameObject.SetActive(true);
    }else{
      storePopUp.SetActive(true);
    }
  }
/// <summary>
/// Slot 2 handler using keys ending in "2" and UI index 2; its benefit step is 3.
/// </summary>
public void LondonUnitedKingdomClick()
  {
    if ( BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice2")))
    {
      commonCashMission();
      mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice2"));
      PlayerPrefs.SetString("gamescore",mynumber.ToString());
      // Uses the same digit-count rule as the other handlers, so the score label keeps one format
      // across all territories.
      if(PlayerPrefs.GetString("gamescore").Length<=6){
        gameScoreLabel.text = "E "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
      }else{
        gameScoreLabel.text = "E "+Calculations(PlayerPrefs.GetString("gamescore"));
      }
      BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel2")) + BigInteger.Parse("1");
      PlayerPrefs.SetString("territoriesLevel2", newLevel.ToString());
      territoriesLevel[2].text = PlayerPrefs.GetString("territoriesLevel2");
      // The total rises by the pre-increment benefit; with benefit 3 and total 0 the total becomes
      // 3 and the benefit then becomes 6.
      BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2"));
      PlayerPrefs.SetString("territorytotal",newTotal.ToString());
      commonlabelterritoryvalues();
      // Benefit grows linearly by 3 while the price doubles, so each further unit of benefit from
      // this slot costs more than the last.
      BigInteger newBenefit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2")) + BigInteger.Parse("3");
      PlayerPrefs.SetString("territoriesBenifit2", newBenefit.ToString());
      territoriesBenifit[2].text = Calculations(PlayerPrefs.GetString("territoriesBenifit2"));
      BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice2")) * BigInteger.Parse("2");
      PlayerPrefs.SetString("territoriesPrice2", newPrice.ToString());
      territoriesPrice[2].text = Calculations(PlayerPrefs.GetString("territoriesPrice2")); 
      commonTerritories();
      for (int i = 0; i < 29; i++)
      {
        territoriesTransperntBox[i].gameObject.SetActive(false);
      }
      territoriesTransperntBox[2].gameObject.SetActive(true);
    }else{
      storePopUp.SetActive(true);
    }
  }
  /// <summary>
  /// Slot 3 handler using keys ending in "3" and UI index 3; its benefit step is 16.
  /// </summary>
  public void HavanaCubaClick()
  {
    if ( BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice3")))
    {
      commonCashMission();
      // The score is read from PlayerPrefs again rather than reused from the check, so the value
      // compared and the value reduced come from the same key.
      mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice3"));
      PlayerPrefs.SetString("gamescore",mynumber.ToString());
      if(PlayerPrefs.GetString("gamescore").Length<=6){
        gameScoreLabel.text = "E "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
      }else{
        gameScoreLabel.text = "E "+Calculations(PlayerPrefs.GetString("gamescore"));
      }
      BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel3")) + BigInteger.Parse("1");
      PlayerPrefs.SetString("territoriesLevel3", newLevel.ToString());
      territoriesLevel[3].text = PlayerPrefs.GetString("territoriesLevel3");
      // This must come before the benefit update below; swapping them would credit the raised
      // benefit instead of the one the player bought.
      BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3"));
      PlayerPrefs.SetString("territorytotal",newTotal.ToString());
      commonlabelterritoryvalues();
      // Slot 3 step is 16, so after three purchases the benefit is 48 higher than its starting
      // value.
      BigInteger newBenefit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3")) + BigInteger.Parse("16");
      PlayerPrefs.SetString("territoriesBenifit3", newBenefit.ToString());
      territoriesBenifit[3].text = Calculations(PlayerPrefs.GetString("territoriesBenifit3"));
      BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice3")) * BigInteger.Parse("2");
      PlayerPrefs.SetString("territoriesPrice3", newPrice.ToString());
      territoriesPrice[3].text = Calculations(PlayerPrefs.GetString("territoriesPrice3")); 
      commonTerritories();
      for (int i = 0; i < 29; i++)
      {
        territoriesTransperntBox[i].gameObject.SetActive(false);
      }
      // Only index 3 is visible after this line.
      territoriesTransperntBox[3].gameObject.SetActive(true);
    }else{
      storePopUp.SetActive(true);
    }
  }
  /// <summary>
  /// Slot 4 handler using keys ending in "4" and UI index 4; its benefit step is 50.
  /// </summary>
  public void AthensGreeceClick()
  {
    if ( BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice4")))
    {
      commonCashMission();
      mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice4"));
      PlayerPrefs.SetString("gamescore",mynumber.ToString());
      if(PlayerPrefs.GetString("gamescore").Length<=6){
        gameScoreLabel.text = "E "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
      }else{
        gameScoreLabel.text = "E "+Calculations(PlayerPrefs.GetString("gamescore"));
      }
      BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel4")) + BigInteger.Parse("1");
      PlayerPrefs.SetString("territoriesLevel4", newLevel.ToString());
      territoriesLevel[4].text = PlayerPrefs.GetString("territoriesLevel4");
      // With benefit 50 and total 1000, the total becomes 1050; the benefit then becomes 100.
      BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4"));
      PlayerPrefs.SetString("territorytotal",newTotal.ToString());
      commonlabelterritoryvalues();
      // Slot 4 step is 50 per purchase.
      BigInteger newBenefit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4")) + BigInteger.Parse("50");
      PlayerPrefs.SetString("territoriesBenifit4", newBenefit.ToString());
      territoriesBenifit[4].text = Calculations(PlayerPrefs.GetString("territoriesBenifit4"));
      // Doubling means four purchases multiply the starting price by 16.
      BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice4")) * BigInteger.Parse("2");
      PlayerPrefs.SetString("territoriesPrice4", newPrice.ToString());
      territoriesPrice[4].text = Calculations(PlayerPrefs.GetString("territoriesPrice4")); 
      commonTerritories();
      for (int i = 0; i < 29; i++)
      {
        territoriesTransperntBox[i].gameObject.SetActive(false);
      }
      // Leaves slot 4 as the single highlighted territory.
      territoriesTransperntBox[4].gameObject.SetActive(true);
    }else{
      storePopUp.SetActive(true);
    }
  }
  /// <summary>
  /// Slot 5 handler using keys ending in "5" and UI index 5; its benefit step is 200.
  /// </summary>
  public void TokyoJapanClick()
  {
    // Example: a score of 150 against a price of 200 fails this test, so only the store pop-up
    // opens.
    if ( BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice5")))
    {
      commonCashMission();
      mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice5"));
      PlayerPrefs.SetString("gamescore",mynumber.ToString());
      if(PlayerPrefs.GetString("gamescore").Length<=6){
        gameScoreLabel.text = "E "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
      }else{
        gameScoreLabel.text = "E "+Calculations(PlayerPrefs.GetString("gamescore"));
      }
      BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel5")) + BigInteger.Parse("1");
      PlayerPrefs.SetString("territoriesLevel5", newLevel.ToString());
      territoriesLevel[5].text = PlayerPrefs.GetString("territoriesLevel5");
      // Credits the benefit held before this purchase; the raised value only counts from the next
      // purchase on.
      BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5"));
      PlayerPrefs.SetString("territorytotal",newTotal.ToString());
      commonlabelterritoryvalues();
      // Slot 5 step is 200 per purchase.
      BigInteger newBenefit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5")) + BigInteger.Parse("200");
      PlayerPrefs.SetString("territoriesBenifit5", newBenefit.ToString());
      territoriesBenifit[5].text = Calculations(PlayerPrefs.GetString("territoriesBenifit5"));
      BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice5")) * BigInteger.Parse("2");
      PlayerPrefs.SetString("territoriesPrice5", newPrice.ToString());
      territoriesPrice[5].text = Calculations(PlayerPrefs.GetString("territoriesPrice5")); 
      commonTerritories();
      for (int i = 0; i < 29; i++)
      {
        territoriesTransperntBox[i].gameObject.SetActive(false);
      }
      territoriesTransperntBox[5].gameObject.SetActive(true);
    }else{
      storePopUp.SetActive(true);
    }
  }
  /// <summary>
  /// Slot 6 handler using keys ending in "6" and UI index 6; its benefit step is 833.
  /// </summary>
  public void SanFranciscoUSAClick()
  {
    if ( BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice6")))
    {
      commonCashMission();
      mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice6"));
      PlayerPrefs.SetString("gamescore",mynumber.ToString());
      if(PlayerPrefs.GetString("gamescore").Length<=6){
        gameScoreLabel.text = "E "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
      }else{
        gameScoreLabel.text = "E "+Calculations(PlayerPrefs.GetString("gamescore"));
      }
      BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel6")) + BigInteger.Parse("1");
      PlayerPrefs.SetString("territoriesLevel6", newLevel.ToString());
      territoriesLevel[6].text = PlayerPrefs.GetString("territoriesLevel6");
      // With benefit 833 and total 0, the total becomes 833; the benefit then becomes 1666.
      BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6"));
      PlayerPrefs.SetString("territorytotal",newTotal.ToString());
      commonlabelterritoryvalues();
      // Slot 6 step is 833 per purchase.
      BigInteger newBenefit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6")) + BigInteger.Parse("833");
      PlayerPrefs.SetString("territoriesBenifit6", newBenefit.ToString());
      territoriesBenifit[6].text = Calculations(PlayerPrefs.GetString("territoriesBenifit6"));
      BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice6")) * BigInteger.Parse("2");
      PlayerPrefs.SetString("territoriesPrice6", newPrice.ToString());
      territoriesPrice[6].text = Calculations(PlayerPrefs.GetString("territoriesPrice6")); 
      commonTerritories();
      for (int i = 0; i < 29; i++)
      {
        territoriesTransperntBox[i].gameObject.SetActive(false);
      }
      // Highlights slot 6 after the loop has hidden all 29 boxes.
      territoriesTransperntBox[6].gameObject.SetActive(true);
    }else{
      storePopUp.SetActive(true);
    }
  }
  /// <summary>
  /// Slot 7 handler using keys ending in "7" and UI index 7; its benefit step is 3050.
  /// </summary>
  public void VancouverCanadaClick()
  {
    if ( BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice7")))
    {
      commonCashMission();
      mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice7"));
      PlayerPrefs.SetString("gamescore",mynumber.ToString());
      if(PlayerPrefs.GetString("gamescore").Length<=6){
        gameScoreLabel.text = "E "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
      }else{
        gameScoreLabel.text = "E "+Calculations(PlayerPrefs.GetString("gamescore"));
      }
      BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel7")) + BigInteger.Parse("1");
      PlayerPrefs.SetString("territoriesLevel7", newLevel.ToString());
      territoriesLevel[7].text = PlayerPrefs.GetString("territoriesLevel7");
      // Uses the old benefit; the increment follows on the next lines.
      BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7"));
      PlayerPrefs.SetString("territorytotal",newTotal.ToString());
      commonlabelterritoryvalues();
      // Slot 7 step is 3050 per purchase.
      BigInteger newBenefit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7")) + BigInteger.Parse("3050");
      PlayerPrefs.SetString("territoriesBenifit7", newBenefit.ToString());
      territoriesBenifit[7].text = Calculations(PlayerPrefs.GetString("territoriesBenifit7"));
      // Each purchase doubles the price stored under "territoriesPrice7".
      BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice7")) * BigInteger.Parse("2");
      PlayerPrefs.SetString("territoriesPrice7", newPrice.ToString());
      territoriesPrice[7].text = Calculations(PlayerPrefs.GetString("territoriesPrice7")); 
      commonTerritories();
      for (int i = 0; i < 29; i++)
      {
        territoriesTransperntBox[i].gameObject.SetActive(false);
      }
      territoriesTransperntBox[7].gameObject.SetActive(true);
    }else{
      storePopUp.SetActive(true);
    }
  }
  /// <summary>
  /// Slot 8 handler using keys ending in "8" and UI index 8; its benefit step is 10550.
  /// </summary>
  public void KingstonJamaicaClick()
  {
    if ( BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice8")))
    {
      commonCashMission();
      mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice8"));
      PlayerPrefs.SetString("gamescore",mynumber.ToString());
      if(PlayerPrefs.GetString("gamescore").Length<=6){
        gameScoreLabel.text = "E "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
      }else{
        gameScoreLabel.text = "E "+Calculations(PlayerPrefs.GetString("gamescore"));
      }
      BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel8")) + BigInteger.Parse("1");
      PlayerPrefs.SetString("territoriesLevel8", newLevel.ToString());
      territoriesLevel[8].text = PlayerPrefs.GetString("territoriesLevel8");
      // With benefit 10550 and total 5000, the total becomes 15550; the benefit then becomes
      // 21100.
      BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8"));
      PlayerPrefs.SetString("territorytotal",newTotal.ToString());
      commonlabelterritoryvalues();
      // Slot 8 step is 10550 per purchase.
      BigInteger newBenefit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8")) + BigInteger.Parse("10550");
      PlayerPrefs.SetString("territoriesBenifit8", newBenefit.ToString());
      territoriesBenifit[8].text = Calculations(PlayerPrefs.GetString("territoriesBenifit8"));
      BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice8")) * BigInteger.Parse("2");
      PlayerPrefs.SetString("territoriesPrice8", newPrice.ToString());
      territoriesPrice[8].text = Calculations(PlayerPrefs.GetString("territoriesPrice8")); 
      commonTerritories();
      for (int i = 0; i < 29; i++)
      {
        territoriesTransperntBox[i].gameObject.SetActive(false);
      }
      // Leaves slot 8 as the only visible highlight.
      territoriesTransperntBox[8].gameObject.SetActive(true);
    }else{
      storePopUp.SetActive(true);
    }
  }
  /// <summary>
  /// Slot 9 handler using keys ending in "9" and UI index 9; its benefit step is 27770.
  /// </summary>
  public void DublinIrelandClick()
  {
    if ( BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice9")))
    {
      commonCashMission();
      mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice9"));
      PlayerPrefs.SetString("gamescore",mynumber.ToString());
      if(PlayerPrefs.GetString("gamescore").Length<=6){
        gameScoreLabel.text = "E "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
      }else{
        gameScoreLabel.text = "E "+Calculations(PlayerPrefs.GetString("gamescore"));
      }
      BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel9")) + BigInteger.Parse("1");
      PlayerPrefs.SetString("territoriesLevel9", newLevel.ToString());
      territoriesLevel[9].text = PlayerPrefs.GetString("territoriesLevel9");
      // The total is increased before the benefit changes, matching the order used by every other
      // handler here.
      BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9"));
      PlayerPrefs.SetString("territorytotal",newTotal.ToString());
      commonlabelterritoryvalues();
      // Slot 9 step is 27770 per purchase.
      BigInteger newBenefit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9")) + BigInteger.Parse("27770");
      PlayerPrefs.SetString("territoriesBenifit9", newBenefit.ToString());
      territoriesBenifit[9].text = Calculations(PlayerPrefs.GetString("territoriesBenifit9"));
      BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice9")) * BigInteger.Parse("2");
      PlayerPrefs.SetString("territoriesPrice9", newPrice.ToString());
      territoriesPrice[9].text = Calculations(PlayerPrefs.GetString("territoriesPrice9")); 
      commonTerritories();
      for (int i = 0; i < 29; i++)
      {
        territoriesTransperntBox[i].gameObject.SetActive(false);
      }
      territoriesTransperntBox[9].gameObject.SetActive(true);
    }else{
      storePopUp.SetActive(true);
    }
  }
  /// <summary>
  /// Slot 10 handler using keys ending in "10" and UI index 10; its benefit step is 72220. The
  /// level, benefit and price label arrays must each hold at least 11 entries for this index to be
  /// valid.
  /// </summary>
  public void BronxNewYorkClick()
  {
    if ( BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice10")))
    {
      commonCashMission();
      mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice10"));
      PlayerPrefs.SetString("gamescore",mynumber.ToString());
      if(PlayerPrefs.GetString("gamescore").Length<=6){
        gameScoreLabel.text = "E "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
      }else{
        gameScoreLabel.text = "E "+Calculations(PlayerPrefs.GetString("gamescore"));
      }
      BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel10")) + BigInteger.Parse("1");
      PlayerPrefs.SetString("territoriesLevel10", newLevel.ToString());
      territoriesLevel[10].text = PlayerPrefs.GetString("territoriesLevel10");
      // With benefit 72220 and total 0, the total becomes 72220; the benefit then becomes 144440.
      BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10"));
      PlayerPrefs.SetString("territorytotal",newTotal.ToString());
      commonlabelterritoryvalues();
      // Slot 10 has the largest step of these eleven handlers, 72220 per purchase.
      BigInteger newBenefit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10")) + BigInteger.Parse("72220");
      PlayerPrefs.SetString("territoriesBenifit10", newBenefit.ToString());
      territoriesBenifit[10].text = Calculations(PlayerPrefs.GetString("territoriesBenifit10"));
      BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice10")) * BigInteger.Parse("2");
      PlayerPrefs.SetString("territoriesPrice10", newPrice.ToString());
      // The doubled price is formatted with Calculations whatever its length, unlike the score
      // label, which switches formatter at 7 digits.
      territoriesPrice[10].text = Calculations(PlayerPrefs.GetString("territoriesPrice10")); 
      commonTerritories();
      for (int i = 0; i < 29; i++)
      {
        territoriesTransperntBox[i].gameObject.SetActive(false);
      }
      // Marks slot 10 as the only highlighted territory.
      territoriesTransperntBox[10].gameObject.SetActive(true);
    }else{
      storePopUp.SetActive(true);
    }
  }
}
