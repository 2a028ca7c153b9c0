/*
 * Moves the object right at one unit per second and destroys it once its local x passes 500.
 */
using UnityEngine;

public class BulletAnimationRight : MonoBehaviour
{
	
	void Start ()
	{
	
	}
	
	void Update ()
	{
		if (gameObject.transform.localPosition.x > 500) {
			Destroy(gameObject);
		}
		transform.Translate(Vector3.right * Time.deltaTime);
	}
}
