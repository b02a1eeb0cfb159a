/*
 * On each left-mouse release, casts a ray from the main camera up to 200 units and projects the
 * decal prefab onto the hit collider, facing along its normal.
 */
using UnityEngine;

using ch.sycoforge.Decal;

public class DirtDecals : MonoBehaviour {

	public EasyDecal DecalPrefab;

	void Start () {
	
	}

	void Update () {
		if (Input.GetMouseButtonUp(0))
		{
			Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
			RaycastHit hitInfo;
			
			if (Physics.Raycast (ray, out hitInfo, 200))
			{
				EasyDecal.ProjectAt (DecalPrefab.gameObject, hitInfo.collider.gameObject, hitInfo.point, hitInfo.normal);
			}
		}
	}
}
