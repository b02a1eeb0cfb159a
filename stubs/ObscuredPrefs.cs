// Stand-in for the anti-cheat prefs (only the members the scripts call): a store of its own,
// separate from PlayerPrefs, kept in memory. No encryption is written.
using System.Collections.Generic;

namespace CodeStage.AntiCheat.ObscuredTypes
{
    public static class ObscuredPrefs
    {
        static readonly Dictionary<string, object> store = new Dictionary<string, object>();

        public static int GetInt(string key) => store.TryGetValue(key, out object v) && v is int i ? i : 0;
        public static string GetString(string key) => store.TryGetValue(key, out object v) && v is string s ? s : "";
        public static void SetInt(string key, int value) => store[key] = value;
        public static void SetString(string key, string value) => store[key] = value;
        public static void DeleteAll() => store.Clear();
    }
}
