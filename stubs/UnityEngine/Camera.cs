// Stands in for Unity's Camera and RenderTexture. The camera keeps its lens settings and viewport and builds its
// projection from them, as Unity does, until a projection is set by hand.
using System;
using System.Linq;

namespace UnityEngine
{
    public class Camera : Behaviour
    {
        private bool isOrthographic;
        private float size = 5f;
        private float fov = 60f;
        private readonly float near = 0.3f;
        private readonly float far = 1000f;
        private float focus = 10f;
        private bool physical;
        private Rect viewport = new Rect(0, 0, 1, 1);
        private Matrix4x4? customProjection;
        private RenderTexture target;

        public Camera(IntPtr pointer) : base(pointer)
        {
        }

        public Camera()
        {
        }

        /// <summary>The first active camera tagged MainCamera.</summary>
        public static Camera main => GameObject.All
            .Where(go => go.activeInHierarchy && go.tag == "MainCamera")
            .Select(go => go.GetComponent<Camera>())
            .FirstOrDefault(camera => camera != null);

        public bool orthographic
        {
            get => Own<Camera>().isOrthographic;
            set => Own<Camera>().isOrthographic = value;
        }

        public float orthographicSize
        {
            get => Own<Camera>().size;
            set => Own<Camera>().size = value;
        }

        /// <summary>
        /// Unity lets fieldOfView, nearClipPlane and farClipPlane be set; here all three are
        /// read-only and stay at 60, 0.3 and 1000.
        /// </summary>
        public float fieldOfView => Own<Camera>().fov;

        public float nearClipPlane => Own<Camera>().near;

        public float farClipPlane => Own<Camera>().far;

        public float focusDistance
        {
            get => Own<Camera>().focus;
            set => Own<Camera>().focus = value;
        }

        public bool usePhysicalProperties
        {
            get => Own<Camera>().physical;
            set => Own<Camera>().physical = value;
        }

        public RenderTexture targetTexture
        {
            get => Own<Camera>().target;
            set => Own<Camera>().target = value;
        }

        /// <summary>The viewport in screen pixels; it is kept normalized, so it follows the screen's size.</summary>
        public Rect pixelRect
        {
            get
            {
                var r = Own<Camera>().viewport;
                // Always measured against the screen, even when a target texture is set, unlike
                // Unity, which then measures against the texture.
                return new Rect(r.x * Screen.width, r.y * Screen.height, r.width * Screen.width, r.height * Screen.height);
            }
            set => Own<Camera>().viewport = new Rect(value.x / Screen.width, value.y / Screen.height, value.width / Screen.width, value.height / Screen.height);
        }

        public int scaledPixelHeight => (int)pixelRect.height;

        public float aspect => pixelRect.width / pixelRect.height;

        public Matrix4x4 projectionMatrix
        {
            get
            {
                var self = Own<Camera>();
                if (self.customProjection.HasValue)
                    return self.customProjection.Value;
                // usePhysicalProperties is ignored here, while Unity derives a physical camera's
                // projection from its lens and sensor settings.
                if (!self.isOrthographic)
                    return Matrix4x4.Perspective(self.fov, aspect, self.near, self.far);
                var halfWidth = self.size * aspect;
                return Matrix4x4.Ortho(-halfWidth, halfWidth, -self.size, self.size, self.near, self.far);
            }
            set => Own<Camera>().customProjection = value;
        }

        public void ResetProjectionMatrix() => Own<Camera>().customProjection = null;
    }

    public class RenderTexture : Object
    {
        private int textureWidth;
        private int textureHeight;

        public RenderTexture(IntPtr pointer) : base(pointer)
        {
        }

        public RenderTexture(int width, int height, int depth)
        {
            textureWidth = width;
            textureHeight = height;
        }

        public int width => Own<RenderTexture>().textureWidth;

        public int height => Own<RenderTexture>().textureHeight;
    }
}
