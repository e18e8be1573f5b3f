/*
 * Exposes a native IL2CPP camera-collision extension to managed code as a CinemachineExtension
 * subclass, so its settings, per-camera state and a few of its methods can be read, written or
 * called from C#. The static constructor finds the native class by assembly, namespace and name
 * and initializes it. It then caches a handle for each declared field and method, and every
 * property and method here depends on those handles. Instance properties reach the wrapped
 * object's memory at each field's runtime offset, while methods go through il2cpp_runtime_invoke.
 * The nested VcamExtraState wraps the native per-camera state object the same way and uses the
 * outer class pointer to find its nested type.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using System;
using System.Runtime.CompilerServices;
using Cinemachine;
using Il2CppSystem.Collections.Generic;
using UnityEngine;

namespace MELRERO.Cameras.Components;

public class CinemachineBoxColliderExtension : CinemachineExtension
{
    /// <summary>
    /// Field handles, each set once by name lookup in the static constructor; the CLR runs that
    /// constructor before any member here can read them.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr_collideAgainst;

    private static readonly IntPtr NativeFieldInfoPtr_ignoreTag;

    private static readonly IntPtr NativeFieldInfoPtr_transparentLayers;

    private static readonly IntPtr NativeFieldInfoPtr_minimumDistanceFromTarget;

    private static readonly IntPtr NativeFieldInfoPtr_avoidObstacles;

    private static readonly IntPtr NativeFieldInfoPtr_distanceLimit;

    private static readonly IntPtr NativeFieldInfoPtr_minimumOcclusionTime;

    private static readonly IntPtr NativeFieldInfoPtr_cameraRadius;

    private static readonly IntPtr NativeFieldInfoPtr_strategy;

    private static readonly IntPtr NativeFieldInfoPtr_maximumEffort;

    private static readonly IntPtr NativeFieldInfoPtr_smoothingTime;

    private static readonly IntPtr NativeFieldInfoPtr_damping;

    private static readonly IntPtr NativeFieldInfoPtr_dampingWhenOccluded;

    private static readonly IntPtr NativeFieldInfoPtr_optimalTargetDistance;

    /// <summary>
    /// Handles for static fields, which are read through il2cpp_field_static_get_value rather than
    /// by offset because static data does not live inside an instance.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr_k_PrecisionSlush;

    /// <summary>
    /// Handle for an instance field that holds a reference to a native array of RaycastHit structs.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr_m_CornerBuffer;

    private static readonly IntPtr NativeFieldInfoPtr_k_AngleThreshold;

    private static readonly IntPtr NativeFieldInfoPtr_s_ColliderBuffer;

    /// <summary>
    /// Method handles, found by metadata token in the static constructor; each wrapper below passes
    /// one of them to il2cpp_runtime_invoke.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_OnValidate_Private_Void_0;

    private static readonly IntPtr NativeMethodInfoPtr_OnDestroy_Protected_Virtual_Void_0;

    private static readonly IntPtr NativeMethodInfoPtr_get_DebugPaths_Public_get_List_1_List_1_Vector3_0;

    private static readonly IntPtr NativeMethodInfoPtr_GetMaxDampTime_Public_Virtual_Single_0;

    /// <summary>
    /// Handles for the native pipeline callback and collision-resolution methods, resolved by the
    /// same token lookup as the others.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_PostPipelineStageCallback_Protected_Virtual_Void_CinemachineVirtualCameraBase_Stage_byref_CameraState_Single_0;

    private static readonly IntPtr NativeMethodInfoPtr_PreserveLineOfSight_Private_Vector3_byref_CameraState_byref_VcamExtraState_0;

    private static readonly IntPtr NativeMethodInfoPtr_PullCameraInFrontOfNearestObstacle_Private_Vector3_Vector3_Vector3_Int32_byref_RaycastHit_0;

    private static readonly IntPtr NativeMethodInfoPtr_PushCameraBack_Private_Vector3_Vector3_Vector3_RaycastHit_Vector3_Plane_Single_Int32_byref_VcamExtraState_0;

    private static readonly IntPtr NativeMethodInfoPtr_GetWalkingDirection_Private_Boolean_Vector3_Vector3_RaycastHit_byref_Vector3_0;

    private static readonly IntPtr NativeMethodInfoPtr_GetPushBackDistance_Private_Single_Ray_Plane_Single_Vector3_0;

    private static readonly IntPtr NativeMethodInfoPtr_ClampRayToBounds_Private_Static_Single_Ray_Single_Bounds_0;

    private static readonly IntPtr NativeMethodInfoPtr_RespectCameraRadius_Private_Vector3_Vector3_Vector3_0;

    private static readonly IntPtr NativeMethodInfoPtr_CheckForTargetObstructions_Private_Boolean_CameraState_0;

    private static readonly IntPtr NativeMethodInfoPtr_IsTargetOffscreen_Private_Static_Boolean_CameraState_0;

    /// <summary>
    /// Handle for the native instance constructor, which the parameterless managed constructor runs
    /// after allocation.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

    /// <summary>
    /// Bit mask of layers stored inline in the native object; the getter copies the struct out and
    /// the setter overwrites it in place.
    /// </summary>
    public unsafe LayerMask collideAgainst
    {
        get
        {
            // Field address = wrapped object's base pointer + the offset IL2CPP reports for this
            // handle; the offset is queried on every access, not cached.
            var fieldPtr = (IntPtr)((byte*)(nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_collideAgainst));
            // Reads the struct straight from native memory, so the caller gets a copy; changing
            // that copy does not reach the object until it is assigned back.
            return *(LayerMask*)fieldPtr;
        }
        // A plain store with no write barrier is enough here because LayerMask holds no object
        // references for the garbage collector to track.
        set
        {
            *(LayerMask*)((byte*)(nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_collideAgainst)) = value;
        }
    }

    /// <summary>
    /// Forwards to the native OnValidate on the wrapped object and returns nothing.
    /// </summary>
    [CallerCount(0)]
    public unsafe void OnValidate()
    {
        // The returned pointer is discarded; the call is kept for the non-null check it makes on
        // the wrapper before the invoke below.
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        // Receives the native exception object, if any; it stays zero when the native call
        // completes normally.
        IntPtr exc = default(IntPtr);
        // A null argument array, because the native method takes no parameters.
        // Called through the method pointer directly, with no virtual lookup, unlike OnDestroy and
        // GetMaxDampTime.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_OnValidate_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
        // Turns a non-zero exception pointer into a thrown managed exception, so the caller sees
        // native failures as ordinary exceptions.
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// The field holds a reference to a native string object, so each access converts between
    /// managed and IL2CPP strings.
    /// </summary>
    public unsafe string ignoreTag
    {
        get
        {
            var fieldPtr = (IntPtr)((byte*)(nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_ignoreTag));
            // Dereferences the field to get the native string pointer; every read builds a new
            // managed string from it.
            return IL2CPP.Il2CppStringToManaged(*(IntPtr*)fieldPtr);
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Reference stores go through the GC write barrier so the collector is told about the
            // new string object held by this field.
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_ignoreTag)), IL2CPP.ManagedStringToIl2Cpp(value));
        }
    }

    /// <summary>
    /// Second layer mask, read and written inline exactly like collideAgainst.
    /// </summary>
    public unsafe LayerMask transparentLayers
    {
        get
        {
            var fieldPtr = (IntPtr)((byte*)(nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_transparentLayers));
            return *(LayerMask*)fieldPtr;
        }
        set
        {
            *(LayerMask*)((byte*)(nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_transparentLayers)) = value;
        }
    }

    /// <summary>
    /// Float setting accessed by offset; this wrapper enforces no range, so any value written here
    /// reaches the native code as given.
    /// </summary>
    public unsafe float minimumDistanceFromTarget
    {
        get
        {
            var fieldPtr = (IntPtr)((byte*)(nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_minimumDistanceFromTarget));
            return *(float*)fieldPtr;
        }
        set
        {
            *(float*)((byte*)(nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_minimumDistanceFromTarget)) = value;
        }
    }

    /// <summary>
    /// Flag read and written as a single bool at its field offset.
    /// </summary>
    public unsafe bool avoidObstacles
    {
        get
        {
            var fieldPtr = (IntPtr)((byte*)(nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_avoidObstacles));
            return *(bool*)fieldPtr;
        }
        set
        {
            *(bool*)((byte*)(nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_avoidObstacles)) = value;
        }
    }

    public unsafe float distanceLimit
    {
        get
        {
            var fieldPtr = (IntPtr)((byte*)(nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_distanceLimit));
            return *(float*)fieldPtr;
        }
        set
        {
            *(float*)((byte*)(nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_distanceLimit)) = value;
        }
    }

    public unsafe float minimumOcclusionTime
    {
        get
        {
            var fieldPtr = (IntPtr)((byte*)(nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_minimumOcclusionTime));
            return *(float*)fieldPtr;
        }
        set
        {
            *(float*)((byte*)(nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_minimumOcclusionTime)) = value;
        }
    }

    public unsafe float cameraRadius
    {
        get
        {
            var fieldPtr = (IntPtr)((byte*)(nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_cameraRadius));
            return *(float*)fieldPtr;
        }
        set
        {
            *(float*)((byte*)(nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_cameraRadius)) = value;
        }
    }

    /// <summary>
    /// Reads the field's bytes as ResolutionStrategy, so the enum's numbers must agree with what
    /// the native code stores; an unknown number comes back as an unnamed enum value, not an error.
    /// </summary>
    public unsafe ResolutionStrategy strategy
    {
        get
        {
            var fieldPtr = (IntPtr)((byte*)(nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_strategy));
            return *(ResolutionStrategy*)fieldPtr;
        }
        set
        {
            *(ResolutionStrategy*)((byte*)(nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_strategy)) = value;
        }
    }

    /// <summary>
    /// Integer setting read and written as a raw int, with no clamping in this wrapper.
    /// </summary>
    public unsafe int maximumEffort
    {
        get
        {
            var fieldPtr = (IntPtr)((byte*)(nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_maximumEffort));
            return *(int*)fieldPtr;
        }
        set
        {
            *(int*)((byte*)(nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_maximumEffort)) = value;
        }
    }

    public unsafe float smoothingTime
    {
        get
        {
            var fieldPtr = (IntPtr)((byte*)(nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_smoothingTime));
            return *(float*)fieldPtr;
        }
        set
        {
            *(float*)((byte*)(nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_smoothingTime)) = value;
        }
    }

    public unsafe float damping
    {
        get
        {
            var fieldPtr = (IntPtr)((byte*)(nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_damping));
            return *(float*)fieldPtr;
        }
        set
        {
            *(float*)((byte*)(nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_damping)) = value;
        }
    }

    public unsafe float dampingWhenOccluded
    {
        get
        {
            var fieldPtr = (IntPtr)((byte*)(nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_dampingWhenOccluded));
            return *(float*)fieldPtr;
        }
        set
        {
            *(float*)((byte*)(nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_dampingWhenOccluded)) = value;
        }
    }

    public unsafe float optimalTargetDistance
    {
        get
        {
            var fieldPtr = (IntPtr)((byte*)(nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_optimalTargetDistance));
            return *(float*)fieldPtr;
        }
        set
        {
            *(float*)((byte*)(nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_optimalTargetDistance)) = value;
        }
    }

    /// <summary>
    /// Static float with only a getter, so this wrapper offers no way to change it.
    /// </summary>
    public static unsafe float k_PrecisionSlush
    {
        get
        {
            // The runtime copies the static value into this local through its address, which is
            // why a local is used instead of an instance offset.
            var value = default(float);
            IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_k_PrecisionSlush, &value);
            return value;
        }
    }

    /// <summary>
    /// Wraps the native RaycastHit array held in this field; each get builds a new wrapper around
    /// whatever array pointer the field holds at that moment.
    /// </summary>
    public unsafe Il2CppStructArray<RaycastHit> m_CornerBuffer
    {
        get
        {
            var fieldPtr = (IntPtr)((byte*)(nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_m_CornerBuffer));
            var intPtr = *(IntPtr*)fieldPtr;
            // A zero pointer means the native field holds no array, and that case is returned as
            // null instead of a wrapper over address zero.
            return (intPtr == IntPtr.Zero) ? null : new Il2CppStructArray<RaycastHit>(intPtr);
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Stores the array's native pointer through the write barrier, because the field is a
            // reference tracked by the garbage collector.
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_m_CornerBuffer)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Read-only static float, fetched the same way as k_PrecisionSlush.
    /// </summary>
    public static unsafe float k_AngleThreshold
    {
        get
        {
            var value = default(float);
            IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_k_AngleThreshold, &value);
            return value;
        }
    }

    /// <summary>
    /// Static, so this collider array is shared by every instance of the native class rather than
    /// kept per object.
    /// </summary>
    public static unsafe Il2CppReferenceArray<Collider> s_ColliderBuffer
    {
        get
        {
            IntPtr value;
            IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_s_ColliderBuffer, &value);
            // Zero means no array has been stored yet, so a wrapper is built only for a real
            // pointer.
            return (value == IntPtr.Zero) ? null : new Il2CppReferenceArray<Collider>(value);
        }
        set
        {
            // Writes the array's native pointer into the static field through the runtime, which
            // finds the class's static storage from the field handle.
            IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_s_ColliderBuffer, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Runs the native OnDestroy for the object's actual runtime class, so an override in a native
    /// subclass is the one that executes.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 870384, XrefRangeEnd = 870385, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe override void OnDestroy()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = default(IntPtr);
        // il2cpp_object_get_virtual_method maps the base method handle to this object's override
        // before the call; invoking the stored handle directly would bypass that override.
        IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_OnDestroy_Protected_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Calls the native getter on every read and wraps the list of point lists it returns, or
    /// returns null when the getter yields a zero pointer.
    /// </summary>
    public unsafe List<List<Vector3>> DebugPaths
    {
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 870385, XrefRangeEnd = 870414, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default(IntPtr);
            IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_DebugPaths_Public_get_List_1_List_1_Vector3_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            // The result is a reference to a native list, so it is wrapped directly instead of
            // being unboxed like the value-type results below.
            return (intPtr == IntPtr.Zero) ? null : new Il2CppSystem.Collections.Generic.List<Il2CppSystem.Collections.Generic.List<Vector3>>(intPtr);
        }
    }

    /// <summary>
    /// Returns the native maximum damping time, dispatched virtually in the same way as OnDestroy.
    /// </summary>
    [CallerCount(0)]
    public unsafe override float GetMaxDampTime()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = default(IntPtr);
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_GetMaxDampTime_Public_Virtual_Single_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        // Value-type results come back boxed from il2cpp_runtime_invoke; unboxing gives a pointer
        // to the float, which is then read.
        return *(float*)IL2CPP.il2cpp_object_unbox(intPtr);
    }

    /// <summary>
    /// Asks the native code whether the target is obstructed for the given camera state, passing
    /// that state to it by address.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 870635, XrefRangeEnd = 870651, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe bool CheckForTargetObstructions(CameraState state)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = default(IntPtr);
        // One slot because the native method takes one parameter; stackalloc keeps the argument
        // array on the stack only for this call.
        var arguments = stackalloc System.IntPtr[1];
        *arguments = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(state));
        // The slot holds a pointer to the unboxed CameraState data, because runtime invoke takes a
        // struct argument by address and not as a boxed object.
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_CheckForTargetObstructions_Private_Boolean_CameraState_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)arguments, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        // The bool result arrives boxed; unboxing gives its address, which is read as one byte.
        return *(bool*)IL2CPP.il2cpp_object_unbox(intPtr);
    }

    /// <summary>
    /// Static, so the answer depends only on the camera state passed in and involves no instance.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe static bool IsTargetOffscreen(CameraState state)
    {
        // There is no instance, so there is no wrapper conversion before the argument is prepared.
        IntPtr exc = default(IntPtr);
        var arguments = stackalloc System.IntPtr[1];
        *arguments = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(state));
        // A zero instance pointer is passed because the native method is static.
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_IsTargetOffscreen_Private_Static_Boolean_CameraState_0, IntPtr.Zero, (void**)arguments, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return *(bool*)IL2CPP.il2cpp_object_unbox(intPtr);
    }

    /// <summary>
    /// Creates a new native object and runs its native constructor, unlike the IntPtr constructor,
    /// which only wraps an object that already exists.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 870651, XrefRangeEnd = 870661, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe CinemachineBoxColliderExtension()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<CinemachineBoxColliderExtension>.NativeClassPtr))
    {
        // Runs after the chained constructor has allocated the object and attached this wrapper,
        // so the native constructor initializes that same object.
        IntPtr exc = default(IntPtr);
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Resolves everything the wrapper needs once, before any member runs; every field and method
    /// lookup below takes the class pointer, so that pointer has to be set first.
    /// </summary>
    static CinemachineBoxColliderExtension()
    {
        // Finds the native class by assembly file, namespace and class name; these must match the
        // loaded native assembly, or the lookups below have no class to search.
        Il2CppClassPointerStore<CinemachineBoxColliderExtension>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Camera.Components.dll", "ST.Cameras.Components", "CinemachineBoxColliderExtension");
        // Runs the native class's static initialization, so static fields such as k_PrecisionSlush
        // and s_ColliderBuffer hold their set values before any getter reads them.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<CinemachineBoxColliderExtension>.NativeClassPtr);
        // Field handles are found by exact native field name, so each string here must match the
        // native declaration.
        NativeFieldInfoPtr_collideAgainst = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CinemachineBoxColliderExtension>.NativeClassPtr, "collideAgainst");
        NativeFieldInfoPtr_ignoreTag = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CinemachineBoxColliderExtension>.NativeClassPtr, "ignoreTag");
        NativeFieldInfoPtr_transparentLayers = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CinemachineBoxColliderExtension>.NativeClassPtr, "transparentLayers");
        NativeFieldInfoPtr_minimumDistanceFromTarget = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CinemachineBoxColliderExtension>.NativeClassPtr, "minimumDistanceFromTarget");
        NativeFieldInfoPtr_avoidObstacles = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CinemachineBoxColliderExtension>.NativeClassPtr, "avoidObstacles");
        NativeFieldInfoPtr_distanceLimit = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CinemachineBoxColliderExtension>.NativeClassPtr, "distanceLimit");
        NativeFieldInfoPtr_minimumOcclusionTime = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CinemachineBoxColliderExtension>.NativeClassPtr, "minimumOcclusionTime");
        NativeFieldInfoPtr_cameraRadius = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CinemachineBoxColliderExtension>.NativeClassPtr, "cameraRadius");
        NativeFieldInfoPtr_strategy = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CinemachineBoxColliderExtension>.NativeClassPtr, "strategy");
        NativeFieldInfoPtr_maximumEffort = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CinemachineBoxColliderExtension>.NativeClassPtr, "maximumEffort");
        NativeFieldInfoPtr_smoothingTime = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CinemachineBoxColliderExtension>.NativeClassPtr, "smoothingTime");
        NativeFieldInfoPtr_damping = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CinemachineBoxColliderExtension>.NativeClassPtr, "damping");
        NativeFieldInfoPtr_dampingWhenOccluded = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CinemachineBoxColliderExtension>.NativeClassPtr, "dampingWhenOccluded");
        NativeFieldInfoPtr_optimalTargetDistance = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CinemachineBoxColliderExtension>.NativeClassPtr, "optimalTargetDistance");
        NativeFieldInfoPtr_k_PrecisionSlush = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CinemachineBoxColliderExtension>.NativeClassPtr, "k_PrecisionSlush");
        NativeFieldInfoPtr_m_CornerBuffer = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CinemachineBoxColliderExtension>.NativeClassPtr, "m_CornerBuffer");
        NativeFieldInfoPtr_k_AngleThreshold = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CinemachineBoxColliderExtension>.NativeClassPtr, "k_AngleThreshold");
        NativeFieldInfoPtr_s_ColliderBuffer = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CinemachineBoxColliderExtension>.NativeClassPtr, "s_ColliderBuffer");
        // Method handles are found by metadata token rather than by name, which ties these numbers
        // to the exact native assembly that is loaded.
        NativeMethodInfoPtr_OnValidate_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CinemachineBoxColliderExtension>.NativeClassPtr, 100663340);
        NativeMethodInfoPtr_OnDestroy_Protected_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CinemachineBoxColliderExtension>.NativeClassPtr, 100663341);
        NativeMethodInfoPtr_get_DebugPaths_Public_get_List_1_List_1_Vector3_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CinemachineBoxColliderExtension>.NativeClassPtr, 100663342);
        NativeMethodInfoPtr_GetMaxDampTime_Public_Virtual_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CinemachineBoxColliderExtension>.NativeClassPtr, 100663343);
        NativeMethodInfoPtr_PostPipelineStageCallback_Protected_Virtual_Void_CinemachineVirtualCameraBase_Stage_byref_CameraState_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CinemachineBoxColliderExtension>.NativeClassPtr, 100663344);
        NativeMethodInfoPtr_PreserveLineOfSight_Private_Vector3_byref_CameraState_byref_VcamExtraState_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CinemachineBoxColliderExtension>.NativeClassPtr, 100663345);
        NativeMethodInfoPtr_PullCameraInFrontOfNearestObstacle_Private_Vector3_Vector3_Vector3_Int32_byref_RaycastHit_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CinemachineBoxColliderExtension>.NativeClassPtr, 100663346);
        NativeMethodInfoPtr_PushCameraBack_Private_Vector3_Vector3_Vector3_RaycastHit_Vector3_Plane_Single_Int32_byref_VcamExtraState_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CinemachineBoxColliderExtension>.NativeClassPtr, 100663347);
        NativeMethodInfoPtr_GetWalkingDirection_Private_Boolean_Vector3_Vector3_RaycastHit_byref_Vector3_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CinemachineBoxColliderExtension>.NativeClassPtr, 100663348);
        NativeMethodInfoPtr_GetPushBackDistance_Private_Single_Ray_Plane_Single_Vector3_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CinemachineBoxColliderExtension>.NativeClassPtr, 100663349);
        NativeMethodInfoPtr_ClampRayToBounds_Private_Static_Single_Ray_Single_Bounds_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CinemachineBoxColliderExtension>.NativeClassPtr, 100663350);
        NativeMethodInfoPtr_RespectCameraRadius_Private_Vector3_Vector3_Vector3_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CinemachineBoxColliderExtension>.NativeClassPtr, 100663351);
        NativeMethodInfoPtr_CheckForTargetObstructions_Private_Boolean_CameraState_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CinemachineBoxColliderExtension>.NativeClassPtr, 100663352);
        NativeMethodInfoPtr_IsTargetOffscreen_Private_Static_Boolean_CameraState_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CinemachineBoxColliderExtension>.NativeClassPtr, 100663353);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CinemachineBoxColliderExtension>.NativeClassPtr, 100663354);
    }

    /// <summary>
    /// Wraps a native object that already exists at the given address, without running any native
    /// constructor.
    /// </summary>
    public CinemachineBoxColliderExtension(IntPtr pointer)
        : base(pointer)
    {
    }

    /// <summary>
    /// The numbers mirror the native enum because strategy reinterprets raw field bytes as this
    /// type; renumbering here would misread the stored setting.
    /// </summary>
    public enum ResolutionStrategy
    {
        PullCameraForward = 0,
        PreserveCameraHeight = 1,
        PreserveCameraDistance = 2
    }

    /// <summary>
    /// Wraps a native per-camera state object: last displacement, whether the target is obscured
    /// and from when, a debug path of points, and distance-smoothing values.
    /// </summary>
    public class VcamExtraState : Il2CppSystem.Object
    {
        /// <summary>
        /// Field and method handles for the nested class, filled in by its own static constructor.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr_previousDisplacement;

        private static readonly IntPtr NativeFieldInfoPtr_targetObscured;

        private static readonly IntPtr NativeFieldInfoPtr_occlusionStartTime;

        private static readonly IntPtr NativeFieldInfoPtr_debugResolutionPath;

        private static readonly IntPtr NativeFieldInfoPtr_m_SmoothedDistance;

        private static readonly IntPtr NativeFieldInfoPtr_m_SmoothedTime;

        private static readonly IntPtr NativeMethodInfoPtr_AddPointToDebugPath_Public_Void_Vector3_0;

        private static readonly IntPtr NativeMethodInfoPtr_ApplyDistanceSmoothing_Public_Single_Single_Single_0;

        private static readonly IntPtr NativeMethodInfoPtr_UpdateDistanceSmoothing_Public_Void_Single_0;

        private static readonly IntPtr NativeMethodInfoPtr_ResetDistanceSmoothing_Public_Void_Single_0;

        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

        /// <summary>
        /// Stored inline as a Vector3, so the getter returns a copy and the setter writes the
        /// struct in place without a write barrier.
        /// </summary>
        public unsafe Vector3 previousDisplacement
        {
            get
            {
                var fieldPtr = (IntPtr)((byte*)(nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_previousDisplacement));
                return *(Vector3*)fieldPtr;
            }
            set
            {
                *(Vector3*)((byte*)(nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_previousDisplacement)) = value;
            }
        }

        /// <summary>
        /// Flag read and written as a single bool at its field offset, like avoidObstacles on the
        /// outer class.
        /// </summary>
        public unsafe bool targetObscured
        {
            get
            {
                var fieldPtr = (IntPtr)((byte*)(nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_targetObscured));
                return *(bool*)fieldPtr;
            }
            set
            {
                *(bool*)((byte*)(nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_targetObscured)) = value;
            }
        }

        /// <summary>
        /// Float read and written in place at its offset; this wrapper attaches no meaning or units
        /// to it.
        /// </summary>
        public unsafe float occlusionStartTime
        {
            get
            {
                var fieldPtr = (IntPtr)((byte*)(nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_occlusionStartTime));
                return *(float*)fieldPtr;
            }
            set
            {
                *(float*)((byte*)(nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_occlusionStartTime)) = value;
            }
        }

        /// <summary>
        /// List of points held by reference; reads wrap the native list or return null for a zero
        /// pointer, and writes go through the GC write barrier.
        /// </summary>
        public unsafe List<Vector3> debugResolutionPath
        {
            get
            {
                var fieldPtr = (IntPtr)((byte*)(nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_debugResolutionPath));
                var intPtr = *(IntPtr*)fieldPtr;
                return (intPtr == IntPtr.Zero) ? null : new Il2CppSystem.Collections.Generic.List<Vector3>(intPtr);
            }
            set
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_debugResolutionPath)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// The two smoothing floats are plain inline values, accessed at their offsets without
        /// conversion.
        /// </summary>
        public unsafe float m_SmoothedDistance
        {
            get
            {
                var fieldPtr = (IntPtr)((byte*)(nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_m_SmoothedDistance));
                return *(float*)fieldPtr;
            }
            set
            {
                *(float*)((byte*)(nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_m_SmoothedDistance)) = value;
            }
        }

        public unsafe float m_SmoothedTime
        {
            get
            {
                var fieldPtr = (IntPtr)((byte*)(nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_m_SmoothedTime));
                return *(float*)fieldPtr;
            }
            set
            {
                *(float*)((byte*)(nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_m_SmoothedTime)) = value;
            }
        }

        /// <summary>
        /// Allocates a new native state object and runs its native constructor on it.
        /// </summary>
        [CallerCount(1864)]
        [CachedScanResults(RefRangeStart = 725, RefRangeEnd = 2589, XrefRangeStart = 725, XrefRangeEnd = 2589, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe VcamExtraState()
            : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<VcamExtraState>.NativeClassPtr))
        {
            IntPtr exc = default(IntPtr);
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        /// <summary>
        /// Finds the class as a nested type of the outer native class, so the outer class pointer
        /// must already be resolved when this runs.
        /// </summary>
        static VcamExtraState()
        {
            Il2CppClassPointerStore<VcamExtraState>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<CinemachineBoxColliderExtension>.NativeClassPtr, "VcamExtraState");
            // Initializes the nested class before any of its field or method handles are looked
            // up.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<VcamExtraState>.NativeClassPtr);
            NativeFieldInfoPtr_previousDisplacement = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<VcamExtraState>.NativeClassPtr, "previousDisplacement");
            NativeFieldInfoPtr_targetObscured = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<VcamExtraState>.NativeClassPtr, "targetObscured");
            NativeFieldInfoPtr_occlusionStartTime = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<VcamExtraState>.NativeClassPtr, "occlusionStartTime");
            NativeFieldInfoPtr_debugResolutionPath = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<VcamExtraState>.NativeClassPtr, "debugResolutionPath");
            NativeFieldInfoPtr_m_SmoothedDistance = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<VcamExtraState>.NativeClassPtr, "m_SmoothedDistance");
            NativeFieldInfoPtr_m_SmoothedTime = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<VcamExtraState>.NativeClassPtr, "m_SmoothedTime");
            // Method handles for the nested class's native methods, found by token in the same way
            // as the outer class's methods.
            NativeMethodInfoPtr_AddPointToDebugPath_Public_Void_Vector3_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<VcamExtraState>.NativeClassPtr, 100663356);
            NativeMethodInfoPtr_ApplyDistanceSmoothing_Public_Single_Single_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<VcamExtraState>.NativeClassPtr, 100663357);
            NativeMethodInfoPtr_UpdateDistanceSmoothing_Public_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<VcamExtraState>.NativeClassPtr, 100663358);
            NativeMethodInfoPtr_ResetDistanceSmoothing_Public_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<VcamExtraState>.NativeClassPtr, 100663359);
            NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<VcamExtraState>.NativeClassPtr, 100663360);
        }

        /// <summary>
        /// Wraps an existing native state object at the given address; no native constructor runs.
        /// </summary>
        public VcamExtraState(IntPtr pointer)
            : base(pointer)
        {
        }
    }
}
