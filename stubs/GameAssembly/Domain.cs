// Stands in for the game's native domain assemblies (ST.Geometry.Domain.dll, ST.Camera.Domain.dll): the interfaces
// that the camera components take and the game's plain implementations of them, and the game's part in making them.
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;

namespace GameAssembly;

internal static unsafe class Domain
{
    internal const string Geometry = "ST.Geometry.Domain.dll";
    internal const string Cameras = "ST.Camera.Domain.dll";

    internal static NativeClass MovingPosition;
    internal static NativeClass TargetChanger;
    internal static NativeClass TransformMovingPosition;
    internal static NativeClass PixelPerUnitController;
    internal static NativeClass CurrentCameraRotation;
    internal static NativeClass CameraRotatable;
    internal static NativeClass CameraHandler;
    internal static NativeField Looking;
    internal static NativeField RotatableLooking;

    internal static NativeClass Object => NativeClass.From(Il2CppClassPointerStore<Il2CppSystem.Object>.NativeClassPtr);

    internal static void Declare()
    {
        MovingPosition = NativeClass.Declare(Geometry, "ST.Geometry.Domain", "IMovingPosition", null);
        MovingPosition.Method(100663297, "get_Position", null);
        TransformMovingPosition = NativeClass.Declare(Geometry, "ST.Geometry.Domain", "TransformMovingPosition", Object).Implements(MovingPosition);
        var transform = TransformMovingPosition.Ref("transform");
        TransformMovingPosition.Method(100663298, ".ctor", (self, args, m) =>
        {
            transform.Set(self, args[0]);
            return default;
        });
        TransformMovingPosition.Method(100663299, "get_Position", (self, args, m) => IL2CPP.Box(View<Transform>(transform.Get<IntPtr>(self)).position));

        var controllerInterface = NativeClass.Declare(Cameras, "ST.Cameras.Domain", "IPixelPerUnitController", null);
        controllerInterface.Method(100663297, "get_dotPerPixel", null);
        controllerInterface.Method(100663298, "SetDotPerPixel", null);
        TargetChanger = NativeClass.Declare(Cameras, "ST.Cameras.Domain", "ICameraTargetChanger", null);
        TargetChanger.Method(100663299, "ChangeTarget", null);
        var rotation = NativeClass.Declare(Cameras, "ST.Cameras.Domain", "ICameraRotation", null);
        rotation.Method(100663300, "get_Looking", null);
        var rotatable = NativeClass.Declare(Cameras, "ST.Cameras.Domain", "ICameraRotatable", null);
        rotatable.Method(100663301, "Rotate", null);

        PixelPerUnitController = NativeClass.Declare(Cameras, "ST.Cameras.Domain", "PixelPerUnitController", Object).Implements(controllerInterface);
        var dotPerPixel = PixelPerUnitController.Field<float>("dotPerPixel");
        PixelPerUnitController.Method(100663302, "get_dotPerPixel", (self, args, m) => IL2CPP.Box(dotPerPixel.Get<float>(self)));
        PixelPerUnitController.Method(100663303, "SetDotPerPixel", (self, args, m) =>
        {
            dotPerPixel.Set(self, *(float*)args[0]);
            return default;
        });

        CurrentCameraRotation = NativeClass.Declare(Cameras, "ST.Cameras.Domain", "CurrentCameraRotation", Object).Implements(rotation);
        Looking = CurrentCameraRotation.Field<Vector3>("looking");
        CurrentCameraRotation.Method(100663304, "get_Looking", (self, args, m) => IL2CPP.Box(Looking.Get<Vector3>(self)));

        CameraRotatable = NativeClass.Declare(Cameras, "ST.Cameras.Domain", "CameraRotatable", Object).Implements(rotatable);
        RotatableLooking = CameraRotatable.Field<Vector3>("looking");
        CameraRotatable.Method(100663305, "Rotate", (self, args, m) =>
        {
            RotatableLooking.Set(self, *(Vector3*)args[0]);
            return default;
        });

        CameraHandler = NativeClass.Declare(Cameras, "ST.Cameras.Domain", "CameraHandler", Object);
    }

    /// <summary>The object that the engine or a view holds for a pointer, or null for zero.</summary>
    internal static T View<T>(IntPtr pointer) where T : Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase
    {
        return Il2CppObjectPool.Get<T>(pointer);
    }
}

/// <summary>The game's part: it makes its domain objects and hands them to the components.</summary>
public static class GameDomain
{
    static GameDomain()
    {
        RuntimeHelpers.RunClassConstructor(typeof(IL2CPP).TypeHandle);
    }

    public static IntPtr NewPixelPerUnitController() => Domain.PixelPerUnitController.New();

    public static IntPtr NewCurrentCameraRotation() => Domain.CurrentCameraRotation.New();

    public static IntPtr NewCameraRotatable() => Domain.CameraRotatable.New();

    public static IntPtr NewTransformMovingPosition(Transform transform)
    {
        var position = Domain.TransformMovingPosition.New();
        Domain.TransformMovingPosition.GetMethod(100663298).Invoke(position, transform.Pointer);
        return position;
    }

    /// <summary>Where a CameraRotatable was last turned to look.</summary>
    public static Vector3 LookingOf(IntPtr rotatable) => Domain.RotatableLooking.Get<Vector3>(rotatable);
}
