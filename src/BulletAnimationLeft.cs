/*
 * Moves the object left at one unit per second and destroys it once its local x passes -500.
 */
using UnityEngine;

public class BulletAnimationLeft : MonoBehaviour
{
	
	void Start ()
	{
	
	}
	
	void Update ()
	{
		if (gameObject.transform.localPosition.x < -500) {
			Destroy(gameObject);
		}
		transform.Translate(Vector3.left * Time.deltaTime);
	}
}
