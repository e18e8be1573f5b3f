/*
 * Wraps a native IL2CPP component that holds a camera-rotation object and an ICameraRotatable
 * reference. The static constructor resolves the class, both field handles and both method
 * handles. The properties read and write those native fields at their runtime offsets. FixedUpdate
 * and the parameterless constructor forward to native code and rethrow any native exception as a
 * managed one.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using MELRERO.Cameras.Domain;
using UnityEngine;
using UnityEngine.InputSystem;

namespace MELRERO.Cameras.Components
{
    public class CameraRotationManager : MonoBehaviour
    {
        private static readonly IntPtr NativeFieldInfoPtr__currentCameraRotation;
        private static readonly IntPtr NativeFieldInfoPtr__rotatable;
        private static readonly IntPtr NativeMethodInfoPtr_FixedUpdate_Private_Void_0;
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

        static CameraRotationManager()
        {
            // Class initialisation must come before the field and token lookups, because they all
            // take this class pointer.
            Il2CppClassPointerStore<CameraRotationManager>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Camera.Components.dll", "ST.Cameras.Components", "CameraRotationManager");
            IntPtr classPointer = Il2CppClassPointerStore<CameraRotationManager>.NativeClassPtr;
            IL2CPP.il2cpp_runtime_class_init(classPointer);
            NativeFieldInfoPtr__currentCameraRotation = IL2CPP.GetIl2CppField(classPointer, "_currentCameraRotation");
            NativeFieldInfoPtr__rotatable = IL2CPP.GetIl2CppField(classPointer, "_rotatable");
            NativeMethodInfoPtr_FixedUpdate_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663323);
            NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663324);
        }

        /// <summary>
        /// Allocates the native object first, then runs its native constructor. A native failure is
        /// rethrown after the wrapper already exists.
        /// </summary>
        public unsafe CameraRotationManager() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<CameraRotationManager>.NativeClassPtr))
        {
            IntPtr exception = IntPtr.Zero;
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Wraps an existing native object as it is, and no native constructor runs.
        /// </summary>
        public CameraRotationManager(IntPtr pointer) : base(pointer)
        {
        }

        public unsafe CurrentCameraRotation _currentCameraRotation
        {
            get
            {
                // Returns null when the native field is zero; otherwise it returns a new wrapper
                // around the stored pointer on each read.
                IntPtr value = *(IntPtr*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__currentCameraRotation));
                return value == IntPtr.Zero ? null : new CurrentCameraRotation(value);
            }
            set
            {
                IntPtr instance = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Written through the GC write barrier so that the native collector sees the
                // reference change.
                IL2CPP.il2cpp_gc_wbarrier_set_field(instance, instance + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__currentCameraRotation), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// The field is typed as an interface, so the getter wraps the raw pointer in the
        /// ICameraRotatable wrapper directly, without checking the native object's concrete class.
        /// </summary>
        public unsafe ICameraRotatable _rotatable
        {
            get
            {
                IntPtr value = *(IntPtr*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__rotatable));
                return value == IntPtr.Zero ? null : new ICameraRotatable(value);
            }
            set
            {
                IntPtr instance = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.il2cpp_gc_wbarrier_set_field(instance, instance + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__rotatable), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Forwards to the native FixedUpdate with no arguments, and rethrows any exception it
        /// raises as a managed exception.
        /// </summary>
        public unsafe void FixedUpdate()
        {
            IntPtr exception = IntPtr.Zero;
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_FixedUpdate_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }
    }
}
