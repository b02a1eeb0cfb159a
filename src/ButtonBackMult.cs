/*
 * Handles back navigation from Escape or a button by playing a sound, then leaving for the "menu"
 * scene if the main panel is showing, or else returning from a sub-panel to the main panel.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ButtonBackMult : MonoBehaviour {

	public GameObject soundBman;
	public GameObject MainPanel, Panel1, Panel2, Panel3; 
	
	void Start () {	
	}	

	void Update () {	
		if(Input.GetKeyDown (KeyCode.Escape))
		{
			OnPress(true);
		}
		
		
	}
	
	/// <summary>
	/// Passing false does nothing.
	/// </summary>
	public void OnPress(bool d) {
		if (d)
		{
			soundBman.GetComponent<AudioSource>().Play();

			if(MainPanel.activeInHierarchy)
			{
						
						SceneManager.LoadScene("menu");  
			}

			else
			{
				// Any unassigned sub-panel is skipped.
				if(Panel1)
				{
					Panel1.SetActive(false);	
				}
				
				if(Panel2)
				{
					Panel2.SetActive(false);	
				}
				
				if(Panel3)
				{
					Panel3.SetActive(false);	
				}
				
                               MainPanel.SetActive(true);	
			}
		}
	}
}
