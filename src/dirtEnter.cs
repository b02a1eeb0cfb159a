/*
 * When a Player-tagged collider enters this trigger, the car loses control and its engine, the
 * camera mode changes, and a coroutine holds the car, eases it free and reloads the scene. The
 * trigger disables its own collider on the first hit, so the sequence runs once per scene load.
 * CEN relies on cam and tempCar having been set in OnTriggerEnter.
 */
using UnityEngine;
using System.Collections;

public class dirtEnter : MonoBehaviour {

	GameObject cam;
	GameObject tempCar;
	public Transform brizgi;
	
	void Start () {
	}
	void OnTriggerEnter(Collider other)
	{
		cam = GameObject.FindGameObjectWithTag("PlayerCamera");
		if (other.transform.tag.Equals("Player")) {
			tempCar = other.transform.root.gameObject;
			if (PlayerPrefs.GetInt ("VIBRO") == 1) {
				Handheld.Vibrate ();
			}
			transform.GetComponent<Collider>().enabled = false;
			cam.GetComponent<RCC_Camera>().cameraMode = RCC_Camera.CameraMode.TPShigher;
			// The effect spawns at the car's x and z, but 0.1 above this object's y.
			if(brizgi) {Instantiate(brizgi, new Vector3(other.transform.position.x, transform.position.y+0.1f, other.transform.position.z), Quaternion.identity);}
			
			if (GetComponent<AudioSource>()) {
				GetComponent<AudioSource> ().Play ();
			}
			tempCar.GetComponent<RCC_CarControllerV3>().canControl=false;
			tempCar.GetComponent<RCC_CarControllerV3>().KillEnginem();
			StartCoroutine(CEN(1));

		}
		
	}
	IEnumerator CEN(float waitingTime) {
		yield return new WaitForSeconds(0.2f);

		cam.GetComponent<RCC_Camera>().playerCar = null;

		tempCar.GetComponent<Toplenie> ().enabled = true;

		tempCar.GetComponent<Rigidbody>().isKinematic=true;
		tempCar.GetComponent<Rigidbody>().drag = 20;

		if (PlayerPrefs.GetInt("ShowAd")==0&&PlayerPrefs.GetInt ("ShowAdpressed") == 0) {
			UM_AdManager.ShowInterstitialAd ();
		}

		yield return new WaitForSeconds(1.5f);
		tempCar.GetComponent<Rigidbody>().isKinematic=false;
		tempCar.GetComponent<Toplenie> ().enabled = false;
		tempCar.GetComponent<Rigidbody>().drag = 20;

		// Drag steps down from 20 to 2, one unit every 0.2 seconds, which is 19 steps and about
		// 3.8 seconds in all.
		for (int i = 20; i > 1; i--) {
			yield return new WaitForSeconds(0.2f);
			tempCar.GetComponent<Rigidbody>().drag = i;
		}


		if (Application.loadedLevelName.Equals ("tutorial")) {
			yield return new WaitForSeconds(3);
		}
		Application.LoadLevelAsync(Application.loadedLevelName);
	}
}
