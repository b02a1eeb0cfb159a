// Stand-in for the Unity engine's runtime services (not the engine itself): Time, Input (set by the
// host for a frame), PlayerPrefs (kept in memory), Resources (the placeholder assets in the build
// output's Resources folder), Application and SceneManager (scene loads take effect at the end of
// the frame; a loaded scene starts empty unless the host builds it).
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public static class Time
    {
        internal static double now;
        public static float time => (float)now;
        public static float deltaTime { get; internal set; }
        public static float timeScale { get; set; } = 1f;
    }

    public enum KeyCode { None, Escape, Space }

    /// <summary>The host fills down, held and up (and the mouse) before a frame; down and up last one frame.</summary>
    public static class Input
    {
        public static readonly HashSet<KeyCode> down = new HashSet<KeyCode>(), held = new HashSet<KeyCode>(), up = new HashSet<KeyCode>();
        public static bool mouseButtonUp;
        public static Vector3 mousePosition { get; set; }

        public static bool GetKeyDown(KeyCode key) => down.Contains(key);
        public static bool GetKey(KeyCode key) => held.Contains(key);
        public static bool GetKeyUp(KeyCode key) => up.Contains(key);
        public static bool GetMouseButtonUp(int button) => button == 0 && mouseButtonUp;

        internal static void Clear()
        {
            down.Clear();
            up.Clear();
            mouseButtonUp = false;
        }
    }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, object> store = new Dictionary<string, object>();

        public static int GetInt(string key) => store.TryGetValue(key, out object v) && v is int i ? i : 0;
        public static float GetFloat(string key) => store.TryGetValue(key, out object v) && v is float f ? f : 0f;
        public static void SetInt(string key, int value) => store[key] = value;
        public static void SetFloat(string key, float value) => store[key] = value;
        public static void DeleteAll() => store.Clear();
    }

    /// <summary>
    /// Reads Resources/NAME.prefab and Resources/NAME.mat beside the build output. A prefab file
    /// holds one line an object, its name then its component type names; the first line is the
    /// root and the others are its children. A material file may be empty.
    /// </summary>
    public static class Resources
    {
        static readonly Dictionary<string, Object> loaded = new Dictionary<string, Object>();

        public static Object Load(string path) => Load(path, typeof(Object));

        public static Object Load(string path, Type systemTypeInstance)
        {
            string folder = Path.Combine(AppContext.BaseDirectory, "Resources");
            foreach (string ext in new[] { ".prefab", ".mat" })
            {
                string file = Path.Combine(folder, path + ext);
                if (!File.Exists(file)) continue;
                if (!loaded.TryGetValue(file, out Object asset))
                    loaded[file] = asset = ext == ".mat" ? new Material(path) : ReadPrefab(file);
                if (systemTypeInstance.IsInstanceOfType(asset)) return asset;
            }
            return null;
        }

        static GameObject ReadPrefab(string file)
        {
            GameObject root = null;
            foreach (string line in File.ReadAllLines(file))
            {
                string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0) continue;
                var go = new GameObject(words[0]);
                if (root == null) root = Engine.Asset(go);
                else go.transform.Attach(root.transform);
                for (int i = 1; i < words.Length; i++) go.AddComponent(FindType(words[i]));
            }
            return root;
        }

        static Type FindType(string name)
        {
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
                if (assembly.GetType(name) is Type t) return t;
            throw new TypeLoadException(name);
        }
    }

    public static class Application
    {
        public static string loadedLevelName => Engine.activeScene;
        public static void LoadLevel(string name) => Engine.LoadScene(name);
        public static AsyncOperation LoadLevelAsync(string name) { Engine.LoadScene(name); return new AsyncOperation(); }
        public static void Quit() => Engine.Quit();
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name { get; internal set; }
        public int buildIndex { get; internal set; }
    }

    public static class SceneManager
    {
        public static void LoadScene(string sceneName) => Engine.LoadScene(sceneName);
        public static void LoadScene(int sceneBuildIndex) => Engine.LoadScene(sceneBuildIndex);

        public static Scene GetActiveScene() =>
            new Scene { name = Engine.activeScene, buildIndex = Engine.BuildIndex(Engine.activeScene) };
    }
}
