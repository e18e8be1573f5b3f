/*
 * These tests cover rotating the camera from input and turning stick input into world directions.
 * The native current-rotation object is shared between the input controller, the manager and the
 * converter, and the test reads it back through its ICameraRotation view. A new instance per test
 * gives each test a fresh rotation.
 */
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

            // Before the first frame the controller does not react yet, so this press leaves the
            // looking at zero.
            right.Perform();
            Assert.Equal(Vector3.zero, looking.Looking);
            PlayerLoop.RunFrame();
            right.Perform();
            Assert.Equal(new Vector3(0, 90, 0), looking.Looking);
            // Each left press turns by -90, so 90 - 90 - 90 = -90.
            left.Perform();
            left.Perform();
            Assert.Equal(new Vector3(0, -90, 0), looking.Looking);
            PlayerLoop.RunFrame();
            // On the frame, the manager copies the current rotation onto the rotatable.
            Assert.Equal(new Vector3(0, -90, 0), GameDomain.LookingOf(rotatable.Pointer));

            // Once the input object is destroyed, presses no longer turn the camera.
            Object.Destroy(input);
            right.Perform();
            Assert.Equal(new Vector3(0, -90, 0), looking.Looking);
        }

        [Fact]
        public void StickInputBecomesAWorldDirectionOnTheGround()
        {
            // The view has no setter, so the looking is written natively.
            SetNativeField(rotation, "looking", new Vector3(30, 90, 120));
            var converter = new CameraInputToWorldDirectionConverter(rotation.Cast<ICameraRotation>());
            var direction = Vector3.zero;

            var log = LogOf(() => direction = converter.Convert(new Vector2(0.5f, 1)));

            // The camera's yaw of 90 turns stick forward onto world right.
            Assert.Equal(1, direction.x, 3);
            // y stays 0 even though the looking has an x of 30, so the direction lies on the
            // ground.
            Assert.Equal(0, direction.y, 3);
            // Stick right (0.5) ends up along -z.
            Assert.Equal(-0.5f, direction.z, 3);
            // Up 90 turns the looking a quarter about right x looking, which swings its up and front (90, 120) onto right.
            Assert.Equal(150, float.Parse(log.Split("right:")[1]), 3);
        }
    }
}
