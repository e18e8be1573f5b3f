using GameAssembly;
using MELRERO.Cameras.Components;
using MELRERO.Cameras.Domain;
using UnityEngine;
using UnityEngine.InputSystem;
using Xunit;
using Object = UnityEngine.Object;

namespace MELRERO.Cameras.Components.Tests
{
    public class RotationTests : SceneTest
    {
        private readonly CurrentCameraRotation rotation = new(GameDomain.NewCurrentCameraRotation());

        [Fact]
        public void InputTurnsTheCameraAndTheManagerHandsTheTurnOnUntilTheControllerIsDestroyed()
        {
            var right = new InputAction();
            var left = new InputAction();
            var input = new GameObject("Input");
            Add<CameraRotateController>(input, c =>
            {
                c._digitalSightRight = right;
                c._digitalSightLeft = left;
                c._cameraRotation = rotation;
            });
            var rotatable = new ICameraRotatable(GameDomain.NewCameraRotatable());
            Add<CameraRotationManager>(new GameObject("Manager"), c =>
            {
                c._currentCameraRotation = rotation;
                c._rotatable = rotatable;
            });
            var looking = rotation.Cast<ICameraRotation>();

            right.Perform();
            Assert.Equal(Vector3.zero, looking.Looking);
            PlayerLoop.RunFrame();
            right.Perform();
            Assert.Equal(new Vector3(0, 90, 0), looking.Looking);
            left.Perform();
            left.Perform();
            Assert.Equal(new Vector3(0, -90, 0), looking.Looking);
            PlayerLoop.RunFrame();
            Assert.Equal(new Vector3(0, -90, 0), GameDomain.LookingOf(rotatable.Pointer));

            Object.Destroy(input);
            right.Perform();
            Assert.Equal(new Vector3(0, -90, 0), looking.Looking);
        }

        [Fact]
        public void StickInputBecomesAWorldDirectionOnTheGround()
        {
            var converter = new CameraInputToWorldDirectionConverter(rotation.Cast<ICameraRotation>());

            Assert.Equal(new Vector3(0.5f, 0, 1), converter.Convert(new Vector2(0.5f, 1)));
        }
    }
}
