/*
 * Wraps a native IL2CPP object that has a pixel-per-unit controller field, a starting pixel unit
 * and a recorded height and width stored as ints. The constructor and the four methods Initialize,
 * Tick, CheckScreenResolutionChanged and RecordScreenResolution each forward to their native
 * implementation through il2cpp_runtime_invoke, so what they compute lives on the native side. The
 * fields are read and written directly in native memory at offsets resolved once in the static
 * constructor, so the managed properties and the native methods share the same state. Native
 * exceptions come back through an out pointer and are rethrown as managed exceptions.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using MELRERO.Cameras.Domain;

namespace MELRERO.Cameras.Components;

public class CameraAdjuster : Il2CppSystem.Object
{
	/// <summary>
	/// These handles are set once by the static constructor, and each native field or method below
	/// is reached only through its handle.
	/// </summary>
	private static readonly nint NativeFieldInfoPtr__pixelPerUnitController;

	private static readonly nint NativeFieldInfoPtr__startPixelUnit;

	private static readonly nint NativeFieldInfoPtr__beforeHeight;

	private static readonly nint NativeFieldInfoPtr__beforeWidth;

	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_Int32_IPixelPerUnitController_0;

	private static readonly nint NativeMethodInfoPtr_Initialize_Public_Virtual_Final_New_Void_0;

	private static readonly nint NativeMethodInfoPtr_Tick_Public_Virtual_Final_New_Void_0;

	private static readonly nint NativeMethodInfoPtr_CheckScreenResolutionChanged_Private_Boolean_0;

	private static readonly nint NativeMethodInfoPtr_RecordScreenResolution_Private_Void_0;

	[CallerCount(0)]
	public unsafe CameraAdjuster(int startPixelUnit, IPixelPerUnitController pixelPerUnitController) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<CameraAdjuster>.NativeClassPtr))
	{
		// Receives the pointer of any exception thrown by the native constructor.
		IntPtr intPtr = default(IntPtr);
		// Two argument slots, in the order of the native constructor's parameters.
		IntPtr* ptr = stackalloc IntPtr[2];
		// The int goes in as a pointer to its value, the controller as its object pointer (zero for null).
		*ptr = (IntPtr)(&startPixelUnit);
		ptr[1] = IL2CPP.Il2CppObjectBaseToPtr(pixelPerUnitController);
		// Runs the native constructor on the object that the chained constructor has just
		// allocated.
		IL2CPP.il2cpp_runtime_invoke(CameraAdjuster.NativeMethodInfoPtr__ctor_Public_Void_Int32_IPixelPerUnitController_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref intPtr);
		// A non-zero pointer means the native side threw, and it is turned into a managed
		// exception here.
		if (intPtr != IntPtr.Zero)
		{
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 870188, XrefRangeEnd = 870192, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public virtual unsafe void Initialize()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr intPtr = default(IntPtr);
		// The method takes no arguments, so the argument array is null.
		IL2CPP.il2cpp_runtime_invoke(CameraAdjuster.NativeMethodInfoPtr_Initialize_Public_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
		if (intPtr != IntPtr.Zero)
		{
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}
	}

	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 870192, XrefRangeEnd = 870201, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	[CallerCount(0)]
	public virtual unsafe void Tick()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr intPtr = default(IntPtr);
		// Tick forwards the same way as Initialize, with no arguments and no result.
		IL2CPP.il2cpp_runtime_invoke(CameraAdjuster.NativeMethodInfoPtr_Tick_Public_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
		if (intPtr != IntPtr.Zero)
		{
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}
	}

	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 870201, XrefRangeEnd = 870203, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	[CallerCount(0)]
	public unsafe bool CheckScreenResolutionChanged()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr intPtr = default(IntPtr);
		// The invoke returns the bool boxed, and it is unboxed below after the exception check.
		IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(CameraAdjuster.NativeMethodInfoPtr_CheckScreenResolutionChanged_Private_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
		if (intPtr != IntPtr.Zero)
		{
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}
		return *(bool*)(IL2CPP.il2cpp_object_unbox(intPtr2));
	}

	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 870203, XrefRangeEnd = 870205, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	[CallerCount(0)]
	public unsafe void RecordScreenResolution()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr intPtr = default(IntPtr);
		IL2CPP.il2cpp_runtime_invoke(CameraAdjuster.NativeMethodInfoPtr_RecordScreenResolution_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
		if (intPtr != IntPtr.Zero)
		{
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}
	}

	static CameraAdjuster()
	{
		// The class must be resolved and initialized before any field or method handle is looked
		// up from it.
		Il2CppClassPointerStore<CameraAdjuster>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Camera.Components.dll", "ST.Cameras.Components", "CameraAdjuster");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<CameraAdjuster>.NativeClassPtr);
		// Fields are resolved by name and methods by metadata token.
		CameraAdjuster.NativeFieldInfoPtr__pixelPerUnitController = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CameraAdjuster>.NativeClassPtr, "_pixelPerUnitController");
		CameraAdjuster.NativeFieldInfoPtr__startPixelUnit = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CameraAdjuster>.NativeClassPtr, "_startPixelUnit");
		CameraAdjuster.NativeFieldInfoPtr__beforeHeight = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CameraAdjuster>.NativeClassPtr, "_beforeHeight");
		CameraAdjuster.NativeFieldInfoPtr__beforeWidth = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CameraAdjuster>.NativeClassPtr, "_beforeWidth");
		CameraAdjuster.NativeMethodInfoPtr__ctor_Public_Void_Int32_IPixelPerUnitController_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CameraAdjuster>.NativeClassPtr, 100663299);
		CameraAdjuster.NativeMethodInfoPtr_Initialize_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CameraAdjuster>.NativeClassPtr, 100663300);
		CameraAdjuster.NativeMethodInfoPtr_Tick_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CameraAdjuster>.NativeClassPtr, 100663301);
		CameraAdjuster.NativeMethodInfoPtr_CheckScreenResolutionChanged_Private_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CameraAdjuster>.NativeClassPtr, 100663302);
		CameraAdjuster.NativeMethodInfoPtr_RecordScreenResolution_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CameraAdjuster>.NativeClassPtr, 100663303);
	}

	/// <summary>
	/// Wraps an existing native object without running its constructor, and the allocating
	/// constructor chains here.
	/// </summary>
	public CameraAdjuster(IntPtr pointer) : base(pointer)
	{
	}

	public unsafe IPixelPerUnitController _pixelPerUnitController
	{
		get
		{
			// The address of the reference field is the object pointer plus its runtime offset.
			IntPtr placement = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(CameraAdjuster.NativeFieldInfoPtr__pixelPerUnitController);
			IntPtr intPtr = *(IntPtr*)placement;

			IPixelPerUnitController result;

			// Zero maps to null; otherwise each read builds a new wrapper around the same native
			// object.
			if (intPtr == IntPtr.Zero)
				result = null;

			else
				result = new IPixelPerUnitController(intPtr);

			return result;
		}
		set
		{
			IntPtr obj = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);

			// Reference writes use the GC write barrier so the collector sees the new reference.
			IL2CPP.il2cpp_gc_wbarrier_set_field(obj, obj + (int)IL2CPP.il2cpp_field_get_offset(CameraAdjuster.NativeFieldInfoPtr__pixelPerUnitController), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe int _startPixelUnit
	{
		get
		{
			// Int fields are read and written as raw memory at their offset, with no write barrier
			// because they hold no references.
			return *(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(CameraAdjuster.NativeFieldInfoPtr__startPixelUnit));
		}
		set
		{
			*(int*)IntPtr.Add(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (int)IL2CPP.il2cpp_field_get_offset(CameraAdjuster.NativeFieldInfoPtr__startPixelUnit)) = value;
		}
	}

	/// <summary>
	/// A write here changes the same memory the native object holds, and the native methods are not
	/// notified of it.
	/// </summary>
	public unsafe int _beforeHeight
	{
		get
		{
			return *(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(CameraAdjuster.NativeFieldInfoPtr__beforeHeight));
		}
		set
		{
			*(int*)IntPtr.Add(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (int)IL2CPP.il2cpp_field_get_offset(CameraAdjuster.NativeFieldInfoPtr__beforeHeight)) = value;
		}
	}

	public unsafe int _beforeWidth
	{
		get
		{
			return *(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(CameraAdjuster.NativeFieldInfoPtr__beforeWidth));
		}
		set
		{
			*(int*)IntPtr.Add(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (int)IL2CPP.il2cpp_field_get_offset(CameraAdjuster.NativeFieldInfoPtr__beforeWidth)) = value;
		}
	}
}
