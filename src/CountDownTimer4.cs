/*
 * Times the wait before the customize ad button returns. counterValue drops each second, and once
 * it goes below zero, customizeShowAdBtn is set to 1 every frame while the counter is pinned at
 * -1. The remaining count and the time are saved only on pause, and focus subtracts the seconds
 * away.
 */
using UnityEngine;
using System.Collections;
using System;

//Used for 30sec watch ad buffer
public class CountDownTimer4 : MonoBehaviour
{

    public int counterValue = 20000;

    private DateTime currentDate;
    private DateTime oldDate;
    int value;

    public bool activatetimer;
    GameManager gm;
    void Start()
    {
        activatetimer = true;
        gm = (GameManager)FindObjectOfType(typeof(GameManager));

    }

    void Update()
    {

        // A counter restored as already negative reaches this branch on the next frame, so the
        // button shows straight away.
        if (counterValue < 0)
        {
            counterValue = -1;
            StopCoroutine("StartCounter");
            PlayerPrefs.SetInt("customizeShowAdBtn", 1);
        }
        else
        {
            TimeSpan time = TimeSpan.FromSeconds(counterValue);
            string str = string.Format("Next Ad in {0:D2} min : {1:D2} sec", time.Minutes, time.Seconds);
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
        yield return new WaitForSeconds(1);
        counterValue--;
        StartCoroutine("StartCounter");
    }

    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
        PlayerPrefs.SetInt("customizewatchadtimer", counterValue);
    }

    public void GoToMaximize() // When user will see Display making some task. 
    {
        currentDate = System.DateTime.Now;
        long temp = Convert.ToInt64(PlayerPrefs.GetString("sysStringcustomizewatchad"));
        DateTime oldTime = DateTime.FromBinary(temp);
        TimeSpan difference = currentDate.Subtract(oldTime);

        // Example: 30 saved with 45 seconds away gives -15, so the button comes back immediately.
        counterValue = PlayerPrefs.GetInt("customizewatchadtimer") - (int)difference.TotalSeconds;
    }
}
