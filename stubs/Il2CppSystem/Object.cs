// Stands in for Il2CppInterop's view of the game's System.Object, System.Type, System.Reflection.MethodInfo and
// System.Collections.Generic.List<T>.
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace Il2CppSystem
{
    public class Object : Il2CppObjectBase
    {
        public Object(IntPtr pointer) : base(pointer)
        {
        }

        /// <summary>Stand-in only: a managed-only subclass gets a native object of its nearest native class.</summary>
        protected Object()
        {
        }
    }

    public class Type : Object
    {
        public Type(IntPtr pointer) : base(pointer)
        {
        }

        internal NativeClass Class => NativeClass.From(Corlib.TypeHandle.Get<IntPtr>(Pointer));

        public static Type internal_from_handle(IntPtr handle)
        {
            // Each call makes a new Type object, while the runtime hands back one shared type
            // object per type, so two results for the same handle are not the same reference here.
            var type = NativeClass.From(Il2CppClassPointerStore<Type>.NativeClassPtr).New();
            Corlib.TypeHandle.Set(type, handle);
            return new Type(type);
        }
    }
}

namespace Il2CppSystem.Reflection
{
    public class MethodInfo : Object
    {
        public MethodInfo(IntPtr pointer) : base(pointer)
        {
        }

        public MethodInfo MakeGenericMethod(Il2CppReferenceArray<Type> typeArguments)
        {
            var arguments = new NativeClass[typeArguments.Length];
            for (var i = 0; i < arguments.Length; i++)
                arguments[i] = typeArguments[i].Class;
            var method = NativeMethod.From(IL2CPP.il2cpp_method_get_from_reflection(Pointer)).MakeGeneric(arguments);
            return new MethodInfo(IL2CPP.il2cpp_method_get_object(method.Pointer, method.Class.Pointer));
        }
    }
}

namespace Il2CppSystem.Collections.Generic
{
    public class List<T> : Object
    {
        static List()
        {
            Il2CppClassPointerStore<List<T>>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System.Collections.Generic", "List`1");
        }

        public List(IntPtr pointer) : base(pointer)
        {
        }

        public List()
        {
        }
    }
}
