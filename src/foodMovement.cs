/*
 * Makes the object drift down at half a unit per second and destroys it once its local y drops
 * below -1300.
 */
using UnityEngine;

public class foodMovement : MonoBehaviour
{
	void Start()
	{
	}

	void Update()
	{
		gameObject.transform.Translate (Vector3.down * Time.deltaTime * 0.5f);
		if (transform.localPosition.y < -1300) {
			Destroy (gameObject);
		}
	}
}
