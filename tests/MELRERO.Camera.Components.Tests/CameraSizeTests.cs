/*
 * These tests drive the components that size the camera. They start from the 1920x1080 scene that
 * SceneTest prepares, advance time with DOTween.ManualUpdate or PlayerLoop.RunFrame, and then read
 * back dotPerPixel on the shared controller or the orthographic size of a lens. The tweens take
 * their start value from whatever the controller holds when they begin, so each test sets that
 * value first. The size numbers follow screen height / 2 / pixels per unit: 1080 / 2 / 64 =
 * 8.4375.
 */
using System.Reflection;
using Cinemachine;
using DG.Tweening;
using GameAssembly;
using MELRERO.Cameras.Components;
using MELRERO.Cameras.Domain;
using UnityEngine;
using Xunit;

namespace MELRERO.Cameras.Components.Tests
{
    public class CameraSizeTests : SceneTest
    {
        /// <summary>
        /// xUnit creates a new instance of the test class for each test, so every test gets its own
        /// native pixel-per-unit controller and no size leaks from one test into the next.
        /// </summary>
        private readonly IPixelPerUnitController controller = new(GameDomain.NewPixelPerUnitController());

        [Fact]
        public void CameraAdjusterSetsTheStartSizeAndNoticesAResolutionChangeUntilTick()
        {
            // The adjuster's start size is 2, and Initialize writes it into the controller.
            var adjuster = new CameraAdjuster(2, controller);

            adjuster.Initialize();
            Assert.Equal(2, controller.dotPerPixel);
            // Right after Initialize the screen is still the 1920x1080 set by SceneTest, so no
            // change is reported.
            Assert.False(adjuster.CheckScreenResolutionChanged());

            Screen.SetResolution(1280, 720, false);
            Assert.True(adjuster.CheckScreenResolutionChanged());
            // Tick stores 1280x720 as the size to compare against, which is why the check turns
            // false again.
            adjuster.Tick();
            Assert.Equal(1280, adjuster._beforeWidth);
            Assert.Equal(720, adjuster._beforeHeight);
            Assert.False(adjuster.CheckScreenResolutionChanged());
        }

        [Fact]
        public void SmoothCameraSizeChangerEasesTheSizeAsDOTweenAdvances()
        {
            controller.SetDotPerPixel(3);
            var changer = new SmoothCameraSizeChanger(controller);

            // InQuad eases by t squared. Half of the 1 s duration gives 3 + (5 - 3) * 0.25 = 3.5,
            // and the second half step lands on the end value 5.
            changer.ChangeCameraSize(5, 1, Ease.InQuad);
            DOTween.ManualUpdate(0.5f, 0.5f);
            Assert.Equal(3.5f, controller.dotPerPixel);
            DOTween.ManualUpdate(0.5f, 0.5f);
            Assert.Equal(5, controller.dotPerPixel);
        }

        [Fact]
        public void ChangeCameraSizeStateTweensFromTheCurrentSizeWhenTheStateBegins()
        {
            controller.SetDotPerPixel(5);
            var state = Add<ChangeCameraSize>(new GameObject("State"), c =>
            {
                c._controller = controller;
                c.targetDotPerPixel = 1;
                c.duration = 2;
                c.ease = Ease.Linear;
            });

            // The tween starts from the 5 set above, not from a value read when the fields were
            // assigned. With Linear easing over 2 s, one second gives 5 + (1 - 5) * 0.5 = 3.
            state.OnStateBegin();
            DOTween.ManualUpdate(1, 1);
            Assert.Equal(3, controller.dotPerPixel);
            DOTween.ManualUpdate(1, 1);
            Assert.Equal(1, controller.dotPerPixel);
        }

        [Fact]
        public void VirtualCameraHelperSizesTheLensOnlyWhenTheScreenHeightChanges()
        {
            var camera = new GameObject("Virtual Camera").AddComponent<CinemachineVirtualCamera>();
            var helper = Add<CinemachineVirtualCameraHelper>(camera.gameObject, c => c._cinemachineVirtualCamera = camera);
            // Adding the helper sizes the lens at once: 1080 / 2 / 64 = 8.4375.
            Assert.Equal(8.4375f, camera.m_Lens.OrthographicSize);

            // A hand-set size survives a frame in which the screen height stays the same.
            camera.m_Lens.OrthographicSize = 1;
            PlayerLoop.RunFrame();
            Assert.Equal(1, camera.m_Lens.OrthographicSize);

            // After the height changes, the next frame resizes the lens to 720 / 2 / 64 = 5.625
            // and records 720.
            Screen.SetResolution(1280, 720, false);
            PlayerLoop.RunFrame();
            Assert.Equal(720, helper._prePixelHeight);
            Assert.Equal(5.625f, camera.m_Lens.OrthographicSize);
        }

        [Fact]
        public void VirtualCameraHelperSizesTheMainCameraWhenNoVirtualCameraIsSet()
        {
            var camera = MainCamera();
            var helper = Add<CinemachineVirtualCameraHelper>(new GameObject("Helper"), c =>
            {
                c._mainCamera = camera;
                c._pixelPerUnit = 32;
            });
            // With 32 pixels per unit, the main camera gets 1080 / 2 / 32 = 16.875.
            Assert.Equal(16.875f, camera.orthographicSize);

            // The editor's Reset menu.
            typeof(CinemachineVirtualCameraHelper).GetMethod("Reset", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(helper, null);
            // Reset puts the pixel-per-unit value back to 64.
            Assert.Equal(64, helper._pixelPerUnit);
        }

        [Fact]
        public void EasingProhibitEndsARunningBlendAndLeavesNoBlendAlone()
        {
            var brain = MainCamera().gameObject.AddComponent<CinemachineBrain>();
            var prohibit = new CurrentVirtualCameraEasingProhibit(brain);

            // When no blend is running, FinishEasing leaves ActiveBlend null.
            prohibit.FinishEasing();
            Assert.Null(brain.ActiveBlend);

            // A running 1.5 s blend is ended by cutting its duration to 0.
            brain.ActiveBlend = new CinemachineBlend(1.5f);
            prohibit.FinishEasing();
            Assert.Equal(0, brain.ActiveBlend.Duration);
        }
    }
}
