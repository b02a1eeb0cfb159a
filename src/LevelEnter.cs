/*
 * Starts the scene whose name equals this button's GameObject name, showing the load panel and
 * hiding the button's parent; while can is false a press only plays this object's own sound.
 */
using UnityEngine;

public class LevelEnter : MonoBehaviour {

	private string levelName;
	public GameObject loadPanel;
	public GameObject soundBman;
	public bool can=true;
	void Start ()
    {
		levelName = this.name;		
	}

	void OnPress(bool d)
    {
        if (can)
        {
            if (d)
            {
                // The level81 button shows an interstitial ad and loads nothing.
                if (name.Equals("level81"))
                {
					
                    UM_AdManager.ShowInterstitialAd ();

                }
                else
                {
                    soundBman.GetComponent<AudioSource>().Play ();
                    loadPanel.SetActive(true);
                    loadPanel.GetComponent<zagr>().StartLev(levelName);
                    this.transform.parent.gameObject.SetActive(false);
                }
            }
        }else if (d){
				GetComponent<AudioSource> ().Play ();
		}
	}
}
