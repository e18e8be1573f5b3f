// Stands in for Il2CppInterop's DelegateSupport: a managed delegate turned into a native one that calls it.
using System;
using System.Collections.Generic;
using System.Reflection;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppInterop.Runtime;

/// <summary>
/// Wraps the managed delegate in an emulated NativeMethod whose body rebuilds the arguments from
/// their slots by reflection, instead of building a native delegate in the game's runtime as
/// Il2CppInterop does.
/// </summary>
public static unsafe class DelegateSupport
{
    private static readonly Dictionary<Delegate, NativeMethod> Methods = new();

    public static TIl2Cpp ConvertDelegate<TIl2Cpp>(Delegate @delegate) where TIl2Cpp : Il2CppObjectBase
    {
        if (@delegate == null)
            return null;
        var klass = NativeClass.From(Il2CppClassPointerStore<TIl2Cpp>.NativeClassPtr);
        // Equal managed delegates share one native method, so the native delegates compare equal too.
        if (!Methods.TryGetValue(@delegate, out var method))
            Methods[@delegate] = method = new NativeMethod(klass, "Invoke", (self, args, m) => Call(@delegate, args), true);
        return (TIl2Cpp)Activator.CreateInstance(typeof(TIl2Cpp), Il2CppSystem.Delegate.NewDelegate(klass, IntPtr.Zero, method));
    }

    private static IntPtr Call(Delegate @delegate, IntPtr* args)
    {
        var parameters = @delegate.Method.GetParameters();
        var values = new object[parameters.Length];
        for (var i = 0; i < values.Length; i++)
            values[i] = FromSlot(parameters[i].ParameterType, args[i]);
        var result = @delegate.Method.Invoke(@delegate.Target, BindingFlags.DoNotWrapExceptions, null, values, null);
        return result is string text ? IL2CPP.ManagedStringToIl2Cpp(text) : IL2CPP.Il2CppObjectBaseToPtr(result as Il2CppObjectBase);
    }

    private static object FromSlot(Type type, IntPtr slot)
    {
        if (type == typeof(string))
            return IL2CPP.Il2CppStringToManaged(slot);
        var klass = NativeClass.ForManagedType(type);
        if (klass is { IsValueType: true })
            slot = IL2CPP.il2cpp_value_box(klass.Pointer, slot);
        return Il2CppObjectPool.Get(type, slot);
    }
}
