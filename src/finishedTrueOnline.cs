/*
 * On Start, disables the FinishLine collider and marks its FinishDragOnline as finished; two
 * seconds later it disconnects from Photon if still connected.
 */
using UnityEngine;
using System.Collections;

public class finishedTrueOnline : MonoBehaviour {
	void Start()
	{
		GameObject finv = GameObject.FindGameObjectWithTag ("FinishLine");
		finv.GetComponent<BoxCollider>().enabled = false;
		finv.GetComponent<FinishDragOnline> ().Finished = true;
		StartCoroutine (CEN ());

	}

	IEnumerator CEN() {
		yield return new WaitForSeconds(2f);
		if (PhotonNetwork.connectionState == ConnectionState.Connected) {
			PhotonNetwork.Disconnect ();
		}
	}
}
