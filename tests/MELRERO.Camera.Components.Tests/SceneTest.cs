using System;
using System.IO;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using UnityEngine;
using Xunit;

// The engine stand-in is one scene shared by the process, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MELRERO.Cameras.Components.Tests
{
    /// <summary>Each test starts on an empty 1920x1080 scene in play mode.</summary>
    public abstract class SceneTest : IDisposable
    {
        protected SceneTest()
        {
            Reset();
        }

        public void Dispose() => Reset();

        private static void Reset()
        {
            PlayerLoop.UnloadScene();
            Screen.SetResolution(1920, 1080, false);
            Application.isPlaying = true;
        }

        /// <summary>Adds a script to an inactive object, assigns its fields, then activates it, as a scene loads.</summary>
        protected static T Add<T>(GameObject owner, Action<T> assign) where T : Component
        {
            var wasActive = owner.activeSelf;
            owner.SetActive(false);
            var component = owner.AddComponent<T>();
            assign(component);
            owner.SetActive(wasActive);
            return component;
        }

        protected static Camera MainCamera()
        {
            return new GameObject("Main Camera") { tag = "MainCamera" }.AddComponent<Camera>();
        }

        /// <summary>What the scripts write to Unity's log while the action runs.</summary>
        protected static string LogOf(Action action)
        {
            var console = Console.Out;
            var log = new StringWriter();
            Console.SetOut(log);
            try
            {
                action();
            }
            finally
            {
                Console.SetOut(console);
            }
            return log.ToString();
        }

        /// <summary>Writes a native field as the game's own code does, where the view has no setter.</summary>
        protected static void SetNativeField<TView, TValue>(TView view, string name, TValue value) where TView : Il2CppObjectBase where TValue : unmanaged
        {
            NativeField.From(IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TView>.NativeClassPtr, name)).Set(view.Pointer, value);
        }
    }
}
