/*
 * Pays out the race reward once on Start. It raises a per-scene finish count, picks the money and
 * RP amounts from the RaceManager, adds them to the stored totals and loads level100. Repeat
 * finishes of ordinary races pay less each time.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using CodeStage.AntiCheat.ObscuredTypes;
using RGSK;

public class finishMoneyRPRACEfinal : MonoBehaviour {

	private RaceManager GM;

	private int plusTotalMoney;
	private int score;
	private int scoreTo;

	private int plusTotalRP;
	private int scoreRP;
	private int scoreRPTo;

	AudioSource audio;

	void Start () {

		audio = GetComponent<AudioSource> ();
		
		
			// The scene's own name is the key, so this count rises on each finish and drives the
			// divisor below.
			PlayerPrefs.SetInt(SceneManager.GetActiveScene().name, PlayerPrefs.GetInt(SceneManager.GetActiveScene().name)+1);
		
		GM = GameObject.FindGameObjectWithTag("GameManagerRace").GetComponent<RaceManager>();
		
		int payoutDivisor = 1;
		
			// For example, on the second finish the count is 2 and the divisor is 2, so a
			// MoneyForLevel of 1000 pays 500 and no RP. From the fifth finish on, the divisor is 0
			// and nothing is paid.
			if (!GM.tugofwarANDdrag && !GM.raceMult) {
				if (PlayerPrefs.GetInt(SceneManager.GetActiveScene().name) < 2) {
				
					payoutDivisor = 1;
				} else if (PlayerPrefs.GetInt(SceneManager.GetActiveScene().name) < 3) {
				
					payoutDivisor = 2;
				} else if (PlayerPrefs.GetInt(SceneManager.GetActiveScene().name) < 4) {
				
					payoutDivisor = 4;
				} else if (PlayerPrefs.GetInt(SceneManager.GetActiveScene().name) < 5){
				
					payoutDivisor = 8;
				} else {
					payoutDivisor = 0;
				}

			}
		
		if (!GM.tugofwarANDdrag && !GM.raceMult) {
		
			if (payoutDivisor > 0) {
			
				plusTotalMoney = GM.MoneyForLevel / payoutDivisor;
				if (payoutDivisor == 1) {
					plusTotalRP = GM.RPForLevel; 
				} else {
					plusTotalRP = 0;
				}
			
			} else {
				plusTotalMoney = 0;
				plusTotalRP = 0;
			}
		
		} else {
			plusTotalMoney = GM.MoneyForLevelMult;
			plusTotalRP = GM.RPForLevelMult;
		}
		
		score = ObscuredPrefs.GetInt ("PlayerMoney");
		scoreTo = ObscuredPrefs.GetInt ("PlayerMoney") + plusTotalMoney;
		scoreRP = ObscuredPrefs.GetInt ("PlayerRP");
		scoreRPTo = ObscuredPrefs.GetInt ("PlayerRP") + plusTotalRP;
		
		ObscuredPrefs.SetInt("PlayerMoney", ObscuredPrefs.GetInt ("PlayerMoney") + plusTotalMoney);
		ObscuredPrefs.SetInt("PlayerRP", ObscuredPrefs.GetInt ("PlayerRP") + plusTotalRP);

		Application.LoadLevel ("level100");

	}
}
