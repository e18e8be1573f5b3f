/*
 * Wraps a native IL2CPP object that aims a camera at a point, so managed code can create one, call
 * its methods and read or write its fields. The static constructor resolves the native class,
 * initializes it and caches the field and method handles that every later member uses. The
 * constructor allocates a native object and runs its native constructor with the camera, while
 * SetTarget passes a Vector3 by address to the native method. The field properties reach into the
 * native object's memory at offsets taken from the cached field handles.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Common.Attributes;

#pragma warning disable CS0109
namespace MELRERO.Cameras.Components
{
    public class CameraTargetSetter : Il2CppSystem.Object
    {
        /// <summary>
        /// The constructor chains to the pointer constructor with a fresh native object, so the
        /// body only has to run the native constructor on it.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 870319, XrefRangeEnd = 870324, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe CameraTargetSetter(UnityEngine.Camera camera) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<CameraTargetSetter>.NativeClassPtr))
        {
			// This stays zero unless the native call throws, and RaiseExceptionIfNecessary turns a
			// non-zero value into a managed exception.
			IntPtr exceptionPtr = default;
			IntPtr* __args = stackalloc IntPtr[1];
			var __this = (IL2CPP.Il2CppObjectBaseToPtrNotNull(this));
			// The instance goes through the NotNull conversion, but the camera argument uses the
			// plain conversion.
			__args[0] = IL2CPP.Il2CppObjectBaseToPtr(camera);
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_Camera_0, __this, (void**) __args, ref exceptionPtr);
			Il2CppException.RaiseExceptionIfNecessary(exceptionPtr);
        }

        [CallerCount(0)]
        public unsafe void SetTarget(UnityEngine.Vector3 target)
        {
			IntPtr exceptionPtr = default;
			IntPtr* __args = stackalloc IntPtr[1];
			var __this = (IL2CPP.Il2CppObjectBaseToPtrNotNull(this));
			// A Vector3 is a value type, so its slot points at the value.
			__args[0] = (IntPtr)(&target);
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_SetTarget_Public_Void_Vector3_0, __this, (void**) __args, ref exceptionPtr);
			Il2CppException.RaiseExceptionIfNecessary(exceptionPtr);
        }

        /// <summary>
        /// The class pointer must be stored before class init and before the field and method
        /// lookups, because each of them takes it.
        /// </summary>
        static CameraTargetSetter()
        {
            Il2CppClassPointerStore<CameraTargetSetter>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Camera.Components.dll", "ST.Cameras.Components", "CameraTargetSetter");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<CameraTargetSetter>.NativeClassPtr);
            NativeFieldInfoPtr__mainCamera = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CameraTargetSetter>.NativeClassPtr, "_mainCamera");
            NativeFieldInfoPtr__transform = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CameraTargetSetter>.NativeClassPtr, "_transform");
            // Methods are resolved by metadata token, not by name.
            NativeMethodInfoPtr__ctor_Public_Void_Camera_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CameraTargetSetter>.NativeClassPtr, 100663328);
            NativeMethodInfoPtr_SetTarget_Public_Void_Vector3_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CameraTargetSetter>.NativeClassPtr, 100663329);
        }

        /// <summary>
        /// This wraps an existing native object without allocating one, and the allocating
        /// constructor chains to it.
        /// </summary>
        public CameraTargetSetter(IntPtr pointer) : base(pointer)
        {
        }

        private static readonly IntPtr NativeFieldInfoPtr__mainCamera;

        public unsafe global::UnityEngine.Camera _mainCamera
        {
            get
            {
                // The field address is the object pointer plus the field's offset, and the slot
                // holds a native object pointer.
                IntPtr fieldPtr = ((IntPtr)((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__mainCamera)));
                IntPtr value = *(IntPtr*) fieldPtr;
                // A zero slot reads as null; otherwise each read builds a new wrapper instance.
                return value == IntPtr.Zero ? null : new UnityEngine.Camera(value);
            }

            set
            {
                var thisPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // The store goes through the GC write barrier so the collector sees the new
                // reference.
                IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, (IntPtr)((byte*)thisPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__mainCamera)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        private static readonly IntPtr NativeFieldInfoPtr__transform;

        public unsafe global::UnityEngine.Transform _transform
        {
            get
            {
                IntPtr fieldPtr = ((IntPtr)((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__transform)));
                IntPtr value = *(IntPtr*) fieldPtr;
                // This follows the same pattern as _mainCamera: zero gives null, and any other
                // value gets a fresh Transform wrapper.
                return value == IntPtr.Zero ? null : new UnityEngine.Transform(value);
            }

            set
            {
                var thisPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, (IntPtr)((byte*)thisPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__transform)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// This is set once in the static constructor and passed to il2cpp_runtime_invoke by the
        /// constructor.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Camera_0;

        private static readonly IntPtr NativeMethodInfoPtr_SetTarget_Public_Void_Vector3_0;
    }
}
