// Stands in for the game's native VirtualCamera (ST.Camera.Components.dll), with its pipeline delegates and the
// compiler's "<>c" class: the fields the view looks up and plain bodies for the methods it invokes. The pipeline is
// a hidden child object named PipelineName whose Cinemachine components the camera keeps, sorted by stage.
using System;
using System.Linq;
using Cinemachine;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using UnityEngine;
using static GameAssembly.Components;
using static GameAssembly.Domain;

namespace GameAssembly;

internal static unsafe class VirtualCamera
{
    internal static void Declare()
    {
        var c = NativeClass.Declare(Assembly, Namespace, "VirtualCamera", NativeClass.From(Il2CppClassPointerStore<CinemachineVirtualCameraBase>.NativeClassPtr));
        var lookAt = c.Ref("m_LookAt");
        var follow = c.Ref("m_Follow");
        var pixelPerUnit = c.Field<float>("_pixelPerUnit");
        var lens = c.Field<LensSettings>("Lens");
        c.Field("m_Transitions", NativeClass.From(Il2CppClassPointerStore<CinemachineVirtualCameraBase.TransitionParams>.NativeClassPtr));
        c.Field<int>("m_LegacyBlendHint");
        var pipelineName = c.StaticRef("PipelineName");
        var createOverride = c.StaticRef("CreatePipelineOverride");
        var destroyOverride = c.StaticRef("DestroyPipelineOverride");
        var userIsDragging = c.Field<bool>("<UserIsDragging>k__BackingField");
        var stateClass = NativeClass.From(Il2CppClassPointerStore<CameraState>.NativeClassPtr);
        var state = c.Field("m_State", stateClass);
        var componentPipeline = c.Ref("m_ComponentPipeline");
        var componentOwner = c.Ref("m_ComponentOwner");
        c.Ref("mCachedLookAtTarget");
        c.Ref("mCachedLookAtTargetVcam");
        c.Initializer = () => pipelineName.Set(IntPtr.Zero, IL2CPP.ManagedStringToIl2Cpp("cm"));
        string PipelineName() => IL2CPP.Il2CppStringToManaged(pipelineName.Get<IntPtr>(IntPtr.Zero));

        var multicast = NativeClass.From(Il2CppClassPointerStore<Il2CppSystem.MulticastDelegate>.NativeClassPtr);
        Il2CppSystem.Delegate.DefineDelegate(c.DeclareNested("CreatePipelineDelegate", multicast), 3, 100663431, 100663432, 100663433);
        Il2CppSystem.Delegate.DefineDelegate(c.DeclareNested("DestroyPipelineDelegate", multicast), 1, 100663435, 100663436, 100663437);
        var compilerClass = c.DeclareNested("<>c", Domain.Object);
        var instance = compilerClass.StaticRef("<>9");
        var comparison = compilerClass.StaticRef("<>9__43_0");
        var construct = compilerClass.Method(100663439, ".ctor", Nothing);
        var compareStages = compilerClass.Method(100663440, "<UpdateComponentPipeline>b__43_0", (self, args, m) =>
            IL2CPP.Box(View<CinemachineComponentBase>(args[0]).Stage.CompareTo(View<CinemachineComponentBase>(args[1]).Stage)));
        compilerClass.Initializer = () =>
        {
            var obj = compilerClass.New();
            construct.Invoke(obj);
            instance.Set(IntPtr.Zero, obj);
        };

        c.Method(100663398, "get_State", (self, args, m) => IL2CPP.il2cpp_value_box(stateClass.Pointer, self + state.Offset));
        c.Method(100663399, "get_LookAt", (self, args, m) => lookAt.Get<IntPtr>(self));
        c.Method(100663400, "set_LookAt", (self, args, m) =>
        {
            lookAt.Set(self, args[0]);
            return default;
        });
        c.Method(100663401, "get_Follow", (self, args, m) => follow.Get<IntPtr>(self));
        c.Method(100663402, "set_Follow", (self, args, m) =>
        {
            follow.Set(self, args[0]);
            return default;
        });
        var updateLens = c.Method(100663405, "UpdateLens", (self, args, m) =>
        {
            var settings = lens.Get<LensSettings>(self);
            settings.OrthographicSize = Screen.height / pixelPerUnit.Get<float>(self) / 2;
            lens.Set(self, settings);
            return default;
        });
        c.Method(100663406, "OnEnable", (self, args, m) => updateLens.Invoke(self));
        c.Method(100663408, "OnValidate", (self, args, m) => updateLens.Invoke(self));

        var setFlags = c.Method(100663423, "SetFlagsForHiddenChild", (self, args, m) =>
        {
            var child = View<GameObject>(args[0]);
            if (child != null)
                child.hideFlags |= HideFlags.HideInHierarchy | HideFlags.HideInInspector;
            return default;
        }, isStatic: true);
        var invalidate = c.Method(100663413, "InvalidateComponentPipeline", (self, args, m) =>
        {
            componentPipeline.Set(self, IntPtr.Zero);
            return default;
        });
        c.Method(100663409, "OnTransformChildrenChanged", (self, args, m) => invalidate.Invoke(self));
        var destroyPipeline = c.Method(100663411, "DestroyPipeline", (self, args, m) =>
        {
            var transform = View<Component>(self).transform;
            for (var i = transform.childCount - 1; i >= 0; i--)
            {
                var child = transform.GetChild(i).gameObject;
                if (child.name != PipelineName())
                    continue;
                var hook = destroyOverride.Get<IntPtr>(IntPtr.Zero);
                if (hook != IntPtr.Zero)
                    NativeMethod.Call(hook, "Invoke", child.Pointer);
                else
                    UnityEngine.Object.Destroy(child);
            }
            componentOwner.Set(self, IntPtr.Zero);
            componentPipeline.Set(self, IntPtr.Zero);
            return default;
        });
        c.Method(100663407, "OnDestroy", (self, args, m) => destroyPipeline.Invoke(self));
        c.Method(100663410, "Reset", (self, args, m) => destroyPipeline.Invoke(self));
        var createPipeline = c.Method(100663412, "CreatePipeline", (self, args, m) =>
        {
            IntPtr owner;
            var hook = createOverride.Get<IntPtr>(IntPtr.Zero);
            if (hook != IntPtr.Zero)
            {
                var copyFrom = View<Component>(args[0]);
                var components = copyFrom == null ? null : new Il2CppReferenceArray<CinemachineComponentBase>(copyFrom.GetComponentsInChildren<CinemachineComponentBase>(true));
                owner = NativeMethod.Call(hook, "Invoke", self, IL2CPP.ManagedStringToIl2Cpp(PipelineName()), IL2CPP.Il2CppObjectBaseToPtr(components));
            }
            else
            {
                var pipeline = new GameObject(PipelineName());
                pipeline.transform.SetParent(View<Component>(self).transform);
                owner = pipeline.transform.Pointer;
            }
            if (owner != IntPtr.Zero)
                setFlags.Invoke(IntPtr.Zero, View<Transform>(owner).gameObject.Pointer);
            return owner;
        });
        var updatePipeline = c.Method(100663422, "UpdateComponentPipeline", (self, args, m) =>
        {
            if (componentOwner.Get<IntPtr>(self) != IntPtr.Zero && componentPipeline.Get<IntPtr>(self) != IntPtr.Zero)
                return default;
            var owner = View<Component>(self).transform.Find(PipelineName())?.Pointer ?? createPipeline.Invoke(self, IntPtr.Zero);
            var components = View<Transform>(owner).gameObject.GetComponents<CinemachineComponentBase>();
            compilerClass.Initialize();
            if (comparison.Get<IntPtr>(IntPtr.Zero) == IntPtr.Zero)
            {
                var comparisonClass = NativeClass.From(Il2CppClassPointerStore<Il2CppSystem.Comparison<CinemachineComponentBase>>.NativeClassPtr);
                comparison.Set(IntPtr.Zero, Il2CppSystem.Delegate.NewDelegate(comparisonClass, instance.Get<IntPtr>(IntPtr.Zero), compareStages));
            }
            var compare = comparison.Get<IntPtr>(IntPtr.Zero);
            Array.Sort(components, (a, b) => IL2CPP.Unbox<int>(NativeMethod.Call(compare, "Invoke", a.Pointer, b.Pointer)));
            componentPipeline.Set(self, new Il2CppReferenceArray<CinemachineComponentBase>(components).Pointer);
            componentOwner.Set(self, owner);
            return default;
        });
        c.Method(100663414, "GetComponentOwner", (self, args, m) =>
        {
            updatePipeline.Invoke(self);
            return componentOwner.Get<IntPtr>(self);
        });
        var getPipeline = c.Method(100663415, "GetComponentPipeline", (self, args, m) =>
        {
            updatePipeline.Invoke(self);
            return componentPipeline.Get<IntPtr>(self);
        });
        CinemachineComponentBase Find(IntPtr self, NativeClass type)
        {
            var pipeline = new Il2CppReferenceArray<CinemachineComponentBase>(getPipeline.Invoke(self));
            return Enumerable.Range(0, pipeline.Length).Select(i => pipeline[i]).FirstOrDefault(component => NativeClass.Of(component.Pointer).Is(type));
        }
        c.Method(100663403, "GetMaxDampTime", (self, args, m) =>
        {
            var pipeline = new Il2CppReferenceArray<CinemachineComponentBase>(getPipeline.Invoke(self));
            return IL2CPP.Box(Enumerable.Range(0, pipeline.Length).Select(i => pipeline[i].GetMaxDampTime()).DefaultIfEmpty(0).Max());
        });
        c.Method(100663417, "GetCinemachineComponent", (self, args, m) => IL2CPP.Il2CppObjectBaseToPtr(Find(self, m.GenericArguments[0])));
        c.Method(100663418, "AddCinemachineComponent", (self, args, m) =>
        {
            var owner = View<Transform>(NativeMethod.Call(self, "GetComponentOwner"));
            if (owner == null)
                return default;
            var component = owner.gameObject.AddComponent(m.GenericArguments[0].ManagedType);
            invalidate.Invoke(self);
            return component.Pointer;
        });
        c.Method(100663419, "DestroyCinemachineComponent", (self, args, m) =>
        {
            var component = Find(self, m.GenericArguments[0]);
            if (component != null)
            {
                UnityEngine.Object.Destroy(component);
                invalidate.Invoke(self);
            }
            return default;
        });
        c.Method(100663420, "get_UserIsDragging", (self, args, m) => IL2CPP.Box(userIsDragging.Get<bool>(self)));
        c.Method(100663429, ".ctor", Nothing);
    }
}
