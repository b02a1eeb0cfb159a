/*
 * Disables this object's BoxCollider on Awake in three cases: the object named 09 once Get5000 is
 * nonzero, the one named 01 once ShowAd is nonzero, and any object once all ten carNbuyed flags
 * equal 1. RemoveCollider does the same on demand.
 */
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;

public class get5 : MonoBehaviour {

	public void Awake() {


		if (ObscuredPrefs.GetInt ("Get5000") != 0 && name.Equals ("09")) {
			GetComponent<BoxCollider>().enabled = false;
		}

		if (PlayerPrefs.GetInt ("ShowAd") != 0 && name.Equals ("01")) {
			GetComponent<BoxCollider>().enabled = false;
		}

		if (PlayerPrefs.GetInt ("car1buyed") == 1 && PlayerPrefs.GetInt ("car2buyed") == 1 && PlayerPrefs.GetInt ("car3buyed") == 1 && PlayerPrefs.GetInt ("car4buyed") == 1 && PlayerPrefs.GetInt ("car5buyed") == 1 && PlayerPrefs.GetInt ("car6buyed") == 1 && PlayerPrefs.GetInt ("car7buyed") == 1 && PlayerPrefs.GetInt ("car8buyed") == 1 && PlayerPrefs.GetInt ("car9buyed") == 1 && PlayerPrefs.GetInt ("car10buyed") == 1) {
			GetComponent<BoxCollider>().enabled = false;
		}

	}

	public void RemoveCollider() {
		GetComponent<BoxCollider>().enabled = false;
	}

}
