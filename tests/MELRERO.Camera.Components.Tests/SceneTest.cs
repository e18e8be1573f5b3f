using System;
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
    }
}
