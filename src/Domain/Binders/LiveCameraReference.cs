using Cinemachine;

namespace MELRERO.Cameras.Domain.Binders
{
    /// <summary>The virtual camera of the cut now playing, with the parts of it that the game adjusts.</summary>
    public class LiveCameraReference
    {
        public CinemachineVirtualCamera VirtualCamera { get; set; }

        /// <summary>Null when the camera's pipeline has no framing transposer.</summary>
        public CinemachineFramingTransposer FramingTransposer { get; set; }

        /// <summary>Null when the camera has no offset extension.</summary>
        public CinemachineCameraOffset CameraOffset { get; set; }
    }
}
