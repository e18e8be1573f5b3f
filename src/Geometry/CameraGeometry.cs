using UnityEngine;

namespace ST.Geometry.ABR
{
    /// <summary>Sizes and projections of the camera, in world units and screen pixels.</summary>
    public static class CameraGeometry
    {
        /// <summary>The vertical field of view, in radians.</summary>
        public static float GetFovY(this Camera camera)
        {
            return camera.fieldOfView * Mathf.Deg2Rad;
        }

        /// <summary>
        /// Projects through the matrix after a perspective of the camera's own field of view and aspect, with
        /// the camera focused at the distance.
        /// </summary>
        public static void UsePerspective(this Camera camera, float distance, Matrix4x4 matrix)
        {
            camera.focusDistance = distance;
            camera.projectionMatrix = matrix * Matrix4x4.Perspective(camera.fieldOfView, camera.aspect, camera.nearClipPlane, camera.farClipPlane);
        }

        /// <summary>
        /// World units per screen pixel of the main camera: the view is twice the orthographic size high, so a
        /// size of 5 on 1000 pixels gives 0.01.
        /// </summary>
        public static float GetPixelPerUnit(this Component component)
        {
            return 2 * Camera.main.orthographicSize / Screen.height;
        }
    }
}
