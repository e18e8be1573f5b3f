// Stands in for Unity's Input System InputAction: a view over a native action whose performed hooks are native
// delegates, called when the host performs the action as a bound control would.
using System;
using Il2CppInterop.Runtime;

namespace UnityEngine.InputSystem
{
    public unsafe class InputAction : Il2CppSystem.Object
    {
        private static readonly NativeField Performed = NativeField.From(IL2CPP.GetIl2CppField(Il2CppClassPointerStore<InputAction>.NativeClassPtr, "m_OnPerformed"));

        public InputAction(IntPtr pointer) : base(pointer)
        {
        }

        public InputAction()
        {
        }

        public void add_performed(Il2CppSystem.Action<CallbackContext> value)
        {
            Performed.Set(Pointer, IL2CPP.Il2CppObjectBaseToPtr(Il2CppSystem.Delegate.Combine(Hooks, value)));
        }

        public void remove_performed(Il2CppSystem.Action<CallbackContext> value)
        {
            Performed.Set(Pointer, IL2CPP.Il2CppObjectBaseToPtr(Il2CppSystem.Delegate.Remove(Hooks, value)));
        }

        private Il2CppSystem.Delegate Hooks
        {
            get
            {
                var hooks = Performed.Get<IntPtr>(Pointer);
                return hooks == IntPtr.Zero ? null : new Il2CppSystem.Delegate(hooks);
            }
        }

        /// <summary>The stand-in's: performs the action, calling each performed hook with its context.</summary>
        public void Perform()
        {
            var hooks = Performed.Get<IntPtr>(Pointer);
            if (hooks != IntPtr.Zero)
                new Il2CppSystem.Action<CallbackContext>(hooks).Invoke(new CallbackContext(this));
        }

        /// <summary>A view over a boxed native value that names the action performed.</summary>
        public class CallbackContext : Il2CppSystem.Object
        {
            public CallbackContext(IntPtr pointer) : base(pointer)
            {
            }

            internal CallbackContext(InputAction action)
            {
                *(IntPtr*)IL2CPP.il2cpp_object_unbox(Pointer) = action.Pointer;
            }
        }
    }

    internal static class NativeClasses
    {
        internal static unsafe void Declare()
        {
            NativeClass.Declare<InputAction>("Unity.InputSystem.dll", "UnityEngine.InputSystem", "InputAction", NativeClass.From(Il2CppClassPointerStore<Il2CppSystem.Object>.NativeClassPtr))
                .Ref("m_OnPerformed");
            NativeClass.DeclareValue<InputAction.CallbackContext>("Unity.InputSystem.dll", "UnityEngine.InputSystem", "CallbackContext", sizeof(IntPtr));
        }
    }
}
