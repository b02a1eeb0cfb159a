/*
 * Destroys its GameObject sec seconds after it starts.
 */
using UnityEngine;

public class DestroySec : MonoBehaviour {

	public int sec;
	void Start()
	{
		Destr (sec);
	}

	void Destr(int s)
	{
		Destroy(this.gameObject, s);
	}
}
