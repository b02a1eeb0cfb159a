using UnityEngine;

/// <summary>
/// The level's settings, on the object tagged "GameManager" and set in the scene.
/// </summary>
public class GameManager : MonoBehaviour {

	// The level's time limit in seconds.
	public int seconds;
	// A trailer is spawned behind the car when set.
	public bool enablePricep;
	public Transform pricep;
	public bool canStartNow;
}
