// Stands in for Il2CppInterop's Il2CppClassPointerStore<T>: the native class behind each managed view.
using System;
using System.Runtime.CompilerServices;

namespace Il2CppInterop.Runtime;

public static class Il2CppClassPointerStore<T>
{
    private static IntPtr nativeClassPtr;

    static Il2CppClassPointerStore()
    {
        RuntimeHelpers.RunClassConstructor(typeof(IL2CPP).TypeHandle);
    }

    /// <summary>Reading runs T's static constructor first, which is where a view looks its class up.</summary>
    public static IntPtr NativeClassPtr
    {
        get
        {
            RuntimeHelpers.RunClassConstructor(typeof(T).TypeHandle);
            return nativeClassPtr;
        }
        set
        {
            nativeClassPtr = value;
            NativeClass.From(value)?.Bind(typeof(T));
        }
    }
}
