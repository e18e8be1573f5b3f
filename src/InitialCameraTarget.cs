/*
 * Passes the assigned target changer and moving position to ChangeTarget once, in Start, to set
 * the initial camera target after the scene's Awake calls.
 */
using UnityEngine;
using ST.Geometry.Domain;
using MELRERO.Cameras.Domain;

namespace MELRERO.Cameras.Components
{
    /// <summary>プレイヤー操作するカメラのターゲットの挙動</summary>
    public class InitialCameraTarget : MonoBehaviour
    {
        /// <summary>ターゲットの変更機能</summary>
        public ICameraTargetChanger cameraTargetChanger;
        /// <summary>ゲームオブジェクトの位置を取り出す機能</summary>
        public IMovingPosition movingPosition;

        /// <summary>初期化時に変更しておく</summary>
        void Start()
        {
            // Start runs only once for each component, so disabling and re-enabling this object
            // does not apply the target again.
            this.ChangeTarget(this.cameraTargetChanger, this.movingPosition);
        }
    }
}
