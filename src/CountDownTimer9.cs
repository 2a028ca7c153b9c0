/*
 * Counts a bonus down once a second and mirrors the count in PlayerPrefs. Start flags the
 * coroutine, and Update then launches it; when the count drops below zero, Update zeroes both
 * bonus keys. Pausing stores a timestamp, and regaining focus subtracts the seconds elapsed since
 * then from the stored count.
 */
using System;
using System.Collections;
using UnityEngine;

public class CountDownTimer9 : MonoBehaviour
{
	public int          counterValue     = 20000;
	private DateTime    currentDate      = new DateTime();
	private DateTime    oldDate          = new DateTime();
	private int         value;
	public  bool        activatetimer;
	private GameManager gm;
	private bool        resumePending    = true;

	void Start()
	{
		gm             = (GameManager)FindObjectOfType(typeof(GameManager));
		activatetimer = true;
	}

	void Update()
	{
		if (counterValue < 0)
		{
			StopCoroutine("StartCounter");
			PlayerPrefs.SetInt("magicmoneyperclicktwohours", 0);
			// Setting the count to 1 stops this branch from running again every frame.
			counterValue = 1;
			PlayerPrefs.SetInt("magicperclicktwohoursmoney", 0);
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
		if (isGamePause)
		{
			resumePending = true;
			GoToMinimize();
		}
	}

	void OnApplicationFocus(bool isGameFocus)
	{
		if (isGameFocus && resumePending)
		{
			resumePending = false;
			GoToMaximize();
		}
	}

	IEnumerator StartCounter()
	{
		yield return new WaitForSeconds(1f);
		counterValue--;
		PlayerPrefs.SetInt("magicperclicktwohoursmoney", counterValue);
		// Restarting itself makes the wait repeat, so the count drops by one each second.
		StartCoroutine("StartCounter");
	}

	public void GoToMinimize()
	{
		PlayerPrefs.SetString("sysStringmagicmoneyperclicktwohours", DateTime.Now.ToBinary().ToString());
	}

	public void GoToMaximize()
	{
		currentDate = System.DateTime.Now;
		long temp = Convert.ToInt64(PlayerPrefs.GetString("sysStringmagicmoneyperclicktwohours"));
		oldDate = DateTime.FromBinary(temp);

		// Example: a stored count of 15000 after 600 seconds away gives 14400. The fresh timestamp
		// below keeps a later resume from subtracting that time twice.
		counterValue = PlayerPrefs.GetInt("magicperclicktwohoursmoney") - (int)((currentDate - oldDate).TotalSeconds);
		PlayerPrefs.SetInt("magicperclicktwohoursmoney", counterValue);
		PlayerPrefs.SetString("sysStringmagicmoneyperclicktwohours", System.DateTime.Now.ToBinary().ToString());
	}
}
