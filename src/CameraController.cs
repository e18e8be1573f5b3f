/*
 * Exposes a native IL2CPP camera controller object to managed code as a MonoBehaviour proxy. The
 * static constructor looks up the native class once, runs its class initializer, and caches
 * handles for eight fields and seven methods; every property and method below depends on those
 * cached handles. Properties read and write the native object's memory directly at each field's
 * offset: value types are copied through a pointer, and object references go through the GC write
 * barrier. Methods call the native implementation through il2cpp_runtime_invoke and then rethrow
 * any native exception on the managed side.
 */
using System.Runtime.CompilerServices;
using Cinemachine;
using DG.Tweening;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppObjectBase = Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase;
using Il2CppSystem;
using Il2CppSystem.Collections.Generic;
using MELRERO.Cameras.Domain;
using ST.Geometry.Domain;
using UnityEngine;

namespace MELRERO.Cameras.Components;

/// <summary>
/// The state that these members read and write lives in native memory, reached through the pointer
/// given to the base constructor.
/// </summary>
public class CameraController : MonoBehaviour
{
    /// <summary>
    /// Field handles, resolved by name in the static constructor; each accessor asks for the
    /// field's offset again on every read or write.
    /// </summary>
    private static readonly nint NativeFieldInfoPtr_targetPosition;
	private static readonly nint NativeFieldInfoPtr_isTargetChanging;
	private static readonly nint NativeFieldInfoPtr_velocity;
	private static readonly nint NativeFieldInfoPtr__targetFocusPlace;
	private static readonly nint NativeFieldInfoPtr__currentFocusPlace;
	private static readonly nint NativeFieldInfoPtr__focusPlaceVelocity;
	private static readonly nint NativeFieldInfoPtr_ChangeCameraTargetTime;
	private static readonly nint NativeFieldInfoPtr_cameraHandler;
	/// <summary>
	/// Method handles, resolved by metadata token rather than by name.
	/// </summary>
	private static readonly nint NativeMethodInfoPtr_LateUpdate_Private_Void_0;
	private static readonly nint NativeMethodInfoPtr_MoveCamera_Private_Void_Vector3_0;
	private static readonly nint NativeMethodInfoPtr_MoveCameraSmoothly_Private_Void_Vector3_0;
	private static readonly nint NativeMethodInfoPtr_ChangeTarget_Public_Virtual_Final_New_Void_IMovingPosition_Boolean_0;
	private static readonly nint NativeMethodInfoPtr_ChangeFocusPlace_Public_Virtual_Final_New_Void_Vector2_0;
	private static readonly nint NativeMethodInfoPtr_GetTarget_Public_Virtual_Final_New_Vector3_0;
	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

	static CameraController()
	{
		// This must run first, because every later field and method lookup takes this class
		// pointer.
		Il2CppClassPointerStore<CameraController>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Camera.Components.dll", "ST.Cameras.Components", "CameraController");
		// Initializing the class before the lookups ensures native static setup has run before any
		// instance member is used.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<CameraController>.NativeClassPtr);
		CameraController.NativeFieldInfoPtr_targetPosition = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CameraController>.NativeClassPtr, "targetPosition");
		CameraController.NativeFieldInfoPtr_isTargetChanging = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CameraController>.NativeClassPtr, "isTargetChanging");
		CameraController.NativeFieldInfoPtr_velocity = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CameraController>.NativeClassPtr, "velocity");
		CameraController.NativeFieldInfoPtr__targetFocusPlace = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CameraController>.NativeClassPtr, "_targetFocusPlace");
		CameraController.NativeFieldInfoPtr__currentFocusPlace = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CameraController>.NativeClassPtr, "_currentFocusPlace");
		CameraController.NativeFieldInfoPtr__focusPlaceVelocity = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CameraController>.NativeClassPtr, "_focusPlaceVelocity");
		CameraController.NativeFieldInfoPtr_ChangeCameraTargetTime = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CameraController>.NativeClassPtr, "ChangeCameraTargetTime");
		CameraController.NativeFieldInfoPtr_cameraHandler = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CameraController>.NativeClassPtr, "cameraHandler");
		CameraController.NativeMethodInfoPtr_LateUpdate_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CameraController>.NativeClassPtr, 100663304);
		CameraController.NativeMethodInfoPtr_MoveCamera_Private_Void_Vector3_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CameraController>.NativeClassPtr, 100663305);
		CameraController.NativeMethodInfoPtr_MoveCameraSmoothly_Private_Void_Vector3_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CameraController>.NativeClassPtr, 100663306);
		CameraController.NativeMethodInfoPtr_ChangeTarget_Public_Virtual_Final_New_Void_IMovingPosition_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CameraController>.NativeClassPtr, 100663307);
		CameraController.NativeMethodInfoPtr_ChangeFocusPlace_Public_Virtual_Final_New_Void_Vector2_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CameraController>.NativeClassPtr, 100663308);
		CameraController.NativeMethodInfoPtr_GetTarget_Public_Virtual_Final_New_Vector3_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CameraController>.NativeClassPtr, 100663309);
		CameraController.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CameraController>.NativeClassPtr, 100663310);
	}

	public unsafe IMovingPosition targetPosition
	{
		get
		{
			// The field offset is counted from the start of the native object, so adding it to the
			// object's base address gives the field's address.
			nint fieldPtr = (nint)((byte*)(nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(CameraController.NativeFieldInfoPtr_targetPosition));
			nint value = *(nint*)fieldPtr;
			// A zero pointer becomes null. Otherwise each read builds a new wrapper, so two reads
			// of the same native object are different managed objects and fail a
			// reference-equality check.
			return (value == 0) ? null : new IMovingPosition(value);
		}
		set
		{
			nint instance = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The write barrier lets the garbage collector see the stored reference; a plain
			// pointer store could let it miss the object. The value goes through the non-checking
			// conversion, so null is accepted here.
			IL2CPP.il2cpp_gc_wbarrier_set_field(instance, (nint)((byte*)instance + (int)IL2CPP.il2cpp_field_get_offset(CameraController.NativeFieldInfoPtr_targetPosition)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe bool isTargetChanging
	{
		get
		{
			// Reads the one-byte native bool in place at the field's address.
			return *(bool*)((byte*)(nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(CameraController.NativeFieldInfoPtr_isTargetChanging));
		}
		set
		{
			*(bool*)((byte*)(nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(CameraController.NativeFieldInfoPtr_isTargetChanging)) = value;
		}
	}

	public unsafe Vector3 velocity
	{
		get
		{
			// The Vector3 is copied out by value. Changing the returned struct, for example
			// setting velocity.y = 0 on it, leaves the native field as it was until the whole
			// struct is assigned back.
			return *(Vector3*)((byte*)(nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(CameraController.NativeFieldInfoPtr_velocity));
		}
		set
		{
			*(Vector3*)((byte*)(nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(CameraController.NativeFieldInfoPtr_velocity)) = value;
		}
	}

	public unsafe Vector2 _targetFocusPlace
	{
		get
		{
			// Returns a copy of the Vector2, the same as velocity: assign the whole value back to
			// change the native field.
			return *(Vector2*)((byte*)(nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(CameraController.NativeFieldInfoPtr__targetFocusPlace));
		}
		set
		{
			*(Vector2*)((byte*)(nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(CameraController.NativeFieldInfoPtr__targetFocusPlace)) = value;
		}
	}

	public unsafe Vector2 _currentFocusPlace
	{
		get
		{
			// Returns a copy of the Vector2; edits to that copy never reach native memory.
			return *(Vector2*)((byte*)(nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(CameraController.NativeFieldInfoPtr__currentFocusPlace));
		}
		set
		{
			*(Vector2*)((byte*)(nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(CameraController.NativeFieldInfoPtr__currentFocusPlace)) = value;
		}
	}

	public unsafe Vector2 _focusPlaceVelocity
	{
		get
		{
			// Returns a copy of the Vector2; assign the whole value back to change the native
			// field.
			return *(Vector2*)((byte*)(nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(CameraController.NativeFieldInfoPtr__focusPlaceVelocity));
		}
		set
		{
			*(Vector2*)((byte*)(nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(CameraController.NativeFieldInfoPtr__focusPlaceVelocity)) = value;
		}
	}

	public unsafe float ChangeCameraTargetTime
	{
		get
		{
			// Reads the float in place. Nothing here limits its range, so a negative or zero value
			// is stored as given.
			return *(float*)((byte*)(nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(CameraController.NativeFieldInfoPtr_ChangeCameraTargetTime));
		}
		set
		{
			*(float*)((byte*)(nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(CameraController.NativeFieldInfoPtr_ChangeCameraTargetTime)) = value;
		}
	}

	public unsafe CameraHandler cameraHandler
	{
		get
		{
			nint fieldPtr = (nint)((byte*)(nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(CameraController.NativeFieldInfoPtr_cameraHandler));
			nint value = *(nint*)fieldPtr;
			// Follows the same null rule as targetPosition: zero gives null, and any other pointer
			// gives a new wrapper on each read.
			return (value == 0) ? null : new CameraHandler(value);
		}
		set
		{
			nint instance = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// This store goes through the write barrier for the same reason as in targetPosition.
			IL2CPP.il2cpp_gc_wbarrier_set_field(instance, (nint)((byte*)instance + (int)IL2CPP.il2cpp_field_get_offset(CameraController.NativeFieldInfoPtr_cameraHandler)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 870205, XrefRangeEnd = 870211, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void LateUpdate()
	{
		// The result is thrown away. The call only makes a wrapper that has no native pointer fail
		// before the invoke is set up.
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint exc = default(nint);
		// The argument array is null because the native method takes no parameters.
		IL2CPP.il2cpp_runtime_invoke(CameraController.NativeMethodInfoPtr_LateUpdate_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		// A zero exc means the call succeeded. Otherwise the native exception is rethrown as a
		// managed one.
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 870230, XrefRangeEnd = 870233, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public virtual unsafe Vector3 GetTarget()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint exc = default(nint);
		// il2cpp_runtime_invoke returns objects, so the Vector3 result comes back boxed.
		nint result = IL2CPP.il2cpp_runtime_invoke(CameraController.NativeMethodInfoPtr_GetTarget_Public_Virtual_Final_New_Vector3_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		// This check must come before the unbox. When the call fails, result holds no boxed value.
		Il2CppException.RaiseExceptionIfNecessary(exc);
		// Unboxing gives a pointer to the Vector3 inside the box, and dereferencing it copies the
		// vector out.
		return *(Vector3*)IL2CPP.il2cpp_object_unbox(result);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 870233, XrefRangeEnd = 870236, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe CameraController() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<CameraController>.NativeClassPtr))
	{
		nint exc = default(nint);
		IL2CPP.il2cpp_runtime_invoke(CameraController.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Wraps an existing native instance and does not run the native constructor, which the
	/// parameterless constructor above relies on.
	/// </summary>
	public CameraController(nint pointer) : base(pointer)
	{
	}
}
