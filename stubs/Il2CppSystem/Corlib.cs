// Stands in for the game's mscorlib inside the IL2CPP runtime: the classes that the runtime itself needs.
using System;
using Il2CppInterop.Runtime;

namespace Il2CppSystem;

internal static class Corlib
{
    private const string Assembly = "mscorlib.dll";

    internal static NativeField TypeHandle;
    internal static NativeField Target;
    internal static NativeField Method;
    internal static NativeField Delegates;
    internal static NativeClass AsyncResult;
    internal static NativeField AsyncValue;
    internal static NativeField AsyncState;

    internal static unsafe void Declare()
    {
        var obj = NativeClass.Declare<Object>(Assembly, "System", "Object", null);
        NativeClass.Declare(Assembly, "System", "String", obj);
        NativeClass.Declare(Assembly, "System", "Exception", obj).Ref("_message");
        NativeClass.DeclareValue<bool>(Assembly, "System", "Boolean", sizeof(bool));
        NativeClass.DeclareValue<int>(Assembly, "System", "Int32", sizeof(int));
        NativeClass.DeclareValue<float>(Assembly, "System", "Single", sizeof(float));

        TypeHandle = NativeClass.Declare<Type>(Assembly, "System", "Type", obj).Field<IntPtr>("_impl");
        NativeClass.Declare(Assembly, "System.Reflection", "MethodInfo", obj).Field<IntPtr>("mhandle");
        NativeClass.Declare(Assembly, "System.Collections.Generic", "List`1", obj);

        var @delegate = NativeClass.Declare<Delegate>(Assembly, "System", "Delegate", obj);
        Target = @delegate.Ref("m_target");
        Method = @delegate.Field<IntPtr>("method");
        Delegates = @delegate.Ref("delegates");
        var multicast = NativeClass.Declare<MulticastDelegate>(Assembly, "System", "MulticastDelegate", @delegate);
        // Only Invoke is declared for Action`1, Comparison`1 and AsyncCallback, while mscorlib's
        // delegate types also carry BeginInvoke and EndInvoke.
        Delegate.DefineDelegate(NativeClass.Declare(Assembly, "System", "Action`1", multicast), 1, 100663297);
        Delegate.DefineDelegate(NativeClass.Declare(Assembly, "System", "Comparison`1", multicast), 2, 100663298);
        Delegate.DefineDelegate(NativeClass.Declare<AsyncCallback>(Assembly, "System", "AsyncCallback", multicast), 1, 100663299);

        var asyncResultInterface = NativeClass.Declare<IAsyncResult>(Assembly, "System", "IAsyncResult", null);
        AsyncResult = NativeClass.Declare(Assembly, "System.Runtime.Remoting.Messaging", "AsyncResult", obj).Implements(asyncResultInterface);
        AsyncValue = AsyncResult.Ref("return_value");
        AsyncState = AsyncResult.Ref("async_state");
    }
}
