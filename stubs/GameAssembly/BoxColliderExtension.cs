// Stands in for the game's native CinemachineBoxColliderExtension (ST.Camera.Components.dll) and its nested
// VcamExtraState: the fields the view looks up and plain bodies for the methods it invokes; no physics is done.
using System;
using Cinemachine;
using Il2CppInterop.Runtime;
using Il2CppSystem.Collections.Generic;
using UnityEngine;
using static GameAssembly.Components;

namespace GameAssembly;

internal static unsafe class BoxColliderExtension
{
    internal static void Declare()
    {
        var c = NativeClass.Declare(Assembly, Namespace, "CinemachineBoxColliderExtension", NativeClass.From(Il2CppClassPointerStore<CinemachineExtension>.NativeClassPtr));
        c.Field<LayerMask>("collideAgainst");
        c.Ref("ignoreTag");
        c.Field<LayerMask>("transparentLayers");
        var minimumDistanceFromTarget = c.Field<float>("minimumDistanceFromTarget");
        c.Field<bool>("avoidObstacles");
        var distanceLimit = c.Field<float>("distanceLimit");
        var minimumOcclusionTime = c.Field<float>("minimumOcclusionTime");
        var cameraRadius = c.Field<float>("cameraRadius");
        c.Field<int>("strategy");
        c.Field<int>("maximumEffort");
        var smoothingTime = c.Field<float>("smoothingTime");
        var damping = c.Field<float>("damping");
        var dampingWhenOccluded = c.Field<float>("dampingWhenOccluded");
        var optimalTargetDistance = c.Field<float>("optimalTargetDistance");
        var precisionSlush = c.Static<float>("k_PrecisionSlush");
        c.Ref("m_CornerBuffer");
        var angleThreshold = c.Static<float>("k_AngleThreshold");
        c.StaticRef("s_ColliderBuffer");
        c.Initializer = () =>
        {
            precisionSlush.Set(IntPtr.Zero, 0.001f);
            angleThreshold.Set(IntPtr.Zero, 0.1f);
        };

        var distancesAndTimes = new[] { minimumDistanceFromTarget, distanceLimit, cameraRadius, optimalTargetDistance, minimumOcclusionTime, smoothingTime, damping, dampingWhenOccluded };
        c.Method(100663340, "OnValidate", (self, args, m) =>
        {
            foreach (var field in distancesAndTimes)
                field.Set(self, Math.Max(0, field.Get<float>(self)));
            return default;
        });
        // The extension holds nothing beyond its fields, so there is nothing of its own to release.
        c.Method(100663341, "OnDestroy", Nothing);
        c.Method(100663342, "get_DebugPaths", (self, args, m) => new List<List<Vector3>>().Pointer);
        c.Method(100663343, "GetMaxDampTime", (self, args, m) =>
            IL2CPP.Box(Math.Max(damping.Get<float>(self), Math.Max(dampingWhenOccluded.Get<float>(self), smoothingTime.Get<float>(self)))));
        c.Method(100663352, "CheckForTargetObstructions", (self, args, m) =>
        {
            var state = (CameraState.Layout*)args[0];
            // Distance alone decides obstruction here, with no raycast or layer check, so a target
            // nearer than minimumDistanceFromTarget counts as obstructed even in open space.
            return IL2CPP.Box(Vector3.Distance(state->ReferenceLookAt, state->RawPosition) < minimumDistanceFromTarget.Get<float>(self));
        });
        c.Method(100663353, "IsTargetOffscreen", (self, args, m) =>
        {
            var state = (CameraState.Layout*)args[0];
            return IL2CPP.Box(Vector3.Dot(state->RawOrientation * Vector3.forward, state->ReferenceLookAt - state->RawPosition) < 0);
        }, isStatic: true);
        c.Method(100663354, ".ctor", Nothing);

        var extraState = c.DeclareNested("VcamExtraState", Domain.Object);
        extraState.Field<Vector3>("previousDisplacement");
        extraState.Field<bool>("targetObscured");
        extraState.Field<float>("occlusionStartTime");
        extraState.Ref("debugResolutionPath");
        extraState.Field<float>("m_SmoothedDistance");
        extraState.Field<float>("m_SmoothedTime");
        extraState.Method(100663360, ".ctor", Nothing);
    }
}
