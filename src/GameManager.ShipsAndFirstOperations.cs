/*
 * Handles two groups of UI button handlers on the game manager: ship slots 7 to 29 on the
 * customization screen, and the first four purchasable operations. A ship handler reads an unlock
 * flag from PlayerPrefs. It then either applies that ship through CommonShips and
 * CustomizeCommonAll, or swaps the customization panel for the store and scrolls it to a fixed
 * spot. An operation handler compares the saved score with that operation's saved price, both kept
 * as decimal strings and parsed to BigInteger. If affordable, it spends the price, raises the
 * level, benefit and price, credits a running total and refreshes labels before calling
 * commonOperations. Each label is filled by reading the value back from PlayerPrefs right after it
 * is written, so the screen shows what was stored.
 */
using UnityEngine;
using Vector2 = UnityEngine.Vector2;
using Vector3 = UnityEngine.Vector3;
using Quaternion = UnityEngine.Quaternion;
using UnityEngine.UI;
using System.Numerics;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;

    public partial class GameManager : MonoBehaviour
    {

//--------------------------------------Customization Continue From Here-------------------------------------------------//

       public void Ship7Click()
{
    // PlayerPrefs.GetInt returns 0 for a key that was never saved, so a ship counts as unlocked
    // only when its flag was stored as exactly 1. Any other value, such as 2, sends the player to
    // the store instead.
    if (PlayerPrefs.GetInt("currentlevel7") == 1)
    {
        // The index passed on is one less than the number in the method name and flag key:
        // currentlevel7 maps to CommonShips(6), so ship slots are zero-based.
        CommonShips(6);
        // CustomizeCommonAll runs after CommonShips, so it works with the ship selection that was
        // just made.
        CustomizeCommonAll();
    }
    else
    {
        // For a locked ship, the customization panel is hidden before the store is shown, so the
        // two panels are never both switched on by this handler.
        customization.SetActive(false);
        store.SetActive(true);
        // StoreTabClick runs before the scroll values below are written, so within this method the
        // fixed offset and position are the last values assigned to the scroll view.
        StoreTabClick();
        // The upper view's clip offset and the content's local position are overwritten together,
        // so the store opens at the same fixed section whatever scroll state the player left it
        // in.
        storeScrollViewSetValuesUP.clipOffset = new Vector2(0, -685);
        storeScrollViewSetValues.transform.localPosition = new Vector3(0, 600, 0);
        // Every highlight box is cleared first, then one is switched on. The array must hold at
        // least five entries, or the indexed access below throws IndexOutOfRangeException.
        for (var i = 0; i < storeTransperntBox.Length; i++)
        {
            storeTransperntBox[i].gameObject.SetActive(false);
        }
        // The highlight index 4 is the same for every locked ship from 7 to 29, so all of them
        // point the player at one store entry rather than one per ship.
        storeTransperntBox[4].gameObject.SetActive(true);
    }
}

        /// <summary>
        /// Same flow as Ship7Click, with flag currentlevel8 and ship index 7. No helper is shared,
        /// so a change to the locked-ship redirect has to be repeated in every one of these
        /// handlers.
        /// </summary>
        public void Ship8Click()
{
    if (PlayerPrefs.GetInt("currentlevel8") == 1)
    {
        CommonShips(7);
        CustomizeCommonAll();
    }
    else
    {
        customization.SetActive(false);
        store.SetActive(true);
        StoreTabClick();
        storeScrollViewSetValuesUP.clipOffset = new Vector2(0, -685);
        storeScrollViewSetValues.transform.localPosition = new Vector3(0, 600, 0);
        for (var i = 0; i < storeTransperntBox.Length; i++)
        {
            storeTransperntBox[i].gameObject.SetActive(false);
        }
        storeTransperntBox[4].gameObject.SetActive(true);
    }
}

        /// <summary>
        /// Flag currentlevel9 unlocks ship index 8.
        /// </summary>
        public void Ship9Click()
{
    if (PlayerPrefs.GetInt("currentlevel9") == 1)
    {
        CommonShips(8);
        CustomizeCommonAll();
    }
    else
    {
        customization.SetActive(false);
        store.SetActive(true);
        StoreTabClick();
        storeScrollViewSetValuesUP.clipOffset = new Vector2(0, -685);
        storeScrollViewSetValues.transform.localPosition = new Vector3(0, 600, 0);
        for (var i = 0; i < storeTransperntBox.Length; i++)
        {
            storeTransperntBox[i].gameObject.SetActive(false);
        }
        storeTransperntBox[4].gameObject.SetActive(true);
    }
}

        /// <summary>
        /// Flag currentlevel10 unlocks ship index 9; the store branch matches the other handlers,
        /// including the literal offset, position and highlight index.
        /// </summary>
        public void Ship10Click()
{
    if (PlayerPrefs.GetInt("currentlevel10") == 1)
    {
        CommonShips(9);
        CustomizeCommonAll();
    }
    else
    {
        customization.SetActive(false);
        store.SetActive(true);
        StoreTabClick();
        storeScrollViewSetValuesUP.clipOffset = new Vector2(0, -685);
        storeScrollViewSetValues.transform.localPosition = new Vector3(0, 600, 0);
        for (var i = 0; i < storeTransperntBox.Length; i++)
        {
            storeTransperntBox[i].gameObject.SetActive(false);
        }
        storeTransperntBox[4].gameObject.SetActive(true);
    }
}

        /// <summary>
        /// Flag currentlevel11 unlocks ship index 10.
        /// </summary>
        public void Ship11Click()
{
    if (PlayerPrefs.GetInt("currentlevel11") == 1)
    {
        CommonShips(10);
        CustomizeCommonAll();
    }
    else
    {
        customization.SetActive(false);
        store.SetActive(true);
        StoreTabClick();
        storeScrollViewSetValuesUP.clipOffset = new Vector2(0, -685);
        storeScrollViewSetValues.transform.localPosition = new Vector3(0, 600, 0);
        for (var i = 0; i < storeTransperntBox.Length; i++)
        {
            storeTransperntBox[i].gameObject.SetActive(false);
        }
        storeTransperntBox[4].gameObject.SetActive(true);
    }
}

        /// <summary>
        /// Flag currentlevel12 unlocks ship index 11; the number in the key and the CommonShips
        /// argument must stay one apart.
        /// </summary>
        public void Ship12Click()
{
    if (PlayerPrefs.GetInt("currentlevel12") == 1)
    {
        CommonShips(11);
        CustomizeCommonAll();
    }
    else
    {
        customization.SetActive(false);
        store.SetActive(true);
        StoreTabClick();
        storeScrollViewSetValuesUP.clipOffset = new Vector2(0, -685);
        storeScrollViewSetValues.transform.localPosition = new Vector3(0, 600, 0);
        for (var i = 0; i < storeTransperntBox.Length; i++)
        {
            storeTransperntBox[i].gameObject.SetActive(false);
        }
        storeTransperntBox[4].gameObject.SetActive(true);
    }
}

        public void Ship13Click()
{
    if (PlayerPrefs.GetInt("currentlevel13") == 1)
    {
        CommonShips(12);
        CustomizeCommonAll();
    }
    else
    {
        customization.SetActive(false);
        store.SetActive(true);
        StoreTabClick();
        storeScrollViewSetValuesUP.clipOffset = new Vector2(0, -685);
        storeScrollViewSetValues.transform.localPosition = new Vector3(0, 600, 0);
        for (var i = 0; i < storeTransperntBox.Length; i++)
        {
            storeTransperntBox[i].gameObject.SetActive(false);
        }
        storeTransperntBox[4].gameObject.SetActive(true);
    }
}

        /// <summary>
        /// Flag currentlevel14 unlocks ship index 13.
        /// </summary>
        public void Ship14Click()
{
    if (PlayerPrefs.GetInt("currentlevel14") == 1)
    {
        CommonShips(13);
        CustomizeCommonAll();
    }
    else
    {
        customization.SetActive(false);
        store.SetActive(true);
        StoreTabClick();
        storeScrollViewSetValuesUP.clipOffset = new Vector2(0, -685);
        storeScrollViewSetValues.transform.localPosition = new Vector3(0, 600, 0);
        for (var i = 0; i < storeTransperntBox.Length; i++)
        {
            storeTransperntBox[i].gameObject.SetActive(false);
        }
        storeTransperntBox[4].gameObject.SetActive(true);
    }
}

        public void Ship15Click()
{
    if (PlayerPrefs.GetInt("currentlevel15") == 1)
    {
        CommonShips(14);
        CustomizeCommonAll();
    }
    else
    {
        customization.SetActive(false);
        store.SetActive(true);
        StoreTabClick();
        storeScrollViewSetValuesUP.clipOffset = new Vector2(0, -685);
        storeScrollViewSetValues.transform.localPosition = new Vector3(0, 600, 0);
        for (var i = 0; i < storeTransperntBox.Length; i++)
        {
            storeTransperntBox[i].gameObject.SetActive(false);
        }
        storeTransperntBox[4].gameObject.SetActive(true);
    }
}

        /// <summary>
        /// Flag currentlevel16 unlocks ship index 15.
        /// </summary>
        public void Ship16Click()
{
    if (PlayerPrefs.GetInt("currentlevel16") == 1)
    {
        CommonShips(15);
        CustomizeCommonAll();
    }
    else
    {
        customization.SetActive(false);
        store.SetActive(true);
        StoreTabClick();
        storeScrollViewSetValuesUP.clipOffset = new Vector2(0, -685);
        storeScrollViewSetValues.transform.localPosition = new Vector3(0, 600, 0);
        for (var i = 0; i < storeTransperntBox.Length; i++)
        {
            storeTransperntBox[i].gameObject.SetActive(false);
        }
        storeTransperntBox[4].gameObject.SetActive(true);
    }
}

        public void Ship17Click()
{
    if (PlayerPrefs.GetInt("currentlevel17") == 1)
    {
        CommonShips(16);
        CustomizeCommonAll();
    }
    else
{
        customization.SetActive(false);
        store.SetActive(true);
        StoreTabClick();
        storeScrollViewSetValuesUP.clipOffset = new Vector2(0, -685);
        storeScrollViewSetValues.transform.localPosition = new Vector3(0, 600, 0);
        for (var i = 0; i < storeTransperntBox.Length; i++)
        {
            storeTransperntBox[i].gameObject.SetActive(false);
        }
        storeTransperntBox[4].gameObject.SetActive(true);
    }
}

        /// <summary>
        /// Flag currentlevel18 unlocks ship index 17; only the key and index differ from the
        /// handlers above.
        /// </summary>
        public void Ship18Click()
        {
            if(PlayerPrefs.GetInt("currentlevel18")==1)
            {
                CommonShips(17);
                CustomizeCommonAll();
            }
            else
{
    customization.SetActive(false);
    store.SetActive(true);
    StoreTabClick();
    storeScrollViewSetValuesUP.clipOffset = new Vector2(0, -685);
    storeScrollViewSetValues.transform.localPosition = new Vector3(0, 600, 0);
    for (var i = 0; i < storeTransperntBox.Length; i++)
    {
        storeTransperntBox[i].gameObject.SetActive(false);
    }
    storeTransperntBox[4].gameObject.SetActive(true);
}
        }

        public void Ship19Click()
        {
            if(PlayerPrefs.GetInt("currentlevel19")==1)
            {
                CommonShips(18);
                CustomizeCommonAll();
            }
            else
{
    customization.SetActive(false);
    store.SetActive(true);
    StoreTabClick();
    storeScrollViewSetValuesUP.clipOffset = new Vector2(0, -685);
    storeScrollViewSetValues.transform.localPosition = new Vector3(0, 600, 0);
    for (var i = 0; i < storeTransperntBox.Length; i++)
    {
        storeTransperntBox[i].gameObject.SetActive(false);
    }
    storeTransperntBox[4].gameObject.SetActive(true);
}
        }

        /// <summary>
        /// Flag currentlevel20 unlocks ship index 19.
        /// </summary>
        public void Ship20Click()
{
    if (PlayerPrefs.GetInt("currentlevel20") == 1)
    {
        CommonShips(19);
        CustomizeCommonAll();
    }
    else
{
        customization.SetActive(false);
        store.SetActive(true);
        StoreTabClick();
        storeScrollViewSetValuesUP.clipOffset = new Vector2(0, -685);
        storeScrollViewSetValues.transform.localPosition = new Vector3(0, 600, 0);
        for (var i = 0; i < storeTransperntBox.Length; i++)
        {
            storeTransperntBox[i].gameObject.SetActive(false);
        }
        storeTransperntBox[4].gameObject.SetActive(true);
    }
}

        public void Ship21Click()
        {
            if(PlayerPrefs.GetInt("currentlevel21")==1)
            {
                CommonShips(20);
                CustomizeCommonAll();
            }
            else
{
    customization.SetActive(false);
    store.SetActive(true);
    StoreTabClick();
    storeScrollViewSetValuesUP.clipOffset = new Vector2(0, -685);
    storeScrollViewSetValues.transform.localPosition = new Vector3(0, 600, 0);
    for (var i = 0; i < storeTransperntBox.Length; i++)
    {
        storeTransperntBox[i].gameObject.SetActive(false);
    }
    storeTransperntBox[4].gameObject.SetActive(true);
}
        }

        /// <summary>
        /// Flag currentlevel22 unlocks ship index 21.
        /// </summary>
        public void Ship22Click()
        {
            if(PlayerPrefs.GetInt("currentlevel22")==1)
            {
                CommonShips(21);
                CustomizeCommonAll();
            }
            else
{
    customization.SetActive(false);
    store.SetActive(true);
    StoreTabClick();
    storeScrollViewSetValuesUP.clipOffset = new Vector2(0, -685);
    storeScrollViewSetValues.transform.localPosition = new Vector3(0, 600, 0);
    for (var i = 0; i < storeTransperntBox.Length; i++)
    {
        storeTransperntBox[i].gameObject.SetActive(false);
    }
    storeTransperntBox[4].gameObject.SetActive(true);
}
        }

        public void Ship23Click()
        {
            if(PlayerPrefs.GetInt("currentlevel23")==1)
            {
                CommonShips(22);
                CustomizeCommonAll();
            }
            else
{
    customization.SetActive(false);
    store.SetActive(true);
    StoreTabClick();
    storeScrollViewSetValuesUP.clipOffset = new Vector2(0, -685);
    storeScrollViewSetValues.transform.localPosition = new Vector3(0, 600, 0);
    for (var i = 0; i < storeTransperntBox.Length; i++)
    {
        storeTransperntBox[i].gameObject.SetActive(false);
    }
    storeTransperntBox[4].gameObject.SetActive(true);
}
        }

        /// <summary>
        /// Flag currentlevel24 unlocks ship index 23.
        /// </summary>
        public void Ship24Click()
        {
            if(PlayerPrefs.GetInt("currentlevel24")==1)
            {
                CommonShips(23);
                CustomizeCommonAll();
            }
            else
{
    customization.SetActive(false);
    store.SetActive(true);
    StoreTabClick();
    storeScrollViewSetValuesUP.clipOffset = new Vector2(0, -685);
    storeScrollViewSetValues.transform.localPosition = new Vector3(0, 600, 0);
    for (var i = 0; i < storeTransperntBox.Length; i++)
    {
        storeTransperntBox[i].gameObject.SetActive(false);
    }
    storeTransperntBox[4].gameObject.SetActive(true);
}
        }

        public void Ship25Click()
        {
            if(PlayerPrefs.GetInt("currentlevel25")==1)
            {
                CommonShips(24);
                CustomizeCommonAll();
            }
            else
{
    customization.SetActive(false);
    store.SetActive(true);
    StoreTabClick();
    storeScrollViewSetValuesUP.clipOffset = new Vector2(0, -685);
    storeScrollViewSetValues.transform.localPosition = new Vector3(0, 600, 0);
    for (var i = 0; i < storeTransperntBox.Length; i++)
    {
        storeTransperntBox[i].gameObject.SetActive(false);
    }
    storeTransperntBox[4].gameObject.SetActive(true);
}
        }

        /// <summary>
        /// Flag currentlevel26 unlocks ship index 25.
        /// </summary>
        public void Ship26Click()
        {
            if(PlayerPrefs.GetInt("currentlevel26")==1)
            {
                CommonShips(25);
                CustomizeCommonAll();
            }
            else
{
    customization.SetActive(false);
    store.SetActive(true);
    StoreTabClick();
    storeScrollViewSetValuesUP.clipOffset = new Vector2(0, -685);
    storeScrollViewSetValues.transform.localPosition = new Vector3(0, 600, 0);
    for (var i = 0; i < storeTransperntBox.Length; i++)
    {
        storeTransperntBox[i].gameObject.SetActive(false);
    }
    storeTransperntBox[4].gameObject.SetActive(true);
}
        }

        public void Ship27Click()
        {
            if(PlayerPrefs.GetInt("currentlevel27")==1)
            {
                CommonShips(26);
                CustomizeCommonAll();
            }
            else
{
    customization.SetActive(false);
    store.SetActive(true);
    StoreTabClick();
    storeScrollViewSetValuesUP.clipOffset = new Vector2(0, -685);
    storeScrollViewSetValues.transform.localPosition = new Vector3(0, 600, 0);
    for (var i = 0; i < storeTransperntBox.Length; i++)
    {
        storeTransperntBox[i].gameObject.SetActive(false);
    }
    storeTransperntBox[4].gameObject.SetActive(true);
}
        }

        /// <summary>
        /// Flag currentlevel28 unlocks ship index 27.
        /// </summary>
        public void Ship28Click()
        {
                       if(PlayerPrefs.GetInt("currentlevel28")==1)
            {
                CommonShips(27);
                CustomizeCommonAll();
            }
            else
{
    customization.SetActive(false);
    store.SetActive(true);
    StoreTabClick();
    storeScrollViewSetValuesUP.clipOffset = new Vector2(0, -685);
    storeScrollViewSetValues.transform.localPosition = new Vector3(0, 600, 0);
    for (var i = 0; i < storeTransperntBox.Length; i++)
    {
        storeTransperntBox[i].gameObject.SetActive(false);
    }
    storeTransperntBox[4].gameObject.SetActive(true);
}
        }

        /// <summary>
        /// Last ship handler: currentlevel29 maps to CommonShips(28), the highest ship index passed
        /// by any handler here.
        /// </summary>
        public void Ship29Click()
        {
            if(PlayerPrefs.GetInt("currentlevel29")==1)
            {
                CommonShips(28);
                CustomizeCommonAll();
            }
            else
            {
                        customization.SetActive(false);
                        store.SetActive(true);
                        StoreTabClick();
                storeScrollViewSetValuesUP.clipOffset = new Vector2(0, -685);
                storeScrollViewSetValues.transform.localPosition = new Vector3(0, 600, 0);
                for (var i = 0; i < storeTransperntBox.Length; i++)
        {
            storeTransperntBox[i].gameObject.SetActive(false);
        }
        storeTransperntBox[4].gameObject.SetActive(true);
            }
        }


        //-----------------------------------------Operations Section Starts From Here-----------------------------------------//

        private void commonCashMission()
        {
            // Casts a ray from mycamera through the current pointer position. A label is spawned
            // only when the ray hits a collider. A purchase made without a hit still completes but
            // shows no label.
            Ray myray = mycamera.ScreenPointToRay(Input.mousePosition);
            RaycastHit myhit;
            if (Physics.Raycast(myray, out myhit))
            {
                // labels[0] is cloned at the hit point with no rotation; building the Vector3 from
                // the three components gives the same point as myhit.point.
                myObject1 = Instantiate(labels[0], new Vector3(myhit.point.x, myhit.point.y, myhit.point.z), Quaternion.identity);
                // Assigning transform.parent keeps the clone's world transform by adjusting its
                // local scale for the parent. Resetting localScale to 1 afterwards makes the label
                // take on myobjectpos5's scale instead.
                myObject1.transform.parent = myobjectpos5.transform;
                myObject1.transform.localScale = new Vector3(1, 1, 1);
            }
        }

        /// <summary>
        /// Score and price are stored as decimal strings and parsed to BigInteger on every use, so
        /// they can grow past the range of long. BigInteger.Parse throws if a stored value is not a
        /// valid integer. If the player cannot afford the operation, nothing is spent and only
        /// storePopUp opens.
        /// </summary>
        public void CarTrunkBlueberryHazeClick()
        {
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice0")))
            {
                // The label spawns before the score is deducted. It is visual only, and whether
                // the raycast hits does not affect the purchase.
                commonCashMission();
                // The branch requires score >= price, so this difference is never negative. The
                // saved string therefore has no minus sign, and the length test below counts
                // digits only.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice0"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // The level is also kept as a string. It is shown raw, without the formatting used
                // for the benefit and price labels.
                BigInteger level = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel0")) + BigInteger.Parse("1");
                PlayerPrefs.SetString("operationsLevel0", level.ToString());
                OperationsLevel[0].text = PlayerPrefs.GetString("operationsLevel0");
                // The current benefit is credited to totalhrs before it is raised below, so the
                // player gains the pre-purchase benefit. For example, a stored benefit of 200 adds
                // 200 to totalhrs, and the benefit then becomes 400.
                BigInteger k = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit0"));
                PlayerPrefs.SetString("totalhrs", k.ToString());
                // commonlabeloperationvalues is called right after totalhrs is saved, so it runs
                // with the updated total already in PlayerPrefs.
                commonlabeloperationvalues();
                // Each purchase adds a fixed 200 to this operation's benefit, so the benefit grows
                // linearly while the price below doubles.
                BigInteger f = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit0")) + BigInteger.Parse("200");
                PlayerPrefs.SetString("operationsBenifit0", f.ToString());
                OperationsBenifit[0].text = Calculations(PlayerPrefs.GetString("operationsBenifit0"));
                // Price doubles per purchase: 500 becomes 1000, then 2000. After n purchases it is
                // the starting price times 2 to the n.
                BigInteger op = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice0")) * BigInteger.Parse("2");
                PlayerPrefs.SetString("operationsPrice0", op.ToString());
                OperationsPrice[0].text = Calculations(PlayerPrefs.GetString("operationsPrice0"));
                // commonOperations runs only after every saved value for this operation has been
                // updated.
                commonOperations();
                // The loop bound is a literal 29, not the array length, so OperationsTransperntBox
                // must hold at least 29 entries. All are hidden, and then only the box for the
                // operation just bought is shown.
                for (var j = 0; j < 29; j++)
                {
                    OperationsTransperntBox[j].gameObject.SetActive(false);
                }
                OperationsTransperntBox[0].gameObject.SetActive(true);
            }
            else
            {
                storePopUp.SetActive(true);
            }
        }

        /// <summary>
        /// Same purchase flow as operation 0, but it credits totalcapacity instead of totalhrs and
        /// raises the benefit by 1500.
        /// </summary>
        public void CabineCinderella99Click()
        {
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice1")))
            {
                commonCashMission();
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                BigInteger level = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel1")) + BigInteger.Parse("1");
                PlayerPrefs.SetString("operationsLevel1", level.ToString());
                OperationsLevel[1].text = PlayerPrefs.GetString("operationsLevel1");
                // The pre-upgrade benefit goes into totalcapacity. Unlike operations 0 and 2, no
                // commonlabeloperationvalues call follows this update.
                BigInteger k = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit1"));
                PlayerPrefs.SetString("totalcapacity", k.ToString());
                // The benefit step is 1500. A stored benefit of 1500 credits 1500 now and becomes
                // 3000 for the next purchase.
                BigInteger f = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit1")) + BigInteger.Parse("1500");
                PlayerPrefs.SetString("operationsBenifit1", f.ToString());
                OperationsBenifit[1].text = Calculations(PlayerPrefs.GetString("operationsBenifit1"));
                // Doubling matches the other operations; only the benefit step and target total
                // differ between them.
                BigInteger op = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice1")) * BigInteger.Parse("2");
                PlayerPrefs.SetString("operationsPrice1", op.ToString());
                OperationsPrice[1].text = Calculations(PlayerPrefs.GetString("operationsPrice1"));
                commonOperations();
                for (var j = 0; j < 29; j++)
                {
                    OperationsTransperntBox[j].gameObject.SetActive(false);
                }
                // Box 1 is left as the only visible highlight.
                OperationsTransperntBox[1].gameObject.SetActive(true);
            }
            else
            {
                // Not enough score: the popup opens and no PlayerPrefs value is changed.
                storePopUp.SetActive(true);
            }
        }

        /// <summary>
        /// Operation 2 credits totalhrs like operation 0, but with a benefit step of 7000.
        /// </summary>
        public void ClosetBigBudClick()
        {
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice2")))
            {
                commonCashMission();
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice2"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                BigInteger level = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel2")) + BigInteger.Parse("1");
                PlayerPrefs.SetString("operationsLevel2", level.ToString());
                OperationsLevel[2].text = PlayerPrefs.GetString("operationsLevel2");
                // With a stored benefit of 7000, totalhrs grows by 7000 here, and the benefit then
                // rises to 14000.
                BigInteger k = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit2"));
                PlayerPrefs.SetString("totalhrs", k.ToString());
                // As with operation 0, this call follows the totalhrs write so it sees the new
                // total.
                commonlabeloperationvalues();
                BigInteger f = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit2")) + BigInteger.Parse("7000");
                PlayerPrefs.SetString("operationsBenifit2", f.ToString());
                OperationsBenifit[2].text = Calculations(PlayerPrefs.GetString("operationsBenifit2"));
                BigInteger op = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice2")) * BigInteger.Parse("2");
                PlayerPrefs.SetString("operationsPrice2", op.ToString());
                OperationsPrice[2].text = Calculations(PlayerPrefs.GetString("operationsPrice2"));
                commonOperations();
                // Same literal bound of 29 as the other operations; box 2 is the one shown
                // afterwards.
                for (var j = 0; j < 29; j++)
                {
                    OperationsTransperntBox[j].gameObject.SetActive(false);
                }
                OperationsTransperntBox[2].gameObject.SetActive(true);
            }
            else
            {
                storePopUp.SetActive(true);
            }
        }

        /// <summary>
        /// Operation 3 credits totalcapacity like operation 1, but with a benefit step of 6000.
        /// </summary>
        public void SecretRoomAlienOGClick()
        {
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice3")))
            {
                commonCashMission();
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice3"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "E " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "E " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                BigInteger level = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel3")) + BigInteger.Parse("1");
                PlayerPrefs.SetString("operationsLevel3", level.ToString());
                OperationsLevel[3].text = PlayerPrefs.GetString("operationsLevel3");
                // The benefit credited is the value saved by the previous purchase, before the
                // 6000 increase below is applied.
                BigInteger k = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit3"));
                PlayerPrefs.SetString("totalcapacity", k.ToString());
                // With a stored benefit of 6000, this purchase credits 6000, and the next one will
                // credit 12000.
                BigInteger f = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit3")) + BigInteger.Parse("6000");
                PlayerPrefs.SetString("operationsBenifit3", f.ToString());
                OperationsBenifit[3].text = Calculations(PlayerPrefs.GetString("operationsBenifit3"));
                BigInteger op = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice3")) * BigInteger.Parse("2");
                PlayerPrefs.SetString("operationsPrice3", op.ToString());
                OperationsPrice[3].text = Calculations(PlayerPrefs.GetString("operationsPrice3"));
                commonOperations();
                for (var j = 0; j < 29; j++)
                {
                    OperationsTransperntBox[j].gameObject.SetActive(false);
                }
                // Box 3 is left as the only visible highlight.
                OperationsTransperntBox[3].gameObject.SetActive(true);
            }
            else
            {
                // Not enough score: the popup opens and the operation's level, benefit and price
                // stay as they were.
                storePopUp.SetActive(true);
            }
        }

}
