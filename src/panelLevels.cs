/*
 * Each time it is enabled, shows exactly one of seventeen level panels. The choice is the
 * furthest-opened stage recorded in PlayerPrefs. It first turns all seventeen panels off. It then
 * checks the OpeneDlevel keys from the highest number down, and the first key equal to 1 selects
 * its panel. If no key matches, panel 1 is shown.
 */
using UnityEngine;

public class panelLevels : MonoBehaviour 
{
	public GameObject panelLevels1;
	public GameObject panelLevels2;
	public GameObject panelLevels3;
	public GameObject panelLevels4;
	public GameObject panelLevels5;
	public GameObject panelLevels6;
	public GameObject panelLevels7;
	public GameObject panelLevels8;
	public GameObject panelLevels9;
	public GameObject panelLevels10;
	public GameObject panelLevels11;
	public GameObject panelLevels12;
	public GameObject panelLevels13;
	public GameObject panelLevels14;
	public GameObject panelLevels15;
	public GameObject panelLevels16;
	public GameObject panelLevels17;
	void OnEnable()
	{
		// All panels are switched off first so that only the one chosen below is active, whatever
		// state was left from before.
		panelLevels1.SetActive (false);
		panelLevels2.SetActive (false);
		panelLevels3.SetActive (false);
		panelLevels4.SetActive (false);
		panelLevels5.SetActive (false);
		panelLevels6.SetActive (false);
		panelLevels7.SetActive (false);
		panelLevels8.SetActive (false);
		panelLevels9.SetActive (false);
		panelLevels10.SetActive (false);
		panelLevels11.SetActive (false);
		panelLevels12.SetActive (false);
		panelLevels13.SetActive (false);
		panelLevels14.SetActive (false);
		panelLevels15.SetActive (false);
		panelLevels16.SetActive (false);
		panelLevels17.SetActive (false);
		// The checks run from the highest key down and the first match wins. For example, with
		// OpeneDlevel31 and OpeneDlevel7 both at 1, the 97 to 37 checks fail and OpeneDlevel31
		// shows panel 6. The lower key is never looked at.
		if(PlayerPrefs.GetInt("OpeneDlevel97") == 1)
		{panelLevels17.SetActive (true);}
		else if(PlayerPrefs.GetInt("OpeneDlevel91") == 1)
		{panelLevels16.SetActive (true);}
		else if(PlayerPrefs.GetInt("OpeneDlevel85") == 1)
		{panelLevels15.SetActive (true);}	
		else if(PlayerPrefs.GetInt("OpeneDlevel79") == 1)
		{panelLevels14.SetActive (true);}
		else if(PlayerPrefs.GetInt("OpeneDlevel73") == 1)
		{panelLevels13.SetActive (true);}
		else if(PlayerPrefs.GetInt("OpeneDlevel67") == 1)
		{panelLevels12.SetActive (true);}
		else if(PlayerPrefs.GetInt("OpeneDlevel61") == 1)
		{panelLevels11.SetActive (true);}
		else if(PlayerPrefs.GetInt("OpeneDlevel55") == 1)
		{panelLevels10.SetActive (true);}
		else if(PlayerPrefs.GetInt("OpeneDlevel49") == 1)
		{panelLevels9.SetActive (true);}
		else if(PlayerPrefs.GetInt("OpeneDlevel43") == 1)
		{panelLevels8.SetActive (true);}
		else if(PlayerPrefs.GetInt("OpeneDlevel37") == 1)
		{panelLevels7.SetActive (true);}
		else if(PlayerPrefs.GetInt("OpeneDlevel31") == 1)
		{panelLevels6.SetActive (true);}
		else if(PlayerPrefs.GetInt("OpeneDlevel26") == 1)
		{panelLevels5.SetActive (true);}
		else if(PlayerPrefs.GetInt("OpeneDlevel20") == 1)
		{panelLevels4.SetActive (true);}
		else if(PlayerPrefs.GetInt("OpeneDlevel14") == 1)
		{panelLevels3.SetActive (true);}
		else if(PlayerPrefs.GetInt("OpeneDlevel7") == 1)
		{panelLevels2.SetActive (true);}
		else 	{panelLevels1.SetActive (true);}
	}
}
