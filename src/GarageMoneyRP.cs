/*
 * Shows stored money or RP on a UILabel, chosen by the GameObject's name; e.g. money 1500 shows as
 * "$ 1500".
 */
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;

public class GarageMoneyRP : MonoBehaviour {

	void Start () {
		RefreshLabel();
	}
	public void RefreshLabel () {
		if(name.Equals("LabelMONEY")){
			GetComponent<UILabel>().text = "$ "+ObscuredPrefs.GetInt("PlayerMoney").ToString();}
		else if(name.Equals("LabelRP")){
			GetComponent<UILabel>().text = ObscuredPrefs.GetInt("PlayerRP").ToString();
		}			
	}
	
}
