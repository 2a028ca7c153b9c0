/*
 * Turns taps on a ship, and three kinds of automatic clicking, into score gains kept as decimal
 * integer strings in PlayerPrefs, and shows a pooled label for each gain. Start fills three pools
 * of inactive copies of labels[0], labels[1] and labels[2] under bulletParent. Update counts a
 * left press only while every listed GameManager panel is hidden, raycasts from gm.mycamera, and
 * on a hit whose name contains Ship raises tapCount and starts TapCountfunction. That coroutine
 * adds tatalreput one, two or three times to both gamescore and levelindicate, and tapCount is
 * reset one second after a tap. The autoclicker branches in Update make the same additions every
 * frame, with a random multiplier in place of the tap count.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using BigInteger = System.Numerics.BigInteger;

public class bullets : MonoBehaviour
{
    /// <summary>
    /// Prefabs indexed 0 to 4: entries 0 to 2 seed the pools for the one-, two- and three-times
    /// gains, and entries 3 and 4 are instantiated fresh on a third quick tap while one of ships 25
    /// to 28 is active.
    /// </summary>
    public GameObject[] labels;
    /// <summary>
    /// Parent of every pooled and freshly made label; activation places each label at this parent's
    /// origin at unit scale.
    /// </summary>
    public GameObject bulletParent;
    /// <summary>
    /// Object returned by the latest raycast in Update, or null when nothing was hit.
    /// </summary>
    private GameObject target;
    private GameManager gm;
    /// <summary>
    /// Pool sizes, read once in Start; pools never grow afterwards, so when every copy of one kind
    /// is active no label appears, but the score is still added.
    /// </summary>
    public int pooledAmountObject1 = 5;
    public int pooledAmountObject2 = 5;
    public int pooledAmountObject3 = 5;
    /// <summary>
    /// Taps on a ship since the last reset; TapCountfunction uses it as the multiplier, and a
    /// running coroutine's wait sets it back to 0.
    /// </summary>
    int tapCount;
    /// <summary>
    /// A pool entry counts as free while it is inactive in the hierarchy; each list backs one
    /// multiplier.
    /// </summary>
    private List<GameObject> bulletsObject1;
    private List<GameObject> bulletsObject2;
    private List<GameObject> bulletsObject3;
    /// <summary>
    /// Looks up the GameManager first, because Update and the coroutine reach panels, audio and the
    /// score label through gm. labels must hold at least three entries and bulletParent must be
    /// assigned, or the Instantiate and parent steps below fail.
    /// </summary>
    void Start()
    {
        gm = FindObjectOfType(typeof(GameManager)) as GameManager;

        bulletsObject1 = new List<GameObject>();
        for (int object1LabelIndex = 0; object1LabelIndex < pooledAmountObject1; object1LabelIndex++)
        {

            // Each copy is parented and disabled before it is listed, so nothing shows until a
            // gain activates it.
            GameObject array_initilizeA = (GameObject)Instantiate(labels[0]);
            array_initilizeA.transform.parent = bulletParent.transform;
            array_initilizeA.SetActive(false);
            bulletsObject1.Add(array_initilizeA);



        }
        bulletsObject2 = new List<GameObject>();
        for (int object2LabelIndex = 0; object2LabelIndex < pooledAmountObject2; object2LabelIndex++)
        {

            GameObject array_initilizeA = (GameObject)Instantiate(labels[1]);
            array_initilizeA.transform.parent = bulletParent.transform;
            array_initilizeA.SetActive(false);
            bulletsObject2.Add(array_initilizeA);
        }

        bulletsObject3 = new List<GameObject>();
        for (int object2LabelIndex = 0; object2LabelIndex < pooledAmountObject3; object2LabelIndex++)
        {

            GameObject array_initilizeA = (GameObject)Instantiate(labels[2]);
            array_initilizeA.transform.parent = bulletParent.transform;
            array_initilizeA.SetActive(false);
            bulletsObject3.Add(array_initilizeA);
        }
    }


    /// <summary>
    /// Casts a ray from gm.mycamera through the mouse position and returns the game object of the
    /// collider it hits, or null on a miss; hit only holds useful data when the result is non-null.
    /// </summary>
    GameObject ReturnClickedObject(out RaycastHit hit)
    {
        GameObject target = null;
        Ray ray = gm.mycamera.ScreenPointToRay(Input.mousePosition);
        if (Physics.Raycast(ray.origin, ray.direction * 10, out hit))
        {
            target = hit.collider.gameObject;
        }
        return target;
    }

    private void Update()
    {


        // A left press counts only while every listed panel, popup and tutorial is inactive, so
        // presses made while UI is open never reach the ship. A new overlay must be added to this
        // list, or presses made while it is open will score.
        if (Input.GetMouseButtonDown(0) && !gm.Reputation.activeSelf && !gm.Territory.activeSelf && !gm.Operations.activeSelf &&
            !gm.customization.activeSelf && !gm.farm.activeSelf && !gm.store.activeSelf && !gm.ClaimGift.activeSelf && !gm.fbi.activeSelf &&
            !gm.commonPopUp.activeSelf && !gm.MagicBallPopUp.activeSelf && !gm.inlinewebView.activeSelf && !gm.autoclickerPopUp.activeSelf &&
            !gm.farmUnlockpopup.activeSelf && !gm.fbiGreen.activeSelf && !gm.fbiRed.activeSelf && !gm.fbiclaimReward.activeSelf &&
            !gm.tutorial.activeSelf && !gm.tutorial1.activeSelf && !gm.tutorial2.activeSelf && !gm.tutoria3.activeSelf && !gm.tutorial4.activeSelf && !gm.QuitApplication.activeSelf &&
            !gm.storePopUp.activeSelf && !gm.customizePopup.activeSelf)
        {
            RaycastHit hit;
            // The result is kept in the field, so it still holds the last hit or null after this
            // frame.
            target = ReturnClickedObject(out hit);
            if (target != null)
            {
                // A substring test: any hit object whose name contains Ship counts, including
                // instantiated clones whose names carry a suffix.
                if (target.name.Contains("Ship"))
                {
                    // The counter is raised before the coroutine starts so that it reads the new
                    // value; three taps inside one second give multipliers 1, 2 and 3 in turn.
                    tapCount = tapCount + 1;
                    // Each tap starts its own coroutine, which applies its gain at once; only the
                    // reset waits.
                    StartCoroutine(TapCountfunction());
                }
            }
        }

        // Runs every frame, not once per tap, while gm.tapautoclickertimer is below 60 and the
        // autoclicker pref is 1; this class only reads the timer.
        if (gm.tapautoclickertimer < 60 && PlayerPrefs.GetInt("autoclicker") == 1)
        {
            // Random.Range with int bounds excludes the maximum, so randomColor is 1, 2 or 3 with
            // equal odds and picks a one-, two- or three-times gain; the >= 3 test below therefore
            // only matches 3.
            int randomColor = Random.Range(1, 4);
            if (randomColor == 1)
            {
                // Example: tatalreput 100 and gamescore 1000 give gamescore 1100. Both keys must
                // already hold integer text, or Parse throws and the rest of Update is skipped for
                // that frame.
                BigInteger first = BigInteger.Parse(PlayerPrefs.GetString("tatalreput"));
                BigInteger second = BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                BigInteger value = first + second;
                // The sum is stored back as decimal text, and the label is then built from that
                // stored text.
                PlayerPrefs.SetString("gamescore", value.ToString());
                // Strings of six or fewer characters go to CalculationBelow and longer ones to
                // Calculations: 999999 takes the first path and 1000000 the second.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gm.gameScoreLabel.text = "E " + gm.CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gm.gameScoreLabel.text = "E " + gm.Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // levelindicate gets the same increment but is parsed on its own, so the two
                // totals can differ; this class displays only gamescore.
                BigInteger first1 = BigInteger.Parse(PlayerPrefs.GetString("tatalreput"));
                BigInteger second1 = BigInteger.Parse(PlayerPrefs.GetString("levelindicate"));
                BigInteger value1 = first1 + second1;
                PlayerPrefs.SetString("levelindicate", value1.ToString());
                // Takes the first inactive label of this kind, shows it and stops at the break;
                // when none is free, the loop ends without showing anything.
                for (int object1LabelNumber = 0; object1LabelNumber < bulletsObject1.Count; object1LabelNumber++)
                {
                    if (!bulletsObject1[object1LabelNumber].activeInHierarchy)
                    {
                        // Reparenting first makes the scale and position set next relative to
                        // bulletParent, whatever parent the label had before.
                        bulletsObject1[object1LabelNumber].transform.parent = bulletParent.transform;
                        bulletsObject1[object1LabelNumber].transform.localScale = new Vector3(1, 1, 1);
                        bulletsObject1[object1LabelNumber].transform.localPosition = new Vector3(0, 0, 0);
                        bulletsObject1[object1LabelNumber].SetActive(true);
                        break;

                    }
                }
            }
            // Two-times gain: tatalreput is parsed twice and summed, so 100 turns gamescore 1000
            // into 1200.
            if (randomColor == 2)
            {
                BigInteger first = BigInteger.Parse(PlayerPrefs.GetString("tatalreput"));
                BigInteger first12 = BigInteger.Parse(PlayerPrefs.GetString("tatalreput"));
                BigInteger second = BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                BigInteger value = first + first12 + second;
                PlayerPrefs.SetString("gamescore", value.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gm.gameScoreLabel.text = "E " + gm.CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gm.gameScoreLabel.text = "E " + gm.Calculations(PlayerPrefs.GetString("gamescore"));
                }
                BigInteger first1 = BigInteger.Parse(PlayerPrefs.GetString("tatalreput"));
                BigInteger firstI1 = BigInteger.Parse(PlayerPrefs.GetString("tatalreput"));
                BigInteger second1 = BigInteger.Parse(PlayerPrefs.GetString("levelindicate"));
                // The same doubled amount goes to levelindicate.
                BigInteger value1 = first1 + firstI1 + second1;
                PlayerPrefs.SetString("levelindicate", value1.ToString());
                // The second pool holds the labels for the doubled gain.
                for (int object1LabelNumber = 0; object1LabelNumber < bulletsObject2.Count; object1LabelNumber++)
                {
                    if (!bulletsObject2[object1LabelNumber].activeInHierarchy)
                    {
                        bulletsObject2[object1LabelNumber].transform.parent = bulletParent.transform;
                        bulletsObject2[object1LabelNumber].transform.localScale = new Vector3(1, 1, 1);
                        bulletsObject2[object1LabelNumber].transform.localPosition = new Vector3(0, 0, 0);
                        bulletsObject2[object1LabelNumber].SetActive(true);
                        break;

                    }
                }
            }
            // Three-times gain: tatalreput 100 turns gamescore 1000 into 1300.
            if (randomColor >= 3)
            {
                BigInteger first = BigInteger.Parse(PlayerPrefs.GetString("tatalreput"));
                BigInteger first12 = BigInteger.Parse(PlayerPrefs.GetString("tatalreput"));
                BigInteger first123 = BigInteger.Parse(PlayerPrefs.GetString("tatalreput"));
                BigInteger second = BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                BigInteger value = first + first12 + first123 + second;
                PlayerPrefs.SetString("gamescore", value.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gm.gameScoreLabel.text = "E " + gm.CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gm.gameScoreLabel.text = "E " + gm.Calculations(PlayerPrefs.GetString("gamescore"));
                }
                BigInteger first1 = BigInteger.Parse(PlayerPrefs.GetString("tatalreput"));
                BigInteger firstI1 = BigInteger.Parse(PlayerPrefs.GetString("tatalreput"));
                BigInteger firstI123 = BigInteger.Parse(PlayerPrefs.GetString("tatalreput"));
                BigInteger second1 = BigInteger.Parse(PlayerPrefs.GetString("levelindicate"));
                BigInteger value1 = first1 + firstI1 + firstI123 + second1;
                PlayerPrefs.SetString("levelindicate", value1.ToString());
                // Uses the third pool, which matches the tripled gain.
                for (int object1LabelNumber = 0; object1LabelNumber < bulletsObject3.Count; object1LabelNumber++)
                {
                    if (!bulletsObject3[object1LabelNumber].activeInHierarchy)
                    {
                        bulletsObject3[object1LabelNumber].transform.parent = bulletParent.transform;
                        bulletsObject3[object1LabelNumber].transform.localScale = new Vector3(1, 1, 1);
                        bulletsObject3[object1LabelNumber].transform.localPosition = new Vector3(0, 0, 0);
                        bulletsObject3[object1LabelNumber].SetActive(true);
                        break;

                    }
                }
            }


            // The click sound plays on every frame this branch runs, whatever multiplier was
            // drawn.
            gm.audio.PlayOneShot(gm.weedclick);
        }

        // Second timed mode, gated by the autoclickerauto pref and a limit of 30 on the same
        // timer. It is tested apart from the branch above, so when both prefs are 1 and the timer
        // is below 30, both branches add in the same frame.
        if (gm.tapautoclickertimer < 30 && PlayerPrefs.GetInt("autoclickerauto") == 1)
        {
            // Draw and gains match the first timed mode: 1, 2 or 3 times tatalreput.
            int randomColor = Random.Range(1, 4);
            if (randomColor == 1)
            {
                BigInteger first = BigInteger.Parse(PlayerPrefs.GetString("tatalreput"));
                BigInteger second = BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                BigInteger value = first + second;
                PlayerPrefs.SetString("gamescore", value.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gm.gameScoreLabel.text = "E " + gm.CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gm.gameScoreLabel.text = "E " + gm.Calculations(PlayerPrefs.GetString("gamescore"));
                }
                BigInteger first1 = BigInteger.Parse(PlayerPrefs.GetString("tatalreput"));
                BigInteger second1 = BigInteger.Parse(PlayerPrefs.GetString("levelindicate"));
                BigInteger value1 = first1 + second1;
                PlayerPrefs.SetString("levelindicate", value1.ToString());

                // Shows one label from the first pool, the same way as in the other modes.
                for (int object1LabelNumber = 0; object1LabelNumber < bulletsObject1.Count; object1LabelNumber++)
                {
                    if (!bulletsObject1[object1LabelNumber].activeInHierarchy)
                    {
                        bulletsObject1[object1LabelNumber].transform.parent = bulletParent.transform;
                        bulletsObject1[object1LabelNumber].transform.localScale = new Vector3(1, 1, 1);
                        bulletsObject1[object1LabelNumber].transform.localPosition = new Vector3(0, 0, 0);
                        bulletsObject1[object1LabelNumber].SetActive(true);
                        break;

                    }
                }
            }
            if (randomColor == 2)
            {
                BigInteger first = BigInteger.Parse(PlayerPrefs.GetString("tatalreput"));
                BigInteger first12 = BigInteger.Parse(PlayerPrefs.GetString("tatalreput"));
                BigInteger second = BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                BigInteger value = first + first12 + second;
                PlayerPrefs.SetString("gamescore", value.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gm.gameScoreLabel.text = "E " + gm.CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gm.gameScoreLabel.text = "E " + gm.Calculations(PlayerPrefs.GetString("gamescore"));
                }
                BigInteger first1 = BigInteger.Parse(PlayerPrefs.GetString("tatalreput"));
                BigInteger firstI1 = BigInteger.Parse(PlayerPrefs.GetString("tatalreput"));
                BigInteger second1 = BigInteger.Parse(PlayerPrefs.GetString("levelindicate"));
                BigInteger value1 = first1 + firstI1 + second1;
                PlayerPrefs.SetString("levelindicate", value1.ToString());
                for (int object1LabelNumber = 0; object1LabelNumber < bulletsObject2.Count; object1LabelNumber++)
                {
                    if (!bulletsObject2[object1LabelNumber].activeInHierarchy)
                    {
                        bulletsObject2[object1LabelNumber].transform.parent = bulletParent.transform;
                        bulletsObject2[object1LabelNumber].transform.localScale = new Vector3(1, 1, 1);
                        bulletsObject2[object1LabelNumber].transform.localPosition = new Vector3(0, 0, 0);
                        bulletsObject2[object1LabelNumber].SetActive(true);
                        break;

                    }
                }
            }
            if (randomColor >= 3)
            {
                BigInteger first = BigInteger.Parse(PlayerPrefs.GetString("tatalreput"));
                BigInteger first12 = BigInteger.Parse(PlayerPrefs.GetString("tatalreput"));
                BigInteger first123 = BigInteger.Parse(PlayerPrefs.GetString("tatalreput"));
                BigInteger second = BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                BigInteger value = first + first12 + first123 + second;
                PlayerPrefs.SetString("gamescore", value.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gm.gameScoreLabel.text = "E " + gm.CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gm.gameScoreLabel.text = "E " + gm.Calculations(PlayerPrefs.GetString("gamescore"));
                }
                BigInteger first1 = BigInteger.Parse(PlayerPrefs.GetString("tatalreput"));
                BigInteger firstI1 = BigInteger.Parse(PlayerPrefs.GetString("tatalreput"));
                BigInteger firstI123 = BigInteger.Parse(PlayerPrefs.GetString("tatalreput"));
                BigInteger second1 = BigInteger.Parse(PlayerPrefs.GetString("levelindicate"));
                BigInteger value1 = first1 + firstI1 + firstI123 + second1;
                PlayerPrefs.SetString("levelindicate", value1.ToString());
                for (int object1LabelNumber = 0; object1LabelNumber < bulletsObject3.Count; object1LabelNumber++)
                {
                    if (!bulletsObject3[object1LabelNumber].activeInHierarchy)
                    {
                        bulletsObject3[object1LabelNumber].transform.parent = bulletParent.transform;
                        bulletsObject3[object1LabelNumber].transform.localScale = new Vector3(1, 1, 1);
                        bulletsObject3[object1LabelNumber].transform.localPosition = new Vector3(0, 0, 0);
                        bulletsObject3[object1LabelNumber].SetActive(true);
                        break;

                    }
                }
            }


            // Like the first mode, this plays the click sound on every frame the branch runs.
            gm.audio.PlayOneShot(gm.weedclick);
        }
        // Runs every frame only while both timed autoclicker prefs are 0 and both autoclickerlife
        // prefs are 1. That excludes it from the two branches above, and it does not look at the
        // timer at all.
        if (PlayerPrefs.GetInt("autoclickerlifeonce") == 1 && PlayerPrefs.GetInt("autoclicker") == 0 && PlayerPrefs.GetInt("autoclickerauto") == 0 && PlayerPrefs.GetInt("autoclickerlifeon") == 1)
        {
            // Equal odds for a 1, 2 or 3 times gain here too.
            int randomColor = Random.Range(1, 4);
            if (randomColor == 1)
            {
                BigInteger first = BigInteger.Parse(PlayerPrefs.GetString("tatalreput"));
                BigInteger second = BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                BigInteger value = first + second;
                PlayerPrefs.SetString("gamescore", value.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gm.gameScoreLabel.text = "E " + gm.CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gm.gameScoreLabel.text = "E " + gm.Calculations(PlayerPrefs.GetString("gamescore"));
                }
                BigInteger first1 = BigInteger.Parse(PlayerPrefs.GetString("tatalreput"));
                BigInteger second1 = BigInteger.Parse(PlayerPrefs.GetString("levelindicate"));
                BigInteger value1 = first1 + second1;
                PlayerPrefs.SetString("levelindicate", value1.ToString());

                // First pool again, for the single gain.
                for (int object1LabelNumber = 0; object1LabelNumber < bulletsObject1.Count; object1LabelNumber++)
                {
                    if (!bulletsObject1[object1LabelNumber].activeInHierarchy)
                    {
                        bulletsObject1[object1LabelNumber].transform.parent = bulletParent.transform;
                        bulletsObject1[object1LabelNumber].transform.localScale = new Vector3(1, 1, 1);
                        bulletsObject1[object1LabelNumber].transform.localPosition = new Vector3(0, 0, 0);
                        bulletsObject1[object1LabelNumber].SetActive(true);
                        break;

                    }
                }
            }
            if (randomColor == 2)
            {
                BigInteger first = BigInteger.Parse(PlayerPrefs.GetString("tatalreput"));
                BigInteger first12 = BigInteger.Parse(PlayerPrefs.GetString("tatalreput"));
                BigInteger second = BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                BigInteger value = first + first12 + second;
                PlayerPrefs.SetString("gamescore", value.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gm.gameScoreLabel.text = "E " + gm.CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gm.gameScoreLabel.text = "E " + gm.Calculations(PlayerPrefs.GetString("gamescore"));
                }
                BigInteger first1 = BigInteger.Parse(PlayerPrefs.GetString("tatalreput"));
                BigInteger firstI1 = BigInteger.Parse(PlayerPrefs.GetString("tatalreput"));
                BigInteger second1 = BigInteger.Parse(PlayerPrefs.GetString("levelindicate"));
                BigInteger value1 = first1 + firstI1 + second1;
                PlayerPrefs.SetString("levelindicate", value1.ToString());
                // Second pool, for the doubled gain.
                for (int object1LabelNumber = 0; object1LabelNumber < bulletsObject2.Count; object1LabelNumber++)
                {
                    if (!bulletsObject2[object1LabelNumber].activeInHierarchy)
                    {
                        bulletsObject2[object1LabelNumber].transform.parent = bulletParent.transform;
                        bulletsObject2[object1LabelNumber].transform.localScale = new Vector3(1, 1, 1);
                        bulletsObject2[object1LabelNumber].transform.localPosition = new Vector3(0, 0, 0);
                        bulletsObject2[object1LabelNumber].SetActive(true);
                        break;

                    }
                }
            }
            if (randomColor >= 3)
            {
                BigInteger first = BigInteger.Parse(PlayerPrefs.GetString("tatalreput"));
                BigInteger first12 = BigInteger.Parse(PlayerPrefs.GetString("tatalreput"));
                BigInteger first123 = BigInteger.Parse(PlayerPrefs.GetString("tatalreput"));
                BigInteger second = BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                BigInteger value = first + first12 + first123 + second;
                PlayerPrefs.SetString("gamescore", value.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gm.gameScoreLabel.text = "E " + gm.CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gm.gameScoreLabel.text = "E " + gm.Calculations(PlayerPrefs.GetString("gamescore"));
                }
                BigInteger first1 = BigInteger.Parse(PlayerPrefs.GetString("tatalreput"));
                BigInteger firstI1 = BigInteger.Parse(PlayerPrefs.GetString("tatalreput"));
                BigInteger firstI123 = BigInteger.Parse(PlayerPrefs.GetString("tatalreput"));
                BigInteger second1 = BigInteger.Parse(PlayerPrefs.GetString("levelindicate"));
                BigInteger value1 = first1 + firstI1 + firstI123 + second1;
                PlayerPrefs.SetString("levelindicate", value1.ToString());
                // Third pool, for the tripled gain.
                for (int object1LabelNumber = 0; object1LabelNumber < bulletsObject3.Count; object1LabelNumber++)
                {
                    if (!bulletsObject3[object1LabelNumber].activeInHierarchy)
                    {
                        bulletsObject3[object1LabelNumber].transform.parent = bulletParent.transform;
                        bulletsObject3[object1LabelNumber].transform.localScale = new Vector3(1, 1, 1);
                        bulletsObject3[object1LabelNumber].transform.localPosition = new Vector3(0, 0, 0);
                        bulletsObject3[object1LabelNumber].SetActive(true);
                        break;

                    }
                }
            }


            // As in the other modes, the click sound repeats every frame while this mode is on.
            gm.audio.PlayOneShot(gm.weedclick);
        }
    }


    /// <summary>
    /// Applies one tap's gain using tapCount as it stands when the coroutine starts: 1 adds
    /// tatalreput once, 2 adds it twice, 3 or more adds it three times, to both gamescore and
    /// levelindicate, and a label from the matching pool is shown. Everything before the yield runs
    /// in the same frame as the tap, so the score changes immediately.
    /// </summary>
    IEnumerator TapCountfunction()
    {
        // While the magicmoneyperclicktwohours pref is 1, a bonus of a quarter of tatalreput per
        // tap, capped at three taps, is added first. Integer division truncates: tatalreput 100 at
        // tapCount 2 gives 100*25/100*2 = 50, while tatalreput 3 gives 75/100 = 0, so no bonus.
        if (PlayerPrefs.GetInt("magicmoneyperclicktwohours") == 1)
        {
            BigInteger boost = BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) * 25 / 100 * System.Math.Min(tapCount, 3);
            // The bonus is stored before the main addition, so the label set below already
            // includes it.
            PlayerPrefs.SetString("gamescore", (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + boost).ToString());
            PlayerPrefs.SetString("levelindicate", (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) + boost).ToString());
        }
        // tapCount is at least 1 here, because Update raises it before starting the coroutine.
        if (tapCount == 1)
        {
            // First tap in a streak: tatalreput 100 moves gamescore from 1000 to 1100.
            BigInteger first = BigInteger.Parse(PlayerPrefs.GetString("tatalreput"));
            BigInteger second = BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
            BigInteger value = first + second;
            PlayerPrefs.SetString("gamescore", value.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gm.gameScoreLabel.text = "E " + gm.CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gm.gameScoreLabel.text = "E " + gm.Calculations(PlayerPrefs.GetString("gamescore"));
            }
            BigInteger first1 = BigInteger.Parse(PlayerPrefs.GetString("tatalreput"));
            BigInteger second1 = BigInteger.Parse(PlayerPrefs.GetString("levelindicate"));
            BigInteger value1 = first1 + second1;
            PlayerPrefs.SetString("levelindicate", value1.ToString());


            // A label from the single-gain pool marks this tap.
            for (int object1LabelNumber = 0; object1LabelNumber < bulletsObject1.Count; object1LabelNumber++)
            {
                if (!bulletsObject1[object1LabelNumber].activeInHierarchy)
                {
                    bulletsObject1[object1LabelNumber].transform.parent = bulletParent.transform;
                    bulletsObject1[object1LabelNumber].transform.localScale = new Vector3(1, 1, 1);
                    bulletsObject1[object1LabelNumber].transform.localPosition = new Vector3(0, 0, 0);
                    bulletsObject1[object1LabelNumber].SetActive(true);
                    break;

                }
            }
        }
        // Second quick tap: the doubled gain moves gamescore 1100 to 1300 when tatalreput is 100.
        if (tapCount == 2)
        {
            BigInteger first = BigInteger.Parse(PlayerPrefs.GetString("tatalreput"));
            BigInteger first12 = BigInteger.Parse(PlayerPrefs.GetString("tatalreput"));
            BigInteger second = BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
            BigInteger value = first + first12 + second;
            PlayerPrefs.SetString("gamescore", value.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gm.gameScoreLabel.text = "E " + gm.CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gm.gameScoreLabel.text = "E " + gm.Calculations(PlayerPrefs.GetString("gamescore"));
            }
            BigInteger first1 = BigInteger.Parse(PlayerPrefs.GetString("tatalreput"));
            BigInteger firstI1 = BigInteger.Parse(PlayerPrefs.GetString("tatalreput"));
            BigInteger second1 = BigInteger.Parse(PlayerPrefs.GetString("levelindicate"));
            BigInteger value1 = first1 + firstI1 + second1;
            PlayerPrefs.SetString("levelindicate", value1.ToString());

            // The second pool marks the doubled gain.
            for (int object1LabelNumber = 0; object1LabelNumber < bulletsObject2.Count; object1LabelNumber++)
            {
                if (!bulletsObject2[object1LabelNumber].activeInHierarchy)
                {
                    bulletsObject2[object1LabelNumber].transform.parent = bulletParent.transform;
                    bulletsObject2[object1LabelNumber].transform.localScale = new Vector3(1, 1, 1);
                    bulletsObject2[object1LabelNumber].transform.localPosition = new Vector3(0, 0, 0);
                    bulletsObject2[object1LabelNumber].SetActive(true);
                    break;

                }
            }
        }
        // Every tap from the third onward within the window gets the tripled gain; the multiplier
        // never grows past three.
        if (tapCount >= 3)
        {
            BigInteger first = BigInteger.Parse(PlayerPrefs.GetString("tatalreput"));
            BigInteger first12 = BigInteger.Parse(PlayerPrefs.GetString("tatalreput"));
            BigInteger first123 = BigInteger.Parse(PlayerPrefs.GetString("tatalreput"));
            BigInteger second = BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
            BigInteger value = first + first12 + first123 + second;
            PlayerPrefs.SetString("gamescore", value.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gm.gameScoreLabel.text = "E " + gm.CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gm.gameScoreLabel.text = "E " + gm.Calculations(PlayerPrefs.GetString("gamescore"));
            }
            BigInteger first1 = BigInteger.Parse(PlayerPrefs.GetString("tatalreput"));
            BigInteger firstI1 = BigInteger.Parse(PlayerPrefs.GetString("tatalreput"));
            BigInteger firstI123 = BigInteger.Parse(PlayerPrefs.GetString("tatalreput"));
            BigInteger second1 = BigInteger.Parse(PlayerPrefs.GetString("levelindicate"));
            BigInteger value1 = first1 + firstI1 + firstI123 + second1;
            PlayerPrefs.SetString("levelindicate", value1.ToString());

            // The third pool marks the tripled gain.
            for (int object1LabelNumber = 0; object1LabelNumber < bulletsObject3.Count; object1LabelNumber++)
            {
                if (!bulletsObject3[object1LabelNumber].activeInHierarchy)
                {
                    bulletsObject3[object1LabelNumber].transform.parent = bulletParent.transform;
                    bulletsObject3[object1LabelNumber].transform.localScale = new Vector3(1, 1, 1);
                    bulletsObject3[object1LabelNumber].transform.localPosition = new Vector3(0, 0, 0);
                    bulletsObject3[object1LabelNumber].SetActive(true);
                    break;

                }
            }






            // Extra effect on tripled taps: when any of gm.ships 25 to 28 is active, two more
            // labels are created from labels[3] and labels[4]. They are new objects rather than
            // pool entries, so gm.ships needs at least 29 entries and labels at least 5.
            if (gm.ships[25].activeSelf || gm.ships[26].activeSelf || gm.ships[27].activeSelf || gm.ships[28].activeSelf)
            {
                // Created at this object's position, then moved to bulletParent's origin at unit
                // scale like the pooled labels.
                GameObject labelObject3 = (GameObject)Instantiate(labels[3], transform.position, Quaternion.identity);

                labelObject3.transform.parent = bulletParent.transform;
                labelObject3.transform.localScale = new Vector3(1, 1, 1);
                labelObject3.transform.localPosition = new Vector3(0, 0, 0);


                GameObject labelObject4 = (GameObject)Instantiate(labels[4], transform.position, Quaternion.identity);

                labelObject4.transform.parent = bulletParent.transform;
                labelObject4.transform.localScale = new Vector3(1, 1, 1);
                labelObject4.transform.localPosition = new Vector3(0, 0, 0);
            }
        }

        // Every running coroutine waits one second and then zeroes the shared counter. The first
        // tap's reset therefore ends the streak one second after that tap, even if more taps came
        // in between, and the next tap starts again at 1.
        yield return new WaitForSeconds(1);
        tapCount = 0;
    }
}
