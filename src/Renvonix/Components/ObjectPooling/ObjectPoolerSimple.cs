/*
 * Reuses inactive copies of one prefab and runs small NGUI sprite effects: a two-second button
 * countdown, sprites that drift right or fall and then destroy themselves, a spinner, and weed
 * particles whose frames come from a folder chosen by saved progress. Callers reach the pool
 * through the static instance, which Awake sets, so it holds whichever pooler woke last.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
namespace Renvonix.Components.ObjectPooling
{
   public class ObjectPoolerSimple : MonoBehaviour
    {
        public static ObjectPoolerSimple instance;
        public GameObject pooledObject;
        public int pooledAmount;
        public bool isPoolGrow;
        public int maxGrowAmount;
        public List<GameObject> pooledObjectsList;
        private GameObject tempGameObject;
        private void Awake()
        {
            instance = this;
        }
        void Start()
        {
            pooledObjectsList = new List<GameObject>();
            for (int i = 0; i < pooledAmount; i++)
            {
                tempGameObject = (GameObject)Instantiate(pooledObject);
                tempGameObject.SetActive(false);
                pooledObjectsList.Add(tempGameObject);
            }
        }
        /// <summary>
        /// Gets the pooled object.
        /// </summary>
        /// <returns>The pooled object.</returns>
        public GameObject GetPooledObject()
        {
            // Returns the first object that is inactive in the hierarchy without activating it.
            // The caller must activate it, and the object stays taken until something deactivates
            // it.
            for (int i = 0; i < pooledObjectsList.Count; ++i)
            {
                if (!pooledObjectsList[i].activeInHierarchy)
                {
                    return pooledObjectsList[i];
                }
            }
            // maxGrowAmount caps the whole list, not the number of extra copies. With pooledAmount
            // 10 and maxGrowAmount 15, at most five more are made, and after that null comes back,
            // so callers must handle null.
            if (isPoolGrow && pooledObjectsList.Count < maxGrowAmount)
            {
                tempGameObject = (GameObject)Instantiate(pooledObject);
                pooledObjectsList.Add(tempGameObject);
                return tempGameObject;
            }
            return null;
        }
        /// <summary>
        /// Deactivating is all it takes to return the object. It stays in the list as a candidate
        /// for the next GetPooledObject.
        /// </summary>
        public void DestroyPooledObject(GameObject go)
        {
            go.SetActive(false);
        }
    }
}

public class spinbonusBtnActDeActFBI : MonoBehaviour
{
    public GameObject active, deactive;
    public UILabel timerlabel;
    int showtimer;

    /// <summary>
    /// Each enable restarts the sequence. The label shows 1 at one second, and at two seconds the
    /// active look replaces the inactive one and the repeating call stops.
    /// </summary>
    private void OnEnable()
    {
        deactive.SetActive(true);
        active.SetActive(false);
        StartCoroutine(moonActivate(2f));
        InvokeRepeating("show", 1f, 1f);
        showtimer = 2;
    }

    IEnumerator moonActivate(float wait)
    {
        yield return new WaitForSeconds(wait);
        deactive.SetActive(false);
        active.SetActive(true);
        CancelInvoke("show");
        // Leaves the label at 2, the starting value for the next enable.
        timerlabel.text = "2";
    }
    void show()
    {
        showtimer--;
        timerlabel.text = showtimer.ToString();
    }
}

public class WeedboxAnimation : MonoBehaviour
{
    void Start()
    {

    }

    void Update()
    {
        // The position is checked before the move, so removal happens on the frame after local x
        // passes 500.
        if (this.gameObject.transform.localPosition.x > 500)
        {
            Destroy(this.gameObject);
        }
        transform.Translate(Vector3.right * Time.deltaTime * 0.3f);
    }
}

public class WeedFallAnimation : MonoBehaviour
{

    public GameObject[] sprites;
    int temp;

    void Start()
    {

        // The last weedpart key equal to 1 wins, and temp keeps its zero-based index, so weedpart5
        // selects folder w4. With no key set, folder w0 is used.
        for (int i = 0; i < 19; i++)
        {
            if (PlayerPrefs.GetInt("weedpart" + (i + 1)) == 1)
            {
                for (int j = 0; j < 8; j++)
                {
                    sprites[j] = (Resources.Load("Particles/w" + i + "/0" + (j + 1)) as GameObject);
                    temp = i;
                }

            }
        }

    }

    void Update()
    {
        // rand 0 to 7 maps to files 01 to 08, so the sprite flickers among eight frames, one pick
        // per frame.
        int rand = Random.Range(0, 8);
        this.GetComponent<UI2DSprite>().sprite2D = Resources.Load<Sprite>("Particles/w" + temp + "/0" + (rand + 1));
        if (this.gameObject.transform.localPosition.x > 15)
        {
            Destroy(this.gameObject);
        }
        transform.Translate(Vector3.right * Time.deltaTime * 0.5f);
    }
}

public class WeedMoneyFallAnimation : MonoBehaviour
{

    void Start()
    {

    }

    void Update()
    {
        if (this.gameObject.transform.localPosition.y < -720)
        {
            Destroy(this.gameObject);
        }
        transform.Translate(Vector3.down * Time.deltaTime * 1f);
    }
}

public class WeedMoneyRotateAnimation : MonoBehaviour
{
    int some;

    void Start()
    {
        InvokeRepeating("myobject", 1f, 1f);
    }

    void myobject()
    {
        some++;
    }

    void Update()
    {
        // The angle is derived from Time.time rather than added up each frame. Every instance
        // therefore turns clockwise at 10 degrees per second in step with the others.
        transform.eulerAngles = new Vector3(0f, 0f, -(10f * Time.time));
    }
}

public class WeedsmallAnimation3 : MonoBehaviour
{

    public GameObject[] sprites;
    int temp;

    void Start()
    {

        // Uses the same folder choice, eight-frame flicker and drift-then-destroy as
        // WeedFallAnimation.
        for (int i = 0; i < 19; i++)
        {
            if (PlayerPrefs.GetInt("weedpart" + (i + 1)) == 1)
            {
                for (int j = 0; j < 8; j++)
                {
                    sprites[j] = (Resources.Load("Particles/w" + i + "/0" + (j + 1)) as GameObject);
                    temp = i;
                }

            }
        }

    }

    void Update()
    {
        int rand = Random.Range(0, 8);
        this.GetComponent<UI2DSprite>().sprite2D = Resources.Load<Sprite>("Particles/w" + temp + "/0" + (rand + 1));
        if (this.gameObject.transform.localPosition.x > 15)
        {
            Destroy(this.gameObject);
        }
        transform.Translate(Vector3.right * Time.deltaTime * 0.5f);
    }
}
