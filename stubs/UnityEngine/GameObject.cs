// Stands in for Unity's GameObject: its components, children, tag and active state, and the messages
// (Awake, OnEnable, OnDisable, OnDestroy) that the engine sends as they change.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal static readonly List<GameObject> All = new();

        private readonly List<Component> components = new();
        private bool isActive = true;
        private string objectTag = "Untagged";

        public GameObject(IntPtr pointer) : base(pointer)
        {
        }

        public GameObject(string name)
        {
            this.name = name;
            All.Add(this);
            AddComponent<Transform>();
        }

        public Transform transform => (Transform)Own<GameObject>().components[0];

        public bool activeSelf => Own<GameObject>().isActive;

        public bool activeInHierarchy => activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public string tag
        {
            get => Own<GameObject>().objectTag;
            // This stub stores any string as the tag, unlike Unity, which throws when the tag is
            // not defined in the project.
            set => Own<GameObject>().objectTag = value;
        }

        public void SetActive(bool value)
        {
            var self = Own<GameObject>();
            if (self.isActive == value)
                return;
            var wasActive = activeInHierarchy;
            self.isActive = value;
            if (activeInHierarchy != wasActive)
                self.Activate(!wasActive);
        }

        private void Activate(bool active)
        {
            // This stub sends OnEnable and OnDisable to every Behaviour without looking at its
            // enabled flag, whereas Unity skips behaviours that are disabled.
            foreach (var behaviour in components.OfType<Behaviour>().ToArray())
            {
                if (active)
                    Awaken(behaviour);
                else
                    Send(behaviour, "OnDisable");
            }
            for (var i = 0; i < transform.childCount; i++)
            {
                var child = transform.GetChild(i).gameObject;
                if (child.activeSelf)
                    child.Own<GameObject>().Activate(active);
            }
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        /// <summary>Creates the component as Unity does: its constructor, then Awake and OnEnable if active.</summary>
        public Component AddComponent(Type componentType)
        {
            var component = (Component)Activator.CreateInstance(componentType);
            var self = Own<GameObject>();
            component.Attach(self);
            self.components.Add(component);
            if (self.activeInHierarchy && component is Behaviour behaviour)
                Awaken(behaviour);
            return component;
        }

        private static void Awaken(Behaviour behaviour)
        {
            if (!behaviour.awoken)
            {
                behaviour.awoken = true;
                Send(behaviour, "Awake");
            }
            Send(behaviour, "OnEnable");
        }

        public T GetComponent<T>() => Own<GameObject>().components.OfType<T>().FirstOrDefault();

        public T[] GetComponents<T>() => Own<GameObject>().components.OfType<T>().ToArray();

        public T GetComponentInChildren<T>(bool includeInactive) => GetComponentsInChildren<T>(includeInactive).FirstOrDefault();

        /// <summary>This object's components first, then each child's, depth first.</summary>
        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            if (!includeInactive && !activeInHierarchy)
                return Array.Empty<T>();
            var found = Own<GameObject>().components.OfType<T>().ToList();
            for (var i = 0; i < transform.childCount; i++)
                found.AddRange(transform.GetChild(i).gameObject.GetComponentsInChildren<T>(includeInactive));
            return found.ToArray();
        }

        internal void Remove(Component component) => components.Remove(component);

        private protected override void OnDestroying()
        {
            for (var i = transform.childCount - 1; i >= 0; i--)
                Destroy(transform.GetChild(i).gameObject);
            transform.SetParent(null);
            foreach (var component in components.ToArray().Reverse())
                Destroy(component);
            All.Remove(this);
            base.OnDestroying();
        }

        /// <summary>Calls the message method if the component's class has one, private ones too.</summary>
        internal static void Send(Component component, string message)
        {
            for (var type = component.GetType(); type != null; type = type.BaseType)
            {
                var method = type.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                if (method != null)
                {
                    method.Invoke(component, BindingFlags.DoNotWrapExceptions, null, null, null);
                    return;
                }
            }
        }
    }
}
