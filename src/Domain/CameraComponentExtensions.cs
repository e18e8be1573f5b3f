using Cinemachine;
using ST.Geometry.Domain;
using UnityEngine;

namespace MELRERO.Cameras.Domain
{
    /// <summary>What the camera components ask of the camera as a whole.</summary>
    public static class CameraComponentExtensions
    {
        /// <summary>Asks the changer to take the position as the camera's target at once.</summary>
        public static void ChangeTarget(this MonoBehaviour component, ICameraTargetChanger changer, IMovingPosition target)
        {
            changer.ChangeTarget(target, false);
        }

        /// <summary>Makes the camera Camera.main, and the one that a CinemachineBrain drives.</summary>
        public static void SetMainCamera(this MonoBehaviour component, Camera camera)
        {
            var current = Camera.main;
            if (current != null && current != camera)
                current.tag = "Untagged";
            camera.tag = "MainCamera";
            if (camera.GetComponent<CinemachineBrain>() == null)
                camera.gameObject.AddComponent<CinemachineBrain>();
        }
    }
}
