/*
 * Times the per-click money boost. Each second counterValue drops and is saved to
 * magicperclickmoney, and below zero both magicmoneyperclick and magicperclickmoney are set to 0.
 * Pause records the time, and focus rebuilds the count from the saved value minus the seconds
 * away.
 */
using UnityEngine;
using System.Collections;
using System;

//Used for per click money Behaviour
public class CountDownTimer7 : MonoBehaviour
{

    public int counterValue = 20000;

    private DateTime currentDate;
    private DateTime oldDate;
    int value;

    public bool activatetimer;


    void Start()
    {
        activatetimer = true;
    }

    void Update()
    {

        if (counterValue < 0)
        {

            StopCoroutine("StartCounter");
            PlayerPrefs.SetInt("magicmoneyperclick", 0);
            // Set to 1 so the reset runs once rather than on every frame after the coroutine
            // stops.
            counterValue = 1;
            PlayerPrefs.SetInt("magicperclickmoney", 0);
        }

        if (activatetimer == true)
        {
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
        // WaitForSeconds uses scaled game time, so a changed Time.timeScale changes the tick rate.
        // The wall-clock gap while paused is handled separately in GoToMaximize.
        yield return new WaitForSeconds(1);
        counterValue--;
        PlayerPrefs.SetInt("magicperclickmoney", counterValue);
        PlayerPrefs.SetString("sysStringmagicmoneyperclick", DateTime.Now.ToBinary().ToString());
        StartCoroutine("StartCounter");
    }

    public void GoToMinimize()
    {

        PlayerPrefs.SetString("sysStringmagicmoneyperclick", DateTime.Now.ToBinary().ToString());

    }

    public void GoToMaximize() // When user will see Display making some task. 
    {
        currentDate = System.DateTime.Now;
        long temp = Convert.ToInt64(PlayerPrefs.GetString("sysStringmagicmoneyperclick"));
        oldDate = DateTime.FromBinary(temp);
        // Seconds away are truncated: 100 saved with 30.9 seconds away gives 70.
        counterValue = PlayerPrefs.GetInt("magicperclickmoney") - (int)(currentDate - oldDate).TotalSeconds;
        PlayerPrefs.SetInt("magicperclickmoney", counterValue);
        PlayerPrefs.SetString("sysStringmagicmoneyperclick", DateTime.Now.ToBinary().ToString());
    }
}
