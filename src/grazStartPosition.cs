/*
 * Places the object at a random local y from -285 to 149.
 */
using UnityEngine;

public class grazStartPosition : MonoBehaviour {

	void Start () {
	
		transform.localPosition = new Vector3(transform.localPosition.x, Random.Range(-285, 150), transform.localPosition.z);

	}
}
