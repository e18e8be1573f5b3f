/*
 * Runs xunit tests on a scene fixture against a virtual camera component and a box collider
 * extension. The constructor builds a new camera at 64 pixels per unit and clears both static
 * pipeline hooks, so an override set in one test does not reach the next. Tests write fields
 * directly, native ones through SetNativeField, then check what the properties, the hidden
 * pipeline child and the override delegates report back.
 */
using System;
using Cinemachine;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using MELRERO.Cameras.Components;
using UnityEngine;
using Xunit;
using Object = UnityEngine.Object;

namespace MELRERO.Cameras.Components.Tests
{
    public class VirtualCameraTests : SceneTest
    {
        /// <summary>
        /// Created again by the constructor for each test, since xunit makes a new instance per
        /// test.
        /// </summary>
        private readonly VirtualCamera camera;

        public VirtualCameraTests()
        {
            camera = Add<VirtualCamera>(new GameObject("Virtual Camera"), c => c._pixelPerUnit = 64);
            // Both hooks are static, so they are reset here rather than in any single test.
            VirtualCamera.CreatePipelineOverride = null;
            VirtualCamera.DestroyPipelineOverride = null;
        }

        [Fact]
        public void VirtualCameraSizesItsLensAndKeepsItsTargetsAndState()
        {
            var player = new GameObject("Player").transform;
            var ahead = new GameObject("Ahead").transform;

            // Size times pixels-per-unit is 540 in both asserts (8.4375 × 64 and 16.875 × 32), so
            // halving pixels-per-unit to 32 doubles the size.
            Assert.Equal(8.4375f, camera.Lens.OrthographicSize);
            camera._pixelPerUnit = 32;
            // Called by hand so the new pixel-per-unit value is applied before the size is read
            // again.
            camera.OnValidate();
            Assert.Equal(16.875f, camera.Lens.OrthographicSize);
            camera.LookAt = ahead;
            camera.Follow = player;
            // Comparing Pointer checks that the setter stored the same native object in m_LookAt,
            // not just an equal managed wrapper.
            Assert.Equal(ahead.Pointer, camera.m_LookAt.Pointer);
            Assert.Equal(ahead, camera.LookAt);
            Assert.Equal(player, camera.Follow);
            // Writing the native state field directly lets the State getter be checked without
            // running a camera update.
            SetNativeField(camera, "m_State", new CameraState.Layout { RawPosition = new Vector3(1, 2, -10) });
            Assert.Equal(new Vector3(1, 2, -10), camera.State.RawPosition);
            camera._UserIsDragging_k__BackingField = true;
            Assert.True(camera.UserIsDragging);
            Assert.Equal("cm", VirtualCamera.PipelineName);
        }

        [Fact]
        public void VirtualCameraKeepsAHiddenPipelineOfItsCinemachineComponents()
        {
            // The owner is a child named "cm" under the camera, hidden from both hierarchy and
            // inspector, and its pipeline starts empty.
            var owner = camera.GetComponentOwner();
            Assert.Equal("cm", owner.name);
            Assert.Equal(camera.transform, owner.parent);
            Assert.Equal(HideFlags.HideInHierarchy | HideFlags.HideInInspector, owner.gameObject.hideFlags);
            Assert.Equal(0, camera.GetComponentPipeline().Length);

            var transposer = camera.AddCinemachineComponent<CinemachineFramingTransposer>();
            transposer.m_ZDamping = 2.5f;
            Assert.Same(transposer, camera.GetCinemachineComponent<CinemachineFramingTransposer>());
            // The camera's maximum damp time here comes from the transposer's z damping of 2.5.
            Assert.Equal(2.5f, camera.GetMaxDampTime());

            // A change in children drops the cached pipeline array, leaving it null.
            camera.OnTransformChildrenChanged();
            Assert.Null(camera.m_ComponentPipeline);
            camera.DestroyCinemachineComponent<CinemachineFramingTransposer>();
            Assert.Null(camera.GetCinemachineComponent<CinemachineFramingTransposer>());

            // Reset removes the hidden owner, so the camera ends with no children.
            camera.Reset();
            Assert.Null(camera.m_ComponentOwner);
            Assert.Equal(0, camera.transform.childCount);
        }

        [Fact]
        public void PipelineOverridesAreCalledCombinedAndRemovedBackToNull()
        {
            // Each hook appends to this string, so the final value records both the calls and
            // their order.
            var calls = "";
            // ConvertDelegate wraps the managed lambda in the native delegate type; the lambda
            // builds a child named after the pipeline name and parents it to the camera.
            VirtualCamera.CreatePipelineOverride = DelegateSupport.ConvertDelegate<VirtualCamera.CreatePipelineDelegate>(
                (Func<VirtualCamera, string, Il2CppReferenceArray<CinemachineComponentBase>, Transform>)((vcam, name, copyFrom) =>
                {
                    calls += "create:" + name + " ";
                    var pipeline = new GameObject(name).transform;
                    pipeline.SetParent(vcam.transform);
                    return pipeline;
                }));
            VirtualCamera.DestroyPipelineDelegate first = (Action<GameObject>)(go => calls += "first:" + go.name + " ");
            // Only the second handler destroys the object, so the first one logs it while it still
            // exists.
            VirtualCamera.DestroyPipelineDelegate second = (Action<GameObject>)(go => { calls += "second:" + go.name + " "; Object.Destroy(go); });

            // Getting the owner goes through the create hook, which adds "create:cm" to the log.
            Assert.Equal(camera.transform, camera.GetComponentOwner().parent);
            // Handlers in a combined delegate run in the order they were added, first then second.
            VirtualCamera.DestroyPipelineOverride = first + second;
            // Reset passes the "cm" owner to the destroy hook, logging "first:cm second:cm".
            camera.Reset();
            var other = new GameObject("other");
            // BeginInvoke followed by EndInvoke runs both handlers on "other" and waits for them
            // to finish.
            VirtualCamera.DestroyPipelineOverride.EndInvoke(VirtualCamera.DestroyPipelineOverride.BeginInvoke(other, null, null));

            Assert.Equal("create:cm first:cm second:cm first:other second:other ", calls);
            // Removing both handlers leaves the hook null again, as it was after the constructor.
            VirtualCamera.DestroyPipelineOverride -= first;
            VirtualCamera.DestroyPipelineOverride -= second;
            Assert.Null(VirtualCamera.DestroyPipelineOverride);
        }

        [Fact]
        public void BoxColliderExtensionKeepsItsFieldsAndJudgesTheTarget()
        {
            var collider = new GameObject("Collider").AddComponent<CinemachineBoxColliderExtension>();
            collider.ignoreTag = "Player";
            collider.strategy = CinemachineBoxColliderExtension.ResolutionStrategy.PreserveCameraDistance;
            collider.m_CornerBuffer = new Il2CppStructArray<RaycastHit>(4L);
            collider.m_CornerBuffer[1] = new RaycastHit { distance = 2.5f };
            CinemachineBoxColliderExtension.s_ColliderBuffer = new Il2CppReferenceArray<Collider>(5L);
            collider.minimumDistanceFromTarget = 2;
            collider.damping = 0.25f;
            collider.dampingWhenOccluded = 0.75f;
            collider.smoothingTime = 0.5f;
            var extraState = new CinemachineBoxColliderExtension.VcamExtraState { targetObscured = true, previousDisplacement = new Vector3(1, 0, 0) };
            // Both states face along +z: nearAhead's target is 1 unit in front, farBehind's is 5
            // units behind.
            var nearAhead = new CameraState { RawOrientation = Quaternion.identity, ReferenceLookAt = new Vector3(0, 0, 1) };
            var farBehind = new CameraState { RawOrientation = Quaternion.identity, ReferenceLookAt = new Vector3(0, 0, -5) };
            // A negative limit is set so OnValidate can be seen raising it to 0.
            collider.distanceLimit = -3;
            collider.OnValidate();

            Assert.Equal("Player", collider.ignoreTag);
            Assert.Equal(CinemachineBoxColliderExtension.ResolutionStrategy.PreserveCameraDistance, collider.strategy);
            Assert.Equal(2.5f, collider.m_CornerBuffer[1].distance);
            Assert.Equal(5, CinemachineBoxColliderExtension.s_ColliderBuffer.Length);
            Assert.Equal(0.001f, CinemachineBoxColliderExtension.k_PrecisionSlush);
            Assert.Equal(0.1f, CinemachineBoxColliderExtension.k_AngleThreshold);
            Assert.True(extraState.targetObscured);
            Assert.Equal(new Vector3(1, 0, 0), extraState.previousDisplacement);
            // The result, 0.75, is dampingWhenOccluded, the larger of the two damping values set.
            Assert.Equal(0.75f, collider.GetMaxDampTime());
            Assert.Equal(0, collider.distanceLimit);
            // The target in front counts as obstructed and the target behind does not; offscreen
            // is the reverse, because a target behind the camera is offscreen.
            Assert.True(collider.CheckForTargetObstructions(nearAhead));
            Assert.False(collider.CheckForTargetObstructions(farBehind));
            Assert.False(CinemachineBoxColliderExtension.IsTargetOffscreen(nearAhead));
            Assert.True(CinemachineBoxColliderExtension.IsTargetOffscreen(farBehind));
            Assert.NotNull(collider.DebugPaths);
        }
    }
}
