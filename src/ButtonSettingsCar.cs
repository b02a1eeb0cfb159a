/*
 * Toggles an in-game settings overlay. A press or the Escape key loads it from Resources if it is
 * absent and destroys it otherwise.
 */
using UnityEngine;

public class ButtonSettingsCar : MonoBehaviour
{
    GameObject UIset;

    public void OnPress(bool d)
    {
        if (d)
        {

            if (UIset == null)
            {
                UIset = (GameObject)Instantiate(Resources.Load("UIsettingsCar"));
                // Renamed so that CarPitsLowBtn can find it by this exact name.
                UIset.name = "UISettingsCar";
            }
            else
            {
                Destroy(UIset);
            }

        }
    }

    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            OnPress(true);
        }
    }
}
