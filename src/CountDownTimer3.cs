/*
 * Counts down the wait for the magic ball ad from counterValue and shows it on storeVideoLabel
 * while magicballshow is nonzero. Unlike the timers that save on every tick, it stores the time
 * and the remaining count only on pause. On focus it sets the counter to that stored count minus
 * the seconds away.
 */
using UnityEngine;
using System.Collections;
using System;
//Used for Magic wand Ad Button behaviour
public class CountDownTimer3 : MonoBehaviour
{

    public int counterValue = 20;

    private DateTime currentDate;
    private DateTime oldDate;
    int value;

    public bool activatetimer;

    public UILabel storeVideoLabel;
    GameManager gm;

    void Start()
    {
        activatetimer = true;
        gm = (GameManager)FindObjectOfType(typeof(GameManager));
    }

    void Update()
    {

        // Expiry clears magicballshow, which hides the label below and also feeds the visibility
        // test in CountDownTimer1. The -1 pin keeps this branch firing each frame.
        if (counterValue < 0)
        {
            counterValue = -1;
            StopCoroutine("StartCounter");
            PlayerPrefs.SetInt("magicballshow", 0);
        }
        else
        {
            TimeSpan time = TimeSpan.FromSeconds(counterValue);
            string str = string.Format("Next Ad in {0:D2} min : {1:D2} sec", time.Minutes, time.Seconds);
            storeVideoLabel.text = str;
        }
        if (activatetimer == true)
        {
            StopCoroutine("StartCounter");
            StartCoroutine("StartCounter");
            activatetimer = false;
        }

        if (PlayerPrefs.GetInt("magicballshow") == 0)
        {
            storeVideoLabel.gameObject.SetActive(false);
        }
        else
        {
            storeVideoLabel.gameObject.SetActive(true);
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
        counterValue--;
        StartCoroutine("StartCounter");
    }

    public void GoToMinimize()
    {

        PlayerPrefs.SetString("sysStringwatchad", DateTime.Now.ToBinary().ToString());
        PlayerPrefs.SetInt("watchadtimer", counterValue);
    }

    public void GoToMaximize() // When user will see Display making some task. 
    {

        currentDate = System.DateTime.Now;
        long temp = Convert.ToInt64(PlayerPrefs.GetString("sysStringwatchad"));
        DateTime oldTime = DateTime.FromBinary(temp);
        TimeSpan difference = currentDate.Subtract(oldTime);

        // Example: 40 saved with 15 seconds away gives 25, while 50 seconds away gives -10, which
        // expires on the next Update.
        counterValue = PlayerPrefs.GetInt("watchadtimer") - (int)difference.TotalSeconds;
    }
}
