/*
 * A pause-overlay button whose action depends on its GameObject name. ButtonMenu leaves for the
 * menu scene, and ButtonContinue closes the settings overlay.
 */
using UnityEngine;

public class CarPitsLowBtn : MonoBehaviour
{

    void Start()
    {

    }

    void OnPress(bool d)
    {
        if (d)
        {

            if (this.gameObject.name.Equals("ButtonMenu"))
            {
                if (PhotonNetwork.connectionState == ConnectionState.Connected)
                {
                    PhotonNetwork.Disconnect();
                }
                // timeScale is global and outlives scene loads, so it is reset before the menu
                // loads.
                Time.timeScale = 1f;
                Application.LoadLevel("menu");
            }
            else if (this.gameObject.name.Equals("ButtonContinue"))
            {
                Destroy(GameObject.Find("UISettingsCar"));
            }

        }
    }
}
