// Stands in for the game's IL2CPP domain as the game starts it: corlib, the engine and its libraries, then the
// game's own assemblies, each declared in the stand-in of its package.
namespace Il2CppInterop.Runtime;

internal static class NativeDomain
{
    internal static void Load()
    {
        Il2CppSystem.Corlib.Declare();
        UnityEngine.NativeClasses.Declare();
        UnityEngine.InputSystem.NativeClasses.Declare();
        Cinemachine.NativeClasses.Declare();
        DG.Tweening.Core.NativeClasses.Declare();
        GameAssembly.Domain.Declare();
        GameAssembly.Components.Declare();
        GameAssembly.BoxColliderExtension.Declare();
        GameAssembly.VirtualCamera.Declare();
    }
}
