/*
 * Turns each comet that enters this trigger into a random food drop: it adds a hit to the shared
 * commetTrigger, which removes itself at five, destroys the comet, spawns one food prefab at the
 * comet's local position under the object named comet, and plays the matching clip.
 */
using UnityEngine;

public class bulletTrigger : MonoBehaviour
{
    private commetTrigger ct;
    private GameManager gm;
    public int count;
    public int value;
    public GameObject[] food;
    public AudioClip blue;
    public AudioClip red;
    public AudioClip purple;
    void Start()
    {
        ct = FindObjectOfType(typeof(commetTrigger)) as commetTrigger;
        gm = FindObjectOfType(typeof(GameManager)) as GameManager;
    }

    // Update is called once per frame
    void Update()
    {

    }
    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.name.Contains("comet"))
        {
            ct.count = ct.count + 1;
            // Destroy waits until the frame ends, so the comet's localPosition can still be read
            // below.
            Destroy(other.gameObject);
            // Integer bounds exclude 3, so value is 0, 1 or 2 and food needs three entries.
            value = Random.Range(0, 3);

            GameObject blue = (GameObject)Instantiate(food[value],
                this.gameObject.transform.position, Quaternion.identity);
            blue.transform.parent = GameObject.Find("comet").transform;

            blue.transform.localScale = new Vector3(1, 1, 1);
            blue.transform.localPosition = other.gameObject.transform.localPosition;
            blue.transform.eulerAngles = new Vector3(90, 0, 0);
            if (value == 0)
            {
                (gm.audio).PlayOneShot(this.blue);
            }


            if (value == 1)
            {
                (gm.audio).PlayOneShot(this.red);
            }


            if (value == 2)
            {
                (gm.audio).PlayOneShot(this.purple);
            }



        }
    }



}
