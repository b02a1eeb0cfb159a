/*
 * On press, forwards a press to ButtonGarage, then destroys this object's whole root.
 */
using UnityEngine;

public class GoToGarage : MonoBehaviour {

	void OnPress(bool d)
    {
		if (d)
        {
            GameObject.Find ("ButtonGarage").SendMessage("OnPress", true);
            Destroy(this.transform.parent.root.gameObject);
        }
    }
}
