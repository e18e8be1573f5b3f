// Stands in for Unity's Timeline director, the render pipeline settings, the Universal Render Pipeline's camera data
// and renderer, and the game's outline render feature.
using System;
using System.Collections.Generic;
using UnityEngine.Rendering;
using UnityEngine.Rendering.Universal;

namespace UnityEngine.Playables
{
    public class PlayableDirector : Behaviour
    {
        public PlayableDirector(IntPtr pointer) : base(pointer)
        {
        }

        public PlayableDirector()
        {
        }
    }
}

namespace UnityEngine.Rendering
{
    public class RenderPipelineAsset
    {
        public string name { get; set; }

        public override string ToString() => name;
    }

    public static class GraphicsSettings
    {
        public static RenderPipelineAsset defaultRenderPipeline { get; set; }

        public static RenderPipelineAsset currentRenderPipeline => defaultRenderPipeline;
    }
}

namespace UnityEngine.Rendering.Universal
{
    public class UniversalRenderPipelineAsset : RenderPipelineAsset
    {
        /// <summary>The stand-in's: the asset is made with the renderer that it uses.</summary>
        public UniversalRenderPipelineAsset(ScriptableRenderer renderer)
        {
            scriptableRenderer = renderer;
        }

        public ScriptableRenderer scriptableRenderer { get; }
    }

    public class ScriptableRenderer
    {
        private readonly List<ScriptableRendererFeature> features;

        /// <summary>The stand-in's: the renderer is made with its features, in order.</summary>
        public ScriptableRenderer(params ScriptableRendererFeature[] features)
        {
            this.features = new List<ScriptableRendererFeature>(features);
        }

        /// <summary>The feature at that index, if it is a <typeparamref name="T"/>.</summary>
        public bool TryGetRenderFeature<T>(int index, out T feature) where T : ScriptableRendererFeature
        {
            feature = index < features.Count ? features[index] as T : null;
            return feature != null;
        }
    }

    public abstract class ScriptableRendererFeature
    {
    }

    public class UniversalAdditionalCameraData : MonoBehaviour
    {
        private readonly List<UniversalAdditionalCameraData> stack = new();
        private bool allowXR = true;

        public UniversalAdditionalCameraData(IntPtr pointer) : base(pointer)
        {
        }

        public UniversalAdditionalCameraData()
        {
        }

        /// <summary>Holds the stacked cameras' data, which is what CameraStackAdder adds (URP's holds the cameras).</summary>
        public List<UniversalAdditionalCameraData> cameraStack => Own<UniversalAdditionalCameraData>().stack;

        public bool allowXRRendering
        {
            get => Own<UniversalAdditionalCameraData>().allowXR;
            set => Own<UniversalAdditionalCameraData>().allowXR = value;
        }

        public ScriptableRenderer scriptableRenderer => (GraphicsSettings.currentRenderPipeline as UniversalRenderPipelineAsset)?.scriptableRenderer;
    }

    public static class CameraExtensions
    {
        /// <summary>The camera's additional data, added on first use as URP does.</summary>
        public static UniversalAdditionalCameraData GetUniversalAdditionalCameraData(this Camera camera)
        {
            return camera.GetComponent<UniversalAdditionalCameraData>() ?? camera.gameObject.AddComponent<UniversalAdditionalCameraData>();
        }
    }
}

namespace Outline
{
    public class RenderFeature : ScriptableRendererFeature
    {
    }
}
