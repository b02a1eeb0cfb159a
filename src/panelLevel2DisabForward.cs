/*
 * Hides forwardButton while this object is enabled and shows it again when disabled.
 */
using UnityEngine;

public class panelLevel2DisabForward : MonoBehaviour 
{
	public GameObject forwardButton;
	void OnEnable()
	{
		forwardButton.SetActive (false);
	}
	void OnDisable()
	{
		forwardButton.SetActive (true);
	}
}
