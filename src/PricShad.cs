/*
 * Each frame, holds this object 3.52 units above its parent, facing straight down.
 */
using UnityEngine;

public class PricShad : MonoBehaviour {

	public Transform pivot;
	
	private Transform _transform;
	
    private void Start() {
		_transform = transform;
	}

    private void Update()
    {
		transform.position = transform.parent.position + new Vector3(0f,3.52f, 0f);
		// Up axis tracks the parent's forward, so the downward view turns with it.
		transform.rotation = Quaternion.LookRotation(-Vector3.up, transform.parent.forward);
	}
}
