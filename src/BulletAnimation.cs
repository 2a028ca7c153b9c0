/*
 * Moves the object along its local up axis at one unit per second and deactivates it two seconds
 * after each enable.
 */
using UnityEngine;

public class BulletAnimation : MonoBehaviour
{
	
	void Start ()
	{
	
	}
	
	void Update ()
	{
		transform.Translate(Vector3.up * Time.deltaTime);
	}
	
	void OnEnable ()
	{
		// Each enable schedules a new timer, so the two seconds restart whenever the object is
		// re-enabled.
		Invoke ("Destroy", 2f);
	}

	void Destroy ()
	{
		gameObject.SetActive(false);
	}
	
	void OnDisable ()
	{
		// Cancels the pending Destroy call so that an earlier timer cannot deactivate the object
		// after it is re-enabled.
		CancelInvoke ();
	}
}
