/*
 * Steps the sprite's fill through 0.3, 0.67 and 1 with a sound at each step and random 1 to 2
 * second gaps. It then gives every car controller control and starts a per-second countdown seeded
 * from GameManager.seconds. At zero the countdown clears canFin on FinishCollider's FinishEnter
 * and stops.
 */
using UnityEngine;
using System.Collections;

public class lev19svetoforTimer : MonoBehaviour {


	public GameObject svetofor;
	public UILabel timer;
	public int seconds;
	
	private float i;
	private float i2;

	GameManager GM;
	
	void Awake() {
		
	}
	void Start () {
		GM = GameObject.FindGameObjectWithTag ("GameManager").GetComponent<GameManager>();
		
		svetofor.GetComponent<UISprite>().fillAmount = 0;
		
		seconds = GM.seconds;
		
		// The format 00:00 pads the digits around a literal colon, so 75 shows as 00:75.
		timer.text = seconds.ToString("00:00");
		
		i = Random.Range(1.0f, 2.0f);
		i2 = Random.Range(1.0f, 2.0f);
		
		StartCoroutine("S");
		
	}
	void T() {
		



		seconds--;

		// The colour turns yellow below 11 and red below 5; the red check comes first, so it wins.
		if (seconds < 5) {
			timer.color = Color.red;
		} else if  (seconds < 11) {
			timer.color = Color.yellow;
		}
		if (seconds < 1) {
			seconds = 0;
			GameObject.Find("FinishCollider").GetComponent<FinishEnter>().canFin = false;
			CancelInvoke();
		}
		timer.text = seconds.ToString("00:00");

	}
	IEnumerator S() {

		yield return new WaitForSeconds(1.5f);

		GetComponent<AudioSource>().Play();
		svetofor.GetComponent<UISprite>().fillAmount = 0.3f;
		
		yield return new WaitForSeconds(i);
		
		
		GetComponent<AudioSource>().Play();
		
		svetofor.GetComponent<UISprite>().fillAmount = 0.67f;
		
		yield return new WaitForSeconds(i2);

		

		GetComponent<AudioSource>().pitch = 0.8f;
		GetComponent<AudioSource>().volume = 1f;
		GetComponent<AudioSource>().Play();
		




		svetofor.GetComponent<UISprite>().fillAmount = 1f;
		
		RCC_CarControllerV3[] racers = FindObjectsOfType (typeof(RCC_CarControllerV3)) as RCC_CarControllerV3[];
		foreach (RCC_CarControllerV3 obj in racers) {
			if(obj.GetComponent<RCC_CarControllerV3>()){obj.GetComponent<RCC_CarControllerV3>().canControl = true;}
		}
		
		
		
		
		
		
		// The first tick comes one second after the final step, so a start of 30 reads 29 at that
		// point.
		InvokeRepeating("T", 1, 1);
		
		yield return new WaitForSeconds(3f);
		svetofor.GetComponent<UISprite>().enabled = false;
		GetComponent<UISprite>().enabled = false;
		
	}
}
