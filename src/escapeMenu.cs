/*
 * Quits on Escape and, on quit, resets the ShowAdpressed and AdsTime preferences.
 */
using UnityEngine;

public class escapeMenu : MonoBehaviour {

	void Update () {
		if (Input.GetKeyDown (KeyCode.Escape)) {
			Application.Quit();
		}
	}
	void OnApplicationQuit()
	{
		PlayerPrefs.SetInt ("ShowAdpressed", 0);
		PlayerPrefs.SetInt ("AdsTime", -100);
	}
}
