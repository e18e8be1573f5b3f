using System;
using Il2CppInterop.Runtime;

namespace MELRERO.Cameras.Domain;

/// <summary>
/// Managed view of the native CurrentCameraRotation; the components only hold it and hand it on.
/// </summary>
public class CurrentCameraRotation : Il2CppSystem.Object
{
	static CurrentCameraRotation()
	{
		Il2CppClassPointerStore<CurrentCameraRotation>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Camera.Domain.dll", "ST.Cameras.Domain", "CurrentCameraRotation");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<CurrentCameraRotation>.NativeClassPtr);
	}

	/// <summary>
	/// Wraps an existing native object.
	/// </summary>
	public CurrentCameraRotation(IntPtr pointer) : base(pointer)
	{
	}
}
