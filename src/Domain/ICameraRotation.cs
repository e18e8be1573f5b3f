/*
 * Exposes the native camera rotation's Looking vector to managed code. The static constructor
 * looks up the native class and the getter's method info once. Each read of Looking then finds the
 * object's own override through the virtual lookup, invokes it and unboxes the Vector3 it returns.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using UnityEngine;

namespace MELRERO.Cameras.Domain;

/// <summary>
/// Managed view of the native ICameraRotation interface; Looking runs the implementing object's own getter.
/// </summary>
public class ICameraRotation : Il2CppSystem.Object
{
	/// <summary>
	/// Set once in the static constructor and shared by every wrapper.
	/// </summary>
	private static readonly nint NativeMethodInfoPtr_get_Looking_Public_Abstract_Virtual_New_get_Vector3_0;

	public unsafe Vector3 Looking
	{
		[CallerCount(0)]
		get
		{
			// Throws before any native call if this wrapper has no native object; the returned
			// pointer is not needed.
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr = default(IntPtr);
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), ICameraRotation.NativeMethodInfoPtr_get_Looking_Public_Abstract_Virtual_New_get_Vector3_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
			// A native exception comes back through intPtr and is rethrown here, before the result
			// is unboxed.
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			return *(Vector3*)(IL2CPP.il2cpp_object_unbox(intPtr2));
		}
	}

	static ICameraRotation()
	{
		Il2CppClassPointerStore<ICameraRotation>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Camera.Domain.dll", "ST.Cameras.Domain", "ICameraRotation");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ICameraRotation>.NativeClassPtr);
		// Must follow the class lookup, because the method is found by token within that class
		// pointer.
		ICameraRotation.NativeMethodInfoPtr_get_Looking_Public_Abstract_Virtual_New_get_Vector3_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ICameraRotation>.NativeClassPtr, 100663300);
	}

	/// <summary>
	/// Wraps an existing native object that implements the interface.
	/// </summary>
	public ICameraRotation(IntPtr pointer) : base(pointer)
	{
	}
}
