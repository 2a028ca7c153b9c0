/*
 * Times the auto clicker boost. Each second counterValue drops and is saved to
 * autoactivateclicker, and below zero both magicautoclickActive and autoactivateclicker are reset
 * to 0. Pause records the time, and focus rebases both the counter and the timestamp.
 */
using UnityEngine;
using System.Collections;
using System;

//Used for Magic ball and Auto clicker behaviour
public class CountDownTimer5 : MonoBehaviour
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
            PlayerPrefs.SetInt("magicautoclickActive", 0);
            // Left at 1 so the reset happens only once. Ticking resumes only if activatetimer is
            // set again.
            counterValue = 1;
            PlayerPrefs.SetInt("autoactivateclicker", 0);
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
        // Because the count is saved on every tick, the resume calculation always starts from the
        // latest second and no save is needed on pause.
        PlayerPrefs.SetInt("autoactivateclicker", counterValue);
        PlayerPrefs.SetString("sysStringautoclickeractivate", DateTime.Now.ToBinary().ToString());
        StartCoroutine("StartCounter");
    }

    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringautoclickeractivate", DateTime.Now.ToBinary().ToString());
    }

    public void GoToMaximize() // When user will see Display making some task. 
    {
        currentDate = System.DateTime.Now;
        long temp = Convert.ToInt64(PlayerPrefs.GetString("sysStringautoclickeractivate"));
        oldDate = DateTime.FromBinary(temp);
        // Example: 600 saved with 90 seconds away gives 510, which is stored back along with a
        // fresh timestamp.
        counterValue = PlayerPrefs.GetInt("autoactivateclicker") - (int)(currentDate - oldDate).TotalSeconds;
        PlayerPrefs.SetInt("autoactivateclicker", counterValue);
        PlayerPrefs.SetString("sysStringautoclickeractivate", DateTime.Now.ToBinary().ToString());
    }
}
