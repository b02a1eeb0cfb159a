/*
 * Tests for the menu, level-select and in-level menu scripts: first-run defaults, money labels,
 * load buttons, level pages, level lock buttons, back and escape handling, quitting and the
 * settings panel. Button and LevelButton build a main panel, a hidden loading panel and a shared
 * click sound, then attach the script under test; tests press these with Press or KeyDown and step
 * a frame before checking the loaded scene name. Button builds its shared panels only while
 * loadPanel is null, so tests that reset the scene set it back to null to get a fresh set.
 */
using System.Linq;
using CodeStage.AntiCheat.ObscuredTypes;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class MenuTests : SceneTest
{
    GameObject loadPanel, mainPanel;
    AudioSource click;

    /// <summary>
    /// Creates a LoadLevelAssync child of the main panel, wired to the loading panel and click
    /// sound; the button's name, not only levelName, picks what a press does.
    /// </summary>
    LoadLevelAssync Button(string name, string levelName = "")
    {
        // The sound, main panel and hidden loading panel are made only on the first call, so all
        // buttons in one test share them.
        if (loadPanel == null)
        {
            click = Sound();
            mainPanel = Make("PanelMain");
            loadPanel = Make("PanelLoading");
            loadPanel.AddComponent<zagr>();
            loadPanel.SetActive(false);
        }
        var button = Make(name, mainPanel).AddComponent<LoadLevelAssync>();
        button.levelName = levelName;
        button.loadPanel = loadPanel;
        button.soundBman = click.gameObject;
        return button;
    }

    static void StartMenu()
    {
        // The menu manager starts alongside both money labels, so a single frame both writes
        // first-run prefs and fills the labels.
        Make("MenuManager").AddComponent<menuMamag>();
        foreach (string label in new[] { "LabelMONEY", "LabelRP" })
        {
            GameObject go = Make(label);
            go.AddComponent<UILabel>();
            go.AddComponent<GarageMoneyRP>();
        }
        Engine.Frame();
    }

    [Fact]
    public void J1_FirstRunWritesTheDefaultsOnceAndEveryStartResetsEngine10()
    {
        StartMenu();
        // First start: 50000 money, 0 RP, the started flag set, per-car part values written and
        // the screen kept awake.
        Assert.Equal(50000, ObscuredPrefs.GetInt("PlayerMoney"));
        Assert.Equal(0, ObscuredPrefs.GetInt("PlayerRP"));
        Assert.Equal(1, ObscuredPrefs.GetInt("started"));
        Assert.Equal(4200, PlayerPrefs.GetInt("CarEngine10"));
        Assert.Equal(2010, PlayerPrefs.GetInt("CarEngine1"));
        Assert.Equal(0.25f, PlayerPrefs.GetFloat("CarGearbox7"));
        Assert.Equal(0.195f, PlayerPrefs.GetFloat("CarSuspension1"));
        Assert.Equal(0.7f, PlayerPrefs.GetFloat("CarTyres10"));
        Assert.Equal(SleepTimeout.NeverSleep, Screen.sleepTimeout);

        // Before the second start the balance is changed to 120 and the sleep timeout restored, to
        // show which values a later start leaves alone.
        ObscuredPrefs.SetInt("PlayerMoney", 120);
        ObscuredPrefs.SetString("PlayerNameN", "Rider");
        Screen.sleepTimeout = SleepTimeout.SystemSetting;
        Engine.Reset("menu");
        StartMenu();
        Assert.Equal(120, ObscuredPrefs.GetInt("PlayerMoney"));
        // The money survives the restart, but CarEngine10 is rewritten on every start, from 4200
        // after the first start to 5200 after later ones, and the sleep timeout is not touched
        // again.
        Assert.Equal(5200, PlayerPrefs.GetInt("CarEngine10"));
        Assert.Equal(SleepTimeout.SystemSetting, Screen.sleepTimeout);
    }

    [Fact]
    public void J2_MoneyLabelsShowTheSavedValuesAndRefresh()
    {
        StartMenu();
        // Money is shown with a "$ " prefix and RP as the bare number.
        Assert.Equal("$ 50000", GameObject.Find("LabelMONEY").GetComponent<UILabel>().text);
        Assert.Equal("0", GameObject.Find("LabelRP").GetComponent<UILabel>().text);

        ObscuredPrefs.SetInt("PlayerRP", 35);
        // RefreshLabel rereads the stored value, so a prefs change shows without restarting.
        GameObject.Find("LabelRP").SendMessage("RefreshLabel");
        Assert.Equal("35", GameObject.Find("LabelRP").GetComponent<UILabel>().text);
    }

    [Fact]
    public void J3_PlayWithCar3OnlyLoadsTheLevel()
    {
        // With car3buyed set, Play shows the loading panel, hides the main one, clicks, and loads
        // the named level on the next frame.
        PlayerPrefs.SetInt("car3buyed", 1);
        LoadLevelAssync play = Button("ButtonPlay", "level1");
        Press(play.gameObject);
        Assert.True(loadPanel.activeSelf);
        Assert.False(mainPanel.activeSelf);
        Assert.Equal(1, click.plays);
        Engine.Frame();
        Assert.Equal("level1", SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void J3_PlayWithoutACarAsksForOneAndLoadsNothing()
    {
        // With only car6buyed set the button spawns the need-car hint and leaves panels and scene
        // unchanged.
        PlayerPrefs.SetInt("car6buyed", 1);
        LoadLevelAssync play = Button("ButtonMultiplayer", "lobby");
        Press(play.gameObject);
        Engine.Frame();
        Assert.NotNull(Spawned("UIRootNeedCar"));
        Assert.False(loadPanel.activeSelf);
        Assert.True(mainPanel.activeSelf);
        Assert.Equal("menu", Application.loadedLevelName);
    }

    [Fact]
    public void J3_ButtonsActByTheirName()
    {
        // ButtonLevels loads "levels" whatever levelName holds.
        Press(Button("ButtonLevels", "ignored").gameObject);
        Assert.True(loadPanel.activeSelf);
        Assert.False(mainPanel.activeSelf);
        Engine.Frame();
        Assert.Equal("levels", Application.loadedLevelName);

        Engine.Reset("level7");
        // Clearing loadPanel makes Button build new panels and sound in the reset scene.
        loadPanel = null;
        // ButtonNext from level7 loads level8; ButtonRestart, pressed once level8 is active,
        // reloads that same level.
        Press(Button("ButtonNext", "").gameObject);
        Engine.Frame();
        Assert.Equal("level8", Application.loadedLevelName);

        loadPanel = null;
        Press(Button("ButtonRestart", "").gameObject);
        Engine.Frame();
        Assert.Equal("level8", Application.loadedLevelName);

        loadPanel = null;
        Press(Button("ButtonShop", "shop").gameObject);
        Engine.Frame();
        Assert.Equal("shop", Application.loadedLevelName);
    }

    [Fact]
    public void J3_OnlineButtonsDisconnectFirst()
    {
        // ButtonMenon drops the network connection during the press, before the menu loads.
        PhotonNetwork.connectionState = ConnectionState.Connected;
        Press(Button("ButtonMenon", "menu").gameObject);
        Assert.Equal(ConnectionState.Disconnected, PhotonNetwork.connectionState);
        Engine.Frame();
        Assert.Equal("menu", Application.loadedLevelName);

        Engine.Reset("menu");
        SceneManager.LoadScene("race");
        Engine.Frame();
        PhotonNetwork.connectionState = ConnectionState.Connected;
        loadPanel = null;
        // ButtonRestOnl disconnects and reloads the current race scene, after which the button
        // itself no longer exists.
        Press(Button("ButtonRestOnl", "").gameObject);
        Engine.Frame();
        Assert.Equal(ConnectionState.Disconnected, PhotonNetwork.connectionState);
        Assert.Equal("race", Application.loadedLevelName);
        Assert.Null(GameObject.Find("ButtonRestOnl"));
    }

    [Fact]
    public void J3_SoundOnlyButtonsAndEscapeOnBackButtons()
    {
        // A tugon button plays its own AudioSource and loads nothing.
        LoadLevelAssync tug = Button("tugon", "");
        AudioSource own = tug.gameObject.AddComponent<AudioSource>();
        Press(tug.gameObject);
        Engine.Frame();
        Assert.Equal(1, own.plays);
        Assert.Equal("menu", Application.loadedLevelName);

        var shop = Make("PanelShop");
        LoadLevelAssync back = Button("ButtonBackShop", "menu");
        back.panelShop = shop;
        // Escape held for one frame makes ButtonBackShop close the shop panel and show the main
        // panel without leaving the menu.
        Input.held.Add(KeyCode.Escape);
        Engine.Frame();
        Input.held.Clear();
        Assert.False(shop.activeSelf);
        Assert.True(mainPanel.activeSelf);
        Assert.Equal("menu", Application.loadedLevelName);
    }

    [Fact]
    public void J4_LoadingPanelLoadsTheNamedScene()
    {
        var panel = Make("PanelLoading").AddComponent<zagr>();
        panel.StartLev("level5");
        Engine.Frame();
        Assert.Equal("level5", SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void J5_LevelPagesOpenAtTheFurthestUnlockAndStepOnePage()
    {
        // Unlocking level 7 makes the pages open at page 2.
        PlayerPrefs.SetInt("OpeneDlevel7", 1);
        GameObject root = MakeInactive("PanelLevels");
        GameObject[] pages = Pages(root, 17);
        SetNumbered(root.AddComponent<panelLevels>(), "panelLevels", pages);
        AudioSource click = Sound();
        var stepForward = Make("ButtonForwardLevels", root).AddComponent<ButtonForwardLevels>();
        SetNumbered(stepForward, "PanelLevels", pages);
        stepForward.soundBman = click.gameObject;
        var stepBack = Make("ButtonBackMenu", root).AddComponent<ButtonBackMenu>();
        SetNumbered(stepBack, "PanelLevels", pages);
        stepBack.PanelLevels = root;
        stepBack.soundBman = click.gameObject;
        root.SetActive(true);
        Assert.Equal(new[] { 2 }, Open(pages));

        // Back steps from page 2 to 1 and forward twice reaches 3; each of the three presses plays
        // the click.
        Press(stepBack.gameObject);
        Assert.Equal(new[] { 1 }, Open(pages));
        Press(stepForward.gameObject);
        Press(stepForward.gameObject);
        Assert.Equal(new[] { 3 }, Open(pages));
        Assert.Equal(3, click.plays);
    }

    [Fact]
    public void J5_ForwardButtonHidesWhileTheLastPageShows()
    {
        // Unlocking level 97 opens the last of the 17 pages.
        PlayerPrefs.SetInt("OpeneDlevel97", 1);
        GameObject root = MakeInactive("PanelLevels");
        GameObject[] pages = Pages(root, 17);
        GameObject forward = Make("ButtonForwardLevels", root);
        pages[16].AddComponent<panelLevel2DisabForward>().forwardButton = forward;
        SetNumbered(root.AddComponent<panelLevels>(), "panelLevels", pages);
        root.SetActive(true);
        Assert.Equal(new[] { 17 }, Open(pages));
        // The last page's script hides the forward button while that page is active and shows it
        // again once the page is deactivated.
        Assert.False(forward.activeSelf);
        pages[16].SetActive(false);
        Assert.True(forward.activeSelf);
    }

    static int[] Open(GameObject[] pages) =>
        Enumerable.Range(1, pages.Length).Where(i => pages[i - 1].activeSelf).ToArray();

    [Fact]
    public void J5_LevelPagesWithoutUnlocksOpenPage1AndBackLeavesToTheMenu()
    {
        // Starting in "levels" lets the test see the back button leave to the menu.
        SceneManager.LoadScene("levels");
        Engine.Frame();
        GameObject root = MakeInactive("PanelLevels");
        GameObject[] pages = Pages(root, 17);
        SetNumbered(root.AddComponent<panelLevels>(), "panelLevels", pages);
        var stepBack = Make("ButtonBackMenu", root).AddComponent<ButtonBackMenu>();
        SetNumbered(stepBack, "PanelLevels", pages);
        stepBack.PanelLevels = root;
        stepBack.soundBman = Sound().gameObject;
        root.SetActive(true);
        Assert.Equal(new[] { 1 }, Open(pages));

        // Back on page 1 has no earlier page, so it closes the level panel and loads the menu.
        Press(stepBack.gameObject);
        Assert.False(root.activeSelf);
        Engine.Frame();
        Assert.Equal("menu", Application.loadedLevelName);
    }

    GameObject LevelButton(string name, GameObject page, out AudioSource own)
    {
        // Each call builds its own click sound and loading panel, so counts in a test refer to the
        // latest button.
        click = Sound();
        loadPanel = Make("PanelLoading");
        loadPanel.AddComponent<zagr>();
        loadPanel.SetActive(false);
        GameObject button = Make(name, page);
        own = button.AddComponent<AudioSource>();
        var enter = button.AddComponent<LevelEnter>();
        enter.loadPanel = loadPanel;
        enter.soundBman = click.gameObject;
        // The Zamok child is what disableZamok removes once the level is unlocked.
        Make("Zamok", button).AddComponent<disableZamok>();
        Engine.Frame();
        return button;
    }

    [Fact]
    public void J6_UnlockedLevelButtonLosesItsLockAndLoadsItsLevel()
    {
        // level5 is unlocked, so the lock is gone and can is true; a press clicks, shows loading,
        // hides the page and loads level5.
        PlayerPrefs.SetInt("OpeneDlevel5", 1);
        GameObject page = Make("PanelLevels1");
        GameObject button = LevelButton("level5", page, out AudioSource own);
        Assert.Null(GameObject.Find("Zamok"));
        Assert.True(button.GetComponent<LevelEnter>().can);

        Press(button);
        Assert.Equal(1, click.plays);
        Assert.True(loadPanel.activeSelf);
        Assert.False(page.activeSelf);
        Engine.Frame();
        Assert.Equal("level5", Application.loadedLevelName);
    }

    [Fact]
    public void J6_LockedButtonOnlyPlaysItsOwnSoundAndLevel81ShowsAnAd()
    {
        GameObject page = Make("PanelLevels1");
        // With no unlock the lock stays and a press plays only the button's own sound, with no
        // click and no load.
        GameObject locked = LevelButton("level6", page, out AudioSource own);
        Assert.NotNull(GameObject.Find("Zamok"));
        Press(locked);
        Engine.Frame();
        Assert.Equal(1, own.plays);
        Assert.Equal(0, click.plays);
        Assert.Equal("menu", Application.loadedLevelName);

        // Even when unlocked, level81 shows an interstitial instead of loading on this press.
        PlayerPrefs.SetInt("OpeneDlevel81", 1);
        GameObject adButton = LevelButton("level81", page, out _);
        Press(adButton);
        Engine.Frame();
        Assert.Equal(1, UM_AdManager.interstitialsShown);
        Assert.Equal("menu", Application.loadedLevelName);
    }

    [Fact]
    public void J7_MultiplayerBackClosesSubPanelsThenLeaves()
    {
        SceneManager.LoadScene("lobby");
        Engine.Frame();
        GameObject main = Make("PanelMain"), panel1 = Make("Panel1"), panel3 = Make("Panel3");
        var back = Make("ButtonBack").AddComponent<ButtonBackMult>();
        back.soundBman = Sound().gameObject;
        back.MainPanel = main;
        back.Panel1 = panel1;
        back.Panel3 = panel3;
        // The main panel starts hidden so the test can see the back press reopen it.
        main.SetActive(false);

        // The first back press closes Panel1 and Panel3 and reopens the main panel while staying
        // in the lobby.
        back.OnPress(true);
        Engine.Frame();
        Assert.False(panel1.activeSelf);
        Assert.False(panel3.activeSelf);
        Assert.True(main.activeSelf);
        Assert.Equal("lobby", Application.loadedLevelName);

        // Escape from the lobby leaves to the menu.
        KeyDown(KeyCode.Escape);
        Assert.Equal("menu", Application.loadedLevelName);
    }

    [Fact]
    public void J8_EscapeQuitsAndQuitResetsTheAdFlags()
    {
        // ShowAdpressed starts at 1 so the test can see quitting clear it.
        PlayerPrefs.SetInt("ShowAdpressed", 1);
        Make("MenuManager").AddComponent<escapeMenu>();
        Engine.Frame();
        Assert.False(Engine.HasQuit);
        // Escape quits and writes ShowAdpressed 0 and AdsTime -100.
        KeyDown(KeyCode.Escape);
        Assert.True(Engine.HasQuit);
        Assert.Equal(0, PlayerPrefs.GetInt("ShowAdpressed"));
        Assert.Equal(-100, PlayerPrefs.GetInt("AdsTime"));
    }

    [Fact]
    public void J9_QuitButtonLoadsTheMenu()
    {
        SceneManager.LoadScene("level3");
        Engine.Frame();
        GameObject button = Make("ButtonQuit");
        button.AddComponent<ICQUIT>();
        // The quit button in a level loads the menu rather than ending the application.
        Press(button);
        Engine.Frame();
        Assert.Equal("menu", Application.loadedLevelName);
    }

    [Fact]
    public void J10_SettingsButtonTogglesThePanelAndItsButtonsAct()
    {
        SceneManager.LoadScene("level3");
        Engine.Frame();
        GameObject settings = Make("ButtonSettings");
        settings.AddComponent<ButtonSettingsCar>();
        // Pressing settings spawns the settings panel on the next frame, and Escape removes it
        // again.
        Press(settings);
        Engine.Frame();
        Assert.NotNull(GameObject.Find("UISettingsCar"));
        KeyDown(KeyCode.Escape);
        Assert.Null(GameObject.Find("UISettingsCar"));

        Press(settings);
        Engine.Frame();
        // ButtonContinue closes the panel.
        Press(GameObject.Find("ButtonContinue"));
        Engine.Frame();
        Assert.Null(GameObject.Find("UISettingsCar"));

        Press(settings);
        Engine.Frame();
        // Connected and paused before ButtonMenu, so the test shows that it disconnects, restores
        // time scale 1 and loads the menu.
        PhotonNetwork.connectionState = ConnectionState.Connected;
        Time.timeScale = 0f;
        Press(GameObject.Find("ButtonMenu"));
        Engine.Frame();
        Assert.Equal(ConnectionState.Disconnected, PhotonNetwork.connectionState);
        Assert.Equal(1f, Time.timeScale);
        Assert.Equal("menu", Application.loadedLevelName);
    }
}
