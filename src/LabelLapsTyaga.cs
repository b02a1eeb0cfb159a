/*
 * Destroys its own GameObject at start when the RaceManager on the tagged race-manager object has
 * tyaga or drag set.
 */
using UnityEngine;
using RGSK;

public class LabelLapsTyaga : MonoBehaviour {

    private RaceManager GM;

    // Use this for initialization
    void Start () {

    if (GameObject.FindGameObjectWithTag("GameManagerRace"))
    {
        GM = GameObject.FindGameObjectWithTag("GameManagerRace").GetComponent<RaceManager>();
    }

    if (GM.tyaga ||GM.drag)
        {
            Destroy(this.gameObject);
        }
    }
	
}
