/*
 * Wraps a native IL2CPP object so managed code can construct it, read its Position through the
 * native getter, and read or write its two fields directly in native memory. The static
 * constructor resolves the class, field and method handles once, and every member then uses them:
 * fields sit at the object pointer plus a field offset, and calls go through
 * il2cpp_runtime_invoke, which reports native exceptions through an out pointer that is rethrown
 * as a managed exception.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using UnityEngine;
using ST.Geometry.Domain;

namespace MELRERO.Cameras.Components;

public class CachedMovingPositionDecorator : Il2CppSystem.Object
{
	/// <summary>
	/// These handles are set once by the static constructor and only read afterwards.
	/// </summary>
	private static readonly nint NativeFieldInfoPtr_movingPosition;

	private static readonly nint NativeFieldInfoPtr_cachedPosition;

	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_IMovingPosition_0;

	private static readonly nint NativeMethodInfoPtr_get_Position_Public_Virtual_Final_New_get_Vector3_0;

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 870177, XrefRangeEnd = 870181, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe CachedMovingPositionDecorator(IMovingPosition movingPosition) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<CachedMovingPositionDecorator>.NativeClassPtr))
	{
		// Receives the native exception pointer, if the invoke reports one.
		IntPtr intPtr = default(IntPtr);
		// One-slot argument array for the native constructor, holding the wrapped object's
		// pointer, or zero when movingPosition is null.
		IntPtr* ptr = stackalloc IntPtr[1];
		*ptr = IL2CPP.Il2CppObjectBaseToPtr(movingPosition);
		// The chained constructor has already allocated the native object and bound this wrapper
		// to it, so the native constructor runs on that object.
		IL2CPP.il2cpp_runtime_invoke(CachedMovingPositionDecorator.NativeMethodInfoPtr__ctor_Public_Void_IMovingPosition_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref intPtr);
		if (intPtr != IntPtr.Zero)
		{
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}
	}

	public unsafe IMovingPosition movingPosition
	{
		get
		{
			// The field's address is the native object pointer plus the field's runtime offset.
			IntPtr placement = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(CachedMovingPositionDecorator.NativeFieldInfoPtr_movingPosition);
			IntPtr intPtr = *(IntPtr*)placement;

			IMovingPosition result;

			// A zero pointer maps to null; otherwise each read builds a new wrapper.
			if (intPtr == IntPtr.Zero)
				result = null;

			else
				result = new IMovingPosition(intPtr);

			return result;
		}
		set
		{
			IntPtr obj = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);

			// Reference stores go through the GC write barrier so the collector tracks the new
			// reference.
			IL2CPP.il2cpp_gc_wbarrier_set_field(obj, obj + (int)IL2CPP.il2cpp_field_get_offset(CachedMovingPositionDecorator.NativeFieldInfoPtr_movingPosition), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe Vector3 cachedPosition
	{
		get
		{
			// The Vector3 is copied by value straight from the field's memory, with no invoke.
			return *(Vector3*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(CachedMovingPositionDecorator.NativeFieldInfoPtr_cachedPosition));
		}
		set
		{
			*(Vector3*)IntPtr.Add(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (int)IL2CPP.il2cpp_field_get_offset(CachedMovingPositionDecorator.NativeFieldInfoPtr_cachedPosition)) = value;
		}
	}

	public virtual unsafe Vector3 Position
	{
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 870181, XrefRangeEnd = 870186, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr = default(IntPtr);
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(CachedMovingPositionDecorator.NativeMethodInfoPtr_get_Position_Public_Virtual_Final_New_get_Vector3_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
			if (intPtr != IntPtr.Zero)
			{
				Il2CppException.RaiseExceptionIfNecessary(intPtr);
			}
			// The native getter returns the Vector3 boxed; unboxing gives a pointer to its data,
			// which is copied out.
			return *(Vector3*)(IL2CPP.il2cpp_object_unbox(intPtr2));
		}
	}

	static CachedMovingPositionDecorator()
	{
		// The class pointer must be set and the class initialized before the lookups below, which
		// all take it as input.
		Il2CppClassPointerStore<CachedMovingPositionDecorator>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Camera.Components.dll", "ST.Cameras.Components", "CachedMovingPositionDecorator");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<CachedMovingPositionDecorator>.NativeClassPtr);
		CachedMovingPositionDecorator.NativeFieldInfoPtr_movingPosition = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CachedMovingPositionDecorator>.NativeClassPtr, "movingPosition");
		CachedMovingPositionDecorator.NativeFieldInfoPtr_cachedPosition = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CachedMovingPositionDecorator>.NativeClassPtr, "cachedPosition");
		CachedMovingPositionDecorator.NativeMethodInfoPtr__ctor_Public_Void_IMovingPosition_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CachedMovingPositionDecorator>.NativeClassPtr, 100663297);
		CachedMovingPositionDecorator.NativeMethodInfoPtr_get_Position_Public_Virtual_Final_New_get_Vector3_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CachedMovingPositionDecorator>.NativeClassPtr, 100663298);
	}

	/// <summary>
	/// Binds a wrapper to an existing native object without running the native constructor.
	/// </summary>
	public CachedMovingPositionDecorator(IntPtr pointer) : base(pointer)
	{
	}
}
