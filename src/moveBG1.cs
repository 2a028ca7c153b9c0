/*
 * Scrolls the object down 0.25 units per second in local space, wrapping from below -1700 back to
 * 1700.
 */
using UnityEngine;

public class moveBG1 : MonoBehaviour
{
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (transform.localPosition.y < -1700)
        {
            transform.localPosition = new Vector3(0, 1700, 4);
        }
        transform.Translate(0, -Time.deltaTime * .25f, 0);
    }
}
