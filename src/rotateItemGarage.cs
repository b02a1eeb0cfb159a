/*
 * Spins the object about its local up axis at speed degrees per second. Each time it is enabled,
 * its local yaw is reset to startRotY.
 */
using UnityEngine;

public class rotateItemGarage : MonoBehaviour 
{
	public float speed = 2f;
	Transform _transform;
	public int startRotY;
	bool can;
	void Start()
	{
		_transform = transform;
	}
	void OnEnable()
	{
		transform.localEulerAngles = new Vector3(0, startRotY, 0);
	}
	void Update()
	{
		_transform.Rotate(Vector3.up * Time.deltaTime * speed);
	}
}
