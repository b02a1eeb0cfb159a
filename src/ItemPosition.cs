using UnityEngine;

public class ItemPosition : MonoBehaviour {
	
	private Transform _transform;
	public GameObject childItem;
	// Use this for initialization
	void Start () {
		_transform = transform;
	}
	
	// Update is called once per frame
	void Update ()
    {
		// The child shows only while world x is between -0.5 and 0.5 inclusive.
		if (_transform.position.x > 0.5f || _transform.position.x < -0.5f)
        {
			childItem.SetActive (false);
		}
        else
        {
			childItem.SetActive (true);
		}

		
	}
}
