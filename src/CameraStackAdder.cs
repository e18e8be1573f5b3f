/*
 * On wake, adds the sub camera to the main camera's URP camera stack and turns off XR rendering on
 * the main camera. It then counts the Outline.RenderFeature matches on the main camera's renderer
 * and logs that count as an error and the active render pipeline asset as a warning.
 */
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.Rendering.Universal;

namespace MELRERO.Cameras.Components
{
    public class CameraStackAdder : MonoBehaviour
    {
        public Camera mainCamera;
        public Camera subCamera;

        private void Awake()
        {
            var urpMainCamera = this.mainCamera.GetUniversalAdditionalCameraData();
            var urpSubCamera = this.subCamera.GetUniversalAdditionalCameraData();

            var renderers = urpMainCamera.scriptableRenderer;

            urpMainCamera.allowXRRendering = false;
            urpMainCamera.cameraStack.Add(urpSubCamera);

            var count = 0;
            // Only indices 0 to 15 are probed, and each index where TryGetRenderFeature succeeds
            // adds one to the count.
            for (int i = 0; i < 16; ++i)
            {
                if (renderers.TryGetRenderFeature<Outline.RenderFeature>(i, out _))
                {
                    count += 1;
                }
            }

            UnityEngine.Debug.LogError(count);

            UnityEngine.Debug.LogWarning(GraphicsSettings.currentRenderPipeline);
        }

        private void OnDestroy()
        {
        }
    }
}
