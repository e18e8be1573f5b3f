/*
 * Lets managed code read and set the native controller's dot-per-pixel value. The static
 * constructor looks up the native class and both method infos once. Each member then finds the
 * implementing object's override, invokes it through the native runtime and rethrows any native
 * exception in managed code. The getter unboxes a float result, and the setter passes its argument
 * by pointer.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;

namespace MELRERO.Cameras.Domain;

/// <summary>
/// Managed view of the native IPixelPerUnitController interface; each member runs the implementing
/// object's own method, found through the virtual lookup.
/// </summary>
public class IPixelPerUnitController : Il2CppSystem.Object
{
	/// <summary>
	/// Both method infos are set once in the static constructor and shared by every wrapper.
	/// </summary>
	private static readonly nint NativeMethodInfoPtr_get_dotPerPixel_Public_Abstract_Virtual_New_get_Single_0;

	private static readonly nint NativeMethodInfoPtr_SetDotPerPixel_Public_Abstract_Virtual_New_Void_Single_0;

	public unsafe float dotPerPixel
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr = default(IntPtr);
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), IPixelPerUnitController.NativeMethodInfoPtr_get_dotPerPixel_Public_Abstract_Virtual_New_get_Single_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			// The float comes back boxed; unboxing gives a pointer to the value, which is read
			// here.
			return *(float*)(IL2CPP.il2cpp_object_unbox(intPtr2));
		}
	}

	[CallerCount(0)]
	public unsafe void SetDotPerPixel(float dotPerPixel)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr intPtr = default(IntPtr);
		// The stackalloc buffer lives only for this call, which is enough because the invoke has
		// finished before the method returns.
		IntPtr* ptr = stackalloc IntPtr[1];
		// A value argument goes in as a pointer to the value.
		*ptr = (IntPtr)(&dotPerPixel);
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), IPixelPerUnitController.NativeMethodInfoPtr_SetDotPerPixel_Public_Abstract_Virtual_New_Void_Single_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref intPtr);
		// A native exception raised by the setter surfaces here as a managed one.
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	static IPixelPerUnitController()
	{
		Il2CppClassPointerStore<IPixelPerUnitController>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Camera.Domain.dll", "ST.Cameras.Domain", "IPixelPerUnitController");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<IPixelPerUnitController>.NativeClassPtr);
		// Both lookups need the class pointer set just above, since each method is found by token
		// within that class.
		IPixelPerUnitController.NativeMethodInfoPtr_get_dotPerPixel_Public_Abstract_Virtual_New_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IPixelPerUnitController>.NativeClassPtr, 100663297);
		IPixelPerUnitController.NativeMethodInfoPtr_SetDotPerPixel_Public_Abstract_Virtual_New_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IPixelPerUnitController>.NativeClassPtr, 100663298);
	}

	/// <summary>
	/// Wraps an existing native object that implements the interface.
	/// </summary>
	public IPixelPerUnitController(IntPtr pointer) : base(pointer)
	{
	}
}
