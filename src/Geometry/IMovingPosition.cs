using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using UnityEngine;

namespace ST.Geometry.Domain;

/// <summary>
/// Managed view of the native IMovingPosition interface; Position runs the implementing object's own getter,
/// found through the virtual lookup.
/// </summary>
public class IMovingPosition : Il2CppSystem.Object
{
	private static readonly nint NativeMethodInfoPtr_get_Position_Public_Abstract_Virtual_New_get_Vector3_0;

	public unsafe Vector3 Position
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr = default(IntPtr);
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), IMovingPosition.NativeMethodInfoPtr_get_Position_Public_Abstract_Virtual_New_get_Vector3_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			return *(Vector3*)(IL2CPP.il2cpp_object_unbox(intPtr2));
		}
	}

	static IMovingPosition()
	{
		Il2CppClassPointerStore<IMovingPosition>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Geometry.Domain.dll", "ST.Geometry.Domain", "IMovingPosition");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<IMovingPosition>.NativeClassPtr);
		IMovingPosition.NativeMethodInfoPtr_get_Position_Public_Abstract_Virtual_New_get_Vector3_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IMovingPosition>.NativeClassPtr, 100663297);
	}

	/// <summary>
	/// Wraps an existing native object that implements the interface.
	/// </summary>
	public IMovingPosition(IntPtr pointer) : base(pointer)
	{
	}
}
