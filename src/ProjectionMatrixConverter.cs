/*
 * Sets a camera's distance and position from two pixel heights and a pixel-per-unit value, then
 * either passes it a uniform scale matrix for perspective use or trims its pixel viewport. In edit
 * mode only, LateUpdate calls UpdateCamera when the vertical FOV or pixel-per-unit differs from
 * the stored angle and currentPixelPerUnit. UpdateCamera sets targetDistance first and then reads
 * ConvertMatrix; working out that matrix moves the camera and stores _preSize, which the viewport
 * step uses.
 */
using ST.Geometry.ABR;
using UnityEngine;

namespace MELRERO.Cameras.Components
{
    public partial class ProjectionMatrixConverter : MonoBehaviour
    {
        public Camera mainCamera;
        public float visibleTopHeight;
        public float visibleBottomHeight;
        public float targetDistance;
        private Matrix4x4? _convertMatrix;
        public bool usePerspective;
        public float angle = -1;
        public float currentPixelPerUnit;

        public float TargetDistance => this.targetDistance;
        /// <summary>
        /// When no cached value is present, the getter recomputes, which also moves the camera and
        /// overwrites _preSize.
        /// </summary>
        private Matrix4x4 ConvertMatrix
        {
            get
            {
                if (this._convertMatrix != null)
                    return this._convertMatrix.Value;
                else
                    return this.CalculateConvertMatrix();
            }
        }
        private float _preSize;
        private Matrix4x4 CalculateConvertMatrix()
        {
            var fov = this.mainCamera.GetFovY();
            // Half the visible height at targetDistance.
            var tan1 = this.TargetDistance * Mathf.Tan(fov / 2);
            var topHeight = this.visibleTopHeight;
            var btHeight = this.visibleBottomHeight;
            // Maps a pixel row linearly onto the range -tan1 to tan1; the larger-magnitude result
            // of the two rows wins, ties going to the bottom row. Example: height 1000, tan1 5,
            // rows 100 and 900 give a1 -4, a2 4, so a = 4.
            var a1 = -tan1 + 2 * tan1 * topHeight / this.mainCamera.scaledPixelHeight;
            var a2 = -tan1 + 2 * tan1 * btHeight / this.mainCamera.scaledPixelHeight;
            var a = Mathf.Abs(a1) > Mathf.Abs(a2) ? a1 : a2;
            // Same mapping on mirrored rows; the example gives s1 4, s2 -4, so s = -4.
            var s1 = -tan1 + 2 * tan1 * (this.mainCamera.scaledPixelHeight - topHeight) / this.mainCamera.scaledPixelHeight;
            var s2 = -tan1 + 2 * tan1 * (this.mainCamera.scaledPixelHeight - btHeight) / this.mainCamera.scaledPixelHeight;
            var s = Mathf.Abs(s1) > Mathf.Abs(s2) ? s1 : s2;
            var centerA = tan1 + ((s + a) / 2);
            this.mainCamera.transform.position = new Vector3(0f, centerA, -this.TargetDistance);

            // In the example, _preSize 8 gives scaleV (10 - 8) / 10 = 0.2, and centerA is 5.
            this._preSize = a - s;
            var scaleV = (tan1 * 2 - this._preSize) / (tan1 * 2);
            return Matrix4x4.Scale(new Vector3(scaleV, scaleV, 1));
        }


        private void ChangeCameraSizeInEditor()
        {
            this.UpdateCamera();
        }
        private void LateUpdate()
        {
            if (Application.isPlaying == false)
            {
                if (this.CheckCameraIsDirty())
                    this.UpdateCamera();
            }
        }
        private void UpdateCamera()
        {
            // Clearing the cache forces a fresh calculation using the targetDistance set next.
            _convertMatrix = null;
            // Must run before ConvertMatrix is read, because the calculation depends on
            // targetDistance.
            this.targetDistance = (this.visibleBottomHeight - this.visibleTopHeight) / 2 * this.GetPixelPerUnit();
            var matrix = this.ConvertMatrix;
            if (this.usePerspective)
            {
                this.mainCamera.orthographic = false;
                this.mainCamera.UsePerspective(this.targetDistance, matrix);
            }
            else
            {
                this.mainCamera.orthographic = false;
                this.mainCamera.usePhysicalProperties = true;
                this.mainCamera.ResetProjectionMatrix();
                // Rounded up, so any fractional positive size removes at least one pixel row.
                var preSizePixel = Mathf.CeilToInt(this._preSize);
                if (!Mathf.Approximately(mainCamera.pixelRect.width, Screen.width))
                {
                    mainCamera.pixelRect = new Rect(0, 0, Screen.width, Screen.height);
                }
                if (preSizePixel < 0)
                {
                    // A negative size shifts the viewport's origin up by that many pixels.
                    var rect = new Rect(0, -preSizePixel, Screen.width, Screen.height);
                    mainCamera.pixelRect = rect;
                    mainCamera.ResetProjectionMatrix();
                }
                else if (preSizePixel > 0)
                {
                    // A positive size shortens the viewport from the top.
                    var rect = new Rect(0, 0, Screen.width, Screen.height - preSizePixel);
                    mainCamera.pixelRect = rect;
                    mainCamera.ResetProjectionMatrix();
                }
                else
                {
                    mainCamera.pixelRect = new Rect(0, 0, Screen.width, Screen.height);
                }
            }


        }
        private bool CheckCameraIsDirty()
        {
            return this.angle != this.mainCamera.GetFovY() || this.currentPixelPerUnit != this.GetPixelPerUnit();
        }
    }
}
