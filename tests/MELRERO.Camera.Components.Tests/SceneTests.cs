/*
 * These tests cover the scene-level camera components: render texture mover, camera range,
 * Cinemachine runtime binder, camera stack adder, event camera setter and projection converter.
 * Each one builds its objects on the fresh scene from SceneTest, assigns fields through Add as a
 * scene load would, and runs PlayerLoop.RunFrame when the behaviour happens in Update. The
 * projection tests switch Application.isPlaying to compare edit mode with play mode.
 */
using System;
using Cinemachine;
using MELRERO.Cameras.Components;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Rendering;
using UnityEngine.Rendering.Universal;
using Xunit;

namespace MELRERO.Cameras.Components.Tests
{
    public class SceneTests : SceneTest
    {
        [Fact]
        public void RenderTextureMoverPutsItsTextureOnTheMainCameraEachUpdate()
        {
            var camera = MainCamera();
            // The texture is 320x180 with a 24-bit depth buffer.
            var texture = new RenderTexture(320, 180, 24);
            Add<RenderTextureMover>(new GameObject("Mover"), c => c.renderTexture = texture);

            // The texture is moved onto the main camera only in the frame's update.
            PlayerLoop.RunFrame();

            Assert.Equal(texture, camera.targetTexture);
        }

        [Fact]
        public void CameraRangeIsConstructedNativelyAsAComponent()
        {
            var owner = new GameObject("Range");

            // The component is built natively, and the object AddComponent returns is the same one
            // GetComponent finds.
            var range = owner.AddComponent<CameraRange>();

            Assert.Same(range, owner.GetComponent<CameraRange>());
        }

        [Fact]
        public void RuntimeBinderRegistersEachCutsVirtualCameraEvenUnderAnInactiveChild()
        {
            var provider = new CameraProvider(MainCamera().gameObject);
            var binder = new CinemachineRuntimeBinder(provider);
            var director = new GameObject("Cut").AddComponent<PlayableDirector>();
            var cutCamera = new GameObject("Cut Camera");
            cutCamera.transform.SetParent(director.transform);
            // The camera object is made inactive before its Cinemachine components are added, so
            // the binder must search inactive children too.
            cutCamera.SetActive(false);
            var virtualCamera = cutCamera.AddComponent<CinemachineVirtualCamera>();
            var transposer = cutCamera.AddComponent<CinemachineFramingTransposer>();
            var nextCut = new GameObject("Next Cut").AddComponent<PlayableDirector>();
            var nextCamera = nextCut.gameObject.AddComponent<CinemachineVirtualCamera>();

            binder.Resolve(director);
            Assert.Same(virtualCamera, provider.LiveCamera.VirtualCamera);
            Assert.Same(transposer, provider.LiveCamera.FramingTransposer);
            // No offset component was added, so it stays null.
            Assert.Null(provider.LiveCamera.CameraOffset);
            // Resolving a second cut replaces the live camera and writes the cut binder's
            // BeforePlay entry to the log.
            var log = LogOf(() => binder.Resolve(nextCut));

            Assert.Same(nextCamera, provider.LiveCamera.VirtualCamera);
            Assert.Contains("TimelineCutBinder.BeforePlay", log);
        }

        [Fact]
        public void RuntimeBinderRefusesNoDirectorAndACutWithoutVirtualCamera()
        {
            var provider = new CameraProvider(MainCamera().gameObject);
            var binder = new CinemachineRuntimeBinder(provider);

            // A null director and a director with no virtual camera each throw
            // ArgumentNullException, named by parameter. Neither sets a live camera.
            Assert.Equal("playableDirector", Assert.Throws<ArgumentNullException>(() => binder.Resolve(null)).ParamName);
            var empty = new GameObject("Empty Cut").AddComponent<PlayableDirector>();
            Assert.Equal("foundCVCam", Assert.Throws<ArgumentNullException>(() => binder.Resolve(empty)).ParamName);
            Assert.Null(provider.LiveCamera);
        }

        [Fact]
        public void CameraStackAdderStacksTheSubCameraOnTheMainCameraWhenItWakes()
        {
            // A Universal pipeline asset, whose renderer holds the Outline feature, is set as the
            // default before the cameras are made.
            GraphicsSettings.defaultRenderPipeline = new UniversalRenderPipelineAsset(new ScriptableRenderer(new Outline.RenderFeature()));
            var main = MainCamera();
            var sub = new GameObject("UI Camera").AddComponent<Camera>();

            Add<CameraStackAdder>(new GameObject("Stack"), c => { c.mainCamera = main; c.subCamera = sub; });

            var data = main.GetUniversalAdditionalCameraData();
            // The sub camera's data is the only entry in the main camera's stack, and XR rendering
            // is turned off on the main camera.
            Assert.Same(sub.GetUniversalAdditionalCameraData(), Assert.Single(data.cameraStack));
            Assert.False(data.allowXRRendering);
        }

        [Fact]
        public void EventCameraSetterMakesItsCameraTheMainOneDrivenByABrain()
        {
            var previous = MainCamera();
            var eventCamera = new GameObject("Event Camera").AddComponent<Camera>();

            Add<EventCameraSetter>(new GameObject("Event"), c => c.mainCamera = eventCamera);
            // A second setter for the same camera leaves it with one brain, as the single-brain
            // check below shows.
            Add<EventCameraSetter>(new GameObject("Next Event"), c => c.mainCamera = eventCamera);

            Assert.Equal(eventCamera, Camera.main);
            // The camera that was main before loses its MainCamera tag.
            Assert.Equal("Untagged", previous.tag);
            Assert.Equal(eventCamera, Assert.Single(eventCamera.gameObject.GetComponents<CinemachineBrain>()).OutputCamera);
        }

        [Fact]
        public void ProjectionConverterInEditModeTakesEachPixelRectBranchAndThePerspectiveOne()
        {
            // Edit mode at 1600x1000: only edit mode makes the converter act; the play-mode test
            // below shows it does nothing there.
            Application.isPlaying = false;
            Screen.SetResolution(1600, 1000, false);
            var camera = MainCamera();
            var converter = Add<ProjectionMatrixConverter>(new GameObject("Projection"), c =>
            {
                c.mainCamera = camera;
                c.visibleTopHeight = 100;
                c.visibleBottomHeight = 700;
            });

            PlayerLoop.RunFrame();
            Assert.Equal(3, converter.TargetDistance, 4);
            // With heights 100 and 700, the pixel rect starts at y 2 and covers the full 1000
            // height.
            Assert.Equal(2, camera.pixelRect.y, 3);
            Assert.Equal(1000, camera.pixelRect.height, 3);

            converter.visibleTopHeight = 498;
            converter.visibleBottomHeight = 501;
            PlayerLoop.RunFrame();
            // For the close heights 498 and 501, y is 0 and the height stays 1000.
            Assert.Equal(0, camera.pixelRect.y, 3);
            Assert.Equal(1000, camera.pixelRect.height, 3);

            converter.visibleTopHeight = 300;
            converter.visibleBottomHeight = 900;
            PlayerLoop.RunFrame();
            Assert.Equal(0, camera.pixelRect.y, 3);
            // For heights 300 and 900, y is 0 and the height drops to 997.
            Assert.Equal(997, camera.pixelRect.height, 3);

            converter.visibleTopHeight = 100;
            converter.visibleBottomHeight = 700;
            converter.usePerspective = true;
            PlayerLoop.RunFrame();
            Assert.False(camera.orthographic);
            Assert.Equal(3, camera.focusDistance, 4);
            // 1.8 / tan(pi / 6) is about 3.118. Matrix4x4.Perspective puts f at [1,1] and f /
            // aspect at [0,0], which is what the next check compares.
            Assert.Equal(1.8 / Math.Tan(Math.PI / 6), camera.projectionMatrix[1, 1], 2);
            Assert.Equal(camera.projectionMatrix[1, 1] / camera.aspect, camera.projectionMatrix[0, 0], 3);
        }

        [Fact]
        public void ProjectionConverterDoesNothingInPlayMode()
        {
            var camera = MainCamera();
            var converter = Add<ProjectionMatrixConverter>(new GameObject("Projection"), c =>
            {
                c.mainCamera = camera;
                c.visibleTopHeight = 100;
                c.visibleBottomHeight = 700;
            });

            PlayerLoop.RunFrame();

            // In play mode the target distance stays 0 and the pixel rect keeps the full 1080
            // height.
            Assert.Equal(0, converter.TargetDistance);
            Assert.Equal(1080, camera.pixelRect.height);
        }
    }
}
