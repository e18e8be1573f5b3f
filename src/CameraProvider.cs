using UnityEngine;

#nullable enable
namespace MELRERO.Cameras.Components
{
    public class CameraProvider
    {
        /// <summary>
        /// Has a public setter, so the held camera object can be replaced after construction.
        /// </summary>
        public GameObject MainCameraGameObject { get; set; } 

        public CameraProvider(GameObject mainCameraGameObject)
        {
            MainCameraGameObject = mainCameraGameObject;
        }
    }
}
