/*
 * While the attached particle system emits, raises a blend value each physics step that dirties a
 * wheel's dirt material and tints its glass material.
 */
using UnityEngine;

public class DirtON : MonoBehaviour {

	Material mat;
	ParticleSystem ps;

	Material matGlass;
	private float t;

	// Use this for initialization
	void Start () {
		if (!transform.parent.name.Equals("LF_Wheel")) {
			// Destroy is deferred, so the rest of Start still runs on objects other than LF_Wheel.
			Destroy (this);
		}
		ps = GetComponent<ParticleSystem> ();
		mat = transform.parent.GetComponent<RCC_WheelCollider>().dirtMaterial;
		matGlass = transform.parent.GetComponent<RCC_WheelCollider>().glassMaterial;
		matGlass.color = new Color(0f,0f,0f, 0.7f);
		mat.SetFloat ("_lerp01", 0f);
		t = mat.GetFloat ("_lerp01");
	}

	void FixedUpdate () {
		if (ps.emission.enabled)
		{
			// t starts at 0 and rises 0.001 per step. With a 0.02 s fixed step it passes the 0.99
			// cap after about 20 s, and then updates stop.
			t += 0.001f;
			if(t>0.99f)
			{
				return;
			}
			mat.SetFloat ("_lerp01", t);
			//glass material
			matGlass.color = Color.LerpUnclamped( new Color(0f,0f,0f, 0.7f),new Color(0.39f, 0.33f, 0.27f, 0.7f) , t);
		}
		else
		{
			t = mat.GetFloat ("_lerp01");
		}
	}

}
