/*
 * Counts down the wait before the next ad from counterValue, saving the remaining seconds to
 * watchadtimerbuffer on every tick so a later resume can subtract the time spent away. Each frame
 * it writes the remaining time to storeVideoLabel. The label is shown while magicballshow,
 * magicballshowadbuffer or GameManager.magicbufferbool is set.
 */
using UnityEngine;
using System.Collections;
using System;
//Used for Magic wand Ad Button behaviour

public class CountDownTimer1 : MonoBehaviour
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

        // At expiry both buffer keys go to 0 and the counter is pinned at -1. This branch then
        // keeps running each frame until the counter is set again.
        if (counterValue < 0)
        {
            StopCoroutine("StartCounter");
            PlayerPrefs.SetInt("magicballshowadbuffer", 0);
            PlayerPrefs.SetInt("watchadtimerbuffer", 0);
            counterValue = -1;
        }
        else
        {
            TimeSpan time = TimeSpan.FromSeconds(counterValue);
            // Only the minutes and seconds parts are shown: 75 reads 01 min : 15 sec, and 3700
            // reads 01 min : 40 sec.
            string str = string.Format("Next Ad in {0:D2} min : {1:D2} sec", time.Minutes, time.Seconds);
            storeVideoLabel.text = str;
        }
        if (activatetimer == true)
        {
            StopCoroutine("StartCounter");
            StartCoroutine("StartCounter");
            activatetimer = false;
        }
        if (PlayerPrefs.GetInt("magicballshow") == 0 && PlayerPrefs.GetInt("magicballshowadbuffer") == 0 && gm.magicbufferbool == false)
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
        PlayerPrefs.SetInt("watchadtimerbuffer", counterValue);
        PlayerPrefs.SetString("sysStringwatchadbuffer", DateTime.Now.ToBinary().ToString());
        StartCoroutine("StartCounter");

    }

    public void GoToMinimize()
    {

        PlayerPrefs.SetString("sysStringwatchadbuffer", DateTime.Now.ToBinary().ToString());

    }

    public void GoToMaximize() // When user will see Display making some task. 
    {

        currentDate = System.DateTime.Now;
        long temp = Convert.ToInt64(PlayerPrefs.GetString("sysStringwatchadbuffer"));
        oldDate = DateTime.FromBinary(temp);
        // Seconds away are truncated and subtracted: 30 saved with 12.8 seconds away leaves 18. A
        // result below zero triggers expiry on the next Update.
        counterValue = PlayerPrefs.GetInt("watchadtimerbuffer") - (int)(currentDate - oldDate).TotalSeconds;
        PlayerPrefs.SetInt("watchadtimerbuffer", counterValue);
        PlayerPrefs.SetString("sysStringwatchadbuffer", DateTime.Now.ToBinary().ToString());
    }
}
