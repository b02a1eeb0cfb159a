/*
 * Runs many menu and results buttons from one press handler, choosing what to do from the button
 * GameObject's name. Depending on the name it plays a click sound, shows the load panel,
 * disconnects from Photon, reloads or advances the level, checks car ownership before play, and
 * hides its parent panel afterwards. Scene changes go either straight through SceneManager or
 * through the zagr component on loadPanel, and the Escape key feeds the same handler for the back
 * buttons.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class LoadLevelAssync : MonoBehaviour {

	/// <summary>
	/// Scene to load, set in the inspector; the ButtonNext branch overwrites it and the new value
	/// stays for later presses. An empty value also keeps the parent panel visible after a press.
	/// </summary>
	public string levelName;
	/// <summary>
	/// Presence is checked before the click sound and the early panel show; the later scene-loading
	/// branches call loadPanel directly, so those buttons need it assigned.
	/// </summary>
	public GameObject loadPanel,soundBman;
	/// <summary>
	/// Shop panel, hidden only by the ButtonBackShop button and only when assigned.
	/// </summary>
	public GameObject panelShop;
	
	// Update is called once per frame
	void Update ()
    {
		// Only the two back buttons listen for Escape, so that key acts like pressing them.
		if(name.Equals("ButtonBack")||name.Equals("ButtonBackShop")){
			// GetKey stays true on each frame the key is held, so OnPress(true) runs once per such
			// frame rather than once per key press.
			if(Input.GetKey(KeyCode.Escape)){
				OnPress(true);
				}
		}
		
	}
	/// <summary>
	/// Receives true when pressed and false when released, and is also called from Update above;
	/// only true does anything. The branches below form one if/else chain, so the first name match
	/// wins.
	/// </summary>
	void OnPress(bool d)
    {
		if (d)
        {
			// Unity objects test false when unassigned or destroyed, so a missing sound source is
			// skipped.
			if(soundBman)
				soundBman.GetComponent<AudioSource>().Play();
			
			if(loadPanel)
            {
                // Play, multiplayer and free-ride buttons do not show the panel here; their branch
                // shows it only after the car ownership check passes.
                if (!name.Contains("ButtonPlay") && !name.Equals("ButtonMultiplayer") && !name.Equals("ButtonFreeride"))
                {
                    loadPanel.SetActive (true);
                }					
			}
			// Menu button: disconnects from Photon if connected, then loads levelName directly
			// through SceneManager without the zagr loader.
			if(name.Equals("ButtonMenon"))
            {
                if (PhotonNetwork.connectionState == ConnectionState.Connected)
                {
					PhotonNetwork.Disconnect();
				}
                // Synchronous load by name; the scene must be in the build list.
                SceneManager.LoadScene(levelName);
            }
            else if (name.Equals ("ButtonRestOnl"))
            {
				if (PhotonNetwork.connectionState == ConnectionState.Connected)
                {
					PhotonNetwork.Disconnect();
				}
                // Reloads the active scene by its build index after leaving Photon.
                SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex);
			}
            else if (name.Contains("Restart"))
            {
				if (PhotonNetwork.connectionState == ConnectionState.Connected)
                {
					PhotonNetwork.Disconnect();
				}
                // Restarts by passing the open scene's name to the zagr loader, so from level12 it
                // starts level12 again, unlike the build-index reload above.
                loadPanel.GetComponent<zagr>().StartLev(Application.loadedLevelName);
			}
            else if (name.Contains("ButtonLevels"))
            {
				
                // Goes to the levels scene whatever levelName holds; the parent is still hidden
                // afterwards when levelName is set.
                loadPanel.GetComponent<zagr>().StartLev("levels");
			}
            else if (name.Contains("ButtonPlay") || name.Contains("ButtonMultiplayer")|| name.Contains("ButtonFreeride"))
            {
						
				// PlayerPrefs.GetInt returns 0 for a missing key, so a player with none of the
				// five car keys set counts as owning no car and gets the prompt instead of a load.
				if (PlayerPrefs.GetInt ("car1buyed") == 0 &&
					PlayerPrefs.GetInt ("car2buyed") == 0 &&
					PlayerPrefs.GetInt ("car3buyed") == 0  &&
					PlayerPrefs.GetInt ("car4buyed") == 0  &&
					PlayerPrefs.GetInt ("car5buyed") == 0 ) {
                    // Spawns the prompt prefab from Resources; no scene is loaded.
                    Instantiate (Resources.Load ("UIRootNeedCar"));
				} else {
                    loadPanel.SetActive(true);
                    loadPanel.GetComponent<zagr>().StartLev(levelName);
                    // The parent is hidden here because the general hide at the end excludes the
                    // exact names ButtonPlay, ButtonMultiplayer and ButtonFreeride.
                    this.transform.parent.gameObject.SetActive(false);
                }			
            }
            else if (name.Contains("ButtonNext"))
            {
                // Picks the scene after the open one: levelN maps to levelN+1 for N from 1 to 100,
                // e.g. level7 gives level8 and level100 gives level101. For any other scene name
                // levelName keeps its current value, so the inspector value or an earlier result
                // is loaded.
                if (Application.loadedLevelName.Equals("level1"))
					levelName = "level2";
				else if (Application.loadedLevelName.Equals("level2"))
					levelName = "level3";
				else if (Application.loadedLevelName.Equals("level3"))
					levelName = "level4";
				else if (Application.loadedLevelName.Equals("level4"))
					levelName = "level5";
				else if (Application.loadedLevelName.Equals("level5"))
					levelName = "level6";
				else if (Application.loadedLevelName.Equals("level6"))
					levelName = "level7";
				else if (Application.loadedLevelName.Equals("level7"))
					levelName = "level8";
				else if (Application.loadedLevelName.Equals("level8"))
					levelName = "level9";
				else if (Application.loadedLevelName.Equals("level9"))
					levelName = "level10";
				else if (Application.loadedLevelName.Equals("level10"))
					levelName = "level11";
				else if (Application.loadedLevelName.Equals("level11"))
					levelName = "level12";
				else if (Application.loadedLevelName.Equals("level12"))
					levelName = "level13";
				else if (Application.loadedLevelName.Equals("level13"))
					levelName = "level14";
				else if (Application.loadedLevelName.Equals("level14"))
					levelName = "level15";
				else if (Application.loadedLevelName.Equals("level15"))
					levelName = "level16";
				else if (Application.loadedLevelName.Equals("level16"))
					levelName = "level17";
				else if (Application.loadedLevelName.Equals("level17"))
					levelName = "level18";
				else if (Application.loadedLevelName.Equals("level18"))
					levelName = "level19";
				else if (Application.loadedLevelName.Equals("level19"))
					levelName = "level20";
				else if (Application.loadedLevelName.Equals("level20"))
					levelName = "level21";
				else if (Application.loadedLevelName.Equals("level21"))
					levelName = "level22";
				else if (Application.loadedLevelName.Equals("level22"))
					levelName = "level23";
				else if (Application.loadedLevelName.Equals("level23"))
					levelName = "level24";
				else if (Application.loadedLevelName.Equals("level24"))
					levelName = "level25";
				else if (Application.loadedLevelName.Equals("level25"))
					levelName = "level26";
				else if (Application.loadedLevelName.Equals("level26"))
					levelName = "level27";
				else if (Application.loadedLevelName.Equals("level27"))
					levelName = "level28";
				else if (Application.loadedLevelName.Equals("level28"))
					levelName = "level29";
				else if (Application.loadedLevelName.Equals("level29"))
					levelName = "level30";
				else if (Application.loadedLevelName.Equals("level30"))
					levelName = "level31";
			else if (Application.loadedLevelName.Equals("level31"))
					levelName = "level32";
				else if (Application.loadedLevelName.Equals("level32"))
					levelName = "level33";
				else if (Application.loadedLevelName.Equals("level33"))
					levelName = "level34";
				else if (Application.loadedLevelName.Equals("level34"))
					levelName = "level35";
				else if (Application.loadedLevelName.Equals("level35"))
					levelName = "level36";
				else if (Application.loadedLevelName.Equals("level36"))
					levelName = "level37";
				else if (Application.loadedLevelName.Equals("level37"))
					levelName = "level38";
				else if (Application.loadedLevelName.Equals("level38"))
					levelName = "level39";
				else if (Application.loadedLevelName.Equals("level39"))
					levelName = "level40";
				else if (Application.loadedLevelName.Equals("level40"))
					levelName = "level41";
				else if (Application.loadedLevelName.Equals("level41"))
					levelName = "level42";
				else if (Application.loadedLevelName.Equals("level42"))
					levelName = "level43";
				else if (Application.loadedLevelName.Equals("level43"))
					levelName = "level44";
				else if (Application.loadedLevelName.Equals("level44"))
					levelName = "level45";
				else if (Application.loadedLevelName.Equals("level45"))
					levelName = "level46";
				else if (Application.loadedLevelName.Equals("level46"))
					levelName = "level47";
				else if (Application.loadedLevelName.Equals("level47"))
					levelName = "level48";
				else if (Application.loadedLevelName.Equals("level48"))
					levelName = "level49";
				else if (Application.loadedLevelName.Equals("level49"))
					levelName = "level50";
				else if (Application.loadedLevelName.Equals("level50"))
					levelName = "level51";
				else if (Application.loadedLevelName.Equals("level51"))
					levelName = "level52";
				else if (Application.loadedLevelName.Equals("level52"))
					levelName = "level53";
				else if (Application.loadedLevelName.Equals("level53"))
					levelName = "level54";
				else if (Application.loadedLevelName.Equals("level54"))
					levelName = "level55";
				else if (Application.loadedLevelName.Equals("level55"))
					levelName = "level56";
				else if (Application.loadedLevelName.Equals("level56"))
					levelName = "level57";
				else if (Application.loadedLevelName.Equals("level57"))
					levelName = "level58";
				else if (Application.loadedLevelName.Equals("level58"))
					levelName = "level59";
				else if (Application.loadedLevelName.Equals("level59"))
					levelName = "level60";
				else if (Application.loadedLevelName.Equals("level60"))
					levelName = "level61";
				else if (Application.loadedLevelName.Equals("level61"))
					levelName = "level62";
				else if (Application.loadedLevelName.Equals("level62"))
					levelName = "level63";
				else if (Application.loadedLevelName.Equals("level63"))
					levelName = "level64";
				else if (Application.loadedLevelName.Equals("level64"))
					levelName = "level65";
			else if (Application.loadedLevelName.Equals("level65"))
					levelName = "level66";
				else if (Application.loadedLevelName.Equals("level66"))
					levelName = "level67";
				else if (Application.loadedLevelName.Equals("level67"))
					levelName = "level68";
				else if (Application.loadedLevelName.Equals("level68"))
					levelName = "level69";
				else if (Application.loadedLevelName.Equals("level69"))
					levelName = "level70";
				else if (Application.loadedLevelName.Equals("level70"))
					levelName = "level71";
				else if (Application.loadedLevelName.Equals("level71"))
					levelName = "level72";
				else if (Application.loadedLevelName.Equals("level72"))
					levelName = "level73";
				else if (Application.loadedLevelName.Equals("level73"))
					levelName = "level74";
				else if (Application.loadedLevelName.Equals("level74"))
					levelName = "level75";
				else if (Application.loadedLevelName.Equals("level75"))
					levelName = "level76";
				else if (Application.loadedLevelName.Equals("level76"))
					levelName = "level77";
				else if (Application.loadedLevelName.Equals("level77"))
					levelName = "level78";
				else if (Application.loadedLevelName.Equals("level78"))
					levelName = "level79";
				else if (Application.loadedLevelName.Equals("level79"))
					levelName = "level80";
				else if (Application.loadedLevelName.Equals("level80"))
					levelName = "level81";
				else if (Application.loadedLevelName.Equals("level81"))
					levelName = "level82";
				else if (Application.loadedLevelName.Equals("level82"))
					levelName = "level83";
				else if (Application.loadedLevelName.Equals("level83"))
					levelName = "level84";
				else if (Application.loadedLevelName.Equals("level84"))
					levelName = "level85";
				else if (Application.loadedLevelName.Equals("level85"))
					levelName = "level86";
				else if (Application.loadedLevelName.Equals("level86"))
					levelName = "level87";
				else if (Application.loadedLevelName.Equals("level87"))
					levelName = "level88";
				else if (Application.loadedLevelName.Equals("level88"))
					levelName = "level89";
				else if (Application.loadedLevelName.Equals("level89"))
					levelName = "level90";
				else if (Application.loadedLevelName.Equals("level90"))
					levelName = "level91";
				else if (Application.loadedLevelName.Equals("level91"))
					levelName = "level92";
				else if (Application.loadedLevelName.Equals("level92"))
					levelName = "level93";
				else if (Application.loadedLevelName.Equals("level93"))
					levelName = "level94";
				else if (Application.loadedLevelName.Equals("level94"))
					levelName = "level95";
				else if (Application.loadedLevelName.Equals("level95"))
					levelName = "level96";
				else if (Application.loadedLevelName.Equals("level96"))
					levelName = "level97";
				else if (Application.loadedLevelName.Equals("level97"))
					levelName = "level98";
				else if (Application.loadedLevelName.Equals("level98"))
					levelName = "level99";
				else if (Application.loadedLevelName.Equals("level99"))
					levelName = "level100";
				else if (Application.loadedLevelName.Equals("level100"))
					levelName = "level101";

                // Loads whatever levelName now holds through the zagr loader; the same value
                // drives the parent-hide check below.
                loadPanel.GetComponent<zagr>().StartLev(levelName);
            }
            else if (name.Contains("tugon")|| name.Contains ("raceon"))
            {
				// Buttons whose names contain tugon or raceon only play this object's AudioSource;
				// no scene is loaded.
				GetComponent<AudioSource>().Play();
			}
            else
				loadPanel.GetComponent<zagr>().StartLev(levelName);
            
			// After any branch, the parent panel is hidden when levelName is non-empty and the
			// name is none of the exact play or back-shop names. E.g. ButtonLevels with levelName
			// set hides its parent even though it loaded the levels scene.
			if(!levelName.Equals(string.Empty)&&!name.Equals("ButtonPlay")&&!name.Equals("ButtonMultiplayer")&&!name.Equals("ButtonFreeride")&&!name.Equals("ButtonBackShop")){
					this.transform.parent.gameObject.SetActive(false);
				}else if(name.Equals("ButtonBackShop")&&panelShop){
				panelShop.SetActive(false);
			}
			}
	}
}
