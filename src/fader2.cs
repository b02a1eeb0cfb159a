/*
 * Fades the first child's Image from its current alpha to zero, drawn in black, over two seconds,
 * and destroys this object at 2.1 seconds.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class fader2 : MonoBehaviour {

	private Image img;


	void Start () {

		img = transform.GetChild(0).gameObject.GetComponent<Image>();
		StartCoroutine( FadeTo(0f, 2f) );
		Destroy(gameObject, 2.1f);
	}

	IEnumerator FadeTo(float aValue, float aTime){
		float alpha = img.color.a;
		for (float t = 0.0f; t < 1.0f; t += Time.deltaTime / aTime){
			img.color = new Color(0f, 0f, 0f, Mathf.Lerp(alpha, aValue, t));
			yield return null;
		}
	}
}
