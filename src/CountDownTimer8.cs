/*
 * Times the boost kept in magicterrotriestwohoursmoney. counterValue drops each second and is
 * saved there, and below zero both that key and magicmoneyterrotriestwohours are set to 0. Pause
 * stores the time, and focus subtracts the seconds away and stores a fresh timestamp.
 */
using UnityEngine;
using System.Collections;
using System;
//Used for CointUp money Behaviour

public class CountDownTimer8 : MonoBehaviour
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
            PlayerPrefs.SetInt("magicmoneyterrotriestwohours", 0);
            // Held at 1 with the coroutine stopped, so the reset happens once until activatetimer
            // or GoToMaximize sets a new value.
            counterValue = 1;
            PlayerPrefs.SetInt("magicterrotriestwohoursmoney", 0);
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
        // Saving each tick is what lets GoToMaximize rebuild the count, since GoToMinimize stores
        // only the time.
        PlayerPrefs.SetInt("magicterrotriestwohoursmoney", counterValue);
        PlayerPrefs.SetString("sysStringmagicmoneyterrotriestwohours", DateTime.Now.ToBinary().ToString());
        StartCoroutine("StartCounter");

    }

    public void GoToMinimize()
    {

        PlayerPrefs.SetString("sysStringmagicmoneyterrotriestwohours", DateTime.Now.ToBinary().ToString());

    }


    public void GoToMaximize() // When user will see Display making some task. 
    {
        currentDate = System.DateTime.Now;
        long temp = Convert.ToInt64(PlayerPrefs.GetString("sysStringmagicmoneyterrotriestwohours"));
        oldDate = DateTime.FromBinary(temp);
        // Example: 7200 saved with 600 seconds away gives 6600, and any result below zero ends the
        // boost on the next Update.
        counterValue = PlayerPrefs.GetInt("magicterrotriestwohoursmoney") - (int)(currentDate - oldDate).TotalSeconds;
        PlayerPrefs.SetInt("magicterrotriestwohoursmoney", counterValue);
        PlayerPrefs.SetString("sysStringmagicmoneyterrotriestwohours", DateTime.Now.ToBinary().ToString());
    }
}
