using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using ST.Geometry.Domain;

namespace MELRERO.Cameras.Domain;

/// <summary>
/// Managed view of the native ICameraTargetChanger interface; ChangeTarget runs the implementing object's
/// own method, found through the virtual lookup.
/// </summary>
public class ICameraTargetChanger : Il2CppSystem.Object
{
	private static readonly nint NativeMethodInfoPtr_ChangeTarget_Public_Abstract_Virtual_New_Void_IMovingPosition_Boolean_0;

	[CallerCount(0)]
	public unsafe void ChangeTarget(IMovingPosition target, bool isTargetChanging)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr intPtr = default(IntPtr);
		IntPtr* ptr = stackalloc IntPtr[2];
		// The target goes in as its object pointer, zero for null; the flag as a pointer to its value.
		*ptr = IL2CPP.Il2CppObjectBaseToPtr(target);
		ptr[1] = (IntPtr)(&isTargetChanging);
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), ICameraTargetChanger.NativeMethodInfoPtr_ChangeTarget_Public_Abstract_Virtual_New_Void_IMovingPosition_Boolean_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	static ICameraTargetChanger()
	{
		Il2CppClassPointerStore<ICameraTargetChanger>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Camera.Domain.dll", "ST.Cameras.Domain", "ICameraTargetChanger");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ICameraTargetChanger>.NativeClassPtr);
		ICameraTargetChanger.NativeMethodInfoPtr_ChangeTarget_Public_Abstract_Virtual_New_Void_IMovingPosition_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ICameraTargetChanger>.NativeClassPtr, 100663299);
	}

	/// <summary>
	/// Wraps an existing native object that implements the interface.
	/// </summary>
	public ICameraTargetChanger(IntPtr pointer) : base(pointer)
	{
	}
}
