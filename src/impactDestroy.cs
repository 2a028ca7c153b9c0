/*
 * Destroys its game object on the first repeating invoke, one second in.
 */
using UnityEngine;

public class impactDestroy : MonoBehaviour
{
    void Start()
    {
        InvokeRepeating("Destroyimpact", 1, 1);
    }


    void Destroyimpact()
    {

        Destroy(this.gameObject);
    }



    void Update()
    {

    }
}
