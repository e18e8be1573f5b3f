/*
 * Passes the camera assigned in the inspector to SetMainCamera once, in Awake, so it runs before
 * any Start in the scene.
 */
using UnityEngine;
using Cinemachine;
using MELRERO.Cameras.Domain;

namespace MELRERO.Cameras.Components
{
    /// <summary>カメラのセットイベント</summary>
    public class EventCameraSetter : MonoBehaviour
    {
        /// <summary>セットするカメラ</summary>
        public Camera mainCamera;

        /// <summary>CinemachineBrainにカメラをセットする</summary>
        void Awake()
        {
            // The field goes through as assigned, so an unset camera reaches SetMainCamera as
            // null.
            this.SetMainCamera(this.mainCamera);
        }
    }
}
