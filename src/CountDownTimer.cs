/*
 * Fills the farm toward its capacity. Every 60 counted seconds it adds totalhrs divided by 60 to
 * earnedvalue, and all three values are kept as integer text in PlayerPrefs and parsed as
 * BigInteger. Each frame it scales the farm bar in proportion and, at capacity, clamps earnedvalue
 * and shows the full notice. On pause it saves the time, and on regaining focus it credits the
 * whole minutes spent away.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Numerics;
using Vector3 = UnityEngine.Vector3;

public class CountDownTimer : MonoBehaviour
{

    public int counterValue;

    private DateTime currentDate;
    private DateTime oldDate;
    int totaltimeDivide;
    bool awayStampPending = true;

    public bool activatetimer;

    BigInteger tempcapacityperhrs;
    BigInteger tempcapacityperhrs1;
    GameManager gm;

    void Start()
    {
        activatetimer = true;
        gm = (GameManager)FindObjectOfType(typeof(GameManager));
    }

    void Update()
    {
        // Nothing accrues or redraws unless both totalcapacity and totalhrs are above zero. Those
        // keys must already hold integer text.
        if (BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) > BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) > BigInteger.Parse("0"))
        {
            if (counterValue >= 60)
            {
                // Uses integer division per minute: totalhrs 600 adds 10 each minute, and any
                // totalhrs below 60 adds nothing.
                tempcapacityperhrs = BigInteger.Divide(BigInteger.Parse(PlayerPrefs.GetString("totalhrs")), BigInteger.Parse("60"));
                tempcapacityperhrs1 = BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + tempcapacityperhrs;
                PlayerPrefs.SetString("earnedvalue", tempcapacityperhrs1.ToString());
                counterValue = 0;
            }
            // The bar width runs from 0 to 125: earnedvalue 40 of capacity 100 gives 40*125/100 =
            // 50.
            BigInteger temp = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")), BigInteger.Parse("125"));
            BigInteger indibar = BigInteger.Divide(temp, BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")));
            gm.farmindicator.transform.localScale = new Vector3(int.Parse(indibar.ToString()), 1f, 1f);

            // This runs after the scale is set, so any overshoot is replaced by 125 in the same
            // frame and earnedvalue never stays above capacity.
            if (BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) >= BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")))
            {
                gm.farmindicator.transform.localScale = new Vector3(125, 1f, 1f);
                PlayerPrefs.SetString("earnedvalue", PlayerPrefs.GetString("totalcapacity"));
                gm.farmNotification.SetActive(true);
            }
            else
            {
                gm.farmNotification.SetActive(false);
            }
        }

        if (activatetimer == true)
        {
            // StartCounter queues itself again each second, so setting activatetimer again
            // restarts a single chain instead of adding a second one.
            StopCoroutine("StartCounter");
            StartCoroutine("StartCounter");
            activatetimer = false;
        }
    }
    void OnApplicationPause(bool isGamePause)
    {

        if (isGamePause == true)
        {
            GoToMinimize();
        }
    }

    void OnApplicationFocus(bool isGameFocus)
    {

        if (isGameFocus)
        {
            GoToMaximize();
        }
    }
    IEnumerator StartCounter()
    {
        yield return new WaitForSeconds(1);
        counterValue++;
        StartCoroutine("StartCounter");
    }

    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysString", DateTime.Now.ToBinary().ToString());
        awayStampPending = true;
    }

    public void GoToMaximize() // When user will see Display making some task.
    {
        // Offline credit applies only once timeronlyonce is at least 1.
        if (PlayerPrefs.GetInt("timeronlyonce") >= 1 && awayStampPending)
        {
            awayStampPending = false;
            currentDate = System.DateTime.Now;
            long temp = Convert.ToInt64(PlayerPrefs.GetString("sysString"));
            DateTime oldTime = DateTime.FromBinary(temp);
            TimeSpan difference = currentDate.Subtract(oldTime);
            // Time away is truncated to whole minutes: 125 seconds away credits 2 minutes, that is
            // 2 × (totalhrs / 60).
            totaltimeDivide = (int)difference.TotalMinutes;

            if (BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) > BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) > BigInteger.Parse("0"))
            {
                tempcapacityperhrs = BigInteger.Divide(BigInteger.Parse(PlayerPrefs.GetString("totalhrs")), BigInteger.Parse("60"));
                if (totaltimeDivide > 0)
                {
                    tempcapacityperhrs1 = BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + (tempcapacityperhrs * totaltimeDivide);
                    PlayerPrefs.SetString("earnedvalue", tempcapacityperhrs1.ToString());
                }
                totaltimeDivide = 0;
            }
        }
    }
}
