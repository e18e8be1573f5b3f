using System;
using Il2CppInterop.Runtime;

namespace MELRERO.Cameras.Domain;

/// <summary>
/// Managed view of the native CameraHandler; the components only hold it and hand it on.
/// </summary>
public class CameraHandler : Il2CppSystem.Object
{
	static CameraHandler()
	{
		Il2CppClassPointerStore<CameraHandler>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Camera.Domain.dll", "ST.Cameras.Domain", "CameraHandler");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<CameraHandler>.NativeClassPtr);
	}

	/// <summary>
	/// Wraps an existing native object.
	/// </summary>
	public CameraHandler(IntPtr pointer) : base(pointer)
	{
	}
}
