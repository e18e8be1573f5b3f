/*
 * Passes the assigned target changer and moving position to ChangeTarget each time the component
 * is enabled, so turning the object back on applies it as the target again.
 */
using UnityEngine;
using ST.Geometry.Domain;
using MELRERO.Cameras.Domain;

namespace MELRERO.Cameras.Components
{
    /// <summary>カメラターゲットを強制的にこのゲームオブジェクトに変更する</summary>
    public class ForceCameraTarget : MonoBehaviour
    {
        /// <summary>ターゲットの変更機能</summary>
        public ICameraTargetChanger cameraTargetChanger;
        /// <summary>ターゲット</summary>
        public IMovingPosition movingPosition;

        /// <summary>オンにするだけでもカメラにセットされる</summary>
        void OnEnable()
        {
            // OnEnable runs on every disable-enable cycle, and it can run before other objects'
            // Start, so this target can be applied ahead of an initial one.
            this.ChangeTarget(this.cameraTargetChanger, this.movingPosition);
        }
    }
}
