using UnityEngine;

/// <summary>
/// A checkpoint trigger, tagged "checkCheckpoint": marks a pass of the player's car and counts it.
/// </summary>
public class checkCollider : MonoBehaviour {

	public bool checkeded;
	public int kolch;

	void OnTriggerEnter(Collider other)
	{
		if (other.transform.tag.Equals("Player"))
		{
			checkeded = true;
			kolch++;
		}
	}
}
