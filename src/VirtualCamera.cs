/*
 * Exposes a managed handle for a native IL2CPP camera component derived from
 * CinemachineVirtualCameraBase, so managed code can call its native methods and read or write its
 * native fields in the running object. The static constructor resolves the native class once, then
 * field handles by name and method handles by token; nearly every other member depends on those
 * handles being set. Method wrappers put their arguments in a pointer array, call
 * il2cpp_runtime_invoke, rethrow any native exception, and then turn the returned pointer into a
 * wrapper, a null or an unboxed value. Field properties skip the native methods and work directly
 * at each field's offset inside the native object. The nested types wrap two native delegate
 * types, a nested class named <>c, and per-type handles for the generic methods.
 */
using System;
using Cinemachine;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using UnityEngine;

namespace MELRERO.Cameras.Components
{
	/// <summary>
	/// Each instance is a thin handle around one native object pointer kept by its base class.
	/// Every read goes to native memory or a native call, so two wrappers built from the same
	/// pointer always see the same state. A change made on the native side is visible through
	/// either wrapper at once.
	/// </summary>
	public class VirtualCamera : CinemachineVirtualCameraBase
	{
		/// <summary>
		/// Calls the native getter through il2cpp_object_get_virtual_method, so the implementation
		/// chosen is the one for the object's actual native class, not simply this class's own. The
		/// exception pointer starts as IntPtr.Zero, and the runtime sets it only if the native code
		/// threw. RaiseExceptionIfNecessary must run before the returned pointer is used, because
		/// after a throw that pointer holds no result.
		/// </summary>
		public override unsafe CameraState State
		{
			[CallerCount(0)]
			get
			{
				IntPtr intPtr = IntPtr.Zero;
				// Il2CppObjectBaseToPtrNotNull is the form passed as the instance argument. It
				// throws for a wrapper whose native object pointer is null, so a call is never
				// made against a null instance.
				IntPtr intPtr_2 = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), VirtualCamera.NativeMethodInfoPtr_get_State_Public_Virtual_get_CameraState_0), global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
				Il2CppException.RaiseExceptionIfNecessary(intPtr);
				// The returned pointer is handed to the CameraState wrapper as it is. Unlike the
				// Transform getters below, this getter does not map IntPtr.Zero to null.
				return new CameraState(intPtr_2);
			}
		}

		/// <summary>
		/// Reads the native look-at target through its virtual getter. A zero pointer becomes null,
		/// so callers test the result for null rather than receiving a wrapper around nothing.
		/// </summary>
		public override unsafe Transform LookAt
		{
			[CallerCount(0)]
			[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
			get
			{
				IntPtr intPtr = IntPtr.Zero;
				IntPtr intPtr_2 = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), VirtualCamera.NativeMethodInfoPtr_get_LookAt_Public_Virtual_get_Transform_0), global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
				Il2CppException.RaiseExceptionIfNecessary(intPtr);
				Transform result;
				// Each call builds a new Transform wrapper, so two reads of the same target give
				// distinct wrapper objects. Compare them with Unity's equality or by pointer, not
				// by reference.
				if (intPtr_2 == IntPtr.Zero)
				{
					result = null;
				}
				else
				{
					result = new Transform(intPtr_2);
				}
				return result;
			}
			// The setter passes the new target's object pointer in a one-slot argument array.
			// Il2CppObjectBaseToPtr turns a null value into IntPtr.Zero, so assigning null sends a
			// null reference to the native setter instead of throwing here.
			[CallerCount(0)]
			[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
			set
			{
				IntPtr intPtr = IntPtr.Zero;
				// The argument block is stack memory that lives only until this setter returns.
				// That is enough, because il2cpp_runtime_invoke reads the arguments during the
				// call itself.
				IntPtr* intPtr_ = stackalloc IntPtr[1];
				*intPtr_ = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value);
				global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), VirtualCamera.NativeMethodInfoPtr_set_LookAt_Public_Virtual_set_Void_Transform_0), global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr_, ref intPtr);
				Il2CppException.RaiseExceptionIfNecessary(intPtr);
			}
		}

		/// <summary>
		/// Works like LookAt for the follow target: the same virtual dispatch, IntPtr.Zero mapped
		/// to null on read, and null mapped to IntPtr.Zero on write.
		/// </summary>
		public override unsafe Transform Follow
		{
			[CallerCount(0)]
			[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
			get
			{
				IntPtr intPtr = IntPtr.Zero;
				IntPtr intPtr_2 = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), VirtualCamera.NativeMethodInfoPtr_get_Follow_Public_Virtual_get_Transform_0), global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
				Il2CppException.RaiseExceptionIfNecessary(intPtr);
				Transform result;
				if (intPtr_2 == IntPtr.Zero)
				{
					result = null;
				}
				else
				{
					result = new Transform(intPtr_2);
				}
				return result;
			}
			[CallerCount(0)]
			[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
			set
			{
				IntPtr intPtr = IntPtr.Zero;
				IntPtr* intPtr_ = stackalloc IntPtr[1];
				*intPtr_ = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value);
				global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), VirtualCamera.NativeMethodInfoPtr_set_Follow_Public_Virtual_set_Void_Transform_0), global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr_, ref intPtr);
				Il2CppException.RaiseExceptionIfNecessary(intPtr);
			}
		}

		/// <summary>
		/// The native method returns a float, which il2cpp_runtime_invoke hands back boxed as an
		/// object. il2cpp_object_unbox gives the address of the float inside that box, and the
		/// dereference copies it out. Any method returning a value type needs this unbox step,
		/// whereas object results are simply wrapped.
		/// </summary>
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 870867, XrefRangeEnd = 870870, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public override unsafe float GetMaxDampTime()
		{
			IntPtr intPtr = IntPtr.Zero;
			IntPtr intPtr_2 = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), VirtualCamera.NativeMethodInfoPtr_GetMaxDampTime_Public_Virtual_Single_0), global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			return *(float*)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(intPtr_2);
		}

		/// <summary>
		/// Calls a private native method directly through its stored handle, with no virtual
		/// lookup, because a private method cannot be overridden. It takes no arguments, so null is
		/// passed as the argument array. The other non-virtual wrappers follow the same pattern.
		/// </summary>
		[CallerCount(2)]
		[CachedScanResults(RefRangeStart = 870888, RefRangeEnd = 870890, XrefRangeStart = 870887, XrefRangeEnd = 870888, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe void UpdateLens()
		{
			IntPtr intPtr = IntPtr.Zero;
			global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(VirtualCamera.NativeMethodInfoPtr_UpdateLens_Private_Void_0, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		/// <summary>
		/// Forwards to the native OnEnable found by virtual lookup. The native callback then runs
		/// on demand from managed code, in addition to whenever the engine itself calls it.
		/// </summary>
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 870890, XrefRangeEnd = 870921, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public override unsafe void OnEnable()
		{
			IntPtr intPtr = IntPtr.Zero;
			global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), VirtualCamera.NativeMethodInfoPtr_OnEnable_Protected_Virtual_Void_0), global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		/// <summary>
		/// Forwards to the native OnDestroy found by virtual lookup. A native exception thrown
		/// there surfaces here as a managed exception through RaiseExceptionIfNecessary.
		/// </summary>
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 870921, XrefRangeEnd = 870954, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public override unsafe void OnDestroy()
		{
			IntPtr intPtr = IntPtr.Zero;
			global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), VirtualCamera.NativeMethodInfoPtr_OnDestroy_Protected_Virtual_Void_0), global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		/// <summary>
		/// Forwards to the native OnValidate found by virtual lookup. It takes no arguments and
		/// returns nothing, so only the exception pointer is checked.
		/// </summary>
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 870954, XrefRangeEnd = 870957, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public override unsafe void OnValidate()
		{
			IntPtr intPtr = IntPtr.Zero;
			global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), VirtualCamera.NativeMethodInfoPtr_OnValidate_Protected_Virtual_Void_0), global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		/// <summary>
		/// Invokes the private native handler directly by handle. No virtual lookup is needed
		/// because the native method is private.
		/// </summary>
		[CallerCount(2)]
		[CachedScanResults(RefRangeStart = 870958, RefRangeEnd = 870960, XrefRangeStart = 870957, XrefRangeEnd = 870958, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe void OnTransformChildrenChanged()
		{
			IntPtr intPtr = IntPtr.Zero;
			global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(VirtualCamera.NativeMethodInfoPtr_OnTransformChildrenChanged_Private_Void_0, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		/// <summary>
		/// Calls the private native Reset directly. Any native exception is rethrown before the
		/// method returns.
		/// </summary>
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 870960, XrefRangeEnd = 870961, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe void Reset()
		{
			IntPtr intPtr = IntPtr.Zero;
			global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(VirtualCamera.NativeMethodInfoPtr_Reset_Private_Void_0, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		/// <summary>
		/// Calls the private native DestroyPipeline directly, with no arguments. Its effects depend
		/// only on the native object's current fields, such as m_ComponentOwner and
		/// m_ComponentPipeline, which the properties further down expose.
		/// </summary>
		[CallerCount(1)]
		[CachedScanResults(RefRangeStart = 871029, RefRangeEnd = 871030, XrefRangeStart = 870961, XrefRangeEnd = 871029, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe void DestroyPipeline()
		{
			IntPtr intPtr = IntPtr.Zero;
			global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(VirtualCamera.NativeMethodInfoPtr_DestroyPipeline_Private_Void_0, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		/// <summary>
		/// copyFrom is sent as an object pointer, so passing null sends IntPtr.Zero to the native
		/// method. The Transform that comes back is mapped to null when it is zero, otherwise it is
		/// wrapped in a new Transform.
		/// </summary>
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 871030, XrefRangeEnd = 871053, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe Transform CreatePipeline(CinemachineVirtualCamera copyFrom)
		{
			IntPtr intPtr = IntPtr.Zero;
			// There is one slot because the native method takes one parameter. Its value is the
			// copyFrom object pointer itself, not a pointer to a managed variable.
			IntPtr* intPtr_ = stackalloc IntPtr[1];
			*intPtr_ = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(copyFrom);
			IntPtr intPtr_2 = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(VirtualCamera.NativeMethodInfoPtr_CreatePipeline_Private_Transform_CinemachineVirtualCamera_0, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr_, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			Transform result;
			if (intPtr_2 == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = new Transform(intPtr_2);
			}
			return result;
		}

		/// <summary>
		/// Calls the public native InvalidateComponentPipeline directly by handle, without a
		/// virtual lookup. It takes no arguments.
		/// </summary>
		[CallerCount(2)]
		[CachedScanResults(RefRangeStart = 870958, RefRangeEnd = 870960, XrefRangeStart = 870958, XrefRangeEnd = 870960, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe void InvalidateComponentPipeline()
		{
			IntPtr intPtr = IntPtr.Zero;
			global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(VirtualCamera.NativeMethodInfoPtr_InvalidateComponentPipeline_Public_Void_0, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		/// <summary>
		/// Returns the native owner Transform, or null when the native result is zero.
		/// m_ComponentOwner reads the field directly without running this native method.
		/// </summary>
		[CallerCount(1)]
		[CachedScanResults(RefRangeStart = 871054, RefRangeEnd = 871055, XrefRangeStart = 871053, XrefRangeEnd = 871054, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe Transform GetComponentOwner()
		{
			IntPtr intPtr = IntPtr.Zero;
			IntPtr intPtr_2 = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(VirtualCamera.NativeMethodInfoPtr_GetComponentOwner_Public_Transform_0, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			Transform result;
			if (intPtr_2 == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = new Transform(intPtr_2);
			}
			return result;
		}

		/// <summary>
		/// Wraps the returned native array pointer in an Il2CppReferenceArray. Elements are
		/// therefore read from native memory on access instead of being copied into a managed
		/// array. A zero result becomes null rather than an empty array.
		/// </summary>
		[CallerCount(2)]
		[CachedScanResults(RefRangeStart = 871056, RefRangeEnd = 871058, XrefRangeStart = 871055, XrefRangeEnd = 871056, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe Il2CppReferenceArray<CinemachineComponentBase> GetComponentPipeline()
		{
			IntPtr intPtr = IntPtr.Zero;
			IntPtr intPtr_2 = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(VirtualCamera.NativeMethodInfoPtr_GetComponentPipeline_Public_Il2CppReferenceArray_1_CinemachineComponentBase_0, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			Il2CppReferenceArray<CinemachineComponentBase> result;
			if (intPtr_2 == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = new Il2CppReferenceArray<CinemachineComponentBase>(intPtr_2);
			}
			return result;
		}

		/// <summary>
		/// Takes its method handle from
		/// MethodInfoStoreGeneric_GetCinemachineComponent_Public_T_0&lt;T&gt;, whose static
		/// initializer builds the closed generic method the first time a given T is used. Later
		/// calls with the same T reuse that handle. PointerToValueGeneric then turns the returned
		/// pointer into a T wrapper.
		/// </summary>
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 871061, XrefRangeEnd = 871071, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe T GetCinemachineComponent<T>()
		where T : CinemachineComponentBase
		{
			IntPtr intPtr = IntPtr.Zero;
			IntPtr value = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(MethodInfoStoreGeneric_GetCinemachineComponent_Public_T_0<T>.Pointer, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			return global::Il2CppInterop.Runtime.IL2CPP.PointerToValueGeneric<T>(value, false, true);
		}

		/// <summary>
		/// Uses the per-T handle from
		/// MethodInfoStoreGeneric_AddCinemachineComponent_Public_T_0&lt;T&gt;, built once per T.
		/// The native result pointer is converted to T by PointerToValueGeneric, as in
		/// GetCinemachineComponent.
		/// </summary>
		[CallerCount(2)]
		[CachedScanResults(RefRangeStart = 871090, RefRangeEnd = 871092, XrefRangeStart = 871071, XrefRangeEnd = 871090, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe T AddCinemachineComponent<T>()
		where T : CinemachineComponentBase
		{
			IntPtr intPtr = IntPtr.Zero;
			IntPtr value = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(MethodInfoStoreGeneric_AddCinemachineComponent_Public_T_0<T>.Pointer, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			return global::Il2CppInterop.Runtime.IL2CPP.PointerToValueGeneric<T>(value, false, true);
		}

		/// <summary>
		/// Uses the per-T handle from
		/// MethodInfoStoreGeneric_DestroyCinemachineComponent_Public_Void_0&lt;T&gt;. It returns
		/// nothing, so only the exception pointer is checked after the call.
		/// </summary>
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 871092, XrefRangeEnd = 871103, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe void DestroyCinemachineComponent<T>()
		where T : CinemachineComponentBase
		{
			IntPtr intPtr = IntPtr.Zero;
			global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(MethodInfoStoreGeneric_DestroyCinemachineComponent_Public_Void_0<T>.Pointer, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		/// <summary>
		/// Only a getter wraps the native property here. The bool comes back boxed and is unboxed
		/// the same way as GetMaxDampTime's float. _UserIsDragging_k__BackingField reads the field
		/// named &lt;UserIsDragging&gt;k__BackingField directly, without a native call.
		/// </summary>
		public unsafe bool UserIsDragging
		{
		[CallerCount(0)]
			get
			{
				IntPtr intPtr = IntPtr.Zero;
				IntPtr intPtr_2 = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(VirtualCamera.NativeMethodInfoPtr_get_UserIsDragging_Public_get_Boolean_0, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
				Il2CppException.RaiseExceptionIfNecessary(intPtr);
				return *(bool*)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(intPtr_2);
			}
		}

		/// <summary>
		/// Calls the private native UpdateComponentPipeline directly by handle. It takes no
		/// arguments, and any native exception is rethrown here.
		/// </summary>
		[CallerCount(10)]
		[CachedScanResults(RefRangeStart = 871223, RefRangeEnd = 871233, XrefRangeStart = 871103, XrefRangeEnd = 871223, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe void UpdateComponentPipeline()
		{
			IntPtr intPtr = IntPtr.Zero;
			global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(VirtualCamera.NativeMethodInfoPtr_UpdateComponentPipeline_Private_Void_0, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		/// <summary>
		/// A static native method has no instance, so IntPtr.Zero is passed where the other
		/// wrappers pass this. The child's object pointer goes in the single argument slot, and a
		/// null child becomes IntPtr.Zero.
		/// </summary>
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 871233, XrefRangeEnd = 871243, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe static void SetFlagsForHiddenChild(GameObject child)
		{
			IntPtr intPtr = IntPtr.Zero;
			IntPtr* intPtr_ = stackalloc IntPtr[1];
			*intPtr_ = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(child);
			global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(VirtualCamera.NativeMethodInfoPtr_SetFlagsForHiddenChild_Internal_Static_Void_GameObject_0, IntPtr.Zero, (void**)intPtr_, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		/// <summary>
		/// il2cpp_object_new allocates a zeroed native object of this class but runs no
		/// constructor, and the this(pointer) call binds the wrapper to it. The body then runs the
		/// native parameterless constructor on that object. Without that call, every native field
		/// would keep its zero default.
		/// </summary>
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 871320, XrefRangeEnd = 871326, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe VirtualCamera()
		: this(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<VirtualCamera>.NativeClassPtr))
		{
			IntPtr intPtr = IntPtr.Zero;
			global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(VirtualCamera.NativeMethodInfoPtr__ctor_Public_Void_0, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		/// <summary>
		/// Runs once, before any other member of this class is used, and fills every handle field
		/// declared below. GetIl2CppClass finds the class by assembly file, namespace and class
		/// name. il2cpp_runtime_class_init then runs the native static initializer, so native
		/// static fields such as PipelineName hold their initial values before any property reads
		/// them.
		/// </summary>
		static VirtualCamera()
		{
			global::Il2CppInterop.Runtime.Il2CppClassPointerStore<VirtualCamera>.NativeClassPtr = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("ST.Camera.Components.dll", "ST.Cameras.Components", "VirtualCamera");
			global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<VirtualCamera>.NativeClassPtr);
			// Fields are looked up by their exact native names, including
			// "<UserIsDragging>k__BackingField". These strings must match the native class for the
			// field properties below to work.
			VirtualCamera.NativeFieldInfoPtr_m_LookAt = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<VirtualCamera>.NativeClassPtr, "m_LookAt");
			VirtualCamera.NativeFieldInfoPtr_m_Follow = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<VirtualCamera>.NativeClassPtr, "m_Follow");
			VirtualCamera.NativeFieldInfoPtr__pixelPerUnit = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<VirtualCamera>.NativeClassPtr, "_pixelPerUnit");
			VirtualCamera.NativeFieldInfoPtr_Lens = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<VirtualCamera>.NativeClassPtr, "Lens");
			VirtualCamera.NativeFieldInfoPtr_m_Transitions = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<VirtualCamera>.NativeClassPtr, "m_Transitions");
			VirtualCamera.NativeFieldInfoPtr_m_LegacyBlendHint = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<VirtualCamera>.NativeClassPtr, "m_LegacyBlendHint");
			VirtualCamera.NativeFieldInfoPtr_PipelineName = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<VirtualCamera>.NativeClassPtr, "PipelineName");
			VirtualCamera.NativeFieldInfoPtr_CreatePipelineOverride = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<VirtualCamera>.NativeClassPtr, "CreatePipelineOverride");
			VirtualCamera.NativeFieldInfoPtr_DestroyPipelineOverride = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<VirtualCamera>.NativeClassPtr, "DestroyPipelineOverride");
			VirtualCamera.NativeFieldInfoPtr__UserIsDragging_k__BackingField = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<VirtualCamera>.NativeClassPtr, "<UserIsDragging>k__BackingField");
			VirtualCamera.NativeFieldInfoPtr_m_State = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<VirtualCamera>.NativeClassPtr, "m_State");
			VirtualCamera.NativeFieldInfoPtr_m_ComponentPipeline = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<VirtualCamera>.NativeClassPtr, "m_ComponentPipeline");
			VirtualCamera.NativeFieldInfoPtr_m_ComponentOwner = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<VirtualCamera>.NativeClassPtr, "m_ComponentOwner");
			VirtualCamera.NativeFieldInfoPtr_mCachedLookAtTarget = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<VirtualCamera>.NativeClassPtr, "mCachedLookAtTarget");
			VirtualCamera.NativeFieldInfoPtr_mCachedLookAtTargetVcam = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<VirtualCamera>.NativeClassPtr, "mCachedLookAtTargetVcam");
			// Methods are resolved by metadata token rather than by name. That gives overloads
			// such as the two GetCinemachineComponent entries their own handles.
			VirtualCamera.NativeMethodInfoPtr_get_State_Public_Virtual_get_CameraState_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<VirtualCamera>.NativeClassPtr, 100663398);
			VirtualCamera.NativeMethodInfoPtr_get_LookAt_Public_Virtual_get_Transform_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<VirtualCamera>.NativeClassPtr, 100663399);
			VirtualCamera.NativeMethodInfoPtr_set_LookAt_Public_Virtual_set_Void_Transform_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<VirtualCamera>.NativeClassPtr, 100663400);
			VirtualCamera.NativeMethodInfoPtr_get_Follow_Public_Virtual_get_Transform_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<VirtualCamera>.NativeClassPtr, 100663401);
			VirtualCamera.NativeMethodInfoPtr_set_Follow_Public_Virtual_set_Void_Transform_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<VirtualCamera>.NativeClassPtr, 100663402);
			VirtualCamera.NativeMethodInfoPtr_GetMaxDampTime_Public_Virtual_Single_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<VirtualCamera>.NativeClassPtr, 100663403);
			VirtualCamera.NativeMethodInfoPtr_InternalUpdateCameraState_Public_Virtual_Void_Vector3_Single_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<VirtualCamera>.NativeClassPtr, 100663404);
			VirtualCamera.NativeMethodInfoPtr_UpdateLens_Private_Void_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<VirtualCamera>.NativeClassPtr, 100663405);
			VirtualCamera.NativeMethodInfoPtr_OnEnable_Protected_Virtual_Void_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<VirtualCamera>.NativeClassPtr, 100663406);
			VirtualCamera.NativeMethodInfoPtr_OnDestroy_Protected_Virtual_Void_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<VirtualCamera>.NativeClassPtr, 100663407);
			VirtualCamera.NativeMethodInfoPtr_OnValidate_Protected_Virtual_Void_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<VirtualCamera>.NativeClassPtr, 100663408);
			VirtualCamera.NativeMethodInfoPtr_OnTransformChildrenChanged_Private_Void_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<VirtualCamera>.NativeClassPtr, 100663409);
			VirtualCamera.NativeMethodInfoPtr_Reset_Private_Void_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<VirtualCamera>.NativeClassPtr, 100663410);
			VirtualCamera.NativeMethodInfoPtr_DestroyPipeline_Private_Void_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<VirtualCamera>.NativeClassPtr, 100663411);
			VirtualCamera.NativeMethodInfoPtr_CreatePipeline_Private_Transform_CinemachineVirtualCamera_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<VirtualCamera>.NativeClassPtr, 100663412);
			VirtualCamera.NativeMethodInfoPtr_InvalidateComponentPipeline_Public_Void_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<VirtualCamera>.NativeClassPtr, 100663413);
			VirtualCamera.NativeMethodInfoPtr_GetComponentOwner_Public_Transform_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<VirtualCamera>.NativeClassPtr, 100663414);
			VirtualCamera.NativeMethodInfoPtr_GetComponentPipeline_Public_Il2CppReferenceArray_1_CinemachineComponentBase_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<VirtualCamera>.NativeClassPtr, 100663415);
			VirtualCamera.NativeMethodInfoPtr_GetCinemachineComponent_Public_CinemachineComponentBase_Stage_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<VirtualCamera>.NativeClassPtr, 100663416);
			VirtualCamera.NativeMethodInfoPtr_GetCinemachineComponent_Public_T_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<VirtualCamera>.NativeClassPtr, 100663417);
			VirtualCamera.NativeMethodInfoPtr_AddCinemachineComponent_Public_T_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<VirtualCamera>.NativeClassPtr, 100663418);
			VirtualCamera.NativeMethodInfoPtr_DestroyCinemachineComponent_Public_Void_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<VirtualCamera>.NativeClassPtr, 100663419);
			VirtualCamera.NativeMethodInfoPtr_get_UserIsDragging_Public_get_Boolean_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<VirtualCamera>.NativeClassPtr, 100663420);
			VirtualCamera.NativeMethodInfoPtr_set_UserIsDragging_Public_set_Void_Boolean_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<VirtualCamera>.NativeClassPtr, 100663421);
			VirtualCamera.NativeMethodInfoPtr_UpdateComponentPipeline_Private_Void_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<VirtualCamera>.NativeClassPtr, 100663422);
			VirtualCamera.NativeMethodInfoPtr_SetFlagsForHiddenChild_Internal_Static_Void_GameObject_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<VirtualCamera>.NativeClassPtr, 100663423);
			VirtualCamera.NativeMethodInfoPtr_CalculateNewState_Private_CameraState_Vector3_Single_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<VirtualCamera>.NativeClassPtr, 100663424);
			VirtualCamera.NativeMethodInfoPtr_OnTargetObjectWarped_Public_Virtual_Void_Transform_Vector3_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<VirtualCamera>.NativeClassPtr, 100663425);
			VirtualCamera.NativeMethodInfoPtr_ForceCameraPosition_Public_Virtual_Void_Vector3_Quaternion_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<VirtualCamera>.NativeClassPtr, 100663426);
			VirtualCamera.NativeMethodInfoPtr_SetStateRawPosition_Internal_Void_Vector3_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<VirtualCamera>.NativeClassPtr, 100663427);
			VirtualCamera.NativeMethodInfoPtr_OnTransitionFromCamera_Public_Virtual_Void_ICinemachineCamera_Vector3_Single_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<VirtualCamera>.NativeClassPtr, 100663428);
			VirtualCamera.NativeMethodInfoPtr__ctor_Public_Void_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<VirtualCamera>.NativeClassPtr, 100663429);
		}

		/// <summary>
		/// Wraps an existing native object without running any native constructor. The
		/// parameterless constructor also ends here, after it has allocated the object.
		/// </summary>
		public VirtualCamera(IntPtr pointer)
		: base(pointer)
		{
		}

		/// <summary>
		/// This and the following field handles are filled by the static constructor. The property
		/// of the same name passes its handle to il2cpp_field_get_offset to find the field inside
		/// each object, or to the static get and set calls for static fields.
		/// </summary>
		private static readonly IntPtr NativeFieldInfoPtr_m_LookAt;

		private static readonly IntPtr NativeFieldInfoPtr_m_Follow;

		private static readonly IntPtr NativeFieldInfoPtr__pixelPerUnit;

		private static readonly IntPtr NativeFieldInfoPtr_Lens;

		private static readonly IntPtr NativeFieldInfoPtr_m_Transitions;

		private static readonly IntPtr NativeFieldInfoPtr_m_LegacyBlendHint;

		private static readonly IntPtr NativeFieldInfoPtr_PipelineName;

		private static readonly IntPtr NativeFieldInfoPtr_CreatePipelineOverride;

		private static readonly IntPtr NativeFieldInfoPtr_DestroyPipelineOverride;

		private static readonly IntPtr NativeFieldInfoPtr__UserIsDragging_k__BackingField;

		private static readonly IntPtr NativeFieldInfoPtr_m_State;

		private static readonly IntPtr NativeFieldInfoPtr_m_ComponentPipeline;

		private static readonly IntPtr NativeFieldInfoPtr_m_ComponentOwner;

		private static readonly IntPtr NativeFieldInfoPtr_mCachedLookAtTarget;

		private static readonly IntPtr NativeFieldInfoPtr_mCachedLookAtTargetVcam;

		/// <summary>
		/// This and the following method handles are filled by token in the static constructor.
		/// Each is passed to il2cpp_runtime_invoke, either directly or through
		/// il2cpp_object_get_virtual_method for the virtual ones.
		/// </summary>
		private static readonly IntPtr NativeMethodInfoPtr_get_State_Public_Virtual_get_CameraState_0;

		private static readonly IntPtr NativeMethodInfoPtr_get_LookAt_Public_Virtual_get_Transform_0;

		private static readonly IntPtr NativeMethodInfoPtr_set_LookAt_Public_Virtual_set_Void_Transform_0;

		private static readonly IntPtr NativeMethodInfoPtr_get_Follow_Public_Virtual_get_Transform_0;

		private static readonly IntPtr NativeMethodInfoPtr_set_Follow_Public_Virtual_set_Void_Transform_0;

		private static readonly IntPtr NativeMethodInfoPtr_GetMaxDampTime_Public_Virtual_Single_0;

		private static readonly IntPtr NativeMethodInfoPtr_InternalUpdateCameraState_Public_Virtual_Void_Vector3_Single_0;

		private static readonly IntPtr NativeMethodInfoPtr_UpdateLens_Private_Void_0;

		private static readonly IntPtr NativeMethodInfoPtr_OnEnable_Protected_Virtual_Void_0;

		private static readonly IntPtr NativeMethodInfoPtr_OnDestroy_Protected_Virtual_Void_0;

		private static readonly IntPtr NativeMethodInfoPtr_OnValidate_Protected_Virtual_Void_0;

		private static readonly IntPtr NativeMethodInfoPtr_OnTransformChildrenChanged_Private_Void_0;

		private static readonly IntPtr NativeMethodInfoPtr_Reset_Private_Void_0;

		private static readonly IntPtr NativeMethodInfoPtr_DestroyPipeline_Private_Void_0;

		private static readonly IntPtr NativeMethodInfoPtr_CreatePipeline_Private_Transform_CinemachineVirtualCamera_0;

		private static readonly IntPtr NativeMethodInfoPtr_InvalidateComponentPipeline_Public_Void_0;

		private static readonly IntPtr NativeMethodInfoPtr_GetComponentOwner_Public_Transform_0;

		private static readonly IntPtr NativeMethodInfoPtr_GetComponentPipeline_Public_Il2CppReferenceArray_1_CinemachineComponentBase_0;

		private static readonly IntPtr NativeMethodInfoPtr_GetCinemachineComponent_Public_CinemachineComponentBase_Stage_0;

		private static readonly IntPtr NativeMethodInfoPtr_GetCinemachineComponent_Public_T_0;

		private static readonly IntPtr NativeMethodInfoPtr_AddCinemachineComponent_Public_T_0;

		private static readonly IntPtr NativeMethodInfoPtr_DestroyCinemachineComponent_Public_Void_0;

		private static readonly IntPtr NativeMethodInfoPtr_get_UserIsDragging_Public_get_Boolean_0;

		private static readonly IntPtr NativeMethodInfoPtr_set_UserIsDragging_Public_set_Void_Boolean_0;

		private static readonly IntPtr NativeMethodInfoPtr_UpdateComponentPipeline_Private_Void_0;

		private static readonly IntPtr NativeMethodInfoPtr_SetFlagsForHiddenChild_Internal_Static_Void_GameObject_0;

		private static readonly IntPtr NativeMethodInfoPtr_CalculateNewState_Private_CameraState_Vector3_Single_0;

		private static readonly IntPtr NativeMethodInfoPtr_OnTargetObjectWarped_Public_Virtual_Void_Transform_Vector3_0;

		private static readonly IntPtr NativeMethodInfoPtr_ForceCameraPosition_Public_Virtual_Void_Vector3_Quaternion_0;

		private static readonly IntPtr NativeMethodInfoPtr_SetStateRawPosition_Internal_Void_Vector3_0;

		private static readonly IntPtr NativeMethodInfoPtr_OnTransitionFromCamera_Public_Virtual_Void_ICinemachineCamera_Vector3_Single_0;

		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

		/// <summary>
		/// Reads the raw m_LookAt field rather than calling the LookAt property, so no native
		/// getter logic runs. The field's address is the object pointer plus the field's offset.
		/// The pointer stored at that address becomes null when it is zero and a new Transform
		/// wrapper otherwise.
		/// </summary>
		public unsafe Transform m_LookAt
		{
			get
			{
				IntPtr intPtr = (IntPtr)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(VirtualCamera.NativeFieldInfoPtr_m_LookAt));
				IntPtr intPtr2 = *(IntPtr*)intPtr;
				Transform result;
				if (intPtr2 == IntPtr.Zero)
				{
					result = null;
				}
				else
				{
					result = new Transform(intPtr2);
				}
				return result;
			}
			// Stores through il2cpp_gc_wbarrier_set_field rather than with a plain pointer write,
			// so the native garbage collector is told that a reference field changed. A null value
			// stores IntPtr.Zero.
			set
			{
				IntPtr intPtr = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				global::Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(VirtualCamera.NativeFieldInfoPtr_m_LookAt)), global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// Raw access to the m_Follow reference field, with the same offset arithmetic as m_LookAt.
		/// It maps zero to null on read and uses the GC write barrier on write.
		/// </summary>
		public unsafe Transform m_Follow
		{
			get
			{
				IntPtr intPtr = (IntPtr)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(VirtualCamera.NativeFieldInfoPtr_m_Follow));
				IntPtr intPtr2 = *(IntPtr*)intPtr;
				Transform result;
				if (intPtr2 == IntPtr.Zero)
				{
					result = null;
				}
				else
				{
					result = new Transform(intPtr2);
				}
				return result;
			}
			set
			{
				IntPtr intPtr = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				global::Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(VirtualCamera.NativeFieldInfoPtr_m_Follow)), global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// A float field is read and written in place at its offset. Storing a value type needs no
		/// write barrier because the value holds no object reference.
		/// </summary>
		public unsafe float _pixelPerUnit
		{
			get
			{
				return *(float*)((IntPtr)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(VirtualCamera.NativeFieldInfoPtr__pixelPerUnit)));
			}
			set
			{
				*(float*)((IntPtr)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(VirtualCamera.NativeFieldInfoPtr__pixelPerUnit))) = value;
			}
		}

		/// <summary>
		/// The dereference copies the whole LensSettings struct out of the object, and the setter
		/// copies a whole struct back in. Changing a member of the returned value changes only the
		/// copy, so write the modified struct back through this setter for it to take effect.
		/// </summary>
		public unsafe LensSettings Lens
		{
			get
			{
				return *(LensSettings*)((IntPtr)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(VirtualCamera.NativeFieldInfoPtr_Lens)));
			}
			set
			{
				*(LensSettings*)((IntPtr)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(VirtualCamera.NativeFieldInfoPtr_Lens))) = value;
			}
		}

		/// <summary>
		/// The getter boxes a copy of the TransitionParams struct stored in the object, using
		/// il2cpp_value_box, and there is no setter. Edits made to the returned object stay in that
		/// box and never reach this camera.
		/// </summary>
		public unsafe TransitionParams m_Transitions
		{
			get
			{
				IntPtr intPtr = (IntPtr)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(VirtualCamera.NativeFieldInfoPtr_m_Transitions));
				return new TransitionParams(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_value_box(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<CinemachineVirtualCameraBase.TransitionParams>.NativeClassPtr, intPtr));
			}
		}

		/// <summary>
		/// The BlendHint value is read and written in place at its offset, just as _pixelPerUnit
		/// is. No boxing or write barrier is involved.
		/// </summary>
		public unsafe CinemachineVirtualCameraBase.BlendHint m_LegacyBlendHint
		{
			get
			{
				return *(CinemachineVirtualCameraBase.BlendHint*)((IntPtr)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(VirtualCamera.NativeFieldInfoPtr_m_LegacyBlendHint)));
			}
			set
			{
				*(CinemachineVirtualCameraBase.BlendHint*)((IntPtr)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(VirtualCamera.NativeFieldInfoPtr_m_LegacyBlendHint))) = value;
			}
		}

		/// <summary>
		/// A static field belongs to no object, so il2cpp_field_static_get_value copies its value
		/// into a local first. Il2CppStringToManaged then builds a new managed string from it on
		/// every read.
		/// </summary>
		public unsafe static string PipelineName
		{
			get
			{
				IntPtr value;
				global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_get_value(VirtualCamera.NativeFieldInfoPtr_PipelineName, (void*)(&value));
				return global::Il2CppInterop.Runtime.IL2CPP.Il2CppStringToManaged(value);
			}
			// The managed value is turned into a new native string, and that native string is
			// stored in the static field. The change is shared by every VirtualCamera, because the
			// field is static.
			set
			{
				global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_set_value(VirtualCamera.NativeFieldInfoPtr_PipelineName, (void*)global::Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(value));
			}
		}

		/// <summary>
		/// Static delegate field that every VirtualCamera shares. On read, a zero pointer becomes
		/// null; on write, null becomes IntPtr.Zero through Il2CppObjectBaseToPtr, which clears the
		/// field.
		/// </summary>
		public unsafe static CreatePipelineDelegate CreatePipelineOverride
		{
			get
			{
				IntPtr value;
				global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_get_value(VirtualCamera.NativeFieldInfoPtr_CreatePipelineOverride, (void*)(&value));
				CreatePipelineDelegate result;
				if (value == IntPtr.Zero)
				{
					result = null;
				}
				else
				{
					result = new CreatePipelineDelegate(value);
				}
				return result;
			}
			set
			{
				global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_set_value(VirtualCamera.NativeFieldInfoPtr_CreatePipelineOverride, (void*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// Wraps the native delegate type held in CreatePipelineOverride. Invoke, BeginInvoke and
		/// EndInvoke all forward to the native delegate methods, resolved by token in this type's
		/// static constructor.
		/// </summary>
		public sealed class CreatePipelineDelegate : Il2CppSystem.MulticastDelegate
		{
			/// <summary>
			/// Handles for the native delegate's constructor, Invoke, BeginInvoke and EndInvoke,
			/// filled by the static constructor below.
			/// </summary>
			private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0;

			private static readonly IntPtr NativeMethodInfoPtr_Invoke_Public_Virtual_New_Transform_VirtualCamera_String_Il2CppReferenceArray_1_CinemachineComponentBase_0;

			private static readonly IntPtr NativeMethodInfoPtr_BeginInvoke_Public_Virtual_New_IAsyncResult_VirtualCamera_String_Il2CppReferenceArray_1_CinemachineComponentBase_AsyncCallback_Object_0;

			private static readonly IntPtr NativeMethodInfoPtr_EndInvoke_Public_Virtual_New_Transform_IAsyncResult_0;

			/// <summary>
			/// Three argument slots match the native signature: the camera's object pointer, the
			/// name as a native string, and the component array pointer. A null camera or array is
			/// sent as IntPtr.Zero. The returned Transform becomes null when it is zero.
			/// </summary>
			[CallerCount(0)]
			public unsafe Transform Invoke(VirtualCamera vcam, string name, Il2CppReferenceArray<CinemachineComponentBase> copyFrom)
			{
				IntPtr intPtr = IntPtr.Zero;
				IntPtr* intPtr_ = stackalloc IntPtr[3];
				*intPtr_ = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(vcam);
				// The managed name is turned into a new native string on every call, because the
				// native side expects its own string object.
				intPtr_[1] = global::Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(name);
				intPtr_[2] = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(copyFrom);
				IntPtr intPtr_2 = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(CreatePipelineDelegate.NativeMethodInfoPtr_Invoke_Public_Virtual_New_Transform_VirtualCamera_String_Il2CppReferenceArray_1_CinemachineComponentBase_0, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr_, ref intPtr);
				Il2CppException.RaiseExceptionIfNecessary(intPtr);
				Transform result;
				if (intPtr_2 == IntPtr.Zero)
				{
					result = null;
				}
				else
				{
					result = new Transform(intPtr_2);
				}
				return result;
			}

			/// <summary>
			/// Five slots carry the three Invoke arguments plus the callback and state object, each
			/// as an object pointer. The returned IAsyncResult is wrapped, or becomes null when it
			/// is zero.
			/// </summary>
			[CallerCount(0)]
			[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
			public unsafe Il2CppSystem.IAsyncResult BeginInvoke(VirtualCamera vcam, string name, Il2CppReferenceArray<CinemachineComponentBase> copyFrom, Il2CppSystem.AsyncCallback callback, Il2CppSystem.Object @object)
			{
				IntPtr intPtr = IntPtr.Zero;
				IntPtr* intPtr_ = stackalloc IntPtr[5];
				*intPtr_ = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(vcam);
				intPtr_[1] = global::Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(name);
				intPtr_[2] = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(copyFrom);
				intPtr_[3] = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(callback);
				intPtr_[4] = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(@object);
				IntPtr intPtr_2 = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(CreatePipelineDelegate.NativeMethodInfoPtr_BeginInvoke_Public_Virtual_New_IAsyncResult_VirtualCamera_String_Il2CppReferenceArray_1_CinemachineComponentBase_AsyncCallback_Object_0, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr_, ref intPtr);
				Il2CppException.RaiseExceptionIfNecessary(intPtr);
				Il2CppSystem.IAsyncResult result;
				if (intPtr_2 == IntPtr.Zero)
				{
					result = null;
				}
				else
				{
					result = new Il2CppSystem.IAsyncResult(intPtr_2);
				}
				return result;
			}

			/// <summary>
			/// Passes the IAsyncResult's pointer in a single slot and maps the returned Transform
			/// pointer to null or to a new wrapper.
			/// </summary>
			[CallerCount(0)]
			[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
			public unsafe Transform EndInvoke(Il2CppSystem.IAsyncResult result)
			{
				IntPtr intPtr = IntPtr.Zero;
				IntPtr* intPtr_ = stackalloc IntPtr[1];
				*intPtr_ = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(result);
				IntPtr intPtr_2 = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(CreatePipelineDelegate.NativeMethodInfoPtr_EndInvoke_Public_Virtual_New_Transform_IAsyncResult_0, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr_, ref intPtr);
				Il2CppException.RaiseExceptionIfNecessary(intPtr);
				Transform result2;
				if (intPtr_2 == IntPtr.Zero)
				{
					result2 = null;
				}
				else
				{
					result2 = new Transform(intPtr_2);
				}
				return result2;
			}

			/// <summary>
			/// Finds the nested class through the outer VirtualCamera class pointer, so that
			/// pointer must already be set. Method handles are then resolved by token against the
			/// nested class.
			/// </summary>
			static CreatePipelineDelegate()
			{
				global::Il2CppInterop.Runtime.Il2CppClassPointerStore<CreatePipelineDelegate>.NativeClassPtr = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppNestedType(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<VirtualCamera>.NativeClassPtr, "CreatePipelineDelegate");
				CreatePipelineDelegate.NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<CreatePipelineDelegate>.NativeClassPtr, 100663430);
				CreatePipelineDelegate.NativeMethodInfoPtr_Invoke_Public_Virtual_New_Transform_VirtualCamera_String_Il2CppReferenceArray_1_CinemachineComponentBase_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<CreatePipelineDelegate>.NativeClassPtr, 100663431);
				CreatePipelineDelegate.NativeMethodInfoPtr_BeginInvoke_Public_Virtual_New_IAsyncResult_VirtualCamera_String_Il2CppReferenceArray_1_CinemachineComponentBase_AsyncCallback_Object_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<CreatePipelineDelegate>.NativeClassPtr, 100663432);
				CreatePipelineDelegate.NativeMethodInfoPtr_EndInvoke_Public_Virtual_New_Transform_IAsyncResult_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<CreatePipelineDelegate>.NativeClassPtr, 100663433);
			}

			/// <summary>
			/// Wraps an existing native delegate object, for example the value read from
			/// CreatePipelineOverride.
			/// </summary>
			public CreatePipelineDelegate(IntPtr pointer)
			: base(pointer)
			{
			}

			/// <summary>
			/// Delegate.Combine returns a general Delegate wrapper, so Cast is needed to return the
			/// combined list as this wrapper type with its typed Invoke.
			/// </summary>
			public static CreatePipelineDelegate operator +(CreatePipelineDelegate a, CreatePipelineDelegate b)
			{
				return Il2CppSystem.Delegate.Combine(a, b).Cast<CreatePipelineDelegate>();
			}

			/// <summary>
			/// Delegate.Remove returns null once the last entry is removed. Cast is applied only to
			/// a non-null result, so removing the only entry yields null instead of throwing.
			/// </summary>
			public static CreatePipelineDelegate operator -(CreatePipelineDelegate a, CreatePipelineDelegate b)
			{
				Il2CppSystem.Delegate @delegate = Il2CppSystem.Delegate.Remove(a, b);
				if (@delegate != null)
				{
					@delegate = @delegate.Cast<CreatePipelineDelegate>();
				}
				return (CreatePipelineDelegate)@delegate;
			}
		}

		/// <summary>
		/// Shared static delegate field that works like CreatePipelineOverride: zero reads back as
		/// null, and assigning null clears the field.
		/// </summary>
		public unsafe static DestroyPipelineDelegate DestroyPipelineOverride
		{
			get
			{
				IntPtr value;
				global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_get_value(VirtualCamera.NativeFieldInfoPtr_DestroyPipelineOverride, (void*)(&value));
				DestroyPipelineDelegate result;
				if (value == IntPtr.Zero)
				{
					result = null;
				}
				else
				{
					result = new DestroyPipelineDelegate(value);
				}
				return result;
			}
			set
			{
				global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_set_value(VirtualCamera.NativeFieldInfoPtr_DestroyPipelineOverride, (void*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// Reads and writes the bool backing field directly at its offset. Unlike UserIsDragging,
		/// this accessor also allows writing, and it bypasses the native property.
		/// </summary>
		public unsafe bool _UserIsDragging_k__BackingField
		{
			get
			{
				return *(bool*)((IntPtr)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(VirtualCamera.NativeFieldInfoPtr__UserIsDragging_k__BackingField)));
			}
			set
			{
				*(bool*)((IntPtr)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(VirtualCamera.NativeFieldInfoPtr__UserIsDragging_k__BackingField))) = value;
			}
		}

		/// <summary>
		/// The getter boxes a copy of the CameraState struct stored in the field, and there is no
		/// setter. The returned object is a copy taken at the moment of the read, so changes to it
		/// are not written back.
		/// </summary>
		public unsafe CameraState m_State
		{
			get
			{
				IntPtr intPtr = (IntPtr)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(VirtualCamera.NativeFieldInfoPtr_m_State));
				return new CameraState(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_value_box(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<CameraState>.NativeClassPtr, intPtr));
			}
		}

		/// <summary>
		/// Raw access to the array reference field. A read returns a wrapper over the native array,
		/// or null when the field is zero. A write swaps the reference through the GC write barrier
		/// without running any of the native pipeline methods.
		/// </summary>
		public unsafe Il2CppReferenceArray<CinemachineComponentBase> m_ComponentPipeline
		{
			get
			{
				IntPtr intPtr = (IntPtr)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(VirtualCamera.NativeFieldInfoPtr_m_ComponentPipeline));
				IntPtr intPtr2 = *(IntPtr*)intPtr;
				Il2CppReferenceArray<CinemachineComponentBase> result;
				if (intPtr2 == IntPtr.Zero)
				{
					result = null;
				}
				else
				{
					result = new Il2CppReferenceArray<CinemachineComponentBase>(intPtr2);
				}
				return result;
			}
			set
			{
				IntPtr intPtr = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				global::Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(VirtualCamera.NativeFieldInfoPtr_m_ComponentPipeline)), global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// Raw access to the owner Transform reference field. Reads map zero to null, and writes
		/// use the GC write barrier. GetComponentOwner reaches the same object through a native
		/// call instead.
		/// </summary>
		public unsafe Transform m_ComponentOwner
		{
			get
			{
				IntPtr intPtr = (IntPtr)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(VirtualCamera.NativeFieldInfoPtr_m_ComponentOwner));
				IntPtr intPtr2 = *(IntPtr*)intPtr;
				Transform result;
				if (intPtr2 == IntPtr.Zero)
				{
					result = null;
				}
				else
				{
					result = new Transform(intPtr2);
				}
				return result;
			}
			set
			{
				IntPtr intPtr = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				global::Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(VirtualCamera.NativeFieldInfoPtr_m_ComponentOwner)), global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// Raw access to a Transform reference field. Reads map zero to null, and writes go through
		/// il2cpp_gc_wbarrier_set_field.
		/// </summary>
		public unsafe Transform mCachedLookAtTarget
		{
			get
			{
				IntPtr intPtr = (IntPtr)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(VirtualCamera.NativeFieldInfoPtr_mCachedLookAtTarget));
				IntPtr intPtr2 = *(IntPtr*)intPtr;
				Transform result;
				if (intPtr2 == IntPtr.Zero)
				{
					result = null;
				}
				else
				{
					result = new Transform(intPtr2);
				}
				return result;
			}
			set
			{
				IntPtr intPtr = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				global::Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(VirtualCamera.NativeFieldInfoPtr_mCachedLookAtTarget)), global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// The stored object is wrapped as CinemachineVirtualCameraBase, even when the native
		/// object is a subclass. Use Cast or TryCast on the wrapper to reach members of a more
		/// specific type.
		/// </summary>
		public unsafe CinemachineVirtualCameraBase mCachedLookAtTargetVcam
		{
			get
			{
				IntPtr intPtr = (IntPtr)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(VirtualCamera.NativeFieldInfoPtr_mCachedLookAtTargetVcam));
				IntPtr intPtr2 = *(IntPtr*)intPtr;
				CinemachineVirtualCameraBase result;
				if (intPtr2 == IntPtr.Zero)
				{
					result = null;
				}
				else
				{
					result = new CinemachineVirtualCameraBase(intPtr2);
				}
				return result;
			}
			set
			{
				IntPtr intPtr = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				global::Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(VirtualCamera.NativeFieldInfoPtr_mCachedLookAtTargetVcam)), global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// Wraps the native delegate type held in DestroyPipelineOverride. Its native Invoke takes
		/// one GameObject and returns nothing.
		/// </summary>
		public sealed class DestroyPipelineDelegate : Il2CppSystem.MulticastDelegate
		{
			private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0;

			private static readonly IntPtr NativeMethodInfoPtr_Invoke_Public_Virtual_New_Void_GameObject_0;

			private static readonly IntPtr NativeMethodInfoPtr_BeginInvoke_Public_Virtual_New_IAsyncResult_GameObject_AsyncCallback_Object_0;

			private static readonly IntPtr NativeMethodInfoPtr_EndInvoke_Public_Virtual_New_Void_IAsyncResult_0;

			/// <summary>
			/// The single slot carries the GameObject pointer; a null GameObject is sent as
			/// IntPtr.Zero. Nothing is returned, so only the exception pointer is checked.
			/// </summary>
			[CallerCount(0)]
			public unsafe void Invoke(GameObject pipeline)
			{
				IntPtr intPtr = IntPtr.Zero;
				IntPtr* intPtr_ = stackalloc IntPtr[1];
				*intPtr_ = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(pipeline);
				global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(DestroyPipelineDelegate.NativeMethodInfoPtr_Invoke_Public_Virtual_New_Void_GameObject_0, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr_, ref intPtr);
				Il2CppException.RaiseExceptionIfNecessary(intPtr);
			}

			/// <summary>
			/// Three slots carry the GameObject, callback and state object pointers. The returned
			/// IAsyncResult becomes null when it is zero.
			/// </summary>
			[CallerCount(1)]
			[CachedScanResults(RefRangeStart = 2931, RefRangeEnd = 2932, XrefRangeStart = 2931, XrefRangeEnd = 2932, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
			public unsafe Il2CppSystem.IAsyncResult BeginInvoke(GameObject pipeline, Il2CppSystem.AsyncCallback callback, Il2CppSystem.Object @object)
			{
				IntPtr intPtr = IntPtr.Zero;
				IntPtr* intPtr_ = stackalloc IntPtr[3];
				*intPtr_ = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(pipeline);
				intPtr_[1] = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(callback);
				intPtr_[2] = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(@object);
				IntPtr intPtr_2 = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(DestroyPipelineDelegate.NativeMethodInfoPtr_BeginInvoke_Public_Virtual_New_IAsyncResult_GameObject_AsyncCallback_Object_0, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr_, ref intPtr);
				Il2CppException.RaiseExceptionIfNecessary(intPtr);
				Il2CppSystem.IAsyncResult result;
				if (intPtr_2 == IntPtr.Zero)
				{
					result = null;
				}
				else
				{
					result = new Il2CppSystem.IAsyncResult(intPtr_2);
				}
				return result;
			}

			/// <summary>
			/// Sends the IAsyncResult's pointer to the native EndInvoke. It returns nothing, so
			/// only the exception pointer is checked afterwards.
			/// </summary>
			[CallerCount(0)]
			[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
			public unsafe void EndInvoke(Il2CppSystem.IAsyncResult result)
			{
				IntPtr intPtr = IntPtr.Zero;
				IntPtr* intPtr_ = stackalloc IntPtr[1];
				*intPtr_ = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(result);
				global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(DestroyPipelineDelegate.NativeMethodInfoPtr_EndInvoke_Public_Virtual_New_Void_IAsyncResult_0, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr_, ref intPtr);
				Il2CppException.RaiseExceptionIfNecessary(intPtr);
			}

			/// <summary>
			/// Finds the nested delegate class through VirtualCamera's class pointer, which must
			/// already be set, and then resolves its four method handles by token.
			/// </summary>
			static DestroyPipelineDelegate()
			{
				global::Il2CppInterop.Runtime.Il2CppClassPointerStore<DestroyPipelineDelegate>.NativeClassPtr = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppNestedType(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<VirtualCamera>.NativeClassPtr, "DestroyPipelineDelegate");
				DestroyPipelineDelegate.NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<DestroyPipelineDelegate>.NativeClassPtr, 100663434);
				DestroyPipelineDelegate.NativeMethodInfoPtr_Invoke_Public_Virtual_New_Void_GameObject_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<DestroyPipelineDelegate>.NativeClassPtr, 100663435);
				DestroyPipelineDelegate.NativeMethodInfoPtr_BeginInvoke_Public_Virtual_New_IAsyncResult_GameObject_AsyncCallback_Object_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<DestroyPipelineDelegate>.NativeClassPtr, 100663436);
				DestroyPipelineDelegate.NativeMethodInfoPtr_EndInvoke_Public_Virtual_New_Void_IAsyncResult_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<DestroyPipelineDelegate>.NativeClassPtr, 100663437);
			}

			public DestroyPipelineDelegate(IntPtr pointer)
			: base(pointer)
			{
			}

			/// <summary>
			/// Allows a managed Action&lt;GameObject&gt; to be assigned directly, for example
			/// DestroyPipelineOverride = go =&gt; ... . DelegateSupport.ConvertDelegate builds a
			/// native delegate of this type that calls back into the managed action.
			/// </summary>
			public static implicit operator DestroyPipelineDelegate(Action<GameObject> a)
			{
				return DelegateSupport.ConvertDelegate<DestroyPipelineDelegate>(a);
			}

			/// <summary>
			/// Combines the two native delegates, then uses Cast so the result can be used as this
			/// wrapper type again.
			/// </summary>
			public static DestroyPipelineDelegate operator +(DestroyPipelineDelegate a, DestroyPipelineDelegate b)
			{
				return Il2CppSystem.Delegate.Combine(a, b).Cast<DestroyPipelineDelegate>();
			}

			/// <summary>
			/// Delegate.Remove can return null when the list becomes empty. Cast runs only on a
			/// non-null result, so removing the final entry gives null.
			/// </summary>
			public static DestroyPipelineDelegate operator -(DestroyPipelineDelegate a, DestroyPipelineDelegate b)
			{
				Il2CppSystem.Delegate @delegate = Il2CppSystem.Delegate.Remove(a, b);
				if (@delegate != null)
				{
					@delegate = @delegate.Cast<DestroyPipelineDelegate>();
				}
				return (DestroyPipelineDelegate)@delegate;
			}
		}

		/// <summary>
		/// Wraps the native nested class registered under the name "&lt;&gt;c". It exposes one
		/// instance method comparing two CinemachineComponentBase values, plus two static fields:
		/// __9, holding a __c, and __9__43_0, holding a Comparison&lt;CinemachineComponentBase&gt;.
		/// </summary>
		[Serializable]
		[ObfuscatedName("ST.Cameras.Components.VirtualCamera/<>c")]
		public sealed class __c : global::Il2CppSystem.Object
		{
			private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

			private static readonly IntPtr NativeMethodInfoPtr__UpdateComponentPipeline_b__43_0_Internal_Int32_CinemachineComponentBase_CinemachineComponentBase_0;

			/// <summary>
			/// Allocates a zeroed native object with il2cpp_object_new and then runs the native
			/// parameterless constructor on it, the same way VirtualCamera's parameterless
			/// constructor does.
			/// </summary>
			[CallerCount(1864)]
			[CachedScanResults(RefRangeStart = 725, RefRangeEnd = 2589, XrefRangeStart = 725, XrefRangeEnd = 2589, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
			public unsafe __c()
			: this(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<__c>.NativeClassPtr))
			{
				IntPtr intPtr = IntPtr.Zero;
				global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(__c.NativeMethodInfoPtr__ctor_Public_Void_0, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
				Il2CppException.RaiseExceptionIfNecessary(intPtr);
			}

			/// <summary>
			/// Passes two component pointers, with null sent as IntPtr.Zero. The native int result
			/// comes back boxed and is unboxed before it is returned.
			/// </summary>
			[CallerCount(0)]
			public unsafe int _UpdateComponentPipeline_b__43_0(CinemachineComponentBase c1, CinemachineComponentBase c2)
			{
				IntPtr intPtr = IntPtr.Zero;
				IntPtr* intPtr_ = stackalloc IntPtr[2];
				*intPtr_ = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(c1);
				intPtr_[1] = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(c2);
				IntPtr intPtr_2 = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(__c.NativeMethodInfoPtr__UpdateComponentPipeline_b__43_0_Internal_Int32_CinemachineComponentBase_CinemachineComponentBase_0, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr_, ref intPtr);
				Il2CppException.RaiseExceptionIfNecessary(intPtr);
				return *(int*)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(intPtr_2);
			}

			/// <summary>
			/// Finds the nested class by name through VirtualCamera's class pointer. It runs the
			/// native class initializer so the static fields __9 and __9__43_0 hold their initial
			/// values, then resolves the field and method handles.
			/// </summary>
			static __c()
			{
				global::Il2CppInterop.Runtime.Il2CppClassPointerStore<__c>.NativeClassPtr = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppNestedType(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<VirtualCamera>.NativeClassPtr, "<>c");
				global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<__c>.NativeClassPtr);
				__c.NativeFieldInfoPtr___9 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<__c>.NativeClassPtr, "<>9");
				__c.NativeFieldInfoPtr___9__43_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<__c>.NativeClassPtr, "<>9__43_0");
				__c.NativeMethodInfoPtr__ctor_Public_Void_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<__c>.NativeClassPtr, 100663439);
				__c.NativeMethodInfoPtr__UpdateComponentPipeline_b__43_0_Internal_Int32_CinemachineComponentBase_CinemachineComponentBase_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<__c>.NativeClassPtr, 100663440);
			}

			/// <summary>
			/// Wraps an existing native object, for example the one read from __9.
			/// </summary>
			public __c(IntPtr pointer)
			: base(pointer)
			{
			}

			/// <summary>
			/// Field handle for the native static field "&lt;&gt;9", resolved in the static
			/// constructor above.
			/// </summary>
			private static readonly IntPtr NativeFieldInfoPtr___9;

			/// <summary>
			/// Reads the static field into a local and wraps it, returning null when it is zero.
			/// Writing replaces the shared native value, and null stores IntPtr.Zero.
			/// </summary>
			public static unsafe __c __9
			{
				get
				{
					IntPtr value;
					global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_get_value(__c.NativeFieldInfoPtr___9, (void*)(&value));
					__c result;
					if (value == IntPtr.Zero)
					{
						result = null;
					}
					else
					{
						result = new __c(value);
					}
					return result;
				}
				set
				{
					global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_set_value(__c.NativeFieldInfoPtr___9, (void*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
				}
			}

			/// <summary>
			/// Field handle for the native static field "&lt;&gt;9__43_0", resolved in the static
			/// constructor above.
			/// </summary>
			private static readonly IntPtr NativeFieldInfoPtr___9__43_0;

			/// <summary>
			/// Static Comparison field. A read wraps the stored delegate pointer, or returns null
			/// when it is zero. A write stores the new delegate's pointer, and null clears it.
			/// </summary>
			public static unsafe Il2CppSystem.Comparison<CinemachineComponentBase> __9__43_0
			{
				get
				{
					IntPtr value;
					global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_get_value(__c.NativeFieldInfoPtr___9__43_0, (void*)(&value));
					Il2CppSystem.Comparison<CinemachineComponentBase> result;
					if (value == IntPtr.Zero)
					{
						result = null;
					}
					else
					{
						result = new Il2CppSystem.Comparison<CinemachineComponentBase>(value);
					}
					return result;
				}
				set
				{
					global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_set_value(__c.NativeFieldInfoPtr___9__43_0, (void*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
				}
			}
		}

		/// <summary>
		/// Holds the closed generic method handle for one T. Its static initializer runs once per
		/// T, on first access. It gets a reflection MethodInfo for the open native method, calls
		/// MakeGenericMethod with T's native type, and turns the result back into a method handle.
		/// T must have its native class registered in Il2CppClassPointerStore&lt;T&gt;.
		/// </summary>
		private sealed class MethodInfoStoreGeneric_GetCinemachineComponent_Public_T_0<T>
		{
			internal static IntPtr Pointer = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_method_get_from_reflection(global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(new global::Il2CppSystem.Reflection.MethodInfo(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_method_get_object(global::MELRERO.Cameras.Components.VirtualCamera.NativeMethodInfoPtr_GetCinemachineComponent_Public_T_0, global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::MELRERO.Cameras.Components.VirtualCamera>.NativeClassPtr)).MakeGenericMethod(new Il2CppReferenceArray<global::Il2CppSystem.Type>(new global::Il2CppSystem.Type[] { global::Il2CppSystem.Type.internal_from_handle(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<T>.NativeClassPtr)) }))));
		}

		/// <summary>
		/// Per-T handle for AddCinemachineComponent, built the same way and cached in its static
		/// field after the first use of each T.
		/// </summary>
		private sealed class MethodInfoStoreGeneric_AddCinemachineComponent_Public_T_0<T>
		{
			internal static IntPtr Pointer = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_method_get_from_reflection(global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(new global::Il2CppSystem.Reflection.MethodInfo(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_method_get_object(global::MELRERO.Cameras.Components.VirtualCamera.NativeMethodInfoPtr_AddCinemachineComponent_Public_T_0, global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::MELRERO.Cameras.Components.VirtualCamera>.NativeClassPtr)).MakeGenericMethod(new Il2CppReferenceArray<global::Il2CppSystem.Type>(new global::Il2CppSystem.Type[] { global::Il2CppSystem.Type.internal_from_handle(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<T>.NativeClassPtr)) }))));
		}

		/// <summary>
		/// Per-T handle for DestroyCinemachineComponent, built from the open method with T's native
		/// type and cached once for each T.
		/// </summary>
		private sealed class MethodInfoStoreGeneric_DestroyCinemachineComponent_Public_Void_0<T>
		{
			internal static IntPtr Pointer = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_method_get_from_reflection(global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(new global::Il2CppSystem.Reflection.MethodInfo(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_method_get_object(global::MELRERO.Cameras.Components.VirtualCamera.NativeMethodInfoPtr_DestroyCinemachineComponent_Public_Void_0, global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::MELRERO.Cameras.Components.VirtualCamera>.NativeClassPtr)).MakeGenericMethod(new Il2CppReferenceArray<global::Il2CppSystem.Type>(new global::Il2CppSystem.Type[] { global::Il2CppSystem.Type.internal_from_handle(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<T>.NativeClassPtr)) }))));
		}
	}
}
