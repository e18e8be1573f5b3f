using MELRERO.Cameras.Domain.Binders;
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

        /// <summary>
        /// The camera of the cut now playing: the latest one registered.
        /// </summary>
        public LiveCameraReference? LiveCamera { get; private set; }

        public CameraProvider(GameObject mainCameraGameObject)
        {
            MainCameraGameObject = mainCameraGameObject;
        }

        public void Register(LiveCameraReference liveCamera)
        {
            LiveCamera = liveCamera;
        }
    }
}
