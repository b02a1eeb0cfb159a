/*
 * Hides its own object each time it is enabled while the saved HANDB value is 1.
 */
using UnityEngine;

namespace EVP
{
public class ruchnik : MonoBehaviour 
{

	void OnEnable () 
	{
		if(PlayerPrefs.GetInt("HANDB") == 1)
		{gameObject.SetActive(false);}
	}
	

}
}
