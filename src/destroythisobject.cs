/*
 * Destroys its own game object one second after Start runs.
 */
using UnityEngine;

public class destroythisobject : MonoBehaviour
{
    void Start()
    {
        InvokeRepeating("myobject1", 1, 1);
    }

    void myobject1()
    {
        Destroy(this.gameObject);
    }

}
