/*
 * Wraps a native IL2CPP class so that it can be created from managed code. The static constructor
 * resolves the class and its constructor once, and both instance constructors then work on that
 * native object.
 */
using System;
using UnityEngine;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace MELRERO.Cameras.Components
{
    public class CameraRange : MonoBehaviour
    {
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

        static CameraRange()
        {
            Il2CppClassPointerStore<CameraRange>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Camera.Components.dll", "ST.Cameras.Components", "CameraRange");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<CameraRange>.NativeClassPtr);
            // The constructor is looked up by metadata token rather than by name, so the lookup
            // has to run after the class pointer above has been stored.
            NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CameraRange>.NativeClassPtr, 100663317);
        }

        public unsafe CameraRange() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<CameraRange>.NativeClassPtr))
        {
            IntPtr exception = IntPtr.Zero;
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        public CameraRange(IntPtr pointer) : base(pointer) { }
    }
}
