/*
 * Reads the OpeneD flag keyed by the parent's name. A positive value allows the parent's
 * LevelEnter and destroys this object; otherwise LevelEnter is blocked.
 */
using UnityEngine;

public class disableZamok : MonoBehaviour {
	
	void Start () {
		if (PlayerPrefs.GetInt ("OpeneD"+transform.parent.name) > 0) {
			if(transform.parent.GetComponent<LevelEnter>()){transform.parent.GetComponent<LevelEnter>().can = true;}
			Destroy (gameObject);
		} else {
			if(transform.parent.GetComponent<LevelEnter>()){transform.parent.GetComponent<LevelEnter>().can = false;}
		}

	}
	

}
