/*
 * Runs a start-light countdown. The light sprite fills in three steps, each with a sound: the
 * first after a fixed 1.5 seconds, and the next two after random pauses of 1 to 2 seconds each. At
 * full fill every RCC_CarControllerV3 in the scene gets control. Three seconds later the light and
 * this object's sprite are hidden.
 */
using UnityEngine;
using System.Collections;

public class lev19svetoforTimerOnline : MonoBehaviour 
{
	public GameObject svetofor;
	public UILabel timer;
	public int seconds;
	float i, i2;
	GameManager GM;
	

	
	void Awake()
	{

	}
	void Start ()
	{
		// Starts empty so nothing shows as lit until the coroutine's first step.
		svetofor.GetComponent<UISprite>().fillAmount = 0;
		
		i = Random.Range(1f, 2f); i2 = Random.Range(1f, 2f);
		StartCoroutine("S");
	}
	IEnumerator S()
	{
		yield return new WaitForSeconds (1.5f);
		GetComponent<AudioSource>().Play();
		svetofor.GetComponent<UISprite>().fillAmount = 0.3f;
		yield return new WaitForSeconds (i);
		GetComponent<AudioSource>().Play();
		svetofor.GetComponent<UISprite>().fillAmount = 0.67f;
		yield return new WaitForSeconds (i2);
		GetComponent<AudioSource>().pitch = 0.8f;GetComponent<AudioSource>().volume = 1f;
		GetComponent<AudioSource>().Play();
		svetofor.GetComponent<UISprite>().fillAmount = 1f;
		
		// Cars are collected only at this moment, after the full countdown.
		RCC_CarControllerV3[] racers = FindObjectsOfType(typeof(RCC_CarControllerV3)) as RCC_CarControllerV3[];
		foreach( RCC_CarControllerV3 go in racers )
		{
			if( go.GetComponent<RCC_CarControllerV3>() )
			{
				go.GetComponent<RCC_CarControllerV3>().canControl = true;
			}
		}
		yield return new WaitForSeconds (3);		
		svetofor.GetComponent<UISprite>().enabled = false;GetComponent<UISprite>().enabled = false;
	}
}
