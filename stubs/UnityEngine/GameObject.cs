// Stand-in for the Unity engine (not the engine itself): GameObject and Transform. An object is in
// the scene unless its root was made an asset (a prefab) through Engine.Asset; activeInHierarchy
// needs every parent active. World position and rotation follow the parents (scale is left out).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool asset;
        bool activeSelfFlag = true;

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
            components.Add(transform);
            Engine.Register(this);
        }

        public Transform transform { get; }
        public GameObject gameObject => this;
        public string tag { get; set; } = "Untagged";
        public bool activeSelf => activeSelfFlag;

        public bool activeInHierarchy =>
            !destroyed && activeSelfFlag && (transform.parent is null || transform.parent.gameObject.activeInHierarchy);

        internal bool inScene => !transform.root.gameObject.asset;

        internal void SetActiveSilently(bool value) => activeSelfFlag = value;

        public void SetActive(bool value)
        {
            if (activeSelfFlag == value) return;
            bool was = activeInHierarchy;
            activeSelfFlag = value;
            if (!inScene || was == activeInHierarchy) return;
            if (value) Engine.Activated(this);
            else Engine.Deactivated(this);
        }

        public T GetComponent<T>()
        {
            foreach (Component c in components)
                if (c is T found && !c.destroyed) return found;
            return default;
        }

        public Component GetComponent(string type)
        {
            foreach (Component c in components)
                if (c.GetType().Name == type && !c.destroyed) return c;
            return null;
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component AddComponent(Type type)
        {
            var c = (Component)Activator.CreateInstance(type, true);
            c.gameObject = this;
            components.Add(c);
            Engine.Awaken(c);
            return c;
        }

        public void SendMessage(string methodName) => SendMessage(methodName, null);

        public void SendMessage(string methodName, object value)
        {
            // A message that no component handles is ignored silently here, whereas Unity's
            // SendMessage by default logs an error when there is no receiver.
            if (!activeInHierarchy) return;
            foreach (Component c in components.ToArray())
                if (c is MonoBehaviour && !c.destroyed)
                {
                    if (value == null) Engine.Send(c, methodName);
                    else Engine.Send(c, methodName, value);
                }
        }

        /// <summary>
        /// The name is compared whole, so a path such as "PanelMain/ButtonPlay" finds nothing here,
        /// whereas Unity reads slashes as a hierarchy path.
        /// </summary>
        public static GameObject Find(string name) =>
            Engine.SceneObjects().Find(g => g.name == name);

        /// <summary>
        /// An undefined tag gives null here, and an empty array from FindGameObjectsWithTag,
        /// whereas Unity throws.
        /// </summary>
        public static GameObject FindGameObjectWithTag(string tag) =>
            Engine.SceneObjects().Find(g => g.tag == tag);

        public static GameObject[] FindGameObjectsWithTag(string tag) =>
            Engine.SceneObjects().FindAll(g => g.tag == tag).ToArray();
    }

    public class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();
        Transform parentTransform;

        public Vector3 localPosition { get; set; }
        public Quaternion localRotation { get; set; } = Quaternion.identity;

        public Transform parent
        {
            get => parentTransform is null || parentTransform.destroyed ? null : parentTransform;
            set => SetParent(value);
        }

        public Transform root => parent is null ? this : parent.root;
        public int childCount => children.Count;
        public Transform GetChild(int index) => children[index];

        public Vector3 position
        {
            get => parent is null ? localPosition : parent.position + parent.rotation * localPosition;
            set => localPosition = parent is null ? value : Quaternion.Inverse(parent.rotation) * (value - parent.position);
        }

        public Quaternion rotation
        {
            get => parent is null ? localRotation : parent.rotation * localRotation;
            set => localRotation = parent is null ? value : Quaternion.Inverse(parent.rotation) * value;
        }

        public Vector3 localEulerAngles
        {
            get => localRotation.eulerAngles;
            set => localRotation = Quaternion.Euler(value);
        }

        public Vector3 forward => rotation * Vector3.forward;

        /// <summary>Keeps the world position and rotation, as Unity's parent setter does.</summary>
        public void SetParent(Transform newParent)
        {
            Vector3 worldPosition = position;
            Quaternion worldRotation = rotation;
            Attach(newParent);
            position = worldPosition;
            rotation = worldRotation;
        }

        internal void Attach(Transform newParent)
        {
            parentTransform?.children.Remove(this);
            parentTransform = newParent;
            newParent?.children.Add(this);
        }

        public void Rotate(Vector3 eulers) => localRotation = localRotation * Quaternion.Euler(eulers);
    }
}
