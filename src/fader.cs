/*
 * Fades this renderer's material from opaque white to transparent over two seconds, then destroys
 * the object at 2.1 seconds, just after the fade ends.
 */
using UnityEngine;
using System.Collections;

public class fader : MonoBehaviour {


	void Start () {


		transform.GetComponent<Renderer>().material.color = new Color(1f,1f,1f,1f);
		StartCoroutine( FadeTo(0f, 2f) );
		Destroy(gameObject, 2.1f);
	}
	
	IEnumerator FadeTo(float aValue, float aTime){
		float alpha = transform.GetComponent<Renderer>().material.color.a;
		for (float t = 0.0f; t < 1.0f; t += Time.deltaTime / aTime){
			Color newColor = new Color(1f,1f,1f, Mathf.Lerp(alpha, aValue, t));
			transform.GetComponent<Renderer>().material.color = newColor;
			yield return null;
		}
	}
}
