using CodeStage.AntiCheat.ObscuredTypes;
using UnityEngine;
using Xunit;

// The stand-in engine keeps global state (scene, prefs, time).
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts on a fresh save in an empty scene and builds its objects as a scene would hold them.</summary>
public abstract class SceneTest
{
    protected SceneTest()
    {
        Engine.Reset("menu");
        PlayerPrefs.DeleteAll();
        ObscuredPrefs.DeleteAll();
        PhotonNetwork.connectionState = ConnectionState.Disconnected;
        UM_AdManager.interstitialsShown = 0;
        Handheld.vibrations = 0;
        Screen.sleepTimeout = SleepTimeout.SystemSetting;
    }

    protected static GameObject Make(string name, GameObject parent = null, string tag = "Untagged")
    {
        var go = new GameObject(name) { tag = tag };
        if (parent != null) go.transform.parent = parent.transform;
        return go;
    }

    /// <summary>An object whose scripts get their fields before Awake: built inactive, shown by Show.</summary>
    protected static GameObject MakeInactive(string name, GameObject parent = null, string tag = "Untagged")
    {
        GameObject go = Make(name, parent, tag);
        go.SetActive(false);
        return go;
    }

    protected static T Show<T>(T script) where T : Component
    {
        script.gameObject.SetActive(true);
        return script;
    }

    protected static GameObject Prefab(string name) => Engine.Asset(new GameObject(name));

    /// <summary>NGUI's tap: OnPress(true) then OnPress(false).</summary>
    protected static void Press(GameObject go)
    {
        go.SendMessage("OnPress", true);
        go.SendMessage("OnPress", false);
    }

    protected static void KeyDown(KeyCode key)
    {
        Input.down.Add(key);
        Engine.Frame();
    }

    protected static GameObject Spawned(string prefab) => GameObject.Find(prefab + "(Clone)");

    protected static int Count(string name) =>
        System.Array.FindAll(GameObject.FindGameObjectsWithTag("Untagged"), g => g.name == name).Length;

    /// <summary>Runs frames until the start light is full.</summary>
    protected static void WaitForGreen(UISprite light)
    {
        for (int i = 0; i < 400 && light.fillAmount < 1f; i++) Engine.Frame();
        Assert.Equal(1f, light.fillAmount);
    }

    protected static AudioSource Sound(string name = "Sound") => Make(name).AddComponent<AudioSource>();

    protected static void SetNumbered(object script, string prefix, GameObject[] objects)
    {
        for (int i = 0; i < objects.Length; i++)
            script.GetType().GetField(prefix + (i + 1)).SetValue(script, objects[i]);
    }

    protected static GameObject[] Pages(GameObject parent, int count)
    {
        var pages = new GameObject[count];
        for (int i = 0; i < count; i++) pages[i] = Make("PanelLevels" + (i + 1), parent);
        return pages;
    }
}
