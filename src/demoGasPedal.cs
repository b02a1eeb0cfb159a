/*
 * Turns a key's press and release into OnHover true and false messages on this object.
 */
using UnityEngine;

public class demoGasPedal : MonoBehaviour {

	public KeyCode keycode;

	void Start () {
	
	}

	void Update () {
		if(Input.GetKeyDown( keycode))
		{
			SendMessage("OnHover", true);
		}
		if(Input.GetKeyUp( keycode))
		{
			SendMessage("OnHover", false);
		}
	}
}
