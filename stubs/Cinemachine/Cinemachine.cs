// Stands in for Cinemachine: the virtual camera base that VirtualCamera derives from, the extension base, pipeline
// components, the brain and its blend, and the camera state and lens values.
using System;
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime;
using UnityEngine;

namespace Cinemachine
{
    public static class CinemachineCore
    {
        public enum Stage
        {
            Body,
            Aim,
            Noise,
            Finalize,
        }
    }

    public class CinemachineVirtualCameraBase : MonoBehaviour
    {
        public CinemachineVirtualCameraBase(IntPtr pointer) : base(pointer)
        {
        }

        public CinemachineVirtualCameraBase()
        {
        }

        /// <summary>Abstract in Cinemachine: each kind of virtual camera computes its own.</summary>
        public virtual CameraState State => throw new NotSupportedException($"{GetType().Name} computes no camera state.");

        /// <summary>Abstract in Cinemachine: each kind of virtual camera keeps its own targets.</summary>
        public virtual Transform LookAt
        {
            get => throw new NotSupportedException($"{GetType().Name} keeps no look-at target.");
            set => throw new NotSupportedException($"{GetType().Name} keeps no look-at target.");
        }

        /// <summary>Abstract in Cinemachine: each kind of virtual camera keeps its own targets.</summary>
        public virtual Transform Follow
        {
            get => throw new NotSupportedException($"{GetType().Name} keeps no follow target.");
            set => throw new NotSupportedException($"{GetType().Name} keeps no follow target.");
        }

        /// <summary>A camera with no damping of its own settles at once.</summary>
        public virtual float GetMaxDampTime() => 0;

        public virtual void OnEnable()
        {
        }

        public virtual void OnDestroy()
        {
        }

        public virtual void OnValidate()
        {
        }

        public enum BlendHint
        {
            None,
            SphericalPosition,
            CylindricalPosition,
            ScreenSpaceAimWhenTargetsDiffer,
        }

        /// <summary>A view over a boxed native value: its blend hint and whether it inherits position.</summary>
        public class TransitionParams : Il2CppSystem.Object
        {
            public TransitionParams(IntPtr pointer) : base(pointer)
            {
            }
        }
    }

    public class CinemachineVirtualCamera : CinemachineVirtualCameraBase
    {
        public LensSettings m_Lens;

        public CinemachineVirtualCamera(IntPtr pointer) : base(pointer)
        {
        }

        public CinemachineVirtualCamera()
        {
        }

        /// <summary>The pipeline's component of that type, on the camera or the hidden child that holds them.</summary>
        public T GetCinemachineComponent<T>() where T : CinemachineComponentBase => GetComponentInChildren<T>(true);
    }

    public class CinemachineComponentBase : MonoBehaviour
    {
        public CinemachineComponentBase(IntPtr pointer) : base(pointer)
        {
        }

        public CinemachineComponentBase()
        {
        }

        /// <summary>Abstract in Cinemachine: the stage of the pipeline the component runs in.</summary>
        public virtual CinemachineCore.Stage Stage => throw new NotSupportedException($"{GetType().Name} names no stage.");

        public virtual float GetMaxDampTime() => 0;
    }

    public class CinemachineFramingTransposer : CinemachineComponentBase
    {
        public float m_XDamping = 1;
        public float m_YDamping = 1;
        public float m_ZDamping = 1;

        public CinemachineFramingTransposer(IntPtr pointer) : base(pointer)
        {
        }

        public CinemachineFramingTransposer()
        {
        }

        public override CinemachineCore.Stage Stage => CinemachineCore.Stage.Body;

        public override float GetMaxDampTime()
        {
            var self = Own<CinemachineFramingTransposer>();
            return Mathf.Max(self.m_XDamping, Mathf.Max(self.m_YDamping, self.m_ZDamping));
        }
    }

    public class CinemachineExtension : MonoBehaviour
    {
        public CinemachineExtension(IntPtr pointer) : base(pointer)
        {
        }

        public CinemachineExtension()
        {
        }

        public virtual void OnDestroy()
        {
        }

        public virtual float GetMaxDampTime() => 0;
    }

    public class CinemachineCameraOffset : CinemachineExtension
    {
        public CinemachineCameraOffset(IntPtr pointer) : base(pointer)
        {
        }

        public CinemachineCameraOffset()
        {
        }
    }

    /// <summary>Drives the camera on its own object.</summary>
    public class CinemachineBrain : MonoBehaviour
    {
        private CinemachineBlend activeBlend;

        public CinemachineBrain(IntPtr pointer) : base(pointer)
        {
        }

        public CinemachineBrain()
        {
        }

        public Camera OutputCamera => GetComponent<Camera>();

        public CinemachineBlend ActiveBlend
        {
            get => Own<CinemachineBrain>().activeBlend;
            set => Own<CinemachineBrain>().activeBlend = value;
        }
    }

    public class CinemachineBlend
    {
        /// <summary>The stand-in's: the host's part starts a blend of that length.</summary>
        public CinemachineBlend(float duration)
        {
            Duration = duration;
        }

        public float Duration { get; set; }
    }

    public struct LensSettings
    {
        public float OrthographicSize;
    }

    /// <summary>A view over a boxed native value: where the camera is, which way it faces and what it looks at.</summary>
    public unsafe class CameraState : Il2CppSystem.Object
    {
        public CameraState(IntPtr pointer) : base(pointer)
        {
        }

        /// <summary>The stand-in's: a new default state, boxed.</summary>
        public CameraState()
        {
        }

        public Vector3 RawPosition
        {
            get => Data->RawPosition;
            set => Data->RawPosition = value;
        }

        public Quaternion RawOrientation
        {
            get => Data->RawOrientation;
            set => Data->RawOrientation = value;
        }

        public Vector3 ReferenceLookAt
        {
            get => Data->ReferenceLookAt;
            set => Data->ReferenceLookAt = value;
        }

        private Layout* Data => (Layout*)IL2CPP.il2cpp_object_unbox(Pointer);

        /// <summary>The stand-in's: the state as the game's native code reads it.</summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct Layout
        {
            public Vector3 RawPosition;
            public Quaternion RawOrientation;
            public Vector3 ReferenceLookAt;
        }
    }

    internal static class NativeClasses
    {
        private const string Assembly = "Cinemachine.dll";

        internal static unsafe void Declare()
        {
            var monoBehaviour = NativeClass.From(Il2CppClassPointerStore<MonoBehaviour>.NativeClassPtr);
            NativeClass.Declare<CinemachineVirtualCameraBase>(Assembly, "Cinemachine", "CinemachineVirtualCameraBase", monoBehaviour);
            NativeClass.Declare<CinemachineExtension>(Assembly, "Cinemachine", "CinemachineExtension", monoBehaviour);
            var component = NativeClass.Declare<CinemachineComponentBase>(Assembly, "Cinemachine", "CinemachineComponentBase", monoBehaviour);
            NativeClass.Declare<CinemachineFramingTransposer>(Assembly, "Cinemachine", "CinemachineFramingTransposer", component);
            NativeClass.DeclareValue<CameraState>(Assembly, "Cinemachine", "CameraState", sizeof(CameraState.Layout));
            NativeClass.DeclareValue<CinemachineVirtualCameraBase.TransitionParams>(Assembly, "Cinemachine", "TransitionParams", sizeof(int) + sizeof(int));
        }
    }
}
