/*
 * Times the boost kept in magicterrotriesmoney. counterValue drops once a second and is saved
 * there, and below zero both magicmoneyterrotries and magicterrotriesmoney are set to 0. Pause
 * stores the time, and focus subtracts the seconds away from the saved count.
 */
using UnityEngine;
using System.Collections;
using System;
//Used for CointUp money Behaviour

public class CountDownTimer6 : MonoBehaviour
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
            PlayerPrefs.SetInt("magicmoneyterrotries", 0);
            // Holding the counter at 1 after the coroutine stops keeps the reset from repeating
            // every frame.
            counterValue = 1;
            PlayerPrefs.SetInt("magicterrotriesmoney", 0);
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
        PlayerPrefs.SetInt("magicterrotriesmoney", counterValue);
        PlayerPrefs.SetString("sysStringmagicmoneyterrotries", DateTime.Now.ToBinary().ToString());
        StartCoroutine("StartCounter");
    }

    public void GoToMinimize()
    {

        PlayerPrefs.SetString("sysStringmagicmoneyterrotries", DateTime.Now.ToBinary().ToString());

    }


    public void GoToMaximize() // When user will see Display making some task. 
    {
        currentDate = System.DateTime.Now;
        long temp = Convert.ToInt64(PlayerPrefs.GetString("sysStringmagicmoneyterrotries"));
        oldDate = DateTime.FromBinary(temp);
        // Example: 200 saved with 250 seconds away gives -50. The next Update sees it below zero
        // and ends the boost.
        counterValue = PlayerPrefs.GetInt("magicterrotriesmoney") - (int)(currentDate - oldDate).TotalSeconds;
        PlayerPrefs.SetInt("magicterrotriesmoney", counterValue);
        // Because of the new timestamp, a later focus with no pause in between measures only from
        // this moment.
        PlayerPrefs.SetString("sysStringmagicmoneyterrotries", DateTime.Now.ToBinary().ToString());
    }
}
