/*
 * Promotes the player to one of levels 2 to 30 when a progress counter, kept in PlayerPrefs as the
 * decimal string levelindicate, lands in that level's numeric band. A single method walks an
 * else-if chain of disjoint bands, and each band is guarded by a maincurrentlevel key that is 0
 * until that level is reached, so at most one branch fires per call. A firing branch does several
 * things in turn: it sets the per-level keys for levels 1 up to the new level, makes that level
 * the only one marked among the mainonlyonelevel keys, grants a reward through commonClaimReward,
 * updates claimgiftLabel, stores gamelevel and resets the counter to "0". All state is shared with
 * the rest of GameManager through these PlayerPrefs keys and the label field, so callers must
 * store a parseable integer string in levelindicate before calling.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

using System.Numerics;
using UnityEngine.Advertisements;


public partial class GameManager : MonoBehaviour

{

    
    #region level thresholds
    /// <summary>
    /// Reads the counter with BigInteger.Parse on every range test, so comparisons stay exact even
    /// past the limits of int and long. Some counters match no branch and leave every key
    /// untouched: those under 10000, and those whose band belongs to a level already recorded as
    /// reached. Each branch's guard is only its own maincurrentlevel key, so a counter can jump
    /// several bands and promote straight to a higher level in one call.
    /// </summary>
    private void commonlevelCalucation()
    {
        // Band for level 2 runs from 10000 up to but not including 70000. The maincurrentlevel2
        // test is evaluated first, so once it is 1 the && short-circuits and skips the parses for
        // this branch. PlayerPrefs.GetInt returns 0 for a missing key, so a fresh save counts as
        // not reached. If levelindicate does not hold an integer string, the first
        // BigInteger.Parse that runs throws a FormatException and the method stops with nothing
        // written.
        if (PlayerPrefs.GetInt("maincurrentlevel2") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("10000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("70000"))
        {
            // Writes the whole run from 1 to the new level rather than only the new level. Lower
            // keys therefore end at 1 even if they were never set before, e.g. on a first
            // promotion from a fresh save.
            for (int i = 1; i <= 2; ++i)
            { PlayerPrefs.SetInt("currentlevel" + i, 1); }
            // These keys are the guards read by the branch conditions. Once maincurrentlevel2 is 1
            // this branch cannot fire again, while the higher branches still test their own keys.
            for (int l1 = 1; l1 <= 2; ++l1)
            { PlayerPrefs.SetInt("maincurrentlevel" + l1, 1); }
            //uncouple
            for (int l1 = 1; l1 <= 30; ++l1)
            { PlayerPrefs.SetInt("mainonlyonelevel" + l1, 0); }
            // The loop above zeroes all 30 mainonlyonelevel keys before this line sets just the
            // reached one, so exactly one of them is 1 afterwards. Without the clear, the key from
            // the previous promotion would stay at 1 alongside this one.
            PlayerPrefs.SetInt("mainonlyonelevel2", 1);

            // Reward flag for level 2 is tempCustBtn0; for levels 2 to 29 the flag index is the
            // level minus two. The flag is written as 1 after the reward. If maincurrentlevel2
            // were cleared and this band reached again, commonClaimReward would not be called a
            // second time.
            if (PlayerPrefs.GetInt("tempCustBtn0") == 0)
            {
                commonClaimReward();
                PlayerPrefs.SetInt("tempCustBtn0", 1);
            }

            // Only the text of the label field changes here; the message names the level just
            // reached.
            claimgiftLabel.text = "You reached level 2";
            // gamelevel holds the reached level as a single number, 2 here, alongside the
            // per-level keys written above.
            PlayerPrefs.SetInt("gamelevel", 2);
            // Resetting to "0" drops the counter below the 10000 floor, so the next call matches
            // no band until the counter grows again. Any surplus is discarded: a counter of 65000
            // promotes to level 2 and does not carry 55000 toward the level 3 band that starts at
            // 70000.
            PlayerPrefs.SetString("levelindicate", "0");
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel3") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("70000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("560000"))
        {
            // Level 3 band runs from 70000 up to 560000. A counter of 100000 on a save still at
            // level 1 lands here directly, and this loop sets currentlevel1 through currentlevel3
            // in one step.
            for (int i = 1; i <= 3; ++i)
            { PlayerPrefs.SetInt("currentlevel" + i, 1); }
            for (int l1 = 1; l1 <= 3; ++l1)
            { PlayerPrefs.SetInt("maincurrentlevel" + l1, 1); }
            //uncouple
            for (int l1 = 1; l1 <= 30; ++l1)
            { PlayerPrefs.SetInt("mainonlyonelevel" + l1, 0); }
            // mainonlyonelevel2, left at 1 by a level 2 promotion, was zeroed by the loop above,
            // so only this key remains set.
            PlayerPrefs.SetInt("mainonlyonelevel3", 1);

            // Level 3 uses tempCustBtn1. A level passed over by a jump gets no reward: its own
            // branch never fires afterwards, because the loop above has just set its
            // maincurrentlevel guard to 1.
            if (PlayerPrefs.GetInt("tempCustBtn1") == 0)
            {
                commonClaimReward();
                PlayerPrefs.SetInt("tempCustBtn1", 1);
            }

            claimgiftLabel.text = "You reached level 3";
            PlayerPrefs.SetInt("gamelevel", 3);
            // As in every branch, the counter reset comes last, after the guard keys and the
            // reward flag are written.
            PlayerPrefs.SetString("levelindicate", "0");
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel4") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("560000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("4480000"))
        {
            // Level 4 band runs from 560000 up to 4480000, eight times its lower bound. Suppose
            // the counter sits here but maincurrentlevel4 is already 1. This test then fails, and
            // no other band can hold the same value, so the call ends without any write.
            for (int i = 1; i <= 4; ++i)
            { PlayerPrefs.SetInt("currentlevel" + i, 1); }
            for (int l1 = 1; l1 <= 4; ++l1)
            { PlayerPrefs.SetInt("maincurrentlevel" + l1, 1); }
            //uncouple
            for (int l1 = 1; l1 <= 30; ++l1)
            { PlayerPrefs.SetInt("mainonlyonelevel" + l1, 0); }
            PlayerPrefs.SetInt("mainonlyonelevel4", 1);

            // Reward flag for level 4 is tempCustBtn2, two below the level number.
            if (PlayerPrefs.GetInt("tempCustBtn2") == 0)
            {
                commonClaimReward();
                PlayerPrefs.SetInt("tempCustBtn2", 1);
            }

            claimgiftLabel.text = "You reached level 4";
            PlayerPrefs.SetInt("gamelevel", 4);
            PlayerPrefs.SetString("levelindicate", "0");
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel5") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("4480000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("35840000"))
        {
            // Level 5 band runs from 4480000 up to 35840000. The key name is built by appending
            // the loop index, so i of 5 writes currentlevel5.
            for (int i = 1; i <= 5; ++i)
            { PlayerPrefs.SetInt("currentlevel" + i, 1); }
            for (int l1 = 1; l1 <= 5; ++l1)
            { PlayerPrefs.SetInt("maincurrentlevel" + l1, 1); }
            //uncouple
            for (int l1 = 1; l1 <= 30; ++l1)
            { PlayerPrefs.SetInt("mainonlyonelevel" + l1, 0); }
            PlayerPrefs.SetInt("mainonlyonelevel5", 1);

            // tempCustBtn3 guards the level 5 reward.
            if (PlayerPrefs.GetInt("tempCustBtn3") == 0)
            {
                commonClaimReward();
                PlayerPrefs.SetInt("tempCustBtn3", 1);
            }

            claimgiftLabel.text = "You reached level 5";
            PlayerPrefs.SetInt("gamelevel", 5);
            PlayerPrefs.SetString("levelindicate", "0");
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel6") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("35840000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("286720000"))
        {
            // Level 6 band runs from 35840000 up to 286720000. The loop bound equals the level
            // number, 6, so keys 1 to 6 are written.
            for (int i = 1; i <= 6; ++i)
            { PlayerPrefs.SetInt("currentlevel" + i, 1); }
            for (int l1 = 1; l1 <= 6; ++l1)
            { PlayerPrefs.SetInt("maincurrentlevel" + l1, 1); }
            //uncouple
            for (int l1 = 1; l1 <= 30; ++l1)
            { PlayerPrefs.SetInt("mainonlyonelevel" + l1, 0); }
            PlayerPrefs.SetInt("mainonlyonelevel6", 1);

            // tempCustBtn4 guards the level 6 reward.
            if (PlayerPrefs.GetInt("tempCustBtn4") == 0)
            {
                commonClaimReward();
                PlayerPrefs.SetInt("tempCustBtn4", 1);
            }

            claimgiftLabel.text = "You reached level 6";
            PlayerPrefs.SetInt("gamelevel", 6);
            PlayerPrefs.SetString("levelindicate", "0");
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel7") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("286720000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("2293760000"))
        {
            // Level 7 band runs from 286720000 up to 2293760000. That upper bound is larger than
            // int's maximum of 2147483647; BigInteger compares it exactly.
            for (int i = 1; i <= 7; ++i)
            { PlayerPrefs.SetInt("currentlevel" + i, 1); }
            for (int l1 = 1; l1 <= 7; ++l1)
            { PlayerPrefs.SetInt("maincurrentlevel" + l1, 1); }
            //uncouple
            for (int l1 = 1; l1 <= 30; ++l1)
            { PlayerPrefs.SetInt("mainonlyonelevel" + l1, 0); }
            PlayerPrefs.SetInt("mainonlyonelevel7", 1);

            // tempCustBtn5 guards the level 7 reward.
            if (PlayerPrefs.GetInt("tempCustBtn5") == 0)
            {
                commonClaimReward();
                PlayerPrefs.SetInt("tempCustBtn5", 1);
            }

            claimgiftLabel.text = "You reached level 7";
            PlayerPrefs.SetInt("gamelevel", 7);
            PlayerPrefs.SetString("levelindicate", "0");
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel8") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("2293760000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("18350080000"))
        {
            // Level 8 band runs from 2293760000 up to 18350080000, each bound eight times the one
            // before it.
            for (int i = 1; i <= 8; ++i)
            { PlayerPrefs.SetInt("currentlevel" + i, 1); }
            for (int l1 = 1; l1 <= 8; ++l1)
            { PlayerPrefs.SetInt("maincurrentlevel" + l1, 1); }
            //uncouple
            for (int l1 = 1; l1 <= 30; ++l1)
            { PlayerPrefs.SetInt("mainonlyonelevel" + l1, 0); }
            PlayerPrefs.SetInt("mainonlyonelevel8", 1);

            // tempCustBtn6 guards the level 8 reward.
            if (PlayerPrefs.GetInt("tempCustBtn6") == 0)
            {
                commonClaimReward();
                PlayerPrefs.SetInt("tempCustBtn6", 1);
            }

            claimgiftLabel.text = "You reached level 8";
            PlayerPrefs.SetInt("gamelevel", 8);
            PlayerPrefs.SetString("levelindicate", "0");
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel9") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("18350080000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("146800640000"))
        {
            // Level 9 band runs from 18350080000 up to 146800640000.
            for (int i = 1; i <= 9; ++i)
            { PlayerPrefs.SetInt("currentlevel" + i, 1); }
            for (int l1 = 1; l1 <= 9; ++l1)
            { PlayerPrefs.SetInt("maincurrentlevel" + l1, 1); }
            //uncouple
            for (int l1 = 1; l1 <= 30; ++l1)
            { PlayerPrefs.SetInt("mainonlyonelevel" + l1, 0); }
            PlayerPrefs.SetInt("mainonlyonelevel9", 1);

            // tempCustBtn7 guards the level 9 reward.
            if (PlayerPrefs.GetInt("tempCustBtn7") == 0)
            {
                commonClaimReward();
                PlayerPrefs.SetInt("tempCustBtn7", 1);
            }

            claimgiftLabel.text = "You reached level 9";
            PlayerPrefs.SetInt("gamelevel", 9);
            PlayerPrefs.SetString("levelindicate", "0");
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel10") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("146800640000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("1174405120000"))
        {
            // Level 10 band runs from 146800640000 up to 1174405120000; both loops now write ten
            // keys each.
            for (int i = 1; i <= 10; ++i)
            { PlayerPrefs.SetInt("currentlevel" + i, 1); }
            for (int l1 = 1; l1 <= 10; ++l1)
            { PlayerPrefs.SetInt("maincurrentlevel" + l1, 1); }
            //uncouple
            for (int l1 = 1; l1 <= 30; ++l1)
            { PlayerPrefs.SetInt("mainonlyonelevel" + l1, 0); }
            PlayerPrefs.SetInt("mainonlyonelevel10", 1);

            // tempCustBtn8 guards the level 10 reward.
            if (PlayerPrefs.GetInt("tempCustBtn8") == 0)
            {
                commonClaimReward();
                PlayerPrefs.SetInt("tempCustBtn8", 1);
            }

            claimgiftLabel.text = "You reached level 10";
            PlayerPrefs.SetInt("gamelevel", 10);
            PlayerPrefs.SetString("levelindicate", "0");
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel11") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("1174405120000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("9395240960000"))
        {
            // Level 11 band runs from 1174405120000 up to 9395240960000.
            for (int i = 1; i <= 11; ++i)
            { PlayerPrefs.SetInt("currentlevel" + i, 1); }
            for (int l1 = 1; l1 <= 11; ++l1)
            { PlayerPrefs.SetInt("maincurrentlevel" + l1, 1); }
            //uncouple
            for (int l1 = 1; l1 <= 30; ++l1)
            { PlayerPrefs.SetInt("mainonlyonelevel" + l1, 0); }
            PlayerPrefs.SetInt("mainonlyonelevel11", 1);

            // tempCustBtn9 guards the level 11 reward.
            if (PlayerPrefs.GetInt("tempCustBtn9") == 0)
            {
                commonClaimReward();
                PlayerPrefs.SetInt("tempCustBtn9", 1);
            }

            claimgiftLabel.text = "You reached level 11";
            PlayerPrefs.SetInt("gamelevel", 11);
            PlayerPrefs.SetString("levelindicate", "0");
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel12") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("9395240960000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("75161927680000"))
        {
            // Level 12 band runs from 9395240960000 up to 75161927680000.
            for (int i = 1; i <= 12; ++i)
            { PlayerPrefs.SetInt("currentlevel" + i, 1); }
            for (int l1 = 1; l1 <= 12; ++l1)
            { PlayerPrefs.SetInt("maincurrentlevel" + l1, 1); }
            //uncouple
            for (int l1 = 1; l1 <= 30; ++l1)
            { PlayerPrefs.SetInt("mainonlyonelevel" + l1, 0); }
            PlayerPrefs.SetInt("mainonlyonelevel12", 1);

            // tempCustBtn10 guards the level 12 reward; from here the flag suffix has two digits.
            if (PlayerPrefs.GetInt("tempCustBtn10") == 0)
            {
                commonClaimReward();
                PlayerPrefs.SetInt("tempCustBtn10", 1);
            }

            claimgiftLabel.text = "You reached level 12";
            PlayerPrefs.SetInt("gamelevel", 12);
            PlayerPrefs.SetString("levelindicate", "0");
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel13") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("75161927680000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("601295421440000"))
        {
            // Level 13 band runs from 75161927680000 up to 601295421440000.
            for (int i = 1; i <= 13; ++i)
            { PlayerPrefs.SetInt("currentlevel" + i, 1); }
            for (int l1 = 1; l1 <= 13; ++l1)
            { PlayerPrefs.SetInt("maincurrentlevel" + l1, 1); }
            //uncouple
            for (int l1 = 1; l1 <= 30; ++l1)
            { PlayerPrefs.SetInt("mainonlyonelevel" + l1, 0); }
            PlayerPrefs.SetInt("mainonlyonelevel13", 1);

            // tempCustBtn11 guards the level 13 reward.
            if (PlayerPrefs.GetInt("tempCustBtn11") == 0)
            {
                commonClaimReward();
                PlayerPrefs.SetInt("tempCustBtn11", 1);
            }

            claimgiftLabel.text = "You reached level 13";

            PlayerPrefs.SetInt("gamelevel", 13);
            PlayerPrefs.SetString("levelindicate", "0");
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel14") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("601295421440000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("4810363371520000"))
        {
            // Level 14 band runs from 601295421440000 up to 4810363371520000.
            for (int i = 1; i <= 14; ++i)
            { PlayerPrefs.SetInt("currentlevel" + i, 1); }
            for (int l1 = 1; l1 <= 14; ++l1)
            { PlayerPrefs.SetInt("maincurrentlevel" + l1, 1); }
            //uncouple
            for (int l1 = 1; l1 <= 30; ++l1)
            { PlayerPrefs.SetInt("mainonlyonelevel" + l1, 0); }
            PlayerPrefs.SetInt("mainonlyonelevel14", 1);

            // tempCustBtn12 guards the level 14 reward.
            if (PlayerPrefs.GetInt("tempCustBtn12") == 0)
            {
                commonClaimReward();
                PlayerPrefs.SetInt("tempCustBtn12", 1);
            }

            claimgiftLabel.text = "You reached level 14";
            PlayerPrefs.SetInt("gamelevel", 14);
            PlayerPrefs.SetString("levelindicate", "0");
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel15") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("4810363371520000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("38482906972160000"))
        {
            // Level 15 band runs from 4810363371520000 up to 38482906972160000.
            for (int i = 1; i <= 15; ++i)
            { PlayerPrefs.SetInt("currentlevel" + i, 1); }
            for (int l1 = 1; l1 <= 15; ++l1)
            { PlayerPrefs.SetInt("maincurrentlevel" + l1, 1); }
            //uncouple
            for (int l1 = 1; l1 <= 30; ++l1)
            { PlayerPrefs.SetInt("mainonlyonelevel" + l1, 0); }
            PlayerPrefs.SetInt("mainonlyonelevel15", 1);

            // tempCustBtn13 guards the level 15 reward.
            if (PlayerPrefs.GetInt("tempCustBtn13") == 0)
            {
                commonClaimReward();
                PlayerPrefs.SetInt("tempCustBtn13", 1);
            }

            claimgiftLabel.text = "You reached level 15";
            PlayerPrefs.SetInt("gamelevel", 15);
            PlayerPrefs.SetString("levelindicate", "0");
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel16") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("38482906972160000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("307863255777280000"))
        {
            // Level 16 band runs from 38482906972160000 up to 307863255777280000.
            for (int i = 1; i <= 16; ++i)
            { PlayerPrefs.SetInt("currentlevel" + i, 1); }
            for (int l1 = 1; l1 <= 16; ++l1)
            { PlayerPrefs.SetInt("maincurrentlevel" + l1, 1); }
            //uncouple
            for (int l1 = 1; l1 <= 30; ++l1)
            { PlayerPrefs.SetInt("mainonlyonelevel" + l1, 0); }
            PlayerPrefs.SetInt("mainonlyonelevel16", 1);

            // tempCustBtn14 guards the level 16 reward.
            if (PlayerPrefs.GetInt("tempCustBtn14") == 0)
            {
                commonClaimReward();
                PlayerPrefs.SetInt("tempCustBtn14", 1);
            }

            claimgiftLabel.text = "You reached level 16";
            PlayerPrefs.SetInt("gamelevel", 16);
            PlayerPrefs.SetString("levelindicate", "0");
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel17") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("307863255777280000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("2462906046218240000"))
        {
            // Level 17 band runs from 307863255777280000 up to 2462906046218240000. That upper
            // bound still fits in a long, whose maximum is 9223372036854775807.
            for (int i = 1; i <= 17; ++i)
            { PlayerPrefs.SetInt("currentlevel" + i, 1); }
            for (int l1 = 1; l1 <= 17; ++l1)
            { PlayerPrefs.SetInt("maincurrentlevel" + l1, 1); }
            //uncouple
            for (int l1 = 1; l1 <= 30; ++l1)
            { PlayerPrefs.SetInt("mainonlyonelevel" + l1, 0); }
            PlayerPrefs.SetInt("mainonlyonelevel17", 1);

            // tempCustBtn15 guards the level 17 reward.
            if (PlayerPrefs.GetInt("tempCustBtn15") == 0)
            {
                commonClaimReward();
                PlayerPrefs.SetInt("tempCustBtn15", 1);
            }

            claimgiftLabel.text = "You reached level 17";
            PlayerPrefs.SetInt("gamelevel", 17);
            PlayerPrefs.SetString("levelindicate", "0");
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel18") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("2462906046218240000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("19703248369745920000"))
        {
            // Level 18 band runs from 2462906046218240000 up to 19703248369745920000. The upper
            // bound is the first that exceeds long's maximum, so only the BigInteger comparison
            // can hold it.
            for (int i = 1; i <= 18; ++i)
            { PlayerPrefs.SetInt("currentlevel" + i, 1); }
            for (int l1 = 1; l1 <= 18; ++l1)
            { PlayerPrefs.SetInt("maincurrentlevel" + l1, 1); }
            //uncouple
            for (int l1 = 1; l1 <= 30; ++l1)
            { PlayerPrefs.SetInt("mainonlyonelevel" + l1, 0); }
            PlayerPrefs.SetInt("mainonlyonelevel18", 1);

            // tempCustBtn16 guards the level 18 reward.
            if (PlayerPrefs.GetInt("tempCustBtn16") == 0)
            {
                commonClaimReward();
                PlayerPrefs.SetInt("tempCustBtn16", 1);
            }

            claimgiftLabel.text = "You reached level 18";
            PlayerPrefs.SetInt("gamelevel", 18);
            PlayerPrefs.SetString("levelindicate", "0");
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel19") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("19703248369745920000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("157625986957967360000"))
        {
            // Level 19 band runs from 19703248369745920000 up to 157625986957967360000.
            for (int i = 1; i <= 19; ++i)
            { PlayerPrefs.SetInt("currentlevel" + i, 1); }
            for (int l1 = 1; l1 <= 19; ++l1)
            { PlayerPrefs.SetInt("maincurrentlevel" + l1, 1); }
            //uncouple
            for (int l1 = 1; l1 <= 30; ++l1)
            { PlayerPrefs.SetInt("mainonlyonelevel" + l1, 0); }
            PlayerPrefs.SetInt("mainonlyonelevel19", 1);

            // tempCustBtn17 guards the level 19 reward.
            if (PlayerPrefs.GetInt("tempCustBtn17") == 0)
            {
                commonClaimReward();
                PlayerPrefs.SetInt("tempCustBtn17", 1);
            }

            claimgiftLabel.text = "You reached level 19";
            PlayerPrefs.SetInt("gamelevel", 19);
            PlayerPrefs.SetString("levelindicate", "0");
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel20") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("157625986957967360000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("1261007895663738880000"))
        {
            // Level 20 band runs from 157625986957967360000 up to 1261007895663738880000. On a
            // save at level 19 this rewrites keys 1 to 19, which are already 1, and adds key 20.
            for (int i = 1; i <= 20; ++i)
            { PlayerPrefs.SetInt("currentlevel" + i, 1); }
            for (int l1 = 1; l1 <= 20; ++l1)
            { PlayerPrefs.SetInt("maincurrentlevel" + l1, 1); }
            //uncouple
            for (int l1 = 1; l1 <= 30; ++l1)
            { PlayerPrefs.SetInt("mainonlyonelevel" + l1, 0); }
            PlayerPrefs.SetInt("mainonlyonelevel20", 1);

            // tempCustBtn18 guards the level 20 reward.
            if (PlayerPrefs.GetInt("tempCustBtn18") == 0)
            {
                commonClaimReward();
                PlayerPrefs.SetInt("tempCustBtn18", 1);
            }

            claimgiftLabel.text = "You reached level 20";
            PlayerPrefs.SetInt("gamelevel", 20);
            PlayerPrefs.SetString("levelindicate", "0");
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel21") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("1261007895663738880000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("10088063165309911040000"))
        {
            // Level 21 band runs from 1261007895663738880000 up to 10088063165309911040000.
            for (int i = 1; i <= 21; ++i)
            { PlayerPrefs.SetInt("currentlevel" + i, 1); }
            for (int l1 = 1; l1 <= 21; ++l1)
            { PlayerPrefs.SetInt("maincurrentlevel" + l1, 1); }
            //uncouple
            for (int l1 = 1; l1 <= 30; ++l1)
            { PlayerPrefs.SetInt("mainonlyonelevel" + l1, 0); }
            PlayerPrefs.SetInt("mainonlyonelevel21", 1);

            // tempCustBtn19 guards the level 21 reward.
            if (PlayerPrefs.GetInt("tempCustBtn19") == 0)
            {
                commonClaimReward();
                PlayerPrefs.SetInt("tempCustBtn19", 1);
            }

            claimgiftLabel.text = "You reached level 21";
            PlayerPrefs.SetInt("gamelevel", 21);
            PlayerPrefs.SetString("levelindicate", "0");
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel22") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("10088063165309911040000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("80704505322479288320000"))
        {
            // Level 22 band runs from 10088063165309911040000 up to 80704505322479288320000.
            for (int i = 1; i <= 22; ++i)
            { PlayerPrefs.SetInt("currentlevel" + i, 1); }
            for (int l1 = 1; l1 <= 22; ++l1)
            { PlayerPrefs.SetInt("maincurrentlevel" + l1, 1); }
            //uncouple
            for (int l1 = 1; l1 <= 30; ++l1)
            { PlayerPrefs.SetInt("mainonlyonelevel" + l1, 0); }
            PlayerPrefs.SetInt("mainonlyonelevel22", 1);

            // tempCustBtn20 guards the level 22 reward.
            if (PlayerPrefs.GetInt("tempCustBtn20") == 0)
            {
                commonClaimReward();
                PlayerPrefs.SetInt("tempCustBtn20", 1);
            }

            claimgiftLabel.text = "You reached level 22";
            PlayerPrefs.SetInt("gamelevel", 22);
            PlayerPrefs.SetString("levelindicate", "0");
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel23") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("80704505322479288320000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("92233720368547758070000"))
        {
            // Level 23 band runs from 80704505322479288320000 up to 92233720368547758070000, a
            // ratio of about 1.14. That makes it much narrower than the eightfold bands just
            // before it.
            for (int i = 1; i <= 23; ++i)
            { PlayerPrefs.SetInt("currentlevel" + i, 1); }
            for (int l1 = 1; l1 <= 23; ++l1)
            { PlayerPrefs.SetInt("maincurrentlevel" + l1, 1); }
            //uncouple
            for (int l1 = 1; l1 <= 30; ++l1)
            { PlayerPrefs.SetInt("mainonlyonelevel" + l1, 0); }
            PlayerPrefs.SetInt("mainonlyonelevel23", 1);

            // tempCustBtn21 guards the level 23 reward.
            if (PlayerPrefs.GetInt("tempCustBtn21") == 0)
            {
                commonClaimReward();
                PlayerPrefs.SetInt("tempCustBtn21", 1);
            }

            claimgiftLabel.text = "You reached level 23";
            PlayerPrefs.SetInt("gamelevel", 23);
            PlayerPrefs.SetString("levelindicate", "0");
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel24") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("92233720368547758070000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("737869762948382064560000"))
        {
            // Level 24 band runs from 92233720368547758070000 up to 737869762948382064560000,
            // eight times its lower bound.
            for (int i = 1; i <= 24; ++i)
            { PlayerPrefs.SetInt("currentlevel" + i, 1); }
            for (int l1 = 1; l1 <= 24; ++l1)
            { PlayerPrefs.SetInt("maincurrentlevel" + l1, 1); }
            //uncouple
            for (int l1 = 1; l1 <= 30; ++l1)
            { PlayerPrefs.SetInt("mainonlyonelevel" + l1, 0); }
            PlayerPrefs.SetInt("mainonlyonelevel24", 1);

            // tempCustBtn22 guards the level 24 reward.
            if (PlayerPrefs.GetInt("tempCustBtn22") == 0)
            {
                commonClaimReward();
                PlayerPrefs.SetInt("tempCustBtn22", 1);
            }

            claimgiftLabel.text = "You reached level 24";
            PlayerPrefs.SetInt("gamelevel", 24);
            PlayerPrefs.SetString("levelindicate", "0");
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel25") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("737869762948382064560000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("5902958103587056516480000"))
        {
            // Level 25 band runs from 737869762948382064560000 up to 5902958103587056516480000.
            for (int i = 1; i <= 25; ++i)
            { PlayerPrefs.SetInt("currentlevel" + i, 1); }
            for (int l1 = 1; l1 <= 25; ++l1)
            { PlayerPrefs.SetInt("maincurrentlevel" + l1, 1); }
            //uncouple
            for (int l1 = 1; l1 <= 30; ++l1)
            { PlayerPrefs.SetInt("mainonlyonelevel" + l1, 0); }
            PlayerPrefs.SetInt("mainonlyonelevel25", 1);

            // tempCustBtn23 guards the level 25 reward.
            if (PlayerPrefs.GetInt("tempCustBtn23") == 0)
            {
                commonClaimReward();
                PlayerPrefs.SetInt("tempCustBtn23", 1);
            }

            claimgiftLabel.text = "You reached level 25";
            PlayerPrefs.SetInt("gamelevel", 25);
            PlayerPrefs.SetString("levelindicate", "0");
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel26") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("5902958103587056516480000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("47223664828696452131840000"))
        {
            // Level 26 band runs from 5902958103587056516480000 up to 47223664828696452131840000.
            for (int i = 1; i <= 26; ++i)
            { PlayerPrefs.SetInt("currentlevel" + i, 1); }
            for (int l1 = 1; l1 <= 26; ++l1)
            { PlayerPrefs.SetInt("maincurrentlevel" + l1, 1); }
            //uncouple
            for (int l1 = 1; l1 <= 30; ++l1)
            { PlayerPrefs.SetInt("mainonlyonelevel" + l1, 0); }
            PlayerPrefs.SetInt("mainonlyonelevel26", 1);

            // tempCustBtn24 guards the level 26 reward.
            if (PlayerPrefs.GetInt("tempCustBtn24") == 0)
            {
                commonClaimReward();
                PlayerPrefs.SetInt("tempCustBtn24", 1);
            }

            claimgiftLabel.text = "You reached level 26";
            PlayerPrefs.SetInt("gamelevel", 26);
            PlayerPrefs.SetString("levelindicate", "0");
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel27") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("47223664828696452131840000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("377789318629571617064720000"))
        {
            // Level 27 band runs from 47223664828696452131840000 up to
            // 377789318629571617064720000.
            for (int i = 1; i <= 27; ++i)
            { PlayerPrefs.SetInt("currentlevel" + i, 1); }
            for (int l1 = 1; l1 <= 27; ++l1)
            { PlayerPrefs.SetInt("maincurrentlevel" + l1, 1); }
            //uncouple
            for (int l1 = 1; l1 <= 30; ++l1)
            { PlayerPrefs.SetInt("mainonlyonelevel" + l1, 0); }
            PlayerPrefs.SetInt("mainonlyonelevel27", 1);

            // tempCustBtn25 guards the level 27 reward.
            if (PlayerPrefs.GetInt("tempCustBtn25") == 0)
            {
                commonClaimReward();
                PlayerPrefs.SetInt("tempCustBtn25", 1);
            }

            claimgiftLabel.text = "You reached level 27";
            PlayerPrefs.SetInt("gamelevel", 27);
            PlayerPrefs.SetString("levelindicate", "0");
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel28") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("377789318629571617064720000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("3022314549036572936437760000"))
        {
            // Level 28 band runs from 377789318629571617064720000 up to
            // 3022314549036572936437760000.
            for (int i = 1; i <= 28; ++i)
            { PlayerPrefs.SetInt("currentlevel" + i, 1); }
            for (int l1 = 1; l1 <= 28; ++l1)
            { PlayerPrefs.SetInt("maincurrentlevel" + l1, 1); }
            //uncouple
            for (int l1 = 1; l1 <= 30; ++l1)
            { PlayerPrefs.SetInt("mainonlyonelevel" + l1, 0); }
            PlayerPrefs.SetInt("mainonlyonelevel28", 1);

            // tempCustBtn26 guards the level 28 reward.
            if (PlayerPrefs.GetInt("tempCustBtn26") == 0)
            {
                commonClaimReward();
                PlayerPrefs.SetInt("tempCustBtn26", 1);
            }

            claimgiftLabel.text = "You reached level 28";
            PlayerPrefs.SetInt("gamelevel", 28);
            PlayerPrefs.SetString("levelindicate", "0");
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel29") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("3022314549036572936437760000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("24178516392292583491502080000"))
        {
            // Level 29 band runs from 3022314549036572936437760000 up to
            // 24178516392292583491502080000, where the open-ended level 30 band begins.
            for (int i = 1; i <= 29; ++i)
            { PlayerPrefs.SetInt("currentlevel" + i, 1); }
            for (int l1 = 1; l1 <= 29; ++l1)
            { PlayerPrefs.SetInt("maincurrentlevel" + l1, 1); }
            //uncouple
            for (int l1 = 1; l1 <= 30; ++l1)
            { PlayerPrefs.SetInt("mainonlyonelevel" + l1, 0); }
            PlayerPrefs.SetInt("mainonlyonelevel29", 1);

            // tempCustBtn27 guards the level 29 reward, the last flag in the series.
            if (PlayerPrefs.GetInt("tempCustBtn27") == 0)
            {
                commonClaimReward();
                PlayerPrefs.SetInt("tempCustBtn27", 1);
            }

            claimgiftLabel.text = "You reached level 29";
            PlayerPrefs.SetInt("gamelevel", 29);
            PlayerPrefs.SetString("levelindicate", "0");
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel30") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("24178516392292583491502080000"))
        {
            // The last band has no upper bound: any counter at or above
            // 24178516392292583491502080000 qualifies while maincurrentlevel30 is 0.
            for (int i = 1; i <= 30; ++i)
            { PlayerPrefs.SetInt("currentlevel" + i, 1); }
            // Here the raising loops cover all 30 keys, the same range as the clearing loop below.
            for (int l1 = 1; l1 <= 30; ++l1)
            { PlayerPrefs.SetInt("maincurrentlevel" + l1, 1); }
            //uncouple
            for (int l1 = 1; l1 <= 30; ++l1)
            { PlayerPrefs.SetInt("mainonlyonelevel" + l1, 0); }
            // After the clear, mainonlyonelevel30 is the only one of the 30 keys left at 1.
            PlayerPrefs.SetInt("mainonlyonelevel30", 1);

            // Unlike levels 2 to 29, no tempCustBtn flag gates this reward. It runs whenever this
            // branch fires, which the maincurrentlevel30 guard limits to once while that key stays
            // 1.
            commonClaimReward();

            claimgiftLabel.text = "You reached level 30";
            PlayerPrefs.SetInt("gamelevel", 30);
            // After this branch all guard keys from 2 to 30 are 1, so later calls match no branch
            // however large the counter grows.
            PlayerPrefs.SetString("levelindicate", "0");
        }
    }
    #endregion
}
