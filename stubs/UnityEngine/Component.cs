// Stands in for Unity's Component, Behaviour, MonoBehaviour, Transform and Collider.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Component : Object
    {
        private GameObject owner;

        public Component(IntPtr pointer) : base(pointer)
        {
        }

        public Component()
        {
        }

        public GameObject gameObject => Own<Component>().owner;

        public Transform transform => gameObject.transform;

        public string tag
        {
            get => gameObject.tag;
            set => gameObject.tag = value;
        }

        public T GetComponent<T>() => gameObject.GetComponent<T>();

        public T GetComponentInChildren<T>(bool includeInactive) => gameObject.GetComponentInChildren<T>(includeInactive);

        public T[] GetComponentsInChildren<T>(bool includeInactive) => gameObject.GetComponentsInChildren<T>(includeInactive);

        internal void Attach(GameObject gameObject) => owner = gameObject;

        private protected override void OnDestroying()
        {
            if (this is Behaviour { awoken: true })
                GameObject.Send(this, "OnDestroy");
            owner.Remove(this);
            base.OnDestroying();
        }
    }

    public class Behaviour : Component
    {
        internal bool awoken;

        public Behaviour(IntPtr pointer) : base(pointer)
        {
        }

        public Behaviour()
        {
        }
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        public MonoBehaviour(IntPtr pointer) : base(pointer)
        {
        }

        public MonoBehaviour()
        {
        }
    }

    /// <summary>Keeps a world position and the hierarchy; a parent's move does not carry its children.</summary>
    public class Transform : Component
    {
        private readonly List<Transform> children = new();
        private Vector3 worldPosition;
        private Transform parentTransform;

        public Transform(IntPtr pointer) : base(pointer)
        {
        }

        public Transform()
        {
        }

        public Vector3 position
        {
            get => Own<Transform>().worldPosition;
            set => Own<Transform>().worldPosition = value;
        }

        public Transform parent => Own<Transform>().parentTransform;

        public int childCount => Own<Transform>().children.Count;

        public Transform GetChild(int index) => Own<Transform>().children[index];

        /// <summary>The direct child of that name, or null.</summary>
        public Transform Find(string n)
        {
            // A name containing '/' is matched whole here, whereas Unity's Find treats it as a
            // path through descendants.
            return Own<Transform>().children.Find(child => child.name == n);
        }

        public void SetParent(Transform newParent)
        {
            var self = Own<Transform>();
            self.parentTransform?.Own<Transform>().children.Remove(self);
            self.parentTransform = newParent == null ? null : newParent.Own<Transform>();
            self.parentTransform?.children.Add(self);
        }
    }

    public class Collider : Component
    {
        public Collider(IntPtr pointer) : base(pointer)
        {
        }

        public Collider()
        {
        }
    }
}
