/*
 * Finish trigger for an online drag race. The first collider to enter spawns a networked
 * FinishedOnline object, hides the trigger and starts an end sequence. The result counts as a win
 * when that collider's root PhotonView belongs to the local player. The sequence stops the
 * engines, brakes, disables control, may show an interstitial ad, opens the win or lose UI and
 * finally destroys the cars it found.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class FinishDragOnline : MonoBehaviour {

	GameObject cam;
	GameObject tempCar;
	GameObject tempCar2;
	RGSK.RaceManager RM;

	public bool Started;

	public bool Finished;

	// Use this for initialization
	void Start () {
	
	}
	
	void OnTriggerEnter (Collider other) 
	{
		PhotonNetwork.Instantiate("FinishedOnline", Vector3.zero, Quaternion.identity,0);
		// Disabling the collider keeps the trigger from firing again for later arrivals.
		GetComponent<BoxCollider> ().enabled = false;
		GetComponent<Renderer > ().enabled = false;
		cam = GameObject.FindGameObjectWithTag("PlayerCamera");

		if (other.transform.root.GetComponent<PhotonView>().isMine) {
			StartCoroutine (CEN ("win"));
		} else {
			StartCoroutine (CEN ("lose"));
		}
	}

	IEnumerator CEN(string t)
	{
		
		cam.GetComponent<RCC_Camera>().cameraMode = RCC_Camera.CameraMode.TPShigher;
		cam.GetComponent<RCC_Camera>().playerCar = null;
		RCC_CarControllerV3 [] cars = FindObjectsOfType (typeof(RCC_CarControllerV3))as RCC_CarControllerV3[];
		foreach (RCC_CarControllerV3 item in cars) {
			item.KillEnginem ();
		}
		yield return new WaitForSeconds(0.5f);
		foreach (RCC_CarControllerV3 item in cars) {
			item.brakeInput = 0.01f;
		}
		yield return new WaitForSeconds(1f);
		foreach (RCC_CarControllerV3 item in cars) {
			item.canControl = false;
		}
		foreach (RCC_CarControllerV3 item in cars) {
			item.brakeInput = 1f;
		}
		// GetInt returns 0 for a missing key, so the ad shows unless either flag has been set to a
		// non-zero value.
		if ( PlayerPrefs.GetInt("ShowAd") == 0 &&  PlayerPrefs.GetInt("ShowAdpressed") == 0)
		{
			UM_AdManager.ShowInterstitialAd(); 
		}
				if (t.Equals ("lose")) {
					Instantiate (Resources.Load ("UIRootEndLevelRaceLOOSEDRAG"));
					
				} else {

			Instantiate (Resources.Load ("UIRootEndLevelRaceOnline"));

				}

		yield return new WaitForSeconds(2.5f);
		foreach (RCC_CarControllerV3 item in cars) {
			Destroy (item.gameObject);
		}

	}
}
