/*
 * Clears AllGruzHere once any collider tagged wheelGruz leaves this trigger.
 */
using UnityEngine;

public class pricepTrigger : MonoBehaviour 
{
	public bool AllGruzHere=true;
	void OnTriggerExit(Collider col)
	{
		if(col.transform.tag == "wheelGruz")
		{
			AllGruzHere=false;
		}
	}
}
