// Stands in for the engine's native classes inside the IL2CPP domain: the classes that the game's classes derive
// from, and those that views box, put in arrays, cast to or name as generic arguments.
using Il2CppInterop.Runtime;

namespace UnityEngine;

internal static class NativeClasses
{
    private const string Core = "UnityEngine.CoreModule.dll";

    internal static unsafe void Declare()
    {
        var obj = NativeClass.Declare<Object>(Core, "UnityEngine", "Object", NativeClass.From(Il2CppClassPointerStore<Il2CppSystem.Object>.NativeClassPtr));
        var component = NativeClass.Declare<Component>(Core, "UnityEngine", "Component", obj);
        var behaviour = NativeClass.Declare<Behaviour>(Core, "UnityEngine", "Behaviour", component);
        NativeClass.Declare<MonoBehaviour>(Core, "UnityEngine", "MonoBehaviour", behaviour);
        NativeClass.Declare<GameObject>(Core, "UnityEngine", "GameObject", obj);
        NativeClass.Declare<Transform>(Core, "UnityEngine", "Transform", component);
        NativeClass.Declare<Camera>(Core, "UnityEngine", "Camera", behaviour);
        NativeClass.Declare<RenderTexture>(Core, "UnityEngine", "RenderTexture", obj);
        NativeClass.Declare<Collider>("UnityEngine.PhysicsModule.dll", "UnityEngine", "Collider", component);
        NativeClass.DeclareValue<Vector3>(Core, "UnityEngine", "Vector3", sizeof(Vector3));
        NativeClass.DeclareValue<RaycastHit>("UnityEngine.PhysicsModule.dll", "UnityEngine", "RaycastHit", sizeof(RaycastHit));
    }
}
