// Stands in for Il2CppInterop's Il2CppObjectPool: the managed object that stands for a native one.
using System;
using System.Collections.Generic;
using Il2CppInterop.Runtime.InteropTypes;

namespace Il2CppInterop.Runtime.Runtime;

public static class Il2CppObjectPool
{
    private static readonly Dictionary<IntPtr, Il2CppObjectBase> Objects = new();

    /// <summary>Stand-in only: the engine keeps the object it created as the one that stands for the pointer.</summary>
    public static void Register(Il2CppObjectBase obj) => Objects.TryAdd(obj.Pointer, obj);

    public static T Get<T>(IntPtr ptr) where T : Il2CppObjectBase => (T)Get(typeof(T), ptr);

    /// <summary>The registered object if it is of the type asked for, else a new view of the pointer.</summary>
    public static object Get(Type type, IntPtr ptr)
    {
        if (ptr == IntPtr.Zero)
            return null;
        if (Objects.TryGetValue(ptr, out var registered) && type.IsInstanceOfType(registered))
            return registered;
        return Activator.CreateInstance(type, ptr);
    }
}
