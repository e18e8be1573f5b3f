/*
 * These tests cover the components that choose and follow the camera's target. Positions are
 * native transform moving positions wrapped in IMovingPosition views. CameraController acts as the
 * ICameraTargetChanger and moves the camera only when PlayerLoop.RunFrame runs its late update.
 * Failures inside native game code reach the test as Il2CppException, and each such exception
 * carries the native message.
 */
using GameAssembly;
using Il2CppInterop.Runtime;
using MELRERO.Cameras.Components;
using MELRERO.Cameras.Domain;
using ST.Geometry.Domain;
using UnityEngine;
using Xunit;

namespace MELRERO.Cameras.Components.Tests
{
    public class CameraTargetTests : SceneTest
    {
        private static IMovingPosition PositionOf(GameObject gameObject)
        {
            // This wraps a native moving position that follows the object's transform, so later
            // moves of that object show up in the position.
            return new IMovingPosition(GameDomain.NewTransformMovingPosition(gameObject.transform));
        }

        [Fact]
        public void CameraControllerMovesTheCameraToItsTargetInLateUpdate()
        {
            var camera = new GameObject("Camera");
            var controller = camera.AddComponent<CameraController>();
            var player = new GameObject("Player");
            player.transform.position = new Vector3(3, 2, 0);

            // Passing true marks the change as in progress; the camera itself does not move until
            // the frame runs.
            controller.Cast<ICameraTargetChanger>().ChangeTarget(PositionOf(player), true);
            PlayerLoop.RunFrame();

            Assert.True(controller.isTargetChanging);
            Assert.Equal(new Vector3(3, 2, 0), controller.GetTarget());
            Assert.Equal(new Vector3(3, 2, 0), camera.transform.position);
        }

        [Fact]
        public void ANativeFailureSurfacesAsAnIl2CppExceptionWithItsMessage()
        {
            var controller = new GameObject("Camera").AddComponent<CameraController>();
            var mover = new GameObject("Mover").AddComponent<RenderTextureMover>();

            // A controller that has no target fails natively with a null-reference message.
            Assert.Contains("Object reference", Assert.Throws<Il2CppException>(() => controller.GetTarget()).Message);
            // A null controller fails inside SetDotPerPixel when Initialize runs.
            Assert.Contains("SetDotPerPixel", Assert.Throws<Il2CppException>(() => new CameraAdjuster(2, null).Initialize()).Message);
            // Each of these calls gets a null or unset native field, and all of them fail with the
            // same kind of exception.
            Assert.Throws<Il2CppException>(() => mover.Update());
            Assert.Throws<Il2CppException>(() => new CachedMovingPositionDecorator(null).Position);
            Assert.Throws<Il2CppException>(() => new CameraTargetSetter(null));
        }

        [Fact]
        public void ForceCameraTargetRetargetsOnEachEnableWhileInitialCameraTargetOnlyStarts()
        {
            var changer = new GameObject("Camera").AddComponent<CameraController>();
            var door = new GameObject("Door");
            door.transform.position = new Vector3(-4, 1, 0);
            var start = new GameObject("Start");
            start.transform.position = new Vector3(0, 5, 0);
            var elsewhere = PositionOf(new GameObject("Elsewhere"));

            // ForceCameraTarget retargets as soon as it is enabled, and the change is not marked
            // as in progress.
            Add<ForceCameraTarget>(door, c => { c.cameraTargetChanger = changer.Cast<ICameraTargetChanger>(); c.movingPosition = PositionOf(door); });
            Assert.Equal(new Vector3(-4, 1, 0), changer.GetTarget());
            Assert.False(changer.isTargetChanging);
            // InitialCameraTarget does nothing on enable, so the target stays the door until the
            // frame runs its Start.
            Add<InitialCameraTarget>(start, c => { c.cameraTargetChanger = changer.Cast<ICameraTargetChanger>(); c.movingPosition = PositionOf(start); });
            Assert.Equal(new Vector3(-4, 1, 0), changer.GetTarget());
            PlayerLoop.RunFrame();
            Assert.Equal(new Vector3(0, 5, 0), changer.GetTarget());

            // Once the target has moved elsewhere, re-enabling the start object does not take the
            // target back; the pointer comparison below proves this.
            changer.Cast<ICameraTargetChanger>().ChangeTarget(elsewhere, true);
            start.SetActive(false);
            start.SetActive(true);
            PlayerLoop.RunFrame();
            Assert.Equal(elsewhere.Pointer, changer.targetPosition.Pointer);
            // Re-enabling the door retargets again at once, without a frame.
            door.SetActive(false);
            door.SetActive(true);
            Assert.Equal(new Vector3(-4, 1, 0), changer.GetTarget());
        }

        [Fact]
        public void CachedMovingPositionDecoratorReadsThroughAndKeepsTheLastPosition()
        {
            var player = new GameObject("Player");
            player.transform.position = new Vector3(1, 2, 3);
            var decorator = new CachedMovingPositionDecorator(PositionOf(player));

            // The first read goes through to the transform and caches (1, 2, 3).
            Assert.Equal(new Vector3(1, 2, 3), decorator.Position);
            player.transform.position = new Vector3(6, 2, 0);
            // Moving the player leaves the cache untouched until the next read.
            Assert.Equal(new Vector3(1, 2, 3), decorator.cachedPosition);
            // A read through the interface view returns the new position and refreshes the cache.
            Assert.Equal(new Vector3(6, 2, 0), decorator.Cast<IMovingPosition>().Position);
            Assert.Equal(new Vector3(6, 2, 0), decorator.cachedPosition);
        }

        [Fact]
        public void CameraTargetSetterMovesTheCamerasTransform()
        {
            var camera = MainCamera();

            var setter = new CameraTargetSetter(camera);
            setter.SetTarget(new Vector3(1, 1, -10));

            // The setter keeps the camera it was given and moves that camera's transform directly.
            Assert.Equal(camera.Pointer, setter._mainCamera.Pointer);
            Assert.Equal(new Vector3(1, 1, -10), camera.transform.position);
        }

        [Fact]
        public void SimpleCameraTargetInitializeSetsSizeAndPlaceOnStartKeepingDepth()
        {
            var controller = new IPixelPerUnitController(GameDomain.NewPixelPerUnitController());
            var target = new GameObject("Target");
            // The z of -10 is set here so the test can check that Start keeps the target's depth.
            target.transform.position = new Vector3(0, 0, -10);

            Add<SimpleCameraTargetInitialize>(new GameObject("Initializer"), c =>
            {
                c.targetTransform = target.transform;
                c.cameraPosition = new Vector2(8, 4.5f);
                c.dotPerPixel = 3;
                c._pixelPerUnitController = controller;
            });
            // Start sets the size to 3 and moves the target to (8, 4.5), leaving z at -10.
            PlayerLoop.RunFrame();

            Assert.Equal(3, controller.dotPerPixel);
            Assert.Equal(new Vector3(8, 4.5f, -10), target.transform.position);
        }
    }
}
