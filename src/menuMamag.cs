/*
 * Seeds saved game values when the menu starts. Screen sleep is turned off whenever ObscuredPrefs
 * reads an empty PlayerNameN. On the first run, marked by the started flag still reading 0, it
 * stores starting money, RP and per-car engine, gearbox, suspension and tyre values for cars 1 to
 * 10. It then sets started to 1 so this seeding happens once.
 */
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;


public class menuMamag : MonoBehaviour {
	void Start () {
		if(ObscuredPrefs.GetString("PlayerNameN").Equals(string.Empty))
		{Screen.sleepTimeout = SleepTimeout.NeverSleep;}
		// Written on every start, before the first-run block. On a first run the 4200 written
		// below replaces it; on later runs 5200 stays.
		PlayerPrefs.SetInt ("CarEngine10",5200);
		if(ObscuredPrefs.GetInt("started") == 0) {
			ObscuredPrefs.SetInt("PlayerMoney", 50000);
			ObscuredPrefs.SetInt("PlayerRP", 0);
			PlayerPrefs.SetInt("CarEngine1",2010);PlayerPrefs.SetInt("CarEngine2",2000);PlayerPrefs.SetInt("CarEngine3",3000);
			PlayerPrefs.SetInt("CarEngine4",3500);PlayerPrefs.SetInt("CarEngine5",4600);PlayerPrefs.SetInt("CarEngine6",3700);PlayerPrefs.SetInt("CarEngine7",3800);PlayerPrefs.SetInt("CarEngine8",3900);
			PlayerPrefs.SetInt("CarEngine9",4000);PlayerPrefs.SetInt("CarEngine10",4200);
			PlayerPrefs.SetFloat("CarGearbox1",0.25f);
			PlayerPrefs.SetFloat("CarGearbox2",0.25f);
			PlayerPrefs.SetFloat("CarGearbox3",0.25f);
			PlayerPrefs.SetFloat("CarGearbox4",0.25f);
			PlayerPrefs.SetFloat("CarGearbox5",0.25f);
			PlayerPrefs.SetFloat("CarGearbox6",0.25f);
			PlayerPrefs.SetFloat("CarGearbox7",0.25f);
			PlayerPrefs.SetFloat("CarGearbox8",0.25f);
			PlayerPrefs.SetFloat("CarGearbox9",0.25f);
			PlayerPrefs.SetFloat("CarGearbox10",0.25f);
			PlayerPrefs.SetFloat("CarSuspension1",0.195f);
			PlayerPrefs.SetFloat("CarSuspension2",0.2f);
			PlayerPrefs.SetFloat("CarSuspension3",0.24f);
			PlayerPrefs.SetFloat("CarSuspension4",0.26f);
			PlayerPrefs.SetFloat("CarSuspension5",0.24f);
			PlayerPrefs.SetFloat("CarSuspension6",0.3f);
			PlayerPrefs.SetFloat("CarSuspension7",0.32f);
			PlayerPrefs.SetFloat("CarSuspension8",0.34f);
			PlayerPrefs.SetFloat("CarSuspension9",0.36f);
			PlayerPrefs.SetFloat("CarSuspension10",0.38f);
			PlayerPrefs.SetFloat("CarTyres1",0.2f);
			PlayerPrefs.SetFloat("CarTyres2",0.2f);
			PlayerPrefs.SetFloat("CarTyres3",0.3f);
			PlayerPrefs.SetFloat("CarTyres4",0.4f);
			PlayerPrefs.SetFloat("CarTyres5",0.2f);
			PlayerPrefs.SetFloat("CarTyres6",0.5f);
			PlayerPrefs.SetFloat("CarTyres7",0.55f);
			PlayerPrefs.SetFloat("CarTyres8",0.6f);
			PlayerPrefs.SetFloat("CarTyres9",0.65f);
			PlayerPrefs.SetFloat("CarTyres10",0.7f);
			// Set only after every default above has been stored, so the flag marks a completed
			// seeding.
			ObscuredPrefs.SetInt("started", 1);
		}
		
	}

}
