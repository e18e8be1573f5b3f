// Stands in for Unity's UnityEngine.Object: a view over a native engine object. The object the engine created for
// a pointer holds its state, so every view made from that pointer sees and changes the same object.
using System;
using Il2CppInterop.Runtime.Runtime;

namespace UnityEngine
{
    public class Object : Il2CppSystem.Object
    {
        private string objectName;
        private HideFlags flags;
        private bool destroyed;

        public Object(IntPtr pointer) : base(pointer)
        {
            Il2CppObjectPool.Register(this);
        }

        protected Object()
        {
            Il2CppObjectPool.Register(this);
        }

        /// <summary>A component's name is its game object's.</summary>
        public string name
        {
            get => Own<Object>() is Component component ? component.gameObject.name : Own<Object>().objectName;
            set
            {
                if (Own<Object>() is Component component)
                    component.gameObject.name = value;
                else
                    Own<Object>().objectName = value;
            }
        }

        public HideFlags hideFlags
        {
            get => Own<Object>().flags;
            set => Own<Object>().flags = value;
        }

        /// <summary>The object the engine created for this pointer.</summary>
        protected T Own<T>() where T : Object => Il2CppObjectPool.Get<T>(Pointer);

        /// <summary>Destroys at once, where Unity waits for the end of the frame.</summary>
        public static void Destroy(Object obj)
        {
            if (obj != null)
                obj.Own<Object>().OnDestroying();
        }

        private protected virtual void OnDestroying()
        {
            destroyed = true;
        }

        /// <summary>As in Unity, a destroyed object equals null.</summary>
        public static bool operator ==(Object a, Object b)
        {
            var aIsNull = (object)a == null || a.Own<Object>().destroyed;
            var bIsNull = (object)b == null || b.Own<Object>().destroyed;
            return aIsNull || bIsNull ? aIsNull && bIsNull : a.Pointer == b.Pointer;
        }

        public static bool operator !=(Object a, Object b) => !(a == b);

        public override bool Equals(object other) => other is Object obj && this == obj;

        public override int GetHashCode() => Pointer.GetHashCode();

        public override string ToString() => name ?? GetType().Name;
    }

    [Flags]
    public enum HideFlags
    {
        None = 0,
        HideInHierarchy = 1,
        HideInInspector = 2,
    }
}
