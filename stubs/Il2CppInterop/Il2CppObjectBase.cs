// Stands in for Il2CppInterop's Il2CppObjectBase: a managed view over a native object of the emulated runtime.
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime;

namespace Il2CppInterop.Runtime.InteropTypes;

public class Il2CppObjectBase
{
    static Il2CppObjectBase()
    {
        RuntimeHelpers.RunClassConstructor(typeof(IL2CPP).TypeHandle);
    }

    public Il2CppObjectBase(IntPtr pointer)
    {
        Pointer = pointer;
    }

    /// <summary>
    /// Stand-in only, in place of class injection: a managed-only subclass (a plain script) gets a native
    /// object of the nearest class that the domain declares for it or its bases.
    /// </summary>
    protected Il2CppObjectBase()
    {
        var klass = NativeClass.ForManagedType(GetType())
            ?? throw new InvalidOperationException($"No native class stands behind {GetType()}.");
        Pointer = klass.New();
    }

    public IntPtr Pointer { get; }

    /// <summary>A view of the same object as <typeparamref name="T"/>, if its native class is or implements T's.</summary>
    public T Cast<T>() where T : Il2CppObjectBase
    {
        if (this is T same)
            return same;
        var target = NativeClass.From(Il2CppClassPointerStore<T>.NativeClassPtr);
        var own = NativeClass.Of(Pointer);
        if (target == null || !own.Is(target))
            throw new InvalidCastException($"Can't cast object of type {own} to type {typeof(T)}");
        return (T)Activator.CreateInstance(typeof(T), Pointer);
    }
}
