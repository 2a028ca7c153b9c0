using UnityEngine;

public class magicwaveClose : MonoBehaviour
{
    void Start()
    {
        InvokeRepeating("myobject", 1, 1);
    }

    void myobject()
    {
        Destroy(this.gameObject);
    }

    // Update is called once per frame
    void Update()
    {

    }
}
