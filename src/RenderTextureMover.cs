/*
 * Exposes a native IL2CPP MonoBehaviour to managed code. The static constructor resolves the
 * runtime class, its renderTexture field, and its Update and constructor methods once, and caches
 * them in static pointers. The property then reads and writes the native field in place. Update
 * and the parameterless constructor call into native code and rethrow any native exception as a
 * managed one.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;

namespace MELRERO.Cameras.Components;

public class RenderTextureMover : MonoBehaviour
{
	/// <summary>
	/// Wraps an already existing native object at this pointer; no native constructor runs.
	/// </summary>
	public RenderTextureMover(IntPtr pointer): base(pointer) {
	}
	private static readonly IntPtr NativeFieldInfoPtr_renderTexture;
	public unsafe RenderTexture renderTexture {
		get {
			// The field's address is the object's native base plus the offset the runtime reports;
			// zero reads as null, anything else gets a new wrapper on each read.
			var ptr = (IntPtr) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_renderTexture));
			var obj = *(IntPtr*) ptr;
			return obj == IntPtr.Zero ? null : new RenderTexture(obj);
		}
		set {
			var self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			var ptr = (IntPtr) ((byte*) self + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_renderTexture));
			// The write barrier keeps the garbage collector aware of the stored reference; a null
			// value is stored as zero.
			IL2CPP.il2cpp_gc_wbarrier_set_field(self, ptr, IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}
	private static readonly IntPtr NativeMethodInfoPtr_Update_Private_Void_0;
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 870810, XrefRangeEnd = 870814, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
	[CallerCount(0)]
	public unsafe void Update() {
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default;
		// exc receives a native exception pointer if Update throws, and the next line rethrows it.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Update_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}
	static RenderTextureMover() {
		Il2CppClassPointerStore<RenderTextureMover>.NativeClassPtr = IL2CPP.GetIl2CppClass(@"ST.Camera.Components.dll", @"ST.Cameras.Components", @"RenderTextureMover");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<RenderTextureMover>.NativeClassPtr);
		NativeFieldInfoPtr_renderTexture = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<RenderTextureMover>.NativeClassPtr, @"renderTexture");
		NativeMethodInfoPtr_Update_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<RenderTextureMover>.NativeClassPtr, 100663388);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<RenderTextureMover>.NativeClassPtr, 100663389);
	}
	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
	[CachedScanResults(RefRangeStart = 19025, RefRangeEnd = 19315, XrefRangeStart = 19025, XrefRangeEnd = 19315, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
	[CallerCount(290)]
	public unsafe RenderTextureMover(): this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<RenderTextureMover>.NativeClassPtr)) {
		IntPtr exc = default;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}
}
