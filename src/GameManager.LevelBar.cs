/*
 * Turns a stored progress number into the width of the level bar. The divisor is picked from
 * whichever level flag pair is set, and at the last tier a full bar becomes a level-up that clears
 * the progress. A coroutine waits five seconds, runs the shared level calculation and then this
 * one, and switches on the store notice the first time the stored score is found inside each of
 * three score bands, keeping a flag per band. A third method brings up the claim panel and turns
 * off the other panels. All three share PlayerPrefs keys and scene objects held as fields of the
 * partial GameManager class, so the values they write survive a restart.
 */
using System.Collections;
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Branches are tested top to bottom, and only the first level whose maincurrentlevelN and
    /// mainonlyonelevelN keys both read 1 is used; if no pair matches, the bar keeps its previous
    /// scale. Every branch computes levelindicate × 375 / divisor with whole-number BigInteger
    /// arithmetic and puts the truncated quotient into the bar's x scale. So 375 is the width of a
    /// full bar, and a larger divisor makes the same stored progress fill less of it.
    /// </summary>
    void levelCalucation()
    {
        // Level 1 uses the smallest divisor. Example: a stored levelindicate of "100" gives 100 ×
        // 375 = 37500, and 37500 / 10000 = 3 after truncation, so the bar's x scale becomes 3;
        // "10000" gives exactly 375, a full bar.
        if (PlayerPrefs.GetInt("maincurrentlevel1") == 1 &&
            PlayerPrefs.GetInt("mainonlyonelevel1") == 1)
        {
            // The product is kept as a BigInteger because stored progress can have far more digits
            // than a long holds; the text is parsed on every call, so the key must contain plain
            // integer digits or BigInteger.Parse throws.
            tempindicatevalue =
                System.Numerics.BigInteger.Multiply(
                    System.Numerics.BigInteger.Parse(
                        PlayerPrefs.GetString("levelindicate")), System.Numerics.BigInteger.Parse("375"));
            // BigInteger division drops the remainder, so the bar only grows in whole steps of
            // scale; any progress below divisor / 375 draws a zero-width bar.
            tempindicatevalue1 = System.Numerics.BigInteger.Divide(tempindicatevalue,
                System.Numerics.BigInteger.Parse("10000"));
            // The quotient goes back through a string into int.Parse, which throws an
            // OverflowException once the value exceeds the int range; y and z stay at 1, so only
            // the width changes.
            levelIndicator.transform.localScale = new Vector3((int.Parse(tempindicatevalue1.ToString())), 1,1);

        }

        else if (PlayerPrefs.GetInt("maincurrentlevel2") == 1 &&
                 PlayerPrefs.GetInt("mainonlyonelevel2") == 1)
        {
            // Same formula with a divisor seven times the level 1 one: "70000" of stored progress
            // gives 70000 × 375 / 70000 = 375, a full-width bar, while "10000" now gives only 53.
            tempindicatevalue =
                System.Numerics.BigInteger.Multiply(
                    System.Numerics.BigInteger.Parse(
                        PlayerPrefs.GetString("levelindicate")), System.Numerics.BigInteger.Parse("375"));
            tempindicatevalue1 = System.Numerics.BigInteger.Divide(tempindicatevalue,
                System.Numerics.BigInteger.Parse("70000"));
            // Same conversion as in every branch: truncated quotient, then int, then x scale, with
            // y and z fixed at 1.
            levelIndicator.transform.localScale = new Vector3((int.Parse(tempindicatevalue1.ToString())), 1,1);

           
        }

        else if (PlayerPrefs.GetInt("maincurrentlevel3") == 1 &&
                 PlayerPrefs.GetInt("mainonlyonelevel3") == 1)
        {
            // From level 2 through level 22 each divisor is exactly eight times the one before, so
            // every step up needs eight times as much stored progress to draw the same width.
            tempindicatevalue =
                System.Numerics.BigInteger.Multiply(
                    System.Numerics.BigInteger.Parse(
                        PlayerPrefs.GetString("levelindicate")), System.Numerics.BigInteger.Parse("375"));
            // Example at level 3: "560000" of progress reaches 375, while "1000" gives 375000 /
            // 560000 = 0 and the bar is drawn empty.
            tempindicatevalue1 = System.Numerics.BigInteger.Divide(tempindicatevalue,
                System.Numerics.BigInteger.Parse("560000"));
            levelIndicator.transform.localScale = new Vector3((int.Parse(tempindicatevalue1.ToString())), 1,1);

        }

        else if (PlayerPrefs.GetInt("maincurrentlevel4") == 1 &&
                 PlayerPrefs.GetInt("mainonlyonelevel4") == 1)
        {
            tempindicatevalue =
                System.Numerics.BigInteger.Multiply(
                    System.Numerics.BigInteger.Parse(
                        PlayerPrefs.GetString("levelindicate")), System.Numerics.BigInteger.Parse("375"));
            tempindicatevalue1 = System.Numerics.BigInteger.Divide(tempindicatevalue,
                System.Numerics.BigInteger.Parse("4480000"));
            levelIndicator.transform.localScale = new Vector3((int.Parse(tempindicatevalue1.ToString())), 1,1);

        }

        else if (PlayerPrefs.GetInt("maincurrentlevel5") == 1 &&
                 PlayerPrefs.GetInt("mainonlyonelevel5") == 1)
        {
            tempindicatevalue =
                System.Numerics.BigInteger.Multiply(
                    System.Numerics.BigInteger.Parse(
                        PlayerPrefs.GetString("levelindicate")), System.Numerics.BigInteger.Parse("375"));
            tempindicatevalue1 = System.Numerics.BigInteger.Divide(tempindicatevalue,
                System.Numerics.BigInteger.Parse("35840000"));
            levelIndicator.transform.localScale = new Vector3((int.Parse(tempindicatevalue1.ToString())), 1,1);

        }

        else if (PlayerPrefs.GetInt("maincurrentlevel6") == 1 &&
                 PlayerPrefs.GetInt("mainonlyonelevel6") == 1)
        {
            tempindicatevalue =
                System.Numerics.BigInteger.Multiply(
                    System.Numerics.BigInteger.Parse(
                        PlayerPrefs.GetString("levelindicate")), System.Numerics.BigInteger.Parse("375"));
            tempindicatevalue1 = System.Numerics.BigInteger.Divide(tempindicatevalue,
                System.Numerics.BigInteger.Parse("286720000"));
            levelIndicator.transform.localScale = new Vector3((int.Parse(tempindicatevalue1.ToString())), 1,1);

        }

        else if (PlayerPrefs.GetInt("maincurrentlevel7") == 1 &&
                 PlayerPrefs.GetInt("mainonlyonelevel7") == 1)
        {
            tempindicatevalue =
                System.Numerics.BigInteger.Multiply(
                    System.Numerics.BigInteger.Parse(
                        PlayerPrefs.GetString("levelindicate")), System.Numerics.BigInteger.Parse("375"));
            tempindicatevalue1 = System.Numerics.BigInteger.Divide(tempindicatevalue,
                System.Numerics.BigInteger.Parse("2293760000"));
            // The divisor has grown past the int range, but the bar width still fits in an int as
            // long as progress stays within a few hundred times the divisor.
            levelIndicator.transform.localScale = new Vector3((int.Parse(tempindicatevalue1.ToString())), 1,1);

        }

        else if (PlayerPrefs.GetInt("maincurrentlevel8") == 1 &&
                 PlayerPrefs.GetInt("mainonlyonelevel8") == 1)
        {
            tempindicatevalue =
                System.Numerics.BigInteger.Multiply(
                    System.Numerics.BigInteger.Parse(
                        PlayerPrefs.GetString("levelindicate")), System.Numerics.BigInteger.Parse("375"));
            tempindicatevalue1 = System.Numerics.BigInteger.Divide(tempindicatevalue,
                System.Numerics.BigInteger.Parse("18350080000"));
            levelIndicator.transform.localScale = new Vector3((int.Parse(tempindicatevalue1.ToString())), 1,1);

        }

        else if (PlayerPrefs.GetInt("maincurrentlevel9") == 1 &&
                 PlayerPrefs.GetInt("mainonlyonelevel9") == 1)
        {
            tempindicatevalue =
                System.Numerics.BigInteger.Multiply(
                    System.Numerics.BigInteger.Parse(
                        PlayerPrefs.GetString("levelindicate")), System.Numerics.BigInteger.Parse("375"));
            tempindicatevalue1 = System.Numerics.BigInteger.Divide(tempindicatevalue,
                System.Numerics.BigInteger.Parse("146800640000"));
            levelIndicator.transform.localScale = new Vector3((int.Parse(tempindicatevalue1.ToString())), 1,1);

        }

        else if (PlayerPrefs.GetInt("maincurrentlevel10") == 1 &&
                 PlayerPrefs.GetInt("mainonlyonelevel10") == 1)
        {
            tempindicatevalue =
                System.Numerics.BigInteger.Multiply(
                    System.Numerics.BigInteger.Parse(
                        PlayerPrefs.GetString("levelindicate")), System.Numerics.BigInteger.Parse("375"));
            tempindicatevalue1 = System.Numerics.BigInteger.Divide(tempindicatevalue,
                System.Numerics.BigInteger.Parse("1174405120000"));
            levelIndicator.transform.localScale = new Vector3((int.Parse(tempindicatevalue1.ToString())), 1,1);

        }

        else if (PlayerPrefs.GetInt("maincurrentlevel11") == 1 &&
                 PlayerPrefs.GetInt("mainonlyonelevel11") == 1)
        {
            tempindicatevalue =
                System.Numerics.BigInteger.Multiply(
                    System.Numerics.BigInteger.Parse(
                        PlayerPrefs.GetString("levelindicate")), System.Numerics.BigInteger.Parse("375"));
            tempindicatevalue1 = System.Numerics.BigInteger.Divide(tempindicatevalue,
                System.Numerics.BigInteger.Parse("9395240960000"));
            levelIndicator.transform.localScale = new Vector3((int.Parse(tempindicatevalue1.ToString())), 1,1);

        }

        else if (PlayerPrefs.GetInt("maincurrentlevel12") == 1 &&
                 PlayerPrefs.GetInt("mainonlyonelevel12") == 1)
        {
            // The arithmetic does not change between tiers; only the divisor constant does, so
            // changing one tier's pace means editing just that constant.
            tempindicatevalue =
                System.Numerics.BigInteger.Multiply(
                    System.Numerics.BigInteger.Parse(
                        PlayerPrefs.GetString("levelindicate")), System.Numerics.BigInteger.Parse("375"));
            tempindicatevalue1 = System.Numerics.BigInteger.Divide(tempindicatevalue,
                System.Numerics.BigInteger.Parse("75161927680000"));
            levelIndicator.transform.localScale = new Vector3((int.Parse(tempindicatevalue1.ToString())), 1,1);

            
        }

        else if (PlayerPrefs.GetInt("maincurrentlevel13") == 1 &&
                 PlayerPrefs.GetInt("mainonlyonelevel13") == 1)
        {
            tempindicatevalue =
                System.Numerics.BigInteger.Multiply(
                    System.Numerics.BigInteger.Parse(
                        PlayerPrefs.GetString("levelindicate")), System.Numerics.BigInteger.Parse("375"));
            tempindicatevalue1 = System.Numerics.BigInteger.Divide(tempindicatevalue,
                System.Numerics.BigInteger.Parse("601295421440000"));
            levelIndicator.transform.localScale = new Vector3((int.Parse(tempindicatevalue1.ToString())), 1,1);

        }

        else if (PlayerPrefs.GetInt("maincurrentlevel14") == 1 &&
                 PlayerPrefs.GetInt("mainonlyonelevel14") == 1)
        {
            tempindicatevalue =
                System.Numerics.BigInteger.Multiply(
                    System.Numerics.BigInteger.Parse(
                        PlayerPrefs.GetString("levelindicate")), System.Numerics.BigInteger.Parse("375"));
            tempindicatevalue1 = System.Numerics.BigInteger.Divide(tempindicatevalue,
                System.Numerics.BigInteger.Parse("4810363371520000"));
            levelIndicator.transform.localScale = new Vector3((int.Parse(tempindicatevalue1.ToString())), 1,1);

        }

        else if (PlayerPrefs.GetInt("maincurrentlevel15") == 1 &&
                 PlayerPrefs.GetInt("mainonlyonelevel15") == 1)
        {
            tempindicatevalue =
                System.Numerics.BigInteger.Multiply(
                    System.Numerics.BigInteger.Parse(
                        PlayerPrefs.GetString("levelindicate")), System.Numerics.BigInteger.Parse("375"));
            tempindicatevalue1 = System.Numerics.BigInteger.Divide(tempindicatevalue,
                System.Numerics.BigInteger.Parse("38482906972160000"));
            levelIndicator.transform.localScale = new Vector3((int.Parse(tempindicatevalue1.ToString())), 1,1);

        }

        else if (PlayerPrefs.GetInt("maincurrentlevel16") == 1 &&
                 PlayerPrefs.GetInt("mainonlyonelevel16") == 1)
        {
            tempindicatevalue =
                System.Numerics.BigInteger.Multiply(
                    System.Numerics.BigInteger.Parse(
                        PlayerPrefs.GetString("levelindicate")), System.Numerics.BigInteger.Parse("375"));
            tempindicatevalue1 = System.Numerics.BigInteger.Divide(tempindicatevalue,
                System.Numerics.BigInteger.Parse("307863255777280000"));
            levelIndicator.transform.localScale = new Vector3((int.Parse(tempindicatevalue1.ToString())), 1,1);

        }

        else if (PlayerPrefs.GetInt("maincurrentlevel17") == 1 &&
                 PlayerPrefs.GetInt("mainonlyonelevel17") == 1)
        {
            tempindicatevalue =
                System.Numerics.BigInteger.Multiply(
                    System.Numerics.BigInteger.Parse(
                        PlayerPrefs.GetString("levelindicate")), System.Numerics.BigInteger.Parse("375"));
            tempindicatevalue1 = System.Numerics.BigInteger.Divide(tempindicatevalue,
                System.Numerics.BigInteger.Parse("2462906046218240000"));
            levelIndicator.transform.localScale = new Vector3((int.Parse(tempindicatevalue1.ToString())), 1,1);

        }

        else if (PlayerPrefs.GetInt("maincurrentlevel18") == 1 &&
                 PlayerPrefs.GetInt("mainonlyonelevel18") == 1)
        {
            tempindicatevalue =
                System.Numerics.BigInteger.Multiply(
                    System.Numerics.BigInteger.Parse(
                        PlayerPrefs.GetString("levelindicate")), System.Numerics.BigInteger.Parse("375"));
            tempindicatevalue1 = System.Numerics.BigInteger.Divide(tempindicatevalue,
                System.Numerics.BigInteger.Parse("19703248369745920000"));
            // The same call as the other branches: the x scale takes the quotient and y and z stay
            // at 1.
            levelIndicator.transform.localScale = new Vector3((int.Parse(tempindicatevalue1.ToString())),1, 1);

        }

        else if (PlayerPrefs.GetInt("maincurrentlevel19") == 1 &&
                 PlayerPrefs.GetInt("mainonlyonelevel19") == 1)
        {
            tempindicatevalue =
                System.Numerics.BigInteger.Multiply(
                    System.Numerics.BigInteger.Parse(
                        PlayerPrefs.GetString("levelindicate")), System.Numerics.BigInteger.Parse("375"));
            tempindicatevalue1 = System.Numerics.BigInteger.Divide(tempindicatevalue,
                System.Numerics.BigInteger.Parse("157625986957967360000"));
            levelIndicator.transform.localScale = new Vector3((int.Parse(tempindicatevalue1.ToString())), 1,1);

        }

        else if (PlayerPrefs.GetInt("maincurrentlevel20") == 1 &&
                 PlayerPrefs.GetInt("mainonlyonelevel20") == 1)
        {
            tempindicatevalue =
                System.Numerics.BigInteger.Multiply(
                    System.Numerics.BigInteger.Parse(
                        PlayerPrefs.GetString("levelindicate")), System.Numerics.BigInteger.Parse("375"));
            tempindicatevalue1 = System.Numerics.BigInteger.Divide(tempindicatevalue,
                System.Numerics.BigInteger.Parse("1261007895663738880000"));
            levelIndicator.transform.localScale = new Vector3((int.Parse(tempindicatevalue1.ToString())), 1,1);

        }

        else if (PlayerPrefs.GetInt("maincurrentlevel21") == 1 &&
                 PlayerPrefs.GetInt("mainonlyonelevel21") == 1)
        {
            tempindicatevalue =
                System.Numerics.BigInteger.Multiply(
                    System.Numerics.BigInteger.Parse(
                        PlayerPrefs.GetString("levelindicate")), System.Numerics.BigInteger.Parse("375"));
            tempindicatevalue1 = System.Numerics.BigInteger.Divide(tempindicatevalue,
                System.Numerics.BigInteger.Parse("10088063165309911040000"));
            levelIndicator.transform.localScale = new Vector3((int.Parse(tempindicatevalue1.ToString())), 1,1);

        }

        else if (PlayerPrefs.GetInt("maincurrentlevel22") == 1 &&
                 PlayerPrefs.GetInt("mainonlyonelevel22") == 1)
        {
            tempindicatevalue =
                System.Numerics.BigInteger.Multiply(
                    System.Numerics.BigInteger.Parse(
                        PlayerPrefs.GetString("levelindicate")), System.Numerics.BigInteger.Parse("375"));
            tempindicatevalue1 = System.Numerics.BigInteger.Divide(tempindicatevalue,
                System.Numerics.BigInteger.Parse("80704505322479288320000"));
            levelIndicator.transform.localScale = new Vector3((int.Parse(tempindicatevalue1.ToString())), 1,1);

        }

        else if (PlayerPrefs.GetInt("maincurrentlevel23") == 1 &&
                 PlayerPrefs.GetInt("mainonlyonelevel23") == 1)
        {
            tempindicatevalue =
                System.Numerics.BigInteger.Multiply(
                    System.Numerics.BigInteger.Parse(
                        PlayerPrefs.GetString("levelindicate")), System.Numerics.BigInteger.Parse("375"));
            tempindicatevalue1 = System.Numerics.BigInteger.Divide(tempindicatevalue,
                System.Numerics.BigInteger.Parse("92233720368547758070000"));
            levelIndicator.transform.localScale = new Vector3((int.Parse(tempindicatevalue1.ToString())), 1,1);

        }

        else if (PlayerPrefs.GetInt("maincurrentlevel24") == 1 &&
                 PlayerPrefs.GetInt("mainonlyonelevel24") == 1)
        {
            // From level 24 through level 26 each divisor is again exactly eight times the one
            // before it.
            tempindicatevalue =
                System.Numerics.BigInteger.Multiply(
                    System.Numerics.BigInteger.Parse(
                        PlayerPrefs.GetString("levelindicate")), System.Numerics.BigInteger.Parse("375"));
            tempindicatevalue1 = System.Numerics.BigInteger.Divide(tempindicatevalue,
                System.Numerics.BigInteger.Parse("737869762948382064560000"));
            levelIndicator.transform.localScale = new Vector3((int.Parse(tempindicatevalue1.ToString())), 1,1);

        }

        else if (PlayerPrefs.GetInt("maincurrentlevel25") == 1 &&
                 PlayerPrefs.GetInt("mainonlyonelevel25") == 1)
        {
            tempindicatevalue =
                System.Numerics.BigInteger.Multiply(
                    System.Numerics.BigInteger.Parse(
                        PlayerPrefs.GetString("levelindicate")), System.Numerics.BigInteger.Parse("375"));
            tempindicatevalue1 = System.Numerics.BigInteger.Divide(tempindicatevalue,
                System.Numerics.BigInteger.Parse("5902958103587056516480000"));
            levelIndicator.transform.localScale = new Vector3((int.Parse(tempindicatevalue1.ToString())), 1,1);

        }

        else if (PlayerPrefs.GetInt("maincurrentlevel26") == 1 &&
                 PlayerPrefs.GetInt("mainonlyonelevel26") == 1)
        {
            tempindicatevalue =
                System.Numerics.BigInteger.Multiply(
                    System.Numerics.BigInteger.Parse(
                        PlayerPrefs.GetString("levelindicate")), System.Numerics.BigInteger.Parse("375"));
            tempindicatevalue1 = System.Numerics.BigInteger.Divide(tempindicatevalue,
                System.Numerics.BigInteger.Parse("47223664828696452131840000"));
            levelIndicator.transform.localScale = new Vector3((int.Parse(tempindicatevalue1.ToString())), 1,1);

        }

        else if (PlayerPrefs.GetInt("maincurrentlevel27") == 1 &&
                 PlayerPrefs.GetInt("mainonlyonelevel27") == 1)
        {
            tempindicatevalue =
                System.Numerics.BigInteger.Multiply(
                    System.Numerics.BigInteger.Parse(
                        PlayerPrefs.GetString("levelindicate")), System.Numerics.BigInteger.Parse("375"));
            tempindicatevalue1 = System.Numerics.BigInteger.Divide(tempindicatevalue,
                System.Numerics.BigInteger.Parse("377789318629571617064720000"));
            levelIndicator.transform.localScale = new Vector3((int.Parse(tempindicatevalue1.ToString())), 1,1);

        }

        else if (PlayerPrefs.GetInt("maincurrentlevel28") == 1 &&
                 PlayerPrefs.GetInt("mainonlyonelevel28") == 1)
        {
            tempindicatevalue =
                System.Numerics.BigInteger.Multiply(
                    System.Numerics.BigInteger.Parse(
                        PlayerPrefs.GetString("levelindicate")), System.Numerics.BigInteger.Parse("375"));
            tempindicatevalue1 = System.Numerics.BigInteger.Divide(tempindicatevalue,
                System.Numerics.BigInteger.Parse("3022314549036572936437760000"));
            levelIndicator.transform.localScale = new Vector3((int.Parse(tempindicatevalue1.ToString())), 1,1);

        }

        else if (PlayerPrefs.GetInt("maincurrentlevel29") == 1 &&
                 PlayerPrefs.GetInt("mainonlyonelevel29") == 1)
        {
            tempindicatevalue =
                System.Numerics.BigInteger.Multiply(
                    System.Numerics.BigInteger.Parse(
                        PlayerPrefs.GetString("levelindicate")), System.Numerics.BigInteger.Parse("375"));
            tempindicatevalue1 = System.Numerics.BigInteger.Divide(tempindicatevalue,
                System.Numerics.BigInteger.Parse("24178516392292583491502080000"));
            levelIndicator.transform.localScale = new Vector3((int.Parse(tempindicatevalue1.ToString())), 1,1);

        }

        else if (PlayerPrefs.GetInt("maincurrentlevel30") == 1 &&
                 PlayerPrefs.GetInt("mainonlyonelevel30") == 1)
        {
            // The last tier has the same product but a much larger divisor, and unlike every other
            // branch it checks for a full bar before drawing.
            tempindicatevalue =
                System.Numerics.BigInteger.Multiply(
                    System.Numerics.BigInteger.Parse(
                        PlayerPrefs.GetString("levelindicate")), System.Numerics.BigInteger.Parse("375"));
            // The divisor is 10 to the 36th power, so the bar fills only when levelindicate
            // reaches that many units.
            tempindicatevalue1 = System.Numerics.BigInteger.Divide(tempindicatevalue,
                System.Numerics.BigInteger.Parse("1000000000000000000000000000000000000"));
            // At 375 or more the bar counts as full and a level-up happens instead of a draw.
            // Example: levelindicate equal to 10^36 gives 375 × 10^36 / 10^36 = 375 and levels up;
            // one unit less gives 374 after truncation and is drawn as a nearly full bar.
            if (tempindicatevalue1 >= 375)
            {
                // The stored progress is cleared, but the maincurrentlevel30 and
                // mainonlyonelevel30 flags are left as they are, so the next call picks this
                // branch again and starts measuring from zero.
                PlayerPrefs.SetString("levelindicate", "0");
                // The bar is drawn empty at once instead of waiting for the next call to recompute
                // it from the cleared key.
                levelIndicator.transform.localScale = new Vector3(0, 1, 1);
                // The stored key is read, increased by one and written back; the leading plus is
                // the unary operator and does not change the value.
                PlayerPrefs.SetInt("gamelevel", +PlayerPrefs.GetInt("gamelevel") + 1);
                // The label is read back from PlayerPrefs after the write, so it always shows the
                // stored level number.
                gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
                // The field is reset too, so code that reads tempindicatevalue1 after this call
                // sees zero and not the full-bar quotient.
                tempindicatevalue1 = 0;
            }
            else
            {
                // Below 375 the quotient is a small number that fits in an int, so the bar is
                // drawn as on every other tier.
                levelIndicator.transform.localScale = new Vector3((int.Parse(tempindicatevalue1.ToString())), 1,1);
                
            }

        }
    }

    /// <summary>
    /// The body runs only when started with StartCoroutine. After one five-second delay the level
    /// calculations and the notice check run once, and the coroutine ends.
    /// </summary>
    IEnumerator waittolevelupdate()
    {
        
            // WaitForSeconds counts scaled game time, so the delay grows longer, or never ends, if
            // Time.timeScale is lowered or set to zero.
            yield return new WaitForSeconds(5);
          // The shared calculation runs before levelCalucation, so anything it writes to the level
          // flags or to levelindicate is already in place when the bar is scaled.
          commonlevelCalucation();
          levelCalucation();
          // The flag is cleared only after both calculations have returned; if either throws, the
          // coroutine stops here and the flag keeps its earlier value.
          waittolevelupdatebool = false;
          // Each band starts just above its lower bound and includes its upper bound, so a score
          // falls in at most one band. The matching firsttime key limits the notice to one showing
          // per band. Example: a gamescore of "50000000000" is above 20000000000 and not above
          // 20000000000000000, so while firsttime3 is 0 the icon is shown and firsttime3 becomes
          // 1; later runs with the same score match no branch.
          if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >
              System.Numerics.BigInteger.Parse("20000000000") &&
              System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <=
              System.Numerics.BigInteger.Parse("20000000000000000") && PlayerPrefs.GetInt("firsttime3") == 0)
          {
              // The icon is only switched on here; nothing in this method switches it off again.
              storeNofificationIcon.SetActive(true);
              // Once stored as 1, this band never shows the notice again, even if the score leaves
              // the band and later comes back into it.
              PlayerPrefs.SetInt("firsttime3", 1);
          }

          else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >
                   System.Numerics.BigInteger.Parse("20000000000000000") &&
                   System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <=
                   System.Numerics.BigInteger.Parse("20000000000000000000000") &&
                   PlayerPrefs.GetInt("firsttime5") == 0)
          {
              // The second band covers scores above 20000000000000000 up to
              // 20000000000000000000000. Example: "1000000000000000000" lands here and, while
              // firsttime5 is 0, shows the icon once.
              storeNofificationIcon.SetActive(true);
              // This flag is separate from firsttime3, so reaching this band shows the notice
              // again even if the first band already showed it.
              PlayerPrefs.SetInt("firsttime5", 1);
          }
          
          else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >
                   System.Numerics.BigInteger.Parse("20000000000000000000000") &&
                   System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <=
                   System.Numerics.BigInteger.Parse("20000000000000000000000000000") &&
                   PlayerPrefs.GetInt("firsttime7") == 0)
          {
              // The third band ends at 20000000000000000000000000000. Scores above that reach the
              // last branch, which does nothing, so no notice is shown there.
              storeNofificationIcon.SetActive(true);
              // Setting firsttime7 closes the last band that can raise the notice; the key is read
              // nowhere else in these methods.
              PlayerPrefs.SetInt("firsttime7", 1);
          }
          else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >
                   System.Numerics.BigInteger.Parse("20000000000000000000000000000"))
          {
              
          }

    }
    /// <summary>
    /// Switches on the claim panel and then switches off each of the other panels held as fields,
    /// so among these objects only ClaimGift stays active after the call.
    /// </summary>
    void commonClaimReward()
    {
        // Only activation is set here; whatever ClaimGift shows or does when it opens is handled
        // outside this method.
        ClaimGift.SetActive(true);
        // The main menu is switched off along with the rest, so the player sees only the claim
        // panel among these objects.
        mainMenu.SetActive(false);
        Reputation.SetActive(false);
        Territory.SetActive(false);
        Operations.SetActive(false);
        // The auto-clicker popup and, further down, the autoclickertime object are both switched
        // off, so neither stays visible behind the claim panel.
        autoclickerPopUp.SetActive(false);
        store.SetActive(false);
        customization.SetActive(false);
        farm.SetActive(false);
        store.SetActive(false);
        // The shared popup and the magic ball popup are closed as well, so no dialog stays open
        // over the claim panel.
        commonPopUp.SetActive(false);
        MagicBallPopUp.SetActive(false);
        autoclickertime.SetActive(false);
        // The ships object is the last one switched off; calling SetActive(false) on an object
        // that is already inactive changes nothing.
        shipsobject.SetActive(false);
        
    }
}
