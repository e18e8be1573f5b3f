/*
 * Wraps a native IL2CPP component that holds two input actions, a camera-rotation object and two
 * callbacks that take an input callback context. The static constructor resolves the class, its
 * five field handles and its five method handles once. Each property then reads or writes its
 * native field at the field's runtime offset, and each method forwards to its native method
 * through il2cpp_runtime_invoke. A native exception raised during a call is turned into a managed
 * one before the method returns.
 */
using System;
using MELRERO.Cameras.Domain;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;
using UnityEngine.InputSystem;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
namespace MELRERO.Cameras.Components;

public class CameraRotateController : MonoBehaviour
{
    /// <summary>
    /// Field handles for the five native fields. The properties below turn each handle into a byte
    /// offset inside the native object on every access.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr__digitalSightRight;
    private static readonly IntPtr NativeFieldInfoPtr__digitalSightLeft;
    private static readonly IntPtr NativeFieldInfoPtr__cameraRotation;
    private static readonly IntPtr NativeFieldInfoPtr__rightRotation;
    private static readonly IntPtr NativeFieldInfoPtr__leftRotation;
    private static readonly IntPtr NativeMethodInfoPtr_Start_Private_Void_0;
    private static readonly IntPtr NativeMethodInfoPtr_OnDestroy_Private_Void_0;
    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
    private static readonly IntPtr NativeMethodInfoPtr__Start_b__5_0_Private_Void_CallbackContext_0;
    private static readonly IntPtr NativeMethodInfoPtr__Start_b__5_1_Private_Void_CallbackContext_0;

    static CameraRotateController()
    {
        // The class pointer is stored and the class is initialised before any field or method
        // lookup, because every lookup below takes that pointer. The parameterless constructor
        // also reads the pointer from the store to allocate.
        Il2CppClassPointerStore<CameraRotateController>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Camera.Components.dll", "ST.Cameras.Components", "CameraRotateController");
        IntPtr classPointer = Il2CppClassPointerStore<CameraRotateController>.NativeClassPtr;
        IL2CPP.il2cpp_runtime_class_init(classPointer);
        NativeFieldInfoPtr__digitalSightRight = IL2CPP.GetIl2CppField(classPointer, "_digitalSightRight");
        NativeFieldInfoPtr__digitalSightLeft = IL2CPP.GetIl2CppField(classPointer, "_digitalSightLeft");
        NativeFieldInfoPtr__cameraRotation = IL2CPP.GetIl2CppField(classPointer, "_cameraRotation");
        NativeFieldInfoPtr__rightRotation = IL2CPP.GetIl2CppField(classPointer, "_rightRotation");
        NativeFieldInfoPtr__leftRotation = IL2CPP.GetIl2CppField(classPointer, "_leftRotation");
        // Methods are resolved by metadata token, whereas the fields above are resolved by name.
        NativeMethodInfoPtr_Start_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663318);
        NativeMethodInfoPtr_OnDestroy_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663319);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663320);
        NativeMethodInfoPtr__Start_b__5_0_Private_Void_CallbackContext_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663321);
        NativeMethodInfoPtr__Start_b__5_1_Private_Void_CallbackContext_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663322);
    }

    /// <summary>
    /// Allocates an uninitialised native object through the chained constructor, then runs the
    /// native constructor on it. If the native constructor throws, the exception surfaces here
    /// after the wrapper already exists.
    /// </summary>
    public unsafe CameraRotateController() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<CameraRotateController>.NativeClassPtr))
    {
        IntPtr exception = IntPtr.Zero;
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    /// <summary>
    /// Wraps an existing native object without running any native constructor, in the same way the
    /// getters below wrap the pointers they read.
    /// </summary>
    public CameraRotateController(IntPtr pointer) : base(pointer)
    {
    }

    public unsafe InputAction _digitalSightRight
    {
        get
        {
            // Reads the pointer stored at the field's offset and returns null when it is zero.
            // Each read builds a new wrapper, so two reads give distinct managed objects over one
            // native object.
            IntPtr value = *(IntPtr*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__digitalSightRight));
            return value == IntPtr.Zero ? null : new InputAction(value);
        }
        set
        {
            IntPtr instance = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The store goes through the GC write barrier instead of a raw pointer write, so the
            // native collector records the new reference. The value goes through
            // Il2CppObjectBaseToPtr, not the NotNull variant that is used for this.
            IL2CPP.il2cpp_gc_wbarrier_set_field(instance, instance + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__digitalSightRight), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Uses the same read and write pattern as _digitalSightRight, for the left action.
    /// </summary>
    public unsafe InputAction _digitalSightLeft
    {
        get
        {
            IntPtr value = *(IntPtr*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__digitalSightLeft));
            return value == IntPtr.Zero ? null : new InputAction(value);
        }
        set
        {
            IntPtr instance = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(instance, instance + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__digitalSightLeft), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Holds the same native type that CameraRotationManager keeps in _currentCameraRotation.
    /// </summary>
    public unsafe CurrentCameraRotation _cameraRotation
    {
        get
        {
            IntPtr value = *(IntPtr*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__cameraRotation));
            return value == IntPtr.Zero ? null : new CurrentCameraRotation(value);
        }
        set
        {
            IntPtr instance = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(instance, instance + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__cameraRotation), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// The field holds a native delegate, so its wrapper type is Il2CppSystem.Action rather than
    /// System.Action.
    /// </summary>
    public unsafe Il2CppSystem.Action<InputAction.CallbackContext> _rightRotation
    {
        get
        {
            IntPtr value = *(IntPtr*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__rightRotation));
            return value == IntPtr.Zero ? null : new Il2CppSystem.Action<InputAction.CallbackContext>(value);
        }
        set
        {
            IntPtr instance = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(instance, instance + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__rightRotation), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    public unsafe Il2CppSystem.Action<InputAction.CallbackContext> _leftRotation
    {
        get
        {
            IntPtr value = *(IntPtr*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__leftRotation));
            return value == IntPtr.Zero ? null : new Il2CppSystem.Action<InputAction.CallbackContext>(value);
        }
        set
        {
            IntPtr instance = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(instance, instance + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__leftRotation), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Runs the native Start on this object. The null argument array matches the method's empty
    /// parameter list.
    /// </summary>
    public unsafe void Start()
    {
        IntPtr exception = IntPtr.Zero;
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Start_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    /// <summary>
    /// Uses the same forwarding pattern for the native OnDestroy.
    /// </summary>
    public unsafe void OnDestroy()
    {
        IntPtr exception = IntPtr.Zero;
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_OnDestroy_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    /// <summary>
    /// Passes the context as the single argument. il2cpp_runtime_invoke takes value-type arguments
    /// as pointers to their data, so the boxed native context is unboxed and that data pointer goes
    /// into the one-slot stack array.
    /// </summary>
    public unsafe void _Start_b__5_0(InputAction.CallbackContext context)
    {
        IntPtr instance = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exception = IntPtr.Zero;
        IntPtr* arguments = stackalloc IntPtr[1];
        arguments[0] = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(context));
        // The stackalloc buffer lives only for this call, which is enough because runtime_invoke
        // has finished by the time it returns.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__Start_b__5_0_Private_Void_CallbackContext_0, instance, (void**)arguments, ref exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    /// <summary>
    /// Uses the same argument marshalling as _Start_b__5_0, bound to the other native method
    /// handle.
    /// </summary>
    public unsafe void _Start_b__5_1(InputAction.CallbackContext context)
    {
        IntPtr instance = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exception = IntPtr.Zero;
        IntPtr* arguments = stackalloc IntPtr[1];
        arguments[0] = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(context));
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__Start_b__5_1_Private_Void_CallbackContext_0, instance, (void**)arguments, ref exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }
}
