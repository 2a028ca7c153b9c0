/*
 * Runs the double-balance boost timer. counterValue drops once a second and is written to
 * magicdoublebalance, and when it falls below zero both magicdoublebalance and
 * magicdoublebalanceAD are cleared. Pause stores the time, and focus subtracts the seconds away
 * from the saved value.
 */
using UnityEngine;
using System.Collections;
using System;
//Used for CointUp money Behaviour

public class CountDownTimer10 : MonoBehaviour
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
            PlayerPrefs.SetInt("magicdoublebalance", 0);
            PlayerPrefs.SetInt("magicdoublebalanceAD", 0);
            // Set to 1 so the expiry branch runs only once. The coroutine is stopped, so the
            // counter stays at 1 until activatetimer or GoToMaximize changes it.
            counterValue = 1;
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
        PlayerPrefs.SetInt("magicdoublebalance", counterValue);
        PlayerPrefs.SetString("sysStringmagicdoublebalance", DateTime.Now.ToBinary().ToString());
        StartCoroutine("StartCounter");
    }

    public void GoToMinimize()
    {

        PlayerPrefs.SetString("sysStringmagicdoublebalance", DateTime.Now.ToBinary().ToString());

    }

    public void GoToMaximize() // When user will see Display making some task. 
    {
        currentDate = System.DateTime.Now;
        long temp = Convert.ToInt64(PlayerPrefs.GetString("sysStringmagicdoublebalance"));
        oldDate = DateTime.FromBinary(temp);
        // Example: 300 saved with 120 seconds away leaves 180. An expired boost saved as 0 goes
        // negative here and is cleared again.
        counterValue = PlayerPrefs.GetInt("magicdoublebalance") - (int)(currentDate - oldDate).TotalSeconds;
        PlayerPrefs.SetInt("magicdoublebalance", counterValue);
        PlayerPrefs.SetString("sysStringmagicdoublebalance", DateTime.Now.ToBinary().ToString());
    }
}
