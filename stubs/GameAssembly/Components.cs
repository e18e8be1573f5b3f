// Stands in for the game's native ST.Camera.Components.dll: the camera components that the views in src/ forward
// to, with the fields they look up and plain bodies for the methods they invoke, each one step on its own fields.
using System;
using DG.Tweening;
using DG.Tweening.Core;
using DG.Tweening.Plugins.Options;
using Il2CppInterop.Runtime;
using UnityEngine;
using UnityEngine.InputSystem;
using static GameAssembly.Domain;

namespace GameAssembly;

internal static unsafe class Components
{
    internal const string Assembly = "ST.Camera.Components.dll";
    internal const string Namespace = "ST.Cameras.Components";

    internal static NativeClass MonoBehaviour => NativeClass.From(Il2CppClassPointerStore<UnityEngine.MonoBehaviour>.NativeClassPtr);

    internal static void Declare()
    {
        CachedMovingPositionDecorator();
        CameraAdjuster();
        CameraController();
        NativeClass.Declare(Assembly, Namespace, "CameraRange", MonoBehaviour).Method(100663317, ".ctor", Nothing);
        CameraRotateController();
        CameraRotationManager();
        CameraTargetSetter();
        RenderTextureMover();
        SimpleCameraTargetInitialize();
        SmoothCameraSizeChanger();
    }

    /// <summary>A constructor with nothing to store.</summary>
    internal static IntPtr Nothing(IntPtr self, IntPtr* args, NativeMethod method) => default;

    private static void CachedMovingPositionDecorator()
    {
        var c = NativeClass.Declare(Assembly, Namespace, "CachedMovingPositionDecorator", Domain.Object).Implements(MovingPosition);
        var movingPosition = c.Ref("movingPosition");
        var cachedPosition = c.Field<Vector3>("cachedPosition");
        c.Method(100663297, ".ctor", (self, args, m) =>
        {
            movingPosition.Set(self, args[0]);
            return default;
        });
        c.Method(100663298, "get_Position", (self, args, m) =>
        {
            var position = IL2CPP.Unbox<Vector3>(NativeMethod.Call(movingPosition.Get<IntPtr>(self), "get_Position"));
            cachedPosition.Set(self, position);
            return IL2CPP.Box(position);
        });
    }

    private static void CameraAdjuster()
    {
        var c = NativeClass.Declare(Assembly, Namespace, "CameraAdjuster", Domain.Object);
        var controller = c.Ref("_pixelPerUnitController");
        var startPixelUnit = c.Field<int>("_startPixelUnit");
        var beforeHeight = c.Field<int>("_beforeHeight");
        var beforeWidth = c.Field<int>("_beforeWidth");
        c.Method(100663299, ".ctor", (self, args, m) =>
        {
            startPixelUnit.Set(self, *(int*)args[0]);
            controller.Set(self, args[1]);
            return default;
        });
        var record = c.Method(100663303, "RecordScreenResolution", (self, args, m) =>
        {
            beforeWidth.Set(self, Screen.width);
            beforeHeight.Set(self, Screen.height);
            return default;
        });
        var check = c.Method(100663302, "CheckScreenResolutionChanged", (self, args, m) =>
            IL2CPP.Box(beforeWidth.Get<int>(self) != Screen.width || beforeHeight.Get<int>(self) != Screen.height));
        c.Method(100663300, "Initialize", (self, args, m) =>
        {
            record.Invoke(self);
            float dotPerPixel = startPixelUnit.Get<int>(self);
            NativeMethod.Call(controller.Get<IntPtr>(self), "SetDotPerPixel", (IntPtr)(&dotPerPixel));
            return default;
        });
        c.Method(100663301, "Tick", (self, args, m) =>
        {
            if (IL2CPP.Unbox<bool>(check.Invoke(self)))
                record.Invoke(self);
            return default;
        });
    }

    private static void CameraController()
    {
        var c = NativeClass.Declare(Assembly, Namespace, "CameraController", MonoBehaviour).Implements(TargetChanger);
        var targetPosition = c.Ref("targetPosition");
        var isTargetChanging = c.Field<bool>("isTargetChanging");
        c.Field<Vector3>("velocity");
        c.Field<Vector2>("_targetFocusPlace");
        c.Field<Vector2>("_currentFocusPlace");
        c.Field<Vector2>("_focusPlaceVelocity");
        c.Field<float>("ChangeCameraTargetTime");
        c.Ref("cameraHandler");
        var getTarget = c.Method(100663309, "GetTarget", (self, args, m) => NativeMethod.Call(targetPosition.Get<IntPtr>(self), "get_Position"));
        c.Method(100663304, "LateUpdate", (self, args, m) =>
        {
            if (targetPosition.Get<IntPtr>(self) != IntPtr.Zero)
                View<Component>(self).transform.position = IL2CPP.Unbox<Vector3>(getTarget.Invoke(self));
            return default;
        });
        c.Method(100663307, "ChangeTarget", (self, args, m) =>
        {
            targetPosition.Set(self, args[0]);
            isTargetChanging.Set(self, *(bool*)args[1]);
            return default;
        });
        c.Method(100663310, ".ctor", Nothing);
    }

    private static void CameraRotateController()
    {
        var c = NativeClass.Declare(Assembly, Namespace, "CameraRotateController", MonoBehaviour);
        var sightRight = c.Ref("_digitalSightRight");
        var sightLeft = c.Ref("_digitalSightLeft");
        var cameraRotation = c.Ref("_cameraRotation");
        var rightRotation = c.Ref("_rightRotation");
        var leftRotation = c.Ref("_leftRotation");
        NativeBody Turn(float degrees) => (self, args, m) =>
        {
            var rotation = cameraRotation.Get<IntPtr>(self);
            var looking = Looking.Get<Vector3>(rotation);
            looking.y += degrees;
            Looking.Set(rotation, looking);
            return default;
        };
        var turnRight = c.Method(100663321, "<Start>b__5_0", Turn(90));
        var turnLeft = c.Method(100663322, "<Start>b__5_1", Turn(-90));
        c.Method(100663318, "Start", (self, args, m) =>
        {
            var action = NativeClass.From(Il2CppClassPointerStore<Il2CppSystem.Action<InputAction.CallbackContext>>.NativeClassPtr);
            rightRotation.Set(self, Il2CppSystem.Delegate.NewDelegate(action, self, turnRight));
            leftRotation.Set(self, Il2CppSystem.Delegate.NewDelegate(action, self, turnLeft));
            View<InputAction>(sightRight.Get<IntPtr>(self)).add_performed(new Il2CppSystem.Action<InputAction.CallbackContext>(rightRotation.Get<IntPtr>(self)));
            View<InputAction>(sightLeft.Get<IntPtr>(self)).add_performed(new Il2CppSystem.Action<InputAction.CallbackContext>(leftRotation.Get<IntPtr>(self)));
            return default;
        });
        c.Method(100663319, "OnDestroy", (self, args, m) =>
        {
            View<InputAction>(sightRight.Get<IntPtr>(self)).remove_performed(new Il2CppSystem.Action<InputAction.CallbackContext>(rightRotation.Get<IntPtr>(self)));
            View<InputAction>(sightLeft.Get<IntPtr>(self)).remove_performed(new Il2CppSystem.Action<InputAction.CallbackContext>(leftRotation.Get<IntPtr>(self)));
            return default;
        });
        c.Method(100663320, ".ctor", Nothing);
    }

    private static void CameraRotationManager()
    {
        var c = NativeClass.Declare(Assembly, Namespace, "CameraRotationManager", MonoBehaviour);
        var currentCameraRotation = c.Ref("_currentCameraRotation");
        var rotatable = c.Ref("_rotatable");
        c.Method(100663323, "FixedUpdate", (self, args, m) =>
        {
            var looking = NativeMethod.Call(currentCameraRotation.Get<IntPtr>(self), "get_Looking");
            NativeMethod.Call(rotatable.Get<IntPtr>(self), "Rotate", IL2CPP.il2cpp_object_unbox(looking));
            return default;
        });
        c.Method(100663324, ".ctor", Nothing);
    }

    private static void CameraTargetSetter()
    {
        var c = NativeClass.Declare(Assembly, Namespace, "CameraTargetSetter", Domain.Object);
        var mainCamera = c.Ref("_mainCamera");
        var transform = c.Ref("_transform");
        c.Method(100663328, ".ctor", (self, args, m) =>
        {
            mainCamera.Set(self, args[0]);
            transform.Set(self, View<Camera>(args[0]).transform.Pointer);
            return default;
        });
        c.Method(100663329, "SetTarget", (self, args, m) =>
        {
            View<Transform>(transform.Get<IntPtr>(self)).position = *(Vector3*)args[0];
            return default;
        });
    }

    private static void RenderTextureMover()
    {
        var c = NativeClass.Declare(Assembly, Namespace, "RenderTextureMover", MonoBehaviour);
        var renderTexture = c.Ref("renderTexture");
        c.Method(100663388, "Update", (self, args, m) =>
        {
            Camera.main.targetTexture = View<RenderTexture>(renderTexture.Get<IntPtr>(self));
            return default;
        });
        c.Method(100663389, ".ctor", Nothing);
    }

    private static void SimpleCameraTargetInitialize()
    {
        var c = NativeClass.Declare(Assembly, Namespace, "SimpleCameraTargetInitialize", MonoBehaviour);
        c.Ref("_cameraHandler");
        var targetTransform = c.Ref("targetTransform");
        var cameraPosition = c.Field<Vector2>("cameraPosition");
        var dotPerPixel = c.Field<int>("dotPerPixel");
        var controller = c.Ref("_pixelPerUnitController");
        c.Method(100663392, "Start", (self, args, m) =>
        {
            float dot = dotPerPixel.Get<int>(self);
            NativeMethod.Call(controller.Get<IntPtr>(self), "SetDotPerPixel", (IntPtr)(&dot));
            var target = View<Transform>(targetTransform.Get<IntPtr>(self));
            var position = cameraPosition.Get<Vector2>(self);
            target.position = new Vector3(position.x, position.y, target.position.z);
            return default;
        });
        c.Method(100663393, ".ctor", Nothing);
    }

    private static void SmoothCameraSizeChanger()
    {
        var c = NativeClass.Declare(Assembly, Namespace, "SmoothCameraSizeChanger", Domain.Object);
        var controller = c.Ref("_pixelPerUnitController");
        var beforeTween = c.Ref("_beforeTween");
        c.Method(100663394, ".ctor", (self, args, m) =>
        {
            controller.Set(self, args[0]);
            return default;
        });
        var getSize = c.Method(100663396, "<ChangeCameraSize>b__3_0", (self, args, m) => NativeMethod.Call(controller.Get<IntPtr>(self), "get_dotPerPixel"));
        var setSize = c.Method(100663397, "<ChangeCameraSize>b__3_1", (self, args, m) => NativeMethod.Call(controller.Get<IntPtr>(self), "SetDotPerPixel", args[0]));
        c.Method(100663395, "ChangeCameraSize", (self, args, m) =>
        {
            var before = beforeTween.Get<IntPtr>(self);
            if (before != IntPtr.Zero)
                new TweenerCore<float, float, FloatOptions>(before).Kill();
            var tween = DOTween.To(
                () => IL2CPP.Unbox<float>(getSize.Invoke(self)),
                value => setSize.Invoke(self, (IntPtr)(&value)),
                *(float*)args[0],
                *(float*)args[1]).SetEase(*(Ease*)args[2]);
            beforeTween.Set(self, tween.Pointer);
            return default;
        });
    }
}
