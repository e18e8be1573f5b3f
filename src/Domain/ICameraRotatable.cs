using System;
using Il2CppInterop.Runtime;

namespace MELRERO.Cameras.Domain;

/// <summary>
/// Managed view of the native ICameraRotatable; the components only hold it and hand it on.
/// </summary>
public class ICameraRotatable : Il2CppSystem.Object
{
	static ICameraRotatable()
	{
		Il2CppClassPointerStore<ICameraRotatable>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Camera.Domain.dll", "ST.Cameras.Domain", "ICameraRotatable");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ICameraRotatable>.NativeClassPtr);
	}

	/// <summary>
	/// Wraps an existing native object.
	/// </summary>
	public ICameraRotatable(IntPtr pointer) : base(pointer)
	{
	}
}
