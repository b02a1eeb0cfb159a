/*
 * Sets up the link joints on this object according to which manager the scene has. With a
 * GameManager whose enablePricep is set, it spawns GM1.pricep at CubePric and connects that
 * object's ConfigurableJoint to this Rigidbody. With a RaceManager whose tyaga is set, only the
 * Player keeps a SpringJoint, pointed at the object tagged Opponent1. Otherwise both joints and
 * this component are removed.
 */
using UnityEngine;
using RGSK;

public class pricep : MonoBehaviour 
{
	RaceManager GM;
	GameManager GM1;
	Transform Pricep;
	public Transform CubePric;
	void Awake()
	{


		// The race manager is checked first, so it is used when both tags exist.
		if (GameObject.FindGameObjectWithTag ("GameManagerRace")) 
		{
			GM = GameObject.FindGameObjectWithTag("GameManagerRace").GetComponent<RaceManager>();
		}
		else if (GameObject.FindGameObjectWithTag("GameManager"))
		{
			GM1 = GameObject.FindGameObjectWithTag("GameManager").GetComponent<GameManager>();
		}
		else
		{
			Destroy(transform.GetComponent("CharacterJoint"));
			Destroy(transform.GetComponent("SpringJoint"));
			
			Destroy(this);
		}
	}
	void Start () 
	{
		if(GM1 && GM1.enablePricep)
		{
			Pricep = (Transform)Instantiate(GM1.pricep, CubePric.position, transform.rotation);
			Pricep.GetComponent<ConfigurableJoint>().connectedBody = transform.GetComponent<Rigidbody>();
			// The ConfigurableJoint now holds the link, so this object's own joints are removed.
			Destroy(transform.GetComponent("CharacterJoint"));
			Destroy(transform.GetComponent("SpringJoint"));
		}
		else if(GameObject.FindGameObjectWithTag("GameManagerRace") && GM.tyaga)
		{
			Destroy(transform.GetComponent("CharacterJoint"));
			if(tag.Equals("Player"))
			{
				if (transform.GetComponent<SpringJoint>()) {
					transform.GetComponent<SpringJoint>().connectedBody = GameObject.FindGameObjectWithTag("Opponent1").GetComponent<Rigidbody>();}
			}
			else
			{
				if(transform.GetComponent<SpringJoint>())
				{Destroy(transform.GetComponent("SpringJoint"));}
			}
		}
		else
		{
			Destroy(transform.GetComponent("CharacterJoint"));
			Destroy(transform.GetComponent("SpringJoint"));
			
			// Destroy(this) removes only this component; the object itself and its Rigidbody
			// remain.
			Destroy(this);
		}
	}
	
}
