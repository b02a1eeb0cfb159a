/*
 * Runs the back button of a paged level-selection screen. Each press plays a click sound, then
 * finds the current page by testing the page panels for activeInHierarchy in a fixed order and
 * activates the page before it. Pages 2 to 10 first hide the whole block of pages 1 to 10 and then
 * show the earlier page. Pages 11 to 17 only swap the current page for the previous one. Backing
 * out of page 1 hides the level panels and loads the menu scene. ButtonForwardLevels walks the
 * same chain of panels the other way.
 */
using UnityEngine;

public class ButtonBackMenu : MonoBehaviour
{
    public GameObject Panel1;
    /// <summary>
    /// Container of all level pages. It is hidden only when backing out of page 1.
    /// </summary>
    public GameObject PanelLevels;

    /// <summary>
    /// Page panels in order. OnPress treats the first active one it tests as the current page.
    /// </summary>
    public GameObject PanelLevels1;
    public GameObject PanelLevels2;
    public GameObject PanelLevels3;
    public GameObject PanelLevels4;
    public GameObject PanelLevels5;
    public GameObject PanelLevels6;
    public GameObject PanelLevels7;
    public GameObject PanelLevels8;
    public GameObject PanelLevels9;
    public GameObject PanelLevels10;
    public GameObject PanelLevels11;
    public GameObject PanelLevels12;
    public GameObject PanelLevels13;
    public GameObject PanelLevels14;
    public GameObject PanelLevels15;
    public GameObject PanelLevels16;
    public GameObject PanelLevels17;
    /// <summary>
    /// Must carry an AudioSource. It plays a click on every press, even one that changes no page.
    /// </summary>
    public GameObject soundBman;

    void OnEnable()
    {
    }

    /// <summary>
    /// Called with true on press and false on release. Only the press acts, so one click moves back
    /// exactly one page.
    /// </summary>
    public void OnPress(bool d)
    {
        if (d)
        {
            soundBman.GetComponent<AudioSource>().Play();

            // Branches are tested from page 2 upward, with page 1 last. With page 5 active, for
            // example, the checks for 2 to 4 fail and the page 5 branch hides pages 1 to 10 and
            // then shows page 4.
            if (PanelLevels2.activeInHierarchy)
            {
                // Every page from 1 to 10 except the target is switched off, so afterwards exactly
                // one page of that block is visible, even if several were active. Pages 11 to 17
                // are not touched here.
                PanelLevels10.SetActive(false);
                PanelLevels9.SetActive(false);
                PanelLevels8.SetActive(false);
                PanelLevels7.SetActive(false);
                PanelLevels6.SetActive(false);
                PanelLevels5.SetActive(false);
                PanelLevels4.SetActive(false);
                PanelLevels3.SetActive(false);
                PanelLevels2.SetActive(false);
                PanelLevels1.SetActive(true);
            }
            else if (PanelLevels3.activeInHierarchy)
            {
                PanelLevels10.SetActive(false);
                PanelLevels9.SetActive(false);
                PanelLevels8.SetActive(false);
                PanelLevels7.SetActive(false);
                PanelLevels6.SetActive(false);
                PanelLevels5.SetActive(false);
                PanelLevels4.SetActive(false);
                PanelLevels3.SetActive(false);
                PanelLevels1.SetActive(false);
                PanelLevels2.SetActive(true);
            }
            else if (PanelLevels4.activeInHierarchy)
            {
                PanelLevels10.SetActive(false);
                PanelLevels9.SetActive(false);
                PanelLevels8.SetActive(false);
                PanelLevels7.SetActive(false);
                PanelLevels6.SetActive(false);
                PanelLevels5.SetActive(false);
                PanelLevels4.SetActive(false);
                PanelLevels2.SetActive(false);
                PanelLevels1.SetActive(false);
                PanelLevels3.SetActive(true);
            }
            else if (PanelLevels5.activeInHierarchy)
            {
                PanelLevels10.SetActive(false);
                PanelLevels9.SetActive(false);
                PanelLevels8.SetActive(false);
                PanelLevels7.SetActive(false);
                PanelLevels6.SetActive(false);
                PanelLevels3.SetActive(false);
                PanelLevels5.SetActive(false);
                PanelLevels2.SetActive(false);
                PanelLevels1.SetActive(false);
                PanelLevels4.SetActive(true);
            }
            else if (PanelLevels6.activeInHierarchy)
            {
                PanelLevels10.SetActive(false);
                PanelLevels9.SetActive(false);
                PanelLevels8.SetActive(false);
                PanelLevels7.SetActive(false);
                PanelLevels6.SetActive(false);
                PanelLevels3.SetActive(false);
                PanelLevels4.SetActive(false);
                PanelLevels2.SetActive(false);
                PanelLevels1.SetActive(false);
                PanelLevels5.SetActive(true);
            }
            else if (PanelLevels7.activeInHierarchy)
            {
                PanelLevels10.SetActive(false);
                PanelLevels9.SetActive(false);
                PanelLevels8.SetActive(false);
                PanelLevels7.SetActive(false);
                PanelLevels5.SetActive(false);
                PanelLevels3.SetActive(false);
                PanelLevels4.SetActive(false);
                PanelLevels2.SetActive(false);
                PanelLevels1.SetActive(false);
                PanelLevels6.SetActive(true);
            }
            else if (PanelLevels8.activeInHierarchy)
            {
                PanelLevels10.SetActive(false);
                PanelLevels9.SetActive(false);
                PanelLevels8.SetActive(false);
                PanelLevels6.SetActive(false);
                PanelLevels5.SetActive(false);
                PanelLevels3.SetActive(false);
                PanelLevels4.SetActive(false);
                PanelLevels2.SetActive(false);
                PanelLevels1.SetActive(false);
                PanelLevels7.SetActive(true);
            }
            else if (PanelLevels9.activeInHierarchy)
            {
                PanelLevels10.SetActive(false);
                PanelLevels9.SetActive(false);
                PanelLevels7.SetActive(false);
                PanelLevels6.SetActive(false);
                PanelLevels5.SetActive(false);
                PanelLevels3.SetActive(false);
                PanelLevels4.SetActive(false);
                PanelLevels2.SetActive(false);
                PanelLevels1.SetActive(false);
                PanelLevels8.SetActive(true);
            }
            else if (PanelLevels10.activeInHierarchy)
            {
                PanelLevels10.SetActive(false);
                PanelLevels7.SetActive(false);
                PanelLevels8.SetActive(false);
                PanelLevels6.SetActive(false);
                PanelLevels5.SetActive(false);
                PanelLevels3.SetActive(false);
                PanelLevels4.SetActive(false);
                PanelLevels2.SetActive(false);
                PanelLevels1.SetActive(false);
                PanelLevels9.SetActive(true);
            }

            else if (PanelLevels11.activeInHierarchy)
            {
                // From page 11 on, only the current and previous pages change. Page 11 steps back
                // into page 10, the last page of the first block.
                PanelLevels11.SetActive(false);
                PanelLevels10.SetActive(true);
            }
            else if (PanelLevels12.activeInHierarchy)
            {
                PanelLevels12.SetActive(false);
                PanelLevels11.SetActive(true);
            }
            else if (PanelLevels13.activeInHierarchy)
            {
                PanelLevels13.SetActive(false);
                PanelLevels12.SetActive(true);
            }
            else if (PanelLevels14.activeInHierarchy)
            {
                PanelLevels14.SetActive(false);
                PanelLevels13.SetActive(true);
            }
            else if (PanelLevels15.activeInHierarchy)
            {
                PanelLevels15.SetActive(false);
                PanelLevels14.SetActive(true);
            }
            else if (PanelLevels16.activeInHierarchy)
            {
                PanelLevels16.SetActive(false);
                PanelLevels15.SetActive(true);
            }
            else if (PanelLevels17.activeInHierarchy)
            {
                PanelLevels17.SetActive(false);
                // Page 17 is the highest page handled. It steps back to page 16 like the other
                // late pages.
                PanelLevels16.SetActive(true);
            }
            
           
            
            else if (PanelLevels1.activeInHierarchy)
            {
                // Page 1 is tested after every other page, so the screen is left only when no
                // later page is active.
                PanelLevels10.SetActive(false);
                PanelLevels9.SetActive(false);
                PanelLevels8.SetActive(false);
                PanelLevels7.SetActive(false);
                PanelLevels6.SetActive(false);
                PanelLevels5.SetActive(false);
                PanelLevels3.SetActive(false);
                PanelLevels4.SetActive(false);
                PanelLevels2.SetActive(false);
                PanelLevels1.SetActive(false);
                // The container is switched off along with the pages. LoadLevel then replaces the
                // scene with the one named menu, which must be in the build settings.
                PanelLevels.SetActive(false);
                Application.LoadLevel("menu");
            }
        }
    }
}
