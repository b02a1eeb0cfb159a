using UnityEngine;

/// <summary>
/// Sinks the car into the mud while enabled.
/// </summary>
public class Toplenie : MonoBehaviour {

	void Update()
	{
		transform.position = transform.position - Vector3.up * 0.5f * Time.deltaTime;
	}
}
