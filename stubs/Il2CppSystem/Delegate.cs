// Stands in for Il2CppInterop's views of the game's delegate types, and for the runtime's delegate machinery:
// a native delegate holds its target and method, or, when combined, its invocation list.
using System;
using System.Linq;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace Il2CppSystem
{
    public unsafe class Delegate : Object
    {
        public Delegate(IntPtr pointer) : base(pointer)
        {
        }

        /// <summary>
        /// Unlike System.Delegate.Combine, which throws ArgumentException when the two delegates
        /// differ in type, this stub never compares their types and gives the result the class of
        /// the first delegate.
        /// </summary>
        public static Delegate Combine(Delegate a, Delegate b)
        {
            if (a == null)
                return b;
            if (b == null)
                return a;
            var list = InvocationList(a.Pointer).Concat(InvocationList(b.Pointer)).ToArray();
            return new Delegate(NewMulticast(NativeClass.Of(a.Pointer), list));
        }

        /// <summary>Removes the last occurrence of the value's invocation list; null when nothing is left.</summary>
        public static Delegate Remove(Delegate source, Delegate value)
        {
            if (source == null || value == null)
                return source;
            var list = InvocationList(source.Pointer);
            var removed = InvocationList(value.Pointer);
            for (var i = list.Length - removed.Length; i >= 0; i--)
            {
                if (removed.Select((d, j) => SameCall(d, list[i + j])).All(same => same))
                {
                    var rest = list.Take(i).Concat(list.Skip(i + removed.Length)).ToArray();
                    if (rest.Length == 0)
                        return null;
                    return new Delegate(rest.Length == 1 ? rest[0] : NewMulticast(NativeClass.Of(source.Pointer), rest));
                }
            }
            return source;
        }

        /// <summary>Stand-in only: a native delegate of the class calling the method on the target.</summary>
        public static IntPtr NewDelegate(NativeClass klass, IntPtr target, NativeMethod method)
        {
            var d = klass.New();
            Corlib.Target.Set(d, target);
            Corlib.Method.Set(d, method.Pointer);
            return d;
        }

        /// <summary>Stand-in only: declares Invoke, and BeginInvoke and EndInvoke where tokens are given.</summary>
        public static void DefineDelegate(NativeClass klass, int arity, int invokeToken, int beginInvokeToken = 0, int endInvokeToken = 0)
        {
            klass.InvokeArity = arity;
            klass.Method(invokeToken, "Invoke", InvokeBody);
            if (beginInvokeToken != 0)
                klass.Method(beginInvokeToken, "BeginInvoke", BeginInvokeBody);
            if (endInvokeToken != 0)
                klass.Method(endInvokeToken, "EndInvoke", (self, args, m) => Corlib.AsyncValue.Get<IntPtr>(args[0]));
        }

        private static IntPtr[] InvocationList(IntPtr d)
        {
            var list = Corlib.Delegates.Get<IntPtr>(d);
            if (list == IntPtr.Zero)
                return new[] { d };
            var array = new Il2CppReferenceArray<Delegate>(list);
            return Enumerable.Range(0, array.Length).Select(i => array[i].Pointer).ToArray();
        }

        private static bool SameCall(IntPtr a, IntPtr b)
        {
            return Corlib.Target.Get<IntPtr>(a) == Corlib.Target.Get<IntPtr>(b) && Corlib.Method.Get<IntPtr>(a) == Corlib.Method.Get<IntPtr>(b);
        }

        private static IntPtr NewMulticast(NativeClass klass, IntPtr[] list)
        {
            var array = new Il2CppReferenceArray<Delegate>((long)list.Length);
            for (var i = 0; i < list.Length; i++)
                array[i] = new Delegate(list[i]);
            var d = klass.New();
            Corlib.Target.Set(d, Corlib.Target.Get<IntPtr>(list[^1]));
            Corlib.Method.Set(d, Corlib.Method.Get<IntPtr>(list[^1]));
            Corlib.Delegates.Set(d, array.Pointer);
            return d;
        }

        /// <summary>Calls each delegate of the list with the same argument slots; the last result is returned.</summary>
        private static IntPtr InvokeBody(IntPtr self, IntPtr* args, NativeMethod method)
        {
            var result = IntPtr.Zero;
            foreach (var d in InvocationList(self))
                result = NativeMethod.From(Corlib.Method.Get<IntPtr>(d)).Invoke(Corlib.Target.Get<IntPtr>(d), args);
            return result;
        }

        /// <summary>Runs synchronously: the call completes, then the callback gets the finished result.</summary>
        private static IntPtr BeginInvokeBody(IntPtr self, IntPtr* args, NativeMethod method)
        {
            var arity = method.Class.InvokeArity;
            var asyncResult = Corlib.AsyncResult.New();
            Corlib.AsyncValue.Set(asyncResult, InvokeBody(self, args, method));
            Corlib.AsyncState.Set(asyncResult, args[arity + 1]);
            if (args[arity] != IntPtr.Zero)
                NativeMethod.Call(args[arity], "Invoke", asyncResult);
            return asyncResult;
        }
    }

    public class MulticastDelegate : Delegate
    {
        public MulticastDelegate(IntPtr pointer) : base(pointer)
        {
        }
    }

    public class Action<T> : MulticastDelegate
    {
        static Action()
        {
            Il2CppClassPointerStore<Action<T>>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System", "Action`1");
        }

        public Action(IntPtr pointer) : base(pointer)
        {
        }

        /// <summary>A value-type argument goes in as a pointer to its data, a reference as its object.</summary>
        public void Invoke(T obj)
        {
            var arg = IL2CPP.Il2CppObjectBaseToPtr(obj as Il2CppObjectBase);
            if (NativeClass.Of(arg)?.IsValueType == true)
                arg = IL2CPP.il2cpp_object_unbox(arg);
            NativeMethod.Call(Pointer, "Invoke", arg);
        }
    }

    /// <summary>
    /// Has no managed Invoke, unlike the Comparison&lt;T&gt; that Il2CppInterop generates; it can
    /// be called only through the native Invoke method declared on its class.
    /// </summary>
    public class Comparison<T> : MulticastDelegate
    {
        static Comparison()
        {
            Il2CppClassPointerStore<Comparison<T>>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System", "Comparison`1");
        }

        public Comparison(IntPtr pointer) : base(pointer)
        {
        }
    }

    public class AsyncCallback : MulticastDelegate
    {
        public AsyncCallback(IntPtr pointer) : base(pointer)
        {
        }
    }

    public class IAsyncResult : Object
    {
        public IAsyncResult(IntPtr pointer) : base(pointer)
        {
        }
    }
}
