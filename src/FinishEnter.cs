/*
 * Decides whether the player's car entering this trigger has finished the level, and if so runs a
 * timed end sequence. Start gathers every checkCheckpoint-tagged object and its checkCollider into
 * two parallel arrays. OnTriggerEnter asks CanFinish, which requires any PricTrigger object to
 * report AllGruzHere, every checkCollider to be checked and canFin to be true. On success the CEN
 * coroutine saves the next level's unlock flag through SetLevC, brakes the car, may show an
 * interstitial ad, shows the end-level UI and destroys the dashboards and the car. On failure a
 * message prefab is instantiated instead.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class FinishEnter : MonoBehaviour
{
    /// <summary>
    /// Player camera, looked up again on every trigger entry and in Hack; CEN reads it, so a
    /// PlayerCamera-tagged object with an RCC_Camera must exist before CEN starts.
    /// </summary>
    private GameObject cam;
    /// <summary>
    /// Root object of the car being finished; CEN reads its Rigidbody and RCC_CarControllerV3 and
    /// destroys it at the end.
    /// </summary>
    private GameObject tempCar;
    public Transform TimeOver, GruzRed;
    /// <summary>
    /// Filled in Start, which replaces whatever the inspector held; its Length is the required
    /// number of checkpoints.
    /// </summary>
    public GameObject[] checkCol;
    /// <summary>
    /// Parallel to checkCol: ras[i] is the checkCollider of checkCol[i], so every tagged object is
    /// expected to carry one.
    /// </summary>
    public checkCollider[] ras;
    /// <summary>
    /// Scratch count of checked checkpoints, reset to zero on each CanFinish call.
    /// </summary>
    private int comp;
    /// <summary>
    /// Set by CanFinish when cargo is missing; nothing in this class clears it, so from then on
    /// failed entries show no checkpoint or time-over message.
    /// </summary>
    private bool lostGruz;

    /// <summary>
    /// When false, CanFinish refuses and a failed entry shows the time-over UI instead of the
    /// checkpoint message; nothing in this class writes it after its default of true.
    /// </summary>
    public bool canFin = true;

    void Start()
    {
        // The search runs once at scene start, so checkpoints spawned later are not counted.
        checkCol = GameObject.FindGameObjectsWithTag("checkCheckpoint");
        ras = new checkCollider[checkCol.Length];
        for (int i = 0; i < checkCol.Length; i++)
        {
            ras[i] = checkCol[i].GetComponent<checkCollider>();
        }
    }

    /// <summary>
    /// Returns true only if every checkpoint is checked and canFin is true, and only after the
    /// cargo test passes; with zero checkpoints, comp 0 equals Length 0, so only canFin decides.
    /// </summary>
    bool CanFinish()
    {
        // The cargo test applies only when a PricTrigger-tagged object exists; without one, the
        // code goes straight to counting checkpoints.
        if (GameObject.FindGameObjectWithTag("PricTrigger") != null && !GameObject.FindGameObjectWithTag("PricTrigger").GetComponent<pricepTrigger>().AllGruzHere)
        {
            lostGruz = true;
            // Each failing entry instantiates a fresh copy of this prefab from a Resources folder.
            Instantiate(Resources.Load("UIRootNeedGruzRed"));
            return false;
        }
        else
        {
            // Reset before counting so a previous call's total does not carry over; with 5
            // checkpoints of which 4 are checked, comp ends at 4 and the call returns false.
            comp = 0;
            foreach (checkCollider r in ras)
            {
                if (r.checkeded)
                {
                    comp++;
                }
            }
            // Both conditions are needed; all checkpoints done but canFin false still returns
            // false.
            if (comp == checkCol.Length && canFin)
            {
                return true;
            }
        }
        return false;
    }

    void OnTriggerEnter(Collider other)
    {
        // Looked up before the tag test, so any collider entering refreshes cam, not just the
        // player.
        cam = GameObject.FindGameObjectWithTag("PlayerCamera");

        if (other.transform.tag.Equals("Player"))
        {
            // The root is stored because the collider that hit may be a child part; CEN expects
            // the Rigidbody and car controller on this root object.
            tempCar = other.transform.root.gameObject;
            if (CanFinish())
            {
                // Disabling the collider stops a second entry from starting another CEN coroutine
                // on the same car.
                GetComponent<AudioSource>().Play();
                transform.GetComponent<Collider>().enabled = false;
                StartCoroutine(CEN(1f));
            }
            else if(!lostGruz)
            {
                // Reached only when CanFinish failed for checkpoints or canFin and no cargo
                // shortage has been recorded.
                if(canFin)
                {
                    // For 4 to 8 checkpoints, no message appears when all kolch values are equal
                    // and one chosen entry is above zero; otherwise the need-checkpoint prompt is
                    // spawned.
                    if (checkCol.Length == 5)
                    {
                        // Five checkpoints: kolch values {1,1,1,1,1} match and ras[3] is 1, so
                        // nothing is shown; {1,1,0,1,1} fails the equality and spawns the prompt.
                        if (ras[0].kolch == ras[1].kolch && ras[0].kolch == ras[2].kolch && ras[0].kolch == ras[3].kolch && ras[0].kolch == ras[4].kolch && ras[3].kolch > 0)
                        {

                        }
                        else
                        {
                            Instantiate(Resources.Load("UIRootNeedCheckpoint"));
                        }
                    }
                    else if (checkCol.Length == 4)
                    {
                        // Four checkpoints: the positive test reads ras[2].
                        if (ras[0].kolch == ras[1].kolch && ras[0].kolch == ras[2].kolch && ras[0].kolch == ras[3].kolch && ras[2].kolch > 0)
                        {

                        }
                        else
                        {
                            Instantiate(Resources.Load("UIRootNeedCheckpoint"));
                        }
                    }
                    else if (checkCol.Length == 6)
                    {
                        // Six checkpoints: the positive test reads ras[4].
                        if (ras[0].kolch == ras[1].kolch && ras[0].kolch == ras[2].kolch && ras[0].kolch == ras[3].kolch && ras[0].kolch == ras[4].kolch && ras[0].kolch == ras[5].kolch && ras[4].kolch > 0)
                        {

                        }
                        else
                        {
                            Instantiate(Resources.Load("UIRootNeedCheckpoint"));
                        }
                    }
                    else if (checkCol.Length == 7)
                    {
                        // Seven checkpoints: the positive test reads ras[5].
                        if (ras[0].kolch == ras[1].kolch && ras[0].kolch == ras[2].kolch && ras[0].kolch == ras[3].kolch &&
                            ras[0].kolch == ras[4].kolch && ras[0].kolch == ras[5].kolch && ras[0].kolch == ras[6].kolch && ras[5].kolch > 0)
                        {

                        }
                        else
                        {
                            Instantiate(Resources.Load("UIRootNeedCheckpoint"));
                        }
                    }
                    else if (checkCol.Length == 8)
                    {
                        // Eight checkpoints: the positive test also reads ras[5], not the
                        // second-to-last entry.
                        if (ras[0].kolch == ras[1].kolch && ras[0].kolch == ras[2].kolch && ras[0].kolch == ras[3].kolch &&
                            ras[0].kolch == ras[4].kolch && ras[0].kolch == ras[5].kolch && ras[0].kolch == ras[6].kolch && ras[0].kolch == ras[7].kolch && ras[5].kolch > 0)
                        {

                        }
                        else
                        {
                            Instantiate(Resources.Load("UIRootNeedCheckpoint"));
                        }
                    }
                    else
                    {
                        // Any other count, such as 3 or 9, always spawns the need-checkpoint
                        // prompt here.
                        Instantiate(Resources.Load("UIRootNeedCheckpoint"));
                    }
                }
                else
                {
                    // canFin false turns the failed entry into the time-over message.
                    Instantiate(Resources.Load("UIRootTimeOver"));
                }
            }
        }
    }

    /// <summary>
    /// Starts the finish coroutine with no cargo, checkpoint or canFin test and without disabling
    /// this collider.
    /// </summary>
    public void Hack()
    {
        cam = GameObject.FindGameObjectWithTag("PlayerCamera");
        // If several car controllers exist, the loop leaves tempCar on the last one returned; with
        // none, tempCar keeps its old value.
        RCC_CarControllerV3[] cars = FindObjectsOfType(typeof(RCC_CarControllerV3)) as RCC_CarControllerV3[];
        foreach (RCC_CarControllerV3 car in cars)
        {
            tempCar = car.gameObject;
        }
        StartCoroutine(CEN(1f));
    }

    /// <summary>
    /// Runs the finish sequence over about 4 seconds in total (0.5 + 1 + 1 + 1.5); cam and tempCar
    /// must already be set, which OnTriggerEnter and Hack do just before starting it.
    /// </summary>
    IEnumerator CEN(float waitingTime)
    {
        // The unlock flag is written first, before any wait, so the next level opens even if the
        // sequence is cut short.
        SetLevC();
        // Stops every pending Invoke on each lev19svetoforTimer in the scene.
        lev19svetoforTimer[] timers = FindObjectsOfType(typeof(lev19svetoforTimer)) as lev19svetoforTimer[];
        foreach (lev19svetoforTimer timer in timers)
        {
            timer.CancelInvoke();
        }
        cam.GetComponent<RCC_Camera>().cameraMode = RCC_Camera.CameraMode.TPShigher;
        // Clears the camera's car reference so it no longer points at a car this coroutine
        // destroys later.
        cam.GetComponent<RCC_Camera>().playerCar = null;
        tempCar.GetComponent<RCC_CarControllerV3>().KillEnginem();
        // The half-second delay lets KillEnginem act before the speed is sampled for braking.
        yield return new WaitForSeconds(0.5f);
        // Rigidbody speed is in metres per second and times 3.6 gives km/h: 10 m/s is 36 km/h,
        // above 30, so full brake 1.
        if (tempCar.GetComponent<Rigidbody>().velocity.magnitude * 3.6f > 30f)
        {
            tempCar.GetComponent<RCC_CarControllerV3>().brakeInput = 1f;
        }
        else if (tempCar.GetComponent<Rigidbody>().velocity.magnitude * 3.6f > 20f)
        {
            // For example 7 m/s is 25.2 km/h, between 20 and 30, so brake 0.7.
            tempCar.GetComponent<RCC_CarControllerV3>().brakeInput = 0.7f;
        }
        else if (tempCar.GetComponent<Rigidbody>().velocity.magnitude * 3.6f > 10f)
        {
            // For example 4 m/s is 14.4 km/h, between 10 and 20, so brake 0.3.
            tempCar.GetComponent<RCC_CarControllerV3>().brakeInput = 0.3f;
        }
        else
        {
            // At 10 km/h or below, such as 2 m/s (7.2 km/h), only a light 0.1 brake is applied.
            tempCar.GetComponent<RCC_CarControllerV3>().brakeInput = 0.1f;
        }

        yield return new WaitForSeconds(1f);
        // Player input is turned off only after the one-second braking window.
        tempCar.GetComponent<RCC_CarControllerV3>().canControl = false;
        // PlayerPrefs.GetInt returns 0 for a missing key, so the ad shows unless either key has
        // been set to a non-zero value.
        if (PlayerPrefs.GetInt("ShowAd") == 0 && PlayerPrefs.GetInt("ShowAdpressed") == 0)
        {
            UM_AdManager.ShowInterstitialAd();
        }
        // The end-level UI is spawned after the ad request, in the same frame.
        Instantiate(Resources.Load("UIRootEndLevel"));
        yield return new WaitForSeconds(1f);
        // Every dashboard display in the scene is destroyed one second after the end UI appears.
        RCC_NGUIDashboardDisplay[] dashboards = FindObjectsOfType(typeof(RCC_NGUIDashboardDisplay)) as RCC_NGUIDashboardDisplay[];
        foreach (RCC_NGUIDashboardDisplay dashboard in dashboards)
        {
            Destroy(dashboard.gameObject);
        }
        yield return new WaitForSeconds(1.5f);
        // The car root goes last, 1.5 seconds after the dashboards, so it stays visible under the
        // end UI until then.
        Destroy(tempCar);
    }

    /// <summary>
    /// Marks the next level as opened: for a scene named levelN with N from 1 to 100 it stores 1
    /// under OpeneDlevel(N+1), so level7 writes OpeneDlevel8; any other scene name writes nothing.
    /// </summary>
    void SetLevC()
    {
        // Application.loadedLevelName is the name of the active scene, compared exactly, so Level1
        // or level01 does not match.
        if(Application.loadedLevelName == "level1")
        {
            PlayerPrefs.SetInt("OpeneDlevel2", 1);
        }
        else if (Application.loadedLevelName == "level2")
        {
            PlayerPrefs.SetInt("OpeneDlevel3", 1);
        }
        else if (Application.loadedLevelName == "level3")
        {
            PlayerPrefs.SetInt("OpeneDlevel4", 1);
        }
        else if (Application.loadedLevelName == "level4")
        {
            PlayerPrefs.SetInt("OpeneDlevel5", 1);
        }
        else if (Application.loadedLevelName == "level5")
        {
            PlayerPrefs.SetInt("OpeneDlevel6", 1);
        }
        else if (Application.loadedLevelName == "level6")
        {
            PlayerPrefs.SetInt("OpeneDlevel7", 1);
        }
        else if (Application.loadedLevelName == "level7")
        {
            PlayerPrefs.SetInt("OpeneDlevel8", 1);
        }
        else if (Application.loadedLevelName == "level8")
        {
            PlayerPrefs.SetInt("OpeneDlevel9", 1);
        }
        else if (Application.loadedLevelName == "level9")
        {
            PlayerPrefs.SetInt("OpeneDlevel10", 1);
        }
        else if (Application.loadedLevelName == "level10")
        {
            PlayerPrefs.SetInt("OpeneDlevel11", 1);
        }
        else if (Application.loadedLevelName == "level11")
        {
            PlayerPrefs.SetInt("OpeneDlevel12", 1);
        }
        else if (Application.loadedLevelName == "level12")
        {
            PlayerPrefs.SetInt("OpeneDlevel13", 1);
        }
        else if (Application.loadedLevelName == "level13")
        {
            PlayerPrefs.SetInt("OpeneDlevel14", 1);
        }
        else if (Application.loadedLevelName == "level14")
        {
            PlayerPrefs.SetInt("OpeneDlevel15", 1);
        }
        else if (Application.loadedLevelName == "level15")
        {
            PlayerPrefs.SetInt("OpeneDlevel16", 1);
        }
        else if (Application.loadedLevelName == "level16")
        {
            PlayerPrefs.SetInt("OpeneDlevel17", 1);
        }
        else if (Application.loadedLevelName == "level17")
        {
            PlayerPrefs.SetInt("OpeneDlevel18", 1);
        }
        else if (Application.loadedLevelName == "level18")
        {
            PlayerPrefs.SetInt("OpeneDlevel19", 1);
        }
        else if (Application.loadedLevelName == "level19")
        {
            PlayerPrefs.SetInt("OpeneDlevel20", 1);
        }
        else if (Application.loadedLevelName == "level20")
        {
            PlayerPrefs.SetInt("OpeneDlevel21", 1);
        }
        else if (Application.loadedLevelName == "level21")
        {
            PlayerPrefs.SetInt("OpeneDlevel22", 1);
        }
        else if (Application.loadedLevelName == "level22")
        {
            PlayerPrefs.SetInt("OpeneDlevel23", 1);
        }
        else if (Application.loadedLevelName == "level23")
        {
            PlayerPrefs.SetInt("OpeneDlevel24", 1);
        }
        else if (Application.loadedLevelName == "level24")
        {
            PlayerPrefs.SetInt("OpeneDlevel25", 1);
        }
        else if (Application.loadedLevelName == "level25")
        {
            PlayerPrefs.SetInt("OpeneDlevel26", 1);
        }
        else if (Application.loadedLevelName == "level26")
        {
            PlayerPrefs.SetInt("OpeneDlevel27", 1);
        }
        else if (Application.loadedLevelName == "level27")
        {
            PlayerPrefs.SetInt("OpeneDlevel28", 1);
        }
        else if (Application.loadedLevelName == "level28")
        {
            PlayerPrefs.SetInt("OpeneDlevel29", 1);
        }
        else if (Application.loadedLevelName == "level29")
        {
            PlayerPrefs.SetInt("OpeneDlevel30", 1);
        }
        else if (Application.loadedLevelName == "level30")
        {
            PlayerPrefs.SetInt("OpeneDlevel31", 1);
        }
        else if (Application.loadedLevelName == "level31")
        {
            PlayerPrefs.SetInt("OpeneDlevel32", 1);
        }
        else if (Application.loadedLevelName == "level32")
        {
            PlayerPrefs.SetInt("OpeneDlevel33", 1);
        }
        else if (Application.loadedLevelName == "level33")
        {
            PlayerPrefs.SetInt("OpeneDlevel34", 1);
        }
        else if (Application.loadedLevelName == "level34")
        {
            PlayerPrefs.SetInt("OpeneDlevel35", 1);
        }
        else if (Application.loadedLevelName == "level35")
        {
            PlayerPrefs.SetInt("OpeneDlevel36", 1);
        }
        else if (Application.loadedLevelName == "level36")
        {
            PlayerPrefs.SetInt("OpeneDlevel37", 1);
        }
        else if (Application.loadedLevelName == "level37")
        {
            PlayerPrefs.SetInt("OpeneDlevel38", 1);
        }
        else if (Application.loadedLevelName == "level38")
        {
            PlayerPrefs.SetInt("OpeneDlevel39", 1);
        }
        else if (Application.loadedLevelName == "level39")
        {
            PlayerPrefs.SetInt("OpeneDlevel40", 1);
        }
        else if (Application.loadedLevelName == "level40")
        {
            PlayerPrefs.SetInt("OpeneDlevel41", 1);
        }
        else if (Application.loadedLevelName == "level41")
        {
            PlayerPrefs.SetInt("OpeneDlevel42", 1);
        }
        else if (Application.loadedLevelName == "level42")
        {
            PlayerPrefs.SetInt("OpeneDlevel43", 1);
        }
        else if (Application.loadedLevelName == "level43")
        {
            PlayerPrefs.SetInt("OpeneDlevel44", 1);
        }
        else if (Application.loadedLevelName == "level44")
        {
            PlayerPrefs.SetInt("OpeneDlevel45", 1);
        }
        else if (Application.loadedLevelName == "level45")
        {
            PlayerPrefs.SetInt("OpeneDlevel46", 1);
        }
        else if (Application.loadedLevelName == "level46")
        {
            PlayerPrefs.SetInt("OpeneDlevel47", 1);
        }
        else if (Application.loadedLevelName == "level47")
        {
            PlayerPrefs.SetInt("OpeneDlevel48", 1);
        }
        else if (Application.loadedLevelName == "level48")
        {
            PlayerPrefs.SetInt("OpeneDlevel49", 1);
        }
        else if (Application.loadedLevelName == "level49")
        {
            PlayerPrefs.SetInt("OpeneDlevel50", 1);
        }
        else if (Application.loadedLevelName == "level50")
        {
            // level50 opens level 51; the chain continues with the same one-step offset.
            PlayerPrefs.SetInt("OpeneDlevel51", 1);
        }
        else if (Application.loadedLevelName == "level51")
        {
            PlayerPrefs.SetInt("OpeneDlevel52", 1);
        }
        else if (Application.loadedLevelName == "level52")
        {
            PlayerPrefs.SetInt("OpeneDlevel53", 1);
        }
        else if (Application.loadedLevelName == "level53")
        {
            PlayerPrefs.SetInt("OpeneDlevel54", 1);
        }
        else if (Application.loadedLevelName == "level54")
        {
            PlayerPrefs.SetInt("OpeneDlevel55", 1);
        }
        else if (Application.loadedLevelName == "level55")
        {
            PlayerPrefs.SetInt("OpeneDlevel56", 1);
        }
        else if (Application.loadedLevelName == "level56")
        {
            PlayerPrefs.SetInt("OpeneDlevel57", 1);
        }
        else if (Application.loadedLevelName == "level57")
        {
            PlayerPrefs.SetInt("OpeneDlevel58", 1);
        }
        else if (Application.loadedLevelName == "level58")
        {
            PlayerPrefs.SetInt("OpeneDlevel59", 1);
        }
        else if (Application.loadedLevelName == "level59")
        {
            PlayerPrefs.SetInt("OpeneDlevel60", 1);
        }
        else if (Application.loadedLevelName == "level60")
        {
            PlayerPrefs.SetInt("OpeneDlevel61", 1);
        }
        else if (Application.loadedLevelName == "level61")
        {
            PlayerPrefs.SetInt("OpeneDlevel62", 1);
        }
        else if (Application.loadedLevelName == "level62")
        {
            PlayerPrefs.SetInt("OpeneDlevel63", 1);
        }
        else if (Application.loadedLevelName == "level63")
        {
            PlayerPrefs.SetInt("OpeneDlevel64", 1);
        }
        else if (Application.loadedLevelName == "level64")
        {
            PlayerPrefs.SetInt("OpeneDlevel65", 1);
        }
        else if (Application.loadedLevelName == "level65")
        {
            PlayerPrefs.SetInt("OpeneDlevel66", 1);
        }
        else if (Application.loadedLevelName == "level66")
        {
            PlayerPrefs.SetInt("OpeneDlevel67", 1);
        }
        else if (Application.loadedLevelName == "level67")
        {
            PlayerPrefs.SetInt("OpeneDlevel68", 1);
        }
        else if (Application.loadedLevelName == "level68")
        {
            PlayerPrefs.SetInt("OpeneDlevel69", 1);
        }
        else if (Application.loadedLevelName == "level69")
        {
            PlayerPrefs.SetInt("OpeneDlevel70", 1);
        }
        else if (Application.loadedLevelName == "level70")
        {
            PlayerPrefs.SetInt("OpeneDlevel71", 1);
        }
        else if (Application.loadedLevelName == "level71")
        {
            PlayerPrefs.SetInt("OpeneDlevel72", 1);
        }
        else if (Application.loadedLevelName == "level72")
        {
            PlayerPrefs.SetInt("OpeneDlevel73", 1);
        }
        else if (Application.loadedLevelName == "level73")
        {
            PlayerPrefs.SetInt("OpeneDlevel74", 1);
        }
        else if (Application.loadedLevelName == "level74")
        {
            PlayerPrefs.SetInt("OpeneDlevel75", 1);
        }
        else if (Application.loadedLevelName == "level75")
        {
            PlayerPrefs.SetInt("OpeneDlevel76", 1);
        }
        else if (Application.loadedLevelName == "level76")
        {
            PlayerPrefs.SetInt("OpeneDlevel77", 1);
        }
        else if (Application.loadedLevelName == "level77")
        {
            PlayerPrefs.SetInt("OpeneDlevel78", 1);
        }
        else if (Application.loadedLevelName == "level78")
        {
            PlayerPrefs.SetInt("OpeneDlevel79", 1);
        }
        else if (Application.loadedLevelName == "level79")
        {
            PlayerPrefs.SetInt("OpeneDlevel80", 1);
        }
        else if (Application.loadedLevelName == "level80")
        {
            PlayerPrefs.SetInt("OpeneDlevel81", 1);
        }
        else if (Application.loadedLevelName == "level81")
        {
            PlayerPrefs.SetInt("OpeneDlevel82", 1);
        }
        else if (Application.loadedLevelName == "level82")
        {
            PlayerPrefs.SetInt("OpeneDlevel83", 1);
        }
        else if (Application.loadedLevelName == "level83")
        {
            PlayerPrefs.SetInt("OpeneDlevel84", 1);
        }
        else if (Application.loadedLevelName == "level84")
        {
            PlayerPrefs.SetInt("OpeneDlevel85", 1);
        }
        else if (Application.loadedLevelName == "level85")
        {
            PlayerPrefs.SetInt("OpeneDlevel86", 1);
        }
        else if (Application.loadedLevelName == "level86")
        {
            PlayerPrefs.SetInt("OpeneDlevel87", 1);
        }
        else if (Application.loadedLevelName == "level87")
        {
            PlayerPrefs.SetInt("OpeneDlevel88", 1);
        }
        else if (Application.loadedLevelName == "level88")
        {
            PlayerPrefs.SetInt("OpeneDlevel89", 1);
        }
        else if (Application.loadedLevelName == "level89")
        {
            PlayerPrefs.SetInt("OpeneDlevel90", 1);
        }
        else if (Application.loadedLevelName == "level90")
        {
            PlayerPrefs.SetInt("OpeneDlevel91", 1);
        }
        else if (Application.loadedLevelName == "level91")
        {
            PlayerPrefs.SetInt("OpeneDlevel92", 1);
        }
        else if (Application.loadedLevelName == "level92")
        {
            PlayerPrefs.SetInt("OpeneDlevel93", 1);
        }
        else if (Application.loadedLevelName == "level93")
        {
            PlayerPrefs.SetInt("OpeneDlevel94", 1);
        }
        else if (Application.loadedLevelName == "level94")
        {
            PlayerPrefs.SetInt("OpeneDlevel95", 1);
        }
        else if (Application.loadedLevelName == "level95")
        {
            PlayerPrefs.SetInt("OpeneDlevel96", 1);
        }
        else if (Application.loadedLevelName == "level96")
        {
            PlayerPrefs.SetInt("OpeneDlevel97", 1);
        }
        else if (Application.loadedLevelName == "level97")
        {
            PlayerPrefs.SetInt("OpeneDlevel98", 1);
        }
        else if (Application.loadedLevelName == "level98")
        {
            PlayerPrefs.SetInt("OpeneDlevel99", 1);
        }
        else if (Application.loadedLevelName == "level99")
        {
            PlayerPrefs.SetInt("OpeneDlevel100", 1);
        }
        else if (Application.loadedLevelName == "level100")
        {
            // level100 is the last name handled and writes OpeneDlevel101.
            PlayerPrefs.SetInt("OpeneDlevel101", 1);
        }
    }
}
