// Stand-in for the Unity engine's player loop (not the engine itself). The host (the example or a
// test) drives it: Engine.Reset starts an empty scene, Engine.Frame runs one frame, Engine.Run runs
// frames for some game time, Engine.Asset turns an object it builds into a prefab. Input for a frame
// is set on Input before the call; Engine.HasQuit tells that Application.Quit was called.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        sealed class Routine { public MonoBehaviour owner; public IEnumerator body; public double wakeAt; public int frame; }
        sealed class Call { public MonoBehaviour owner; public string method; public double due, rate; }

        static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<Routine> routines = new List<Routine>();
        static readonly List<Call> calls = new List<Call>();
        static readonly List<(Object obj, double due)> destroys = new List<(Object, double)>();
        static readonly List<string> buildOrder = new List<string>();
        static string pendingScene;
        static int frameCount;

        internal static string activeScene;
        public static bool HasQuit { get; internal set; }

        /// <summary>Ends everything and starts an empty scene at time 0 (prefs are kept).</summary>
        public static void Reset(string scene)
        {
            objects.Clear(); routines.Clear(); calls.Clear(); destroys.Clear(); buildOrder.Clear();
            pendingScene = null; frameCount = 0; HasQuit = false;
            Time.now = 0d; Time.deltaTime = 0f; Time.timeScale = 1f;
            Input.Clear(); Input.held.Clear();
            Open(scene);
        }

        /// <summary>Makes an object the host builds into an asset (a prefab): out of the scene, sent no messages.</summary>
        public static GameObject Asset(GameObject root)
        {
            root.asset = true;
            return root;
        }

        /// <summary>One frame: time, pending Starts, FixedUpdate, Update, coroutines, invokes, then destroys and a scene load.</summary>
        public static void Frame(float step = 0.02f)
        {
            frameCount++;
            Time.deltaTime = step * Time.timeScale;
            Time.now += Time.deltaTime;
            RunStarts();
            // FixedUpdate runs exactly once per frame, with the same deltaTime as Update, whereas
            // Unity runs it on its own fixed timestep, zero or several times per frame.
            Broadcast("FixedUpdate");
            Broadcast("Update");
            RunRoutines();
            RunCalls();
            EndOfFrame();
            Input.Clear();
        }

        public static void Run(float seconds, float step = 0.02f)
        {
            for (int n = (int)Math.Ceiling(seconds / step - 1e-4); n > 0 && !HasQuit; n--) Frame(step);
        }

        internal static void Register(GameObject go) => objects.Add(go);

        internal static List<GameObject> SceneObjects() =>
            objects.FindAll(g => !g.destroyed && g.inScene && g.activeInHierarchy);

        static List<MonoBehaviour> LiveBehaviours()
        {
            var list = new List<MonoBehaviour>();
            foreach (GameObject g in SceneObjects())
                foreach (Component c in g.components)
                    if (c is MonoBehaviour b && !b.destroyed && b.awoken) list.Add(b);
            return list;
        }

        static bool Runs(MonoBehaviour b) => !b.destroyed && b.enabled && b.gameObject.activeInHierarchy && b.gameObject.inScene;

        static void RunStarts()
        {
            foreach (MonoBehaviour b in LiveBehaviours())
                if (!b.started && Runs(b))
                {
                    b.started = true;
                    Send(b, "Start");
                }
        }

        static void Broadcast(string message)
        {
            foreach (MonoBehaviour b in LiveBehaviours())
                if (b.started && Runs(b)) Send(b, message);
        }

        // ---- messages ----

        static MethodInfo FindMethod(Type type, string name, int argc)
        {
            for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (m.Name == name && m.GetParameters().Length == argc) return m;
            return null;
        }

        /// <summary>Calls the named method, public or private, if the component has one.</summary>
        internal static object Send(Component c, string name, params object[] args)
        {
            MethodInfo m = FindMethod(c.GetType(), name, args.Length);
            if (m == null && args.Length > 0) { m = FindMethod(c.GetType(), name, 0); args = Array.Empty<object>(); }
            // An exception thrown by the called method passes straight out through Frame to the
            // host and ends the rest of that frame, whereas Unity logs a script's exception and
            // goes on with the other scripts.
            return m?.Invoke(c, BindingFlags.DoNotWrapExceptions, null, args, null);
        }

        /// <summary>Awake once, then OnEnable if the behaviour is enabled and not yet live.</summary>
        internal static void Awaken(Component c)
        {
            if (!(c is MonoBehaviour b) || b.destroyed || !b.gameObject.inScene || !b.gameObject.activeInHierarchy) return;
            if (!b.awoken) { b.awoken = true; Send(b, "Awake"); }
            if (b.enabled && !b.live && !b.destroyed && b.gameObject.activeInHierarchy) { b.live = true; Send(b, "OnEnable"); }
        }

        internal static void Disable(Component c)
        {
            if (!c.live) return;
            c.live = false;
            Send(c, "OnDisable");
        }

        static IEnumerable<GameObject> ActiveTree(GameObject go)
        {
            yield return go;
            foreach (Transform child in go.transform.children.ToArray())
                if (child.gameObject.activeSelf)
                    foreach (GameObject g in ActiveTree(child.gameObject)) yield return g;
        }

        internal static void Activated(GameObject go)
        {
            foreach (GameObject g in ActiveTree(go))
                foreach (Component c in g.components.ToArray()) Awaken(c);
        }

        internal static void Deactivated(GameObject go)
        {
            foreach (GameObject g in ActiveTree(go))
                foreach (Component c in g.components.ToArray()) Disable(c);
            routines.RemoveAll(r => !r.owner.gameObject.activeInHierarchy);
        }

        // ---- coroutines and invokes ----

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator body)
        {
            var r = new Routine { owner = owner, body = body };
            if (Advance(r)) routines.Add(r);
            return new Coroutine();
        }

        static bool Advance(Routine r)
        {
            if (!r.body.MoveNext()) return false;
            r.frame = frameCount;
            // Only WaitForSeconds delays a coroutine. Any other yielded value, a nested coroutine
            // included, resumes it on the next frame, whereas Unity waits for a nested coroutine
            // to finish.
            r.wakeAt = Time.now + (r.body.Current is WaitForSeconds w ? w.seconds : 0f);
            return true;
        }

        static void RunRoutines()
        {
            foreach (Routine r in routines.ToArray())
            {
                if (!routines.Contains(r)) continue;
                if (r.owner.destroyed || !r.owner.gameObject.activeInHierarchy) { routines.Remove(r); continue; }
                if (r.frame == frameCount || Time.now < r.wakeAt - 1e-4) continue;
                if (!Advance(r)) routines.Remove(r);
            }
        }

        internal static void InvokeRepeating(MonoBehaviour owner, string method, float time, float rate) =>
            calls.Add(new Call { owner = owner, method = method, due = Time.now + time, rate = rate });

        internal static void CancelInvoke(MonoBehaviour owner) => calls.RemoveAll(c => c.owner == (object)owner);

        static void RunCalls()
        {
            foreach (Call c in calls.ToArray())
                while (calls.Contains(c) && Time.now >= c.due - 1e-4)
                {
                    if (c.owner.destroyed) { calls.Remove(c); break; }
                    c.due += c.rate;
                    Send(c.owner, c.method);
                }
        }

        // ---- creation and destruction ----

        internal static Object Instantiate(Object original, Vector3? position, Quaternion? rotation)
        {
            GameObject source = original is Component oc ? oc.gameObject : (GameObject)original;
            var map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
            GameObject copy = CopyTree(source, map);
            foreach (Object o in map.Values)
                if (o is Component c && !(c is Transform)) Remap(c, map);
            copy.name = source.name + "(Clone)";
            if (position.HasValue) copy.transform.localPosition = position.Value;
            if (rotation.HasValue) copy.transform.localRotation = rotation.Value;
            if (copy.activeSelf) Activated(copy);
            return map[original];
        }

        static GameObject CopyTree(GameObject source, Dictionary<Object, Object> map)
        {
            var copy = new GameObject(source.name) { tag = source.tag };
            copy.SetActiveSilently(source.activeSelf);
            copy.transform.localPosition = source.transform.localPosition;
            copy.transform.localRotation = source.transform.localRotation;
            map[source] = copy;
            map[source.transform] = copy.transform;
            foreach (Component c in source.components)
            {
                if (c is Transform || c.destroyed) continue;
                var cc = (Component)c.CloneMembers();
                cc.gameObject = copy;
                cc.awoken = cc.started = cc.live = false;
                copy.components.Add(cc);
                map[c] = cc;
            }
            foreach (Transform child in source.transform.children)
                CopyTree(child.gameObject, map).transform.Attach(copy.transform);
            return copy;
        }

        /// <summary>Fields of a copied component that point inside the original now point at the copy's parts.</summary>
        static void Remap(Component c, Dictionary<Object, Object> map)
        {
            // Only fields holding an Object or an Object array are pointed at the copy's parts. A
            // List of references still points into the original, unlike Unity's Instantiate.
            for (Type t = c.GetType(); t != typeof(Component) && t != typeof(Behaviour) && t != typeof(MonoBehaviour); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    object value = f.GetValue(c);
                    if (value is Object o && map.TryGetValue(o, out Object mapped)) f.SetValue(c, mapped);
                    else if (value is Object[] array && Array.Exists(array, e => e is not null && map.ContainsKey(e)))
                    {
                        var copy = (Object[])array.Clone();
                        for (int i = 0; i < copy.Length; i++)
                            if (copy[i] is not null && map.TryGetValue(copy[i], out Object m)) copy[i] = m;
                        f.SetValue(c, copy);
                    }
                }
        }

        internal static void ScheduleDestroy(Object obj, float t) => destroys.Add((obj, Time.now + t));

        /// <summary>
        /// No OnDestroy message is sent to the destroyed behaviours here, unlike Unity.
        /// </summary>
        static void DestroyNow(Object obj)
        {
            if (obj.destroyed) return;
            if (obj is GameObject go)
            {
                if (go.inScene && go.activeInHierarchy) Deactivated(go);
                go.transform.Attach(null);
                MarkDestroyed(go);
            }
            else if (obj is Component c)
            {
                Disable(c);
                c.destroyed = true;
                c.gameObject.components.Remove(c);
            }
            else obj.destroyed = true;
        }

        static void MarkDestroyed(GameObject go)
        {
            go.destroyed = true;
            objects.Remove(go);
            foreach (Component c in go.components) c.destroyed = true;
            foreach (Transform child in go.transform.children) MarkDestroyed(child.gameObject);
        }

        static void EndOfFrame()
        {
            for (int i = 0; i < destroys.Count; i++)
                if (Time.now >= destroys[i].due - 1e-4)
                {
                    Object obj = destroys[i].obj;
                    destroys.RemoveAt(i--);
                    DestroyNow(obj);
                }
            if (pendingScene == null) return;
            string scene = pendingScene;
            pendingScene = null;
            foreach (GameObject g in objects.ToArray())
                if (!g.destroyed && g.inScene && g.transform.parent is null) DestroyNow(g);
            routines.Clear();
            calls.Clear();
            // The new scene starts with no objects, since only its name becomes active, where
            // Unity would build the scene's saved contents.
            Open(scene);
        }

        static void Open(string scene)
        {
            activeScene = scene;
            if (!buildOrder.Contains(scene)) buildOrder.Add(scene);
        }

        internal static void LoadScene(string scene) => pendingScene = scene;

        /// <summary>
        /// The build index is the order in which scenes were first opened since Reset, not Unity's
        /// build settings, and an index not yet opened throws ArgumentOutOfRangeException.
        /// </summary>
        internal static void LoadScene(int buildIndex) => pendingScene = buildOrder[buildIndex];

        internal static int BuildIndex(string scene) => buildOrder.IndexOf(scene);

        internal static Object[] FindObjectsOfType(Type type)
        {
            var found = new List<Object>();
            foreach (GameObject g in SceneObjects())
            {
                if (type.IsInstanceOfType(g)) found.Add(g);
                foreach (Component c in g.components)
                    if (type.IsInstanceOfType(c) && !c.destroyed) found.Add(c);
            }
            var result = (Object[])Array.CreateInstance(type, found.Count);
            found.CopyTo(result);
            return result;
        }

        internal static void Quit()
        {
            foreach (MonoBehaviour b in LiveBehaviours()) Send(b, "OnApplicationQuit");
            HasQuit = true;
        }
    }
}
