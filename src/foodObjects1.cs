/*
 * When the static activate flag is set, spawns one random food prefab at activatepos and parents
 * it under myobjectpos.
 */
using System;
using UnityEngine;

public class foodObjects1 : MonoBehaviour
{
	public GameObject myobjectpos;
	public GameObject activatepos;
	public GameObject[] food;
	public static bool activate;
	int value;

	void Start()
	{	
	}

	void Update()
	{
		if (activate) {
			// The integer Range excludes 5, so the index is 0 to 4 and food needs at least five
			// entries.
			value = UnityEngine.Random.Range (0, 5);
			var clone = Instantiate (food [value], activatepos.transform.position, Quaternion.identity);
			clone.transform.parent = myobjectpos.transform;
			clone.transform.localScale = new Vector3 (1f, 1f, 1f);
			// Clearing the flag means each request spawns exactly one item.
			activate = false;
		}
	}
}
