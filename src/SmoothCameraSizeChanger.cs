/*
 * Wraps a native IL2CPP object so that managed code can create it, read and write its two
 * reference fields, and call its native methods through Il2CppInterop. The static constructor
 * resolves the native class once, initializes it, and then caches the field and method info
 * pointers that the public constructor, the properties and the methods use. The public constructor
 * allocates a native object, chains into the pointer constructor, and then runs the native
 * constructor with the controller. The methods pack their arguments into a pointer array, call
 * il2cpp_runtime_invoke, and rethrow any native exception as a managed one.
 */
using Il2CppInterop.Common.Attributes;

namespace MELRERO.Cameras.Components
{
    public class SmoothCameraSizeChanger : Il2CppSystem.Object
    {
        // Field
        private static readonly nint NativeFieldInfoPtr__pixelPerUnitController;
        private static readonly nint NativeFieldInfoPtr__beforeTween;
        private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_IPixelPerUnitController_0;
        private static readonly nint NativeMethodInfoPtr_ChangeCameraSize_Public_Virtual_Final_New_Void_Single_Single_Ease_0;
        private static readonly nint NativeMethodInfoPtr__ChangeCameraSize_b__3_0_Private_Single_0;
        private static readonly nint NativeMethodInfoPtr__ChangeCameraSize_b__3_1_Private_Void_Single_0;

        // Constructor
        [CallerCount(152)]
        [CachedScanResults(RefRangeStart = 37580, RefRangeEnd = 37732, XrefRangeStart = 37580, XrefRangeEnd = 37732, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe SmoothCameraSizeChanger(MELRERO.Cameras.Domain.IPixelPerUnitController pixelPerUnitController) : this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<SmoothCameraSizeChanger>.NativeClassPtr))
        {
            // The native call writes an exception pointer into exc. It stays zero when the native
            // constructor completes normally.
            nint exc = default;
            // The array has one slot. A reference argument goes in as the object pointer itself,
            // not as a pointer to a value.
            nint* arguments = stackalloc nint[1];
            *arguments = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(pixelPerUnitController);
            // By this point the chained this(...) call has already allocated the native object and
            // bound this wrapper to it. Only the native constructor body runs here.
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_IPixelPerUnitController_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)arguments, ref exc);
            // A non-zero exc becomes a managed exception, so a failed native constructor never
            // passes unnoticed.
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        // Property
        public unsafe MELRERO.Cameras.Domain.IPixelPerUnitController _pixelPerUnitController
        {
            get
            {
                // The field address is the object's base address plus the field offset that the
                // runtime reports for the cached field info.
                nint intPtr = (nint)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__pixelPerUnitController));
                nint intPtr2 = *(nint*)intPtr;
                // A zero pointer reads as null. Any other value gets a new wrapper on every read,
                // so two reads are never the same managed reference even when they point to the
                // same native object.
                return (intPtr2 == 0) ? null : new MELRERO.Cameras.Domain.IPixelPerUnitController(intPtr2);
            }
            set
            {
                var ptr = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // The store goes through the GC write barrier instead of a raw pointer write, so
                // the native collector sees the new reference.
                Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(ptr, (nint)((byte*)ptr + Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__pixelPerUnitController)), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
        public unsafe DG.Tweening.Core.TweenerCore<float, float, DG.Tweening.Plugins.Options.FloatOptions> _beforeTween
        {
            get
            {
                nint intPtr = (nint)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__beforeTween));
                nint intPtr2 = *(nint*)intPtr;
                // This works like _pixelPerUnitController: zero maps to null, and otherwise each
                // read builds a fresh tween wrapper.
                return (intPtr2 == 0) ? null : new DG.Tweening.Core.TweenerCore<float, float, DG.Tweening.Plugins.Options.FloatOptions>(intPtr2);
            }
            set
            {
                var ptr = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(ptr, (nint)((byte*)ptr + Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__beforeTween)), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        // Method
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 870851, XrefRangeEnd = 870855, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe float _ChangeCameraSize_b__3_0()
        {
            Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            nint exc = nint.Zero;
            // The method takes no arguments, so null is passed for the argument array. The float
            // result comes back boxed as a native object.
            nint intPtr2 = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ChangeCameraSize_b__3_0_Private_Single_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
            // Unboxing gives a pointer to the float inside the boxed result, and that pointer is
            // read directly.
            return *(float*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(intPtr2);
        }

        [CallerCount(0)]
        public unsafe void ChangeCameraSize(float targetDotPerPixel, float duration, DG.Tweening.Ease ease)
        {
            Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            nint exc = default;
            nint* arguments = stackalloc nint[3];
            // Three value arguments, each passed as a pointer to its value.
            *arguments = (nint)(&targetDotPerPixel);
            // These pointers refer to the parameters' own stack copies. They stay valid only until
            // this method returns, which covers the invoke call.
            arguments[1] = (nint)(&duration);
            // The Ease enum is passed by the address of its value, the same way as the two floats.
            arguments[2] = (nint)(&ease);
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_ChangeCameraSize_Public_Virtual_Final_New_Void_Single_Single_Ease_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)arguments, ref exc);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        /// <summary>
        /// This must finish before any other member runs, because each one reads the pointers set
        /// here.
        /// </summary>
        static SmoothCameraSizeChanger()
        {
            // The native class sits with the other components, in ST.Camera.Components.dll under
            // ST.Cameras.Components ("Camera" in the file name, "Cameras" in the namespace).
            Il2CppInterop.Runtime.Il2CppClassPointerStore<SmoothCameraSizeChanger>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("ST.Camera.Components.dll", "ST.Cameras.Components", "SmoothCameraSizeChanger");
            // The class is initialized before the field and method lookups, which take this class
            // pointer.
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<SmoothCameraSizeChanger>.NativeClassPtr);
            NativeFieldInfoPtr__pixelPerUnitController = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<SmoothCameraSizeChanger>.NativeClassPtr, "_pixelPerUnitController");
            NativeFieldInfoPtr__beforeTween = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<SmoothCameraSizeChanger>.NativeClassPtr, "_beforeTween");
            // Each native method is found by its metadata token, not by its name.
            NativeMethodInfoPtr__ctor_Public_Void_IPixelPerUnitController_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<SmoothCameraSizeChanger>.NativeClassPtr, 100663394);
            NativeMethodInfoPtr_ChangeCameraSize_Public_Virtual_Final_New_Void_Single_Single_Ease_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<SmoothCameraSizeChanger>.NativeClassPtr, 100663395);
            NativeMethodInfoPtr__ChangeCameraSize_b__3_0_Private_Single_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<SmoothCameraSizeChanger>.NativeClassPtr, 100663396);
            NativeMethodInfoPtr__ChangeCameraSize_b__3_1_Private_Void_Single_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<SmoothCameraSizeChanger>.NativeClassPtr, 100663397);
        }

        /// <summary>
        /// Binds a wrapper to a native object that already exists, without running the native
        /// constructor. The public constructor reaches this after allocating.
        /// </summary>
        public SmoothCameraSizeChanger(nint pointer) : base(pointer)
        {
        }
    }
}
