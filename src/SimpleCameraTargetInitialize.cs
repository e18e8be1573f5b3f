/*
 * Exposes a native IL2CPP MonoBehaviour that holds a camera handler, a target transform, a camera
 * position, a dotPerPixel count and a pixel-per-unit controller, and lets managed code read and
 * write those fields in place. The static constructor resolves the runtime class, finds each field
 * by name and the Start and constructor methods by token, and caches them in static pointers that
 * the accessors and calls use. Reference fields are wrapped or unwrapped on each access and stored
 * through a write barrier. The Vector2 and int fields are copied directly at their offsets. Start
 * and the parameterless constructor call into native code and rethrow native exceptions as managed
 * ones.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;
using MELRERO.Cameras.Domain;
using UnityEngine;

namespace MELRERO.Cameras.Components;

public class SimpleCameraTargetInitialize : MonoBehaviour
{
	/// <summary>
	/// Wraps an existing native object without running its native constructor.
	/// </summary>
	public SimpleCameraTargetInitialize(IntPtr pointer): base(pointer) {
	}
	private static readonly IntPtr NativeFieldInfoPtr__cameraHandler;
	public unsafe CameraHandler _cameraHandler {
		get {
			// Reads the pointer at the object base plus the runtime field offset. Zero gives null;
			// any other value gives a new CameraHandler wrapper, so two reads return distinct
			// wrapper objects over the same native object.
			var ptr = (IntPtr) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__cameraHandler));
			var obj = *(IntPtr*) ptr;
			return obj == IntPtr.Zero ? null : new CameraHandler(obj);
		}
		set {
			var self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			var ptr = (IntPtr) ((byte*) self + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__cameraHandler));
			// The write barrier keeps the garbage collector aware of the stored reference; a null
			// value is stored as zero, which the getter turns back into null.
			IL2CPP.il2cpp_gc_wbarrier_set_field(self, ptr, IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}
	private static readonly IntPtr NativeFieldInfoPtr_targetTransform;
	public unsafe Transform targetTransform {
		get {
			var ptr = (IntPtr) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_targetTransform));
			var obj = *(IntPtr*) ptr;
			return obj == IntPtr.Zero ? null : new Transform(obj);
		}
		set {
			var self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			var ptr = (IntPtr) ((byte*) self + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_targetTransform));
			IL2CPP.il2cpp_gc_wbarrier_set_field(self, ptr, IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}
	private static readonly IntPtr NativeFieldInfoPtr_cameraPosition;
	public unsafe Vector2 cameraPosition {
		get {
			var ptr = (IntPtr) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_cameraPosition));
			// Returns a copy of the struct, so changing the result's x or y leaves the field
			// unchanged until it is assigned back through the setter.
			return *(Vector2*) ptr;
		}
		set {
			// A Vector2 holds no managed reference, so it is written straight to memory without a
			// write barrier.
			var ptr = (IntPtr) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_cameraPosition));
			*(Vector2*) ptr = value;
		}
	}
	private static readonly IntPtr NativeFieldInfoPtr_dotPerPixel;
	public unsafe int dotPerPixel {
		get {
			var ptr = (IntPtr) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_dotPerPixel));
			return *(int*) ptr;
		}
		set {
			var ptr = (IntPtr) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_dotPerPixel));
			*(int*) ptr = value;
		}
	}
	private static readonly IntPtr NativeFieldInfoPtr__pixelPerUnitController;
	public unsafe IPixelPerUnitController _pixelPerUnitController {
		get {
			var ptr = (IntPtr) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__pixelPerUnitController));
			var obj = *(IntPtr*) ptr;
			// The interface type is wrapped through its pointer constructor in the same way as the
			// class-typed fields.
			return obj == IntPtr.Zero ? null : new IPixelPerUnitController(obj);
		}
		set {
			var self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			var ptr = (IntPtr) ((byte*) self + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__pixelPerUnitController));
			IL2CPP.il2cpp_gc_wbarrier_set_field(self, ptr, IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}
	private static readonly IntPtr NativeMethodInfoPtr_Start_Private_Void_0;
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 870821, XrefRangeEnd = 870826, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
	[CallerCount(0)]
	public unsafe void Start() {
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default;
		// Runs the native Start with no arguments; a native exception lands in exc and is rethrown
		// by the next line.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Start_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}
	static SimpleCameraTargetInitialize() {
		// Must come first, because the class init and every lookup below take this class pointer.
		Il2CppClassPointerStore<SimpleCameraTargetInitialize>.NativeClassPtr = IL2CPP.GetIl2CppClass(@"ST.Camera.Components.dll", @"ST.Cameras.Components", @"SimpleCameraTargetInitialize");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SimpleCameraTargetInitialize>.NativeClassPtr);
		// The string, not the C# property name, decides which native field each accessor reads and
		// writes.
		NativeFieldInfoPtr__cameraHandler = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SimpleCameraTargetInitialize>.NativeClassPtr, @"_cameraHandler");
		NativeFieldInfoPtr_targetTransform = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SimpleCameraTargetInitialize>.NativeClassPtr, @"targetTransform");
		NativeFieldInfoPtr_cameraPosition = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SimpleCameraTargetInitialize>.NativeClassPtr, @"cameraPosition");
		NativeFieldInfoPtr_dotPerPixel = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SimpleCameraTargetInitialize>.NativeClassPtr, @"dotPerPixel");
		NativeFieldInfoPtr__pixelPerUnitController = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SimpleCameraTargetInitialize>.NativeClassPtr, @"_pixelPerUnitController");
		// Methods are looked up by metadata token rather than by name.
		NativeMethodInfoPtr_Start_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SimpleCameraTargetInitialize>.NativeClassPtr, 100663392);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SimpleCameraTargetInitialize>.NativeClassPtr, 100663393);
	}
	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 870826, XrefRangeEnd = 870829, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
	[CallerCount(0)]
	public unsafe SimpleCameraTargetInitialize(): this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SimpleCameraTargetInitialize>.NativeClassPtr)) {
		IntPtr exc = default;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}
}
