using UnityEngine;

public class commetTrigger : MonoBehaviour
{
    public int count;

    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (count >= 5)
        {
            Destroy(this.gameObject);
        }

    }
}
