/*
 * Ranks the player among sixty rival rows by comparing the integer score stored under the
 * PlayerPrefs key "gamescore" with a descending ladder of thresholds, then lays every row out on a
 * 140-unit vertical grid. LeaderBoardObjects and leaderBoardRankLabels are parallel arrays:
 * indices 0 to 59 are the rivals in fixed order, and index 60 is the player. The first threshold
 * the score reaches sets how many rivals stay above the player. Those rivals keep their own slot,
 * the player takes the next slot, and every remaining rival moves down one slot and one rank. The
 * centering coroutine starts only after the layout is final.
 */
using System.Collections;
using System.Numerics;
using UnityEngine;
using Vector3 = UnityEngine.Vector3;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Every tier follows one pattern, where k is the number of rivals that outrank the player.
    /// Rivals 0 to k-1 get y = -140*i and label i+1, the player gets y = -140*k and label k+1, and
    /// rivals k to 59 get y = -140*(i+1) and label i+2. So a row's label always equals 1 minus its
    /// y divided by 140, and no two rows share a slot. Index 60 is written directly, so both arrays
    /// need at least 61 entries.
    /// </summary>
    private void leaderBoardCalculation()
    {
        // The stored string must be a decimal integer; otherwise BigInteger.Parse throws on this
        // first test, before any row moves. BigInteger is used because the thresholds run far past
        // the range of long. The tests go from the highest threshold to the lowest, and the first
        // one met wins, so the tiers must stay sorted in descending order. Because the test is >=,
        // a score exactly equal to a threshold puts the player above that rival. The value is
        // parsed again in each condition.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("820100000000000000000000000000000000000000000000"))
        {
            // Top tier: no rival outranks the player, so the player row takes slot 0 at the origin
            // of the list.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, 0f, 0f);
            leaderBoardRankLabels[60].text = "# 1";
            // All sixty rivals move down one slot. Rival 0 goes to y = -140 with label # 2, and
            // rival 59 goes to y = -8400 with label # 61.
            for (int i = 0; i < 60; i++)
            {
                // -140 * (i + 1) is computed in int and converted to float. The lowest value
                // reached is -8400, at i = 59, which is far within range.
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * (i + 1), 0f);
                // The label is the slot number plus one, so it matches the position set on the
                // line above.
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("25470000000000000000000000000000000000000000"))
        {
            // Scores from 25470000000000000000000000000000000000000000 up to just below the top
            // threshold land here. The loop runs once and leaves rival 0 at y = 0 with # 1.
            for (int i = 0; i < 1; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * i, 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            // The player takes slot 1 at y = -140, directly under the single rival above.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -140, 0f);
            leaderBoardRankLabels[60].text = "# 2";
            // The second loop starts at 1, where the first loop stopped, so rival 1 goes to y =
            // -280 with # 3 and no index is skipped or written twice.
            for (int i = 1; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * (i + 1), 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1460000000000000000000000000000000"))
        {
            // Two rivals stay on top, at y = 0 and -140 with # 1 and # 2. This tier covers scores
            // of at least 1460000000000000000000000000000000 that miss the tier above.
            for (int i = 0; i < 2; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * i, 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -140 * 2, 0f);
            leaderBoardRankLabels[60].text = "# 3";
            for (int i = 2; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * (i + 1), 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("50000000000000000000000000000000"))
        {
            // Three rivals keep their slots. The player follows at y = -420 as # 4, and rival 3
            // starts the shifted run at y = -560 as # 5.
            for (int i = 0; i < 3; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * i, 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -140 * 3, 0f);
            leaderBoardRankLabels[60].text = "# 4";
            for (int i = 3; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * (i + 1), 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("25070000000000000000000000000000"))
        {
            // A score of at least 25070000000000000000000000000000 but under
            // 50000000000000000000000000000000 keeps rivals 0 to 3 ahead, so the player is # 5 at
            // y = -560.
            for (int i = 0; i < 4; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * i, 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -140 * 4, 0f);
            leaderBoardRankLabels[60].text = "# 5";
            for (int i = 4; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * (i + 1), 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("12300000000000000000000000000000"))
        {
            // Five rivals stay where they are. The shifted run covers indices 5 to 59, which is 55
            // rows moved down by 140 each.
            for (int i = 0; i < 5; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * i, 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -140 * 5, 0f);
            leaderBoardRankLabels[60].text = "# 6";
            for (int i = 5; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * (i + 1), 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1250000000000000000000000000000"))
        {
            // Rivals 0 to 5 stay, and the player is at -840 as # 7. Rival 59 ends at -8400 as #
            // 61, as it does in every tier where the player sits among the rivals.
            for (int i = 0; i < 6; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * i, 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -140 * 6, 0f);
            leaderBoardRankLabels[60].text = "# 7";
            for (int i = 6; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * (i + 1), 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("500000000000000000000000000000"))
        {
            // For scores from 500000000000000000000000000000 up to just below
            // 1250000000000000000000000000000, seven rivals outrank the player, who lands at -980
            // as # 8.
            for (int i = 0; i < 7; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * i, 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -140 * 7, 0f);
            leaderBoardRankLabels[60].text = "# 8";
            for (int i = 7; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * (i + 1), 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("280000000000000000000"))
        {
            // Eight rivals occupy y = 0 through -980, and the player sits at -1120 as # 9.
            for (int i = 0; i < 8; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * i, 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -140 * 8, 0f);
            leaderBoardRankLabels[60].text = "# 9";
            for (int i = 8; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * (i + 1), 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("150000000000"))
        {
            // Scores from 150000000000 up to 279999999999999999999 put the player at # 10, at y =
            // -1260.
            for (int i = 0; i < 9; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * i, 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -140 * 9, 0f);
            leaderBoardRankLabels[60].text = "# 10";
            for (int i = 9; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * (i + 1), 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("77100000000"))
        {
            // Ten rivals keep labels # 1 to # 10, and the player becomes # 11 at -1400.
            for (int i = 0; i < 10; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * i, 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -140 * 10, 0f);
            leaderBoardRankLabels[60].text = "# 11";
            for (int i = 10; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * (i + 1), 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("64000000000"))
        {
            // Worked example: a score of 70000000000 fails 77100000000 but meets 64000000000.
            // Rivals 0 to 10 stay, the player is # 12 at -1540, and rival 11 becomes # 13 at
            // -1680.
            for (int i = 0; i < 11; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * i, 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -140 * 11, 0f);
            leaderBoardRankLabels[60].text = "# 12";
            for (int i = 11; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * (i + 1), 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("53800000000"))
        {
            // Scores in the range 53800000000 to 63999999999 leave twelve rivals above, with the
            // player at # 13, y = -1680.
            for (int i = 0; i < 12; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * i, 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -140 * 12, 0f);
            leaderBoardRankLabels[60].text = "# 13";
            for (int i = 12; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * (i + 1), 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("46000000000"))
        {
            // Thirteen rivals stay, and the player is # 14 at -1820. The shifted loop runs 47
            // times, for indices 13 to 59.
            for (int i = 0; i < 13; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * i, 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -140 * 13, 0f);
            leaderBoardRankLabels[60].text = "# 14";
            for (int i = 13; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * (i + 1), 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("40600000000"))
        {
            // For scores from 40600000000 up to 45999999999, the player is # 15 at y = -1960,
            // below rivals 0 to 13.
            for (int i = 0; i < 14; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * i, 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -140 * 14, 0f);
            leaderBoardRankLabels[60].text = "# 15";
            for (int i = 14; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * (i + 1), 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("35000000000"))
        {
            // Fifteen rivals keep slots 0 to 14. Rival 15 is pushed from slot 15 to slot 16 and
            // gets label # 17.
            for (int i = 0; i < 15; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * i, 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -140 * 15, 0f);
            leaderBoardRankLabels[60].text = "# 16";
            for (int i = 15; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * (i + 1), 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("32400000000"))
        {
            // Scores of 32400000000 to 34999999999 make the player # 17 at -2240.
            for (int i = 0; i < 16; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * i, 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -140 * 16, 0f);
            leaderBoardRankLabels[60].text = "# 17";
            for (int i = 16; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * (i + 1), 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("29900000000"))
        {
            // Seventeen rivals are above. The player is at -2380 as # 18, and the bound of this
            // first loop equals the player's slot index.
            for (int i = 0; i < 17; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * i, 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -140 * 17, 0f);
            leaderBoardRankLabels[60].text = "# 18";
            for (int i = 17; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * (i + 1), 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("25800000000"))
        {
            // The player is # 19 at -2520 for scores from 25800000000 up to 29899999999.
            for (int i = 0; i < 18; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * i, 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -140 * 18, 0f);
            leaderBoardRankLabels[60].text = "# 19";
            for (int i = 18; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * (i + 1), 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("21600000000"))
        {
            // Nineteen rivals stay fixed. The shifted run starts with rival 19 at -2800 as # 21.
            for (int i = 0; i < 19; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * i, 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -140 * 19, 0f);
            leaderBoardRankLabels[60].text = "# 20";
            for (int i = 19; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * (i + 1), 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("20100000000"))
        {
            // At exactly 20100000000 the >= test passes, so the player ranks # 21, above rival 20,
            // which is shown as # 22.
            for (int i = 0; i < 20; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * i, 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -140 * 20, 0f);
            leaderBoardRankLabels[60].text = "# 21";
            for (int i = 20; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * (i + 1), 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("18100000000"))
        {
            // Rivals 0 to 20 stay. The player is # 22 at -2940 for scores from 18100000000 to just
            // under 20100000000.
            for (int i = 0; i < 21; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * i, 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -140 * 21, 0f);
            leaderBoardRankLabels[60].text = "# 22";
            for (int i = 21; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * (i + 1), 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("17400000000"))
        {
            // Twenty-two rivals are above. The band for this tier is only 17400000000 to
            // 18099999999, yet it still has its own slot: # 23 at -3080.
            for (int i = 0; i < 22; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * i, 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -140 * 22, 0f);
            leaderBoardRankLabels[60].text = "# 23";
            for (int i = 22; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * (i + 1), 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("14700000000"))
        {
            // The player is # 24 at y = -3220, and 37 rivals, indices 23 to 59, move down.
            for (int i = 0; i < 23; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * i, 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -140 * 23, 0f);
            leaderBoardRankLabels[60].text = "# 24";
            for (int i = 23; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * (i + 1), 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("13900000000"))
        {
            // Scores from 13900000000 to 14699999999 place the player at # 25, at -3360, below 24
            // rivals that keep their slots.
            for (int i = 0; i < 24; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * i, 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -140 * 24, 0f);
            leaderBoardRankLabels[60].text = "# 25";
            for (int i = 24; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * (i + 1), 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("12400000000"))
        {
            // Twenty-five rivals keep their own rank. The player takes # 26 at -3500, and rival 25
            // shows # 27.
            for (int i = 0; i < 25; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * i, 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -140 * 25, 0f);
            leaderBoardRankLabels[60].text = "# 26";
            for (int i = 25; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * (i + 1), 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("11200000000"))
        {
            // The player is # 27 at -3640 for scores of at least 11200000000 and under
            // 12400000000.
            for (int i = 0; i < 26; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * i, 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -140 * 26, 0f);
            leaderBoardRankLabels[60].text = "# 27";
            for (int i = 26; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * (i + 1), 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("10300000000"))
        {
            // Rivals 0 to 26 stay. The player is # 28 at -3780, and the 33 rows from index 27 each
            // move down by 140.
            for (int i = 0; i < 27; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * i, 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -140 * 27, 0f);
            leaderBoardRankLabels[60].text = "# 28";
            for (int i = 27; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * (i + 1), 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("9200000000"))
        {
            // This tier's threshold, 9200000000, has ten digits while the one above has eleven.
            // The comparison is numeric on BigInteger, so digit count does not disturb the order.
            // The player becomes # 29 at -3920.
            for (int i = 0; i < 28; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * i, 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -140 * 28, 0f);
            leaderBoardRankLabels[60].text = "# 29";
            for (int i = 28; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * (i + 1), 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("8200000000"))
        {
            // The player is # 30 at -4060 for scores from 8200000000 to 9199999999.
            for (int i = 0; i < 29; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * i, 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -140 * 29, 0f);
            leaderBoardRankLabels[60].text = "# 30";
            for (int i = 29; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * (i + 1), 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("6900000000"))
        {
            // Thirty rivals are above, at 0 through -4060. The player sits exactly halfway through
            // the rival list, at # 31, y = -4200, with thirty rivals below.
            for (int i = 0; i < 30; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * i, 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -140 * 30, 0f);
            leaderBoardRankLabels[60].text = "# 31";
            for (int i = 30; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * (i + 1), 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("5700000000"))
        {
            // Thirty-one rivals stay, and the player is # 32 at -4340. The second loop runs 29
            // times.
            for (int i = 0; i < 31; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * i, 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -140 * 31, 0f);
            leaderBoardRankLabels[60].text = "# 32";
            for (int i = 31; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * (i + 1), 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("4900000000"))
        {
            // Scores from 4900000000 up to 5699999999 rank the player # 33 at -4480.
            for (int i = 0; i < 32; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * i, 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -140 * 32, 0f);
            leaderBoardRankLabels[60].text = "# 33";
            for (int i = 32; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * (i + 1), 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("3900000000"))
        {
            // Rivals 0 to 32 stay unchanged. Rival 33 moves to -4760 as # 35, one slot below the
            // player at -4620.
            for (int i = 0; i < 33; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * i, 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -140 * 33, 0f);
            leaderBoardRankLabels[60].text = "# 34";
            for (int i = 33; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * (i + 1), 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("3400000000"))
        {
            // Worked example: 3500000000 misses 3900000000 but meets 3400000000. The player
            // becomes # 35 at -4760, and rival 34 becomes # 36 at -4900.
            for (int i = 0; i < 34; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * i, 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -140 * 34, 0f);
            leaderBoardRankLabels[60].text = "# 35";
            for (int i = 34; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * (i + 1), 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("2880000000"))
        {
            // The player is # 36 at -4900 for scores from 2880000000 to 3399999999.
            for (int i = 0; i < 35; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * i, 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -140 * 35, 0f);
            leaderBoardRankLabels[60].text = "# 36";
            for (int i = 35; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * (i + 1), 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1800000000"))
        {
            // Thirty-six rivals are above, and the player is at -5040 as # 37. The remaining 24
            // rivals move down.
            for (int i = 0; i < 36; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * i, 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -140 * 36, 0f);
            leaderBoardRankLabels[60].text = "# 37";
            for (int i = 36; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * (i + 1), 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1200000000"))
        {
            // Scores from 1200000000 to 1799999999 put the player at # 38, y = -5180.
            for (int i = 0; i < 37; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * i, 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -140 * 37, 0f);
            leaderBoardRankLabels[60].text = "# 38";
            for (int i = 37; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * (i + 1), 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("820000000"))
        {
            // This is the first tier with a nine-digit threshold, 820000000. The player is # 39 at
            // -5320, and 22 rivals move down.
            for (int i = 0; i < 38; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * i, 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -140 * 38, 0f);
            leaderBoardRankLabels[60].text = "# 39";
            for (int i = 38; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * (i + 1), 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("600000000"))
        {
            // The player is # 40 at -5460, below rivals 0 to 38, for scores from 600000000 to
            // 819999999.
            for (int i = 0; i < 39; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * i, 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -140 * 39, 0f);
            leaderBoardRankLabels[60].text = "# 40";
            for (int i = 39; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * (i + 1), 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("485000000"))
        {
            // Forty rivals stay in slots 0 to 39. The player is # 41 at -5600, and rival 40
            // becomes # 42 at -5740.
            for (int i = 0; i < 40; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * i, 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -140 * 40, 0f);
            leaderBoardRankLabels[60].text = "# 41";
            for (int i = 40; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * (i + 1), 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("300000000"))
        {
            // Scores from 300000000 to 484999999 place the player at # 42, at -5740.
            for (int i = 0; i < 41; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * i, 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -140 * 41, 0f);
            leaderBoardRankLabels[60].text = "# 42";
            for (int i = 41; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * (i + 1), 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("200000000"))
        {
            // The player is # 43 at -5880. The shifted loop covers indices 42 to 59, which is
            // eighteen rows.
            for (int i = 0; i < 42; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * i, 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -140 * 42, 0f);
            leaderBoardRankLabels[60].text = "# 43";
            for (int i = 42; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * (i + 1), 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("155000000"))
        {
            // For scores from 155000000 to 199999999, the player takes slot 43, y = -6020, label #
            // 44.
            for (int i = 0; i < 43; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * i, 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -140 * 43, 0f);
            leaderBoardRankLabels[60].text = "# 44";
            for (int i = 43; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * (i + 1), 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("100000000"))
        {
            // Forty-four rivals are above, and the player is # 45 at -6160. Rivals 44 to 59 take
            // labels # 46 to # 61.
            for (int i = 0; i < 44; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * i, 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -140 * 44, 0f);
            leaderBoardRankLabels[60].text = "# 45";
            for (int i = 44; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * (i + 1), 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("65000000"))
        {
            // This is the first eight-digit threshold. Scores from 65000000 to 99999999 make the
            // player # 46 at -6300, below rivals 0 to 44.
            for (int i = 0; i < 45; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * i, 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -140 * 45, 0f);
            leaderBoardRankLabels[60].text = "# 46";
            for (int i = 45; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * (i + 1), 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("45000000"))
        {
            // The player is # 47 at -6440, and fourteen rivals, 46 to 59, move down.
            for (int i = 0; i < 46; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * i, 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -140 * 46, 0f);
            leaderBoardRankLabels[60].text = "# 47";
            for (int i = 46; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * (i + 1), 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("30000000"))
        {
            // For scores from 30000000 to 44999999, rivals 0 to 46 keep their places and the
            // player is # 48 at -6580.
            for (int i = 0; i < 47; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * i, 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -140 * 47, 0f);
            leaderBoardRankLabels[60].text = "# 48";
            for (int i = 47; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * (i + 1), 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("23000000"))
        {
            // The player is # 49 at -6720, and rival 48 becomes # 50 at -6860.
            for (int i = 0; i < 48; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * i, 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -140 * 48, 0f);
            leaderBoardRankLabels[60].text = "# 49";
            for (int i = 48; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * (i + 1), 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("16000000"))
        {
            // Scores from 16000000 to 22999999 leave 49 rivals above, with the player at # 50, y =
            // -6860.
            for (int i = 0; i < 49; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * i, 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -140 * 49, 0f);
            leaderBoardRankLabels[60].text = "# 50";
            for (int i = 49; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * (i + 1), 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("13000000"))
        {
            // Fifty rivals stay. The player is # 51 at -7000, and only the last ten rivals move
            // down.
            for (int i = 0; i < 50; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * i, 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -140 * 50, 0f);
            leaderBoardRankLabels[60].text = "# 51";
            for (int i = 50; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * (i + 1), 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("10000000"))
        {
            // At exactly 10000000 the >= test admits the score to this tier, giving # 52 at -7140.
            for (int i = 0; i < 51; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * i, 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -140 * 51, 0f);
            leaderBoardRankLabels[60].text = "# 52";
            for (int i = 51; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * (i + 1), 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("6800000"))
        {
            // Scores of 6800000 to 9999999 place the player at # 53, at -7280, with eight rivals
            // below.
            for (int i = 0; i < 52; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * i, 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -140 * 52, 0f);
            leaderBoardRankLabels[60].text = "# 53";
            for (int i = 52; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * (i + 1), 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("5100000"))
        {
            // The player is # 54 at -7420 for scores from 5100000 up to 6799999.
            for (int i = 0; i < 53; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * i, 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -140 * 53, 0f);
            leaderBoardRankLabels[60].text = "# 54";
            for (int i = 53; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * (i + 1), 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("4300000"))
        {
            // Fifty-four rivals are above, and the player is # 55 at -7560. Six rivals remain to
            // move down.
            for (int i = 0; i < 54; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * i, 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -140 * 54, 0f);
            leaderBoardRankLabels[60].text = "# 55";
            for (int i = 54; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * (i + 1), 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("4000000"))
        {
            // The band 4000000 to 4299999 puts the player at # 56, y = -7700, above rivals 55 to
            // 59.
            for (int i = 0; i < 55; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * i, 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -140 * 55, 0f);
            leaderBoardRankLabels[60].text = "# 56";
            for (int i = 55; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * (i + 1), 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("2000000"))
        {
            // The player is # 57 at -7840 for scores from 2000000 to 3999999, and four rivals move
            // down.
            for (int i = 0; i < 56; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * i, 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -140 * 56, 0f);
            leaderBoardRankLabels[60].text = "# 57";
            for (int i = 56; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * (i + 1), 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000"))
        {
            // Scores from 1000000 to 1999999 rank the player # 58 at -7980, with rivals 57 to 59
            // below.
            for (int i = 0; i < 57; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * i, 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -140 * 57, 0f);
            leaderBoardRankLabels[60].text = "# 58";
            for (int i = 57; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * (i + 1), 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("500000"))
        {
            // The player is # 59 at -8120 for scores from 500000 to 999999. Only rivals 58 and 59
            // move.
            for (int i = 0; i < 58; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * i, 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -140 * 58, 0f);
            leaderBoardRankLabels[60].text = "# 59";
            for (int i = 58; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * (i + 1), 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("250000"))
        {
            // This is the lowest tier that still beats a rival, covering 250000 to 499999.
            // Fifty-nine rivals keep their own slots.
            for (int i = 0; i < 59; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * i, 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            // The player takes slot 59, y = -8260, as # 60.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -140 * 59, 0f);
            leaderBoardRankLabels[60].text = "# 60";
            // Only rival 59 remains below the player, so it is set directly rather than in a loop.
            // It lands at -8400 as # 61, the same result the shifted loop would give.
            LeaderBoardObjects[59].transform.localPosition = new Vector3(0f, -140 * 60, 0f);
            leaderBoardRankLabels[59].text = "# 61";
        }
        else
        {
            // Below 250000, the player outranks no rival. This loop covers every entry of
            // LeaderBoardObjects, including the player row at index 60, which therefore gets y =
            // -8400 and # 61 when the array has 61 entries. leaderBoardRankLabels must be at least
            // as long as LeaderBoardObjects.
            for (int i = 0; i < LeaderBoardObjects.Length; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, -140 * i, 0f);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
        }
        // This runs after whichever branch was taken, so the coroutine sees the finished
        // positions. As a Unity coroutine it runs on this MonoBehaviour and stops if the
        // GameObject is deactivated or this component is destroyed.
        StartCoroutine(UICenterOnChildfunction());
    }

    // Once the rows are placed, centers the list on the player's row, then lets it scroll freely.
    IEnumerator UICenterOnChildfunction()
    {
        yield return null;
        UICenterOnChild centerOnChild = LeaderBoardObjects[60].GetComponent<UICenterOnChild>();
        centerOnChild.Recenter();
        centerOnChild.enabled = false;
    }
}
