/*
 * Shows one of five food objects at a time on a ten-second loop and sets the matching foodObjects
 * class's static activate flag. Start adds one to the static timer each second, and Update fires
 * each mark once per loop (item 0 at 0, item 2 at 2, item 1 at 4, item 4 at 5, item 3 at 8) before
 * resetting at 10.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Numerics;

public class ActivateFood : MonoBehaviour
{
    public GameObject[] fooditems;
    public int value;
    /// <summary>
    /// Static, so each ActivateFood instance advances the same counter; two running instances would
    /// make it climb twice per second.
    /// </summary>
    public static int timer;
    /// <summary>
    /// t1 to t5 stop a mark from re-firing on every frame the timer holds that value; fooditems
    /// must hold at least five objects.
    /// </summary>
    bool t1;
    bool t2;
    bool t3;
    bool t4;
    bool t5;

    // Use this for initialization
    void Start()
    {
        InvokeRepeating("toActivate", 1f, 1f);
    }

    void toActivate()
    {
        timer = timer + 1;
    }

    void Update()
    {
        if(timer == 0 && t1 == false)
        {
            fooditems[0].SetActive(true);
            fooditems[1].SetActive(false);
            fooditems[2].SetActive(false);
            fooditems[3].SetActive(false);
            fooditems[4].SetActive(false);
            foodObjects1.activate = true;
            t1 = true;
        }
        else if (timer == 2 && t3 == false)
        {
            fooditems[0].SetActive(false); 
            fooditems[1].SetActive(false);
            fooditems[2].SetActive(true);
            fooditems[3].SetActive(false);
            fooditems[4].SetActive(false);
            foodObjects3.activate = true;
            t3 = true;
        }
        else if (timer == 4 && t2 == false)
        {
            fooditems[0].SetActive(false);
            fooditems[1].SetActive(true);
            fooditems[2].SetActive(false);
            fooditems[3].SetActive(false);
            fooditems[4].SetActive(false);
            foodObjects2.activate = true;
            t2 = true;
        }
        else if (timer == 5 && t5 == false)
        {
            fooditems[0].SetActive(false);
            fooditems[1].SetActive(false);
            fooditems[2].SetActive(false);
            fooditems[3].SetActive(false);
            fooditems[4].SetActive(true);
            foodObjects5.activate = true;
            t5 = true;
        }
        else if (timer == 8 && t4 == false)
        {
            fooditems[0].SetActive(false);
            fooditems[1].SetActive(false);
            fooditems[2].SetActive(false);
            fooditems[3].SetActive(true);
            fooditems[4].SetActive(false);
            foodObjects4.activate = true;
            t4 = true;
        }
        else if (timer == 10)
        {
            timer = 0;
            // Clearing the flags lets every mark fire again once the count restarts at 0.
            t1 = t2 = t3 = t4 = t5 = false;
        }
    }
}
