/*
 * Runs a randomized start countdown: the sprite's fill steps 0, 0.3, 0.67, 1 with a sound at each
 * step, then all RCC_Camera objects get fastCam and the GameManagerRace object receives StartRace.
 */
using UnityEngine;
using System.Collections;

namespace EVP {
	public class lev19svetofor : MonoBehaviour {

		public GameObject svetofor;
		
		private float i;
		private float i2;
		
		void Awake() {
			
			svetofor.GetComponent<UISprite>().fillAmount = 0;
			
		}
		void Start () {
			
			// The gaps between steps are drawn once here, 1 to 2 seconds each, so the final step
			// lands 3.5 to 5.5 seconds after the countdown begins.
			i = Random.Range(1.0f, 2.0f);
			i2 = Random.Range(1.0f, 2.0f);
			
			StartCoroutine("S");
			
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
			
			RCC_Camera[] cameras = FindObjectsOfType (typeof(RCC_Camera)) as RCC_Camera[];
			foreach (RCC_Camera obj in cameras) {
				obj.fastCam = true;
			}
			GameObject.FindGameObjectWithTag ("GameManagerRace").SendMessage ("StartRace");
			yield return new WaitForSeconds(3f);
			svetofor.transform.parent.gameObject.SetActive(false);
			
		}
	}
}
