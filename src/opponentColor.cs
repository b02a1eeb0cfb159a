/*
 * Gives an opponent car its own material. The car is chosen by the name of the root object:
 * PlayerCar1 to PlayerCar10 each map to one resource. The loaded material goes to the body
 * renderer on this object, the four wheel renderers and the wheel collider's dirtMaterial. Nothing
 * changes unless the root's tag contains Opponent and the resource loads.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class opponentColor : MonoBehaviour
{
	Material mat;
	/// <summary>
	/// Receives the same material as its dirtMaterial.
	/// </summary>
	public RCC_WheelCollider wc;
	/// <summary>
	/// Together with w2 to w4, these are the four wheel renderers that take the opponent material.
	/// </summary>
	public Renderer w1;
	public Renderer w2;
	public Renderer w3;
	public Renderer w4;

	// Use this for initialization
	void Start () 
	{
		// The name and tag checks run inside the coroutine rather than here.
		StartCoroutine (D ());
	}
	IEnumerator D()
	{
		// A zero-second wait still suspends the coroutine, so the root name and tag are read after
		// Start has returned.
		yield return new WaitForSeconds (0.0f);
		// Contains also matches "PlayerCar10", so that name is excluded here and handled by the
		// last branch. For example, "PlayerCar10(Clone)" skips this branch and matches the last
		// one. A tag such as "Opponent1" also passes the Opponent check.
		if (transform.root.name.Contains ("PlayerCar1") && !transform.root.name.Contains ("PlayerCar10") && transform.root.tag.Contains("Opponent")) 
		{
			mat = (Material)Resources.Load ("carIXopponentmat", typeof(Material));
			// If the resource cannot be loaded, Resources.Load gives null and every material is
			// left as it was.
			if (mat != null) 
			{
				wc.dirtMaterial = mat;		
				// sharedMaterial assigns the loaded asset itself, with no per-renderer copy, so
				// all six targets share one material.
				GetComponent<Renderer> ().sharedMaterial = mat;
				w1.sharedMaterial = mat;
				w2.sharedMaterial = mat;
				w3.sharedMaterial = mat;
				w4.sharedMaterial = mat;
			}
		}
		else if (transform.root.name.Contains ("PlayerCar2") && transform.root.tag.Contains("Opponent")) 
		{
			mat = (Material)Resources.Load ("tiguanBodyOpp", typeof(Material));
			if (mat != null) 
			{
				wc.dirtMaterial = mat;		
				GetComponent<Renderer> ().sharedMaterial = mat;
				w1.sharedMaterial = mat;
				w2.sharedMaterial = mat;
				w3.sharedMaterial = mat;
				w4.sharedMaterial = mat;
			}
		}
		else if (transform.root.name.Contains ("PlayerCar3") && transform.root.tag.Contains("Opponent")) 
		{
			mat = (Material)Resources.Load ("car2opponentmat", typeof(Material));
			if (mat != null) 
			{
				wc.dirtMaterial = mat;		
				GetComponent<Renderer> ().sharedMaterial = mat;
				w1.sharedMaterial = mat;
				w2.sharedMaterial = mat;
				w3.sharedMaterial = mat;
				w4.sharedMaterial = mat;
			}
		}
		else if (transform.root.name.Contains ("PlayerCar4") && transform.root.tag.Contains("Opponent")) 
		{
			mat = (Material)Resources.Load ("car4opponent", typeof(Material));
			if (mat != null) 
			{
				wc.dirtMaterial = mat;		
				GetComponent<Renderer> ().sharedMaterial = mat;
				w1.sharedMaterial = mat;
				w2.sharedMaterial = mat;
				w3.sharedMaterial = mat;
				w4.sharedMaterial = mat;
			}
		}
		else if (transform.root.name.Contains ("PlayerCar5") && transform.root.tag.Contains("Opponent")) 
		{
			mat = (Material)Resources.Load ("GLEcoupe_Opponent", typeof(Material));
			if (mat != null) 
			{
				wc.dirtMaterial = mat;		
				GetComponent<Renderer> ().sharedMaterial = mat;
				w1.sharedMaterial = mat;
				w2.sharedMaterial = mat;
				w3.sharedMaterial = mat;
				w4.sharedMaterial = mat;
			}
		}
		else if (transform.root.name.Contains ("PlayerCar6") && transform.root.tag.Contains("Opponent")) 
		{
			mat = (Material)Resources.Load ("car6opponent", typeof(Material));
			if (mat != null) 
			{
				wc.dirtMaterial = mat;		
				GetComponent<Renderer> ().sharedMaterial = mat;
				w1.sharedMaterial = mat;
				w2.sharedMaterial = mat;
				w3.sharedMaterial = mat;
				w4.sharedMaterial = mat;
			}
		}
		else if (transform.root.name.Contains ("PlayerCar7") && transform.root.tag.Contains("Opponent")) 
		{
			mat = (Material)Resources.Load ("car7opponent", typeof(Material));
			if (mat != null) 
			{
				wc.dirtMaterial = mat;		
				GetComponent<Renderer> ().sharedMaterial = mat;
				w1.sharedMaterial = mat;
				w2.sharedMaterial = mat;
				w3.sharedMaterial = mat;
				w4.sharedMaterial = mat;
			}
		}
		else if (transform.root.name.Contains ("PlayerCar8") && transform.root.tag.Contains("Opponent")) 
		{
			mat = (Material)Resources.Load ("car8opponent", typeof(Material));
			if (mat != null) 
			{
				wc.dirtMaterial = mat;		
				GetComponent<Renderer> ().sharedMaterial = mat;
				w1.sharedMaterial = mat;
				w2.sharedMaterial = mat;
				w3.sharedMaterial = mat;
				w4.sharedMaterial = mat;
			}
		}
		else if (transform.root.name.Contains ("PlayerCar9") && transform.root.tag.Contains("Opponent")) 
		{
			mat = (Material)Resources.Load ("car9opponent", typeof(Material));
			if (mat != null) 
			{
				wc.dirtMaterial = mat;		
				GetComponent<Renderer> ().sharedMaterial = mat;
				w1.sharedMaterial = mat;
				w2.sharedMaterial = mat;
				w3.sharedMaterial = mat;
				w4.sharedMaterial = mat;
			}
		}
		else if (transform.root.name.Contains ("PlayerCar10") && transform.root.tag.Contains("Opponent")) 
		{
			mat = (Material)Resources.Load ("car10opponent", typeof(Material));
			if (mat != null) 
			{
				wc.dirtMaterial = mat;		
				GetComponent<Renderer> ().sharedMaterial = mat;
				w1.sharedMaterial = mat;
				w2.sharedMaterial = mat;
				w3.sharedMaterial = mat;
				w4.sharedMaterial = mat;
			}
		}
	}
}
