/*
 * Removes its game object with one delayed call, one second after Start.
 */
using UnityEngine;

public class destroythisobject3 : MonoBehaviour
{
    void Start()
    {
        Invoke("myobject1", 1);
    }

    void myobject1()
    {
        Destroy(this.gameObject);
    }

}
