/*
 * Each physics step, accelerates the root rigidbody of the last collider to enter the trigger
 * along windTransformPosition's forward. Any exit clears it.
 */
using UnityEngine;

public class force44 : MonoBehaviour {

	public Rigidbody RB;
	public Transform windTransformPosition;
	public float windStrength = 4f;
	
	
	void Start () {
	
	}
	void OnTriggerEnter (Collider other)
	{
		RB = other.transform.root.GetComponent<Rigidbody> ();

	}
	void OnTriggerExit (Collider other)
	{
		RB = null;
	}
	
	void FixedUpdate () {

		if (RB) {
			RB.AddForce (windTransformPosition.transform.forward * windStrength, ForceMode.Acceleration);
		}


	}
}
