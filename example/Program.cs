// The start: does the engine's part for the game's first scene, "menu". It builds the scene from the
// project's scripts as the scene holds them, runs the frame loop and reads typed lines:
//   press NAME    a tap on that object (OnPress(true) then OnPress(false))
//   key NAME      that key down for one frame (e.g. key Escape)
//   wait SECONDS  runs the game for that long
//   quit          Application.Quit
// After each line it prints the active scene, the label texts and any object that appeared.
using System;
using System.Collections.Generic;
using UnityEngine;

static class Program
{
    static void Main()
    {
        Engine.Reset("menu");
        BuildMenu();
        Engine.Frame();
        var seen = new HashSet<GameObject>();
        Report(seen, false);
        string line;
        while (!Engine.HasQuit && (line = Console.ReadLine()) != null)
        {
            string[] words = line.Trim().Split(' ', 2);
            string arg = words.Length > 1 ? words[1] : "";
            switch (words[0])
            {
                case "press":
                    GameObject target = GameObject.Find(arg);
                    if (target == null) { Console.WriteLine("no object " + arg); continue; }
                    target.SendMessage("OnPress", true);
                    target.SendMessage("OnPress", false);
                    Engine.Frame();
                    break;
                case "key":
                    if (!Enum.TryParse(arg, out KeyCode key)) { Console.WriteLine("no key " + arg); continue; }
                    Input.down.Add(key);
                    Input.held.Add(key);
                    Engine.Frame();
                    Input.held.Remove(key);
                    Input.up.Add(key);
                    Engine.Frame();
                    break;
                case "wait":
                    Engine.Run(float.Parse(arg, System.Globalization.CultureInfo.InvariantCulture));
                    break;
                case "quit":
                    Application.Quit();
                    break;
                default:
                    Console.WriteLine("commands: press NAME, key NAME, wait SECONDS, quit");
                    continue;
            }
            Report(seen, true);
        }
        if (Engine.HasQuit) Console.WriteLine("quit");
    }

    static GameObject Make(string name, Transform parent = null)
    {
        var go = new GameObject(name);
        if (parent != null) go.transform.parent = parent;
        return go;
    }

    static void BuildMenu()
    {
        GameObject manager = Make("MenuManager");
        manager.AddComponent<menuMamag>();
        manager.AddComponent<escapeMenu>();
        foreach (string label in new[] { "LabelMONEY", "LabelRP" })
        {
            GameObject go = Make(label);
            go.AddComponent<UILabel>();
            go.AddComponent<GarageMoneyRP>();
        }
        GameObject sound = Make("SoundButton");
        sound.AddComponent<AudioSource>();
        GameObject loading = Make("PanelLoading");
        loading.AddComponent<zagr>();
        loading.SetActive(false);
        GameObject main = Make("PanelMain");
        foreach (string button in new[] { "ButtonPlay", "ButtonLevels" })
        {
            var script = Make(button, main.transform).AddComponent<LoadLevelAssync>();
            script.levelName = "level1";
            script.loadPanel = loading;
            script.soundBman = sound;
        }
    }

    static void Report(HashSet<GameObject> seen, bool showNew)
    {
        Console.WriteLine("scene: " + Application.loadedLevelName);
        foreach (string label in new[] { "LabelMONEY", "LabelRP" })
        {
            GameObject go = GameObject.Find(label);
            if (go != null) Console.WriteLine(label + ": " + go.GetComponent<UILabel>().text);
        }
        foreach (GameObject go in (GameObject[])UnityEngine.Object.FindObjectsOfType(typeof(GameObject)))
            if (seen.Add(go) && showNew && go.transform.parent == null)
                Console.WriteLine("appeared: " + go.name);
    }
}
