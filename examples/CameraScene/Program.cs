// The host's part: what Unity, Arbor, Timeline and the game do for the camera components. It builds a small scene,
// creates the components as the engine and the game do, assigns what the editor would, steps a few frames and
// prints one line per job.
using System;
using Cinemachine;
using DG.Tweening;
using GameAssembly;
using MELRERO.Cameras.Components;
using MELRERO.Cameras.Domain;
using ST.Geometry.Domain;
using UnityEngine;
using UnityEngine.InputSystem;
using UnityEngine.Playables;
using UnityEngine.Rendering;
using UnityEngine.Rendering.Universal;
using Object = UnityEngine.Object;

// Starts at 1080 pixels high. Later steps that read Screen.height, such as the virtual camera's
// lens and the helper, expect this height, so each step that changes the resolution sets it back
// to 1920x1080 afterwards.
Screen.SetResolution(1920, 1080, false);

// Scripts get their fields before they wake, as Unity deserializes a scene: the object is activated afterwards.
T Add<T>(GameObject owner, Action<T> assign) where T : Component
{
    // Remembers the active state, so an object that was inactive stays inactive after the
    // component is added.
    var wasActive = owner.activeSelf;
    // Unity calls Awake and OnEnable during AddComponent only for an active object. Deactivating
    // first lets assign set the fields before the script wakes; without it, the script would wake
    // with its fields unset.
    owner.SetActive(false);
    var component = owner.AddComponent<T>();
    assign(component);
    // Reactivating runs Awake and OnEnable with the assigned fields; Start still waits for the
    // next frame.
    owner.SetActive(wasActive);
    return component;
}

void Show(string name, string result) => Console.WriteLine($"{name}: {result}");

// The MainCamera tag makes this camera Camera.main for the steps that read it, until the event
// camera step tags another one.
var mainCameraObject = new GameObject("Main Camera") { tag = "MainCamera" };
var mainCamera = mainCameraObject.AddComponent<Camera>();
mainCamera.orthographic = true;
var player = new GameObject("Player");
player.transform.position = new Vector3(3, 2, 0);
var playerPosition = new IMovingPosition(GameDomain.NewTransformMovingPosition(player.transform));

// The camera follows its target.
var cameraController = mainCameraObject.AddComponent<CameraController>();
var targetChanger = cameraController.Cast<ICameraTargetChanger>();
// Passes true as isTargetChanging, whereas the ChangeTarget extension in CameraComponentExtensions
// always passes false.
targetChanger.ChangeTarget(playerPosition, true);
// One frame lets the controller move the camera before its position is printed.
PlayerLoop.RunFrame();
Show("Camera follows a target", $"target at {player.transform.position}, GetTarget {cameraController.GetTarget()}, camera moved to {mainCameraObject.transform.position}");

// Components that hand the camera a target.
var door = new GameObject("Door");
door.transform.position = new Vector3(-4, 1, 0);
var doorPosition = new IMovingPosition(GameDomain.NewTransformMovingPosition(door.transform));
Add<ForceCameraTarget>(door, c => { c.cameraTargetChanger = targetChanger; c.movingPosition = doorPosition; });
// Captures the target right after the forcing component is enabled, before InitialCameraTarget can
// replace it.
PlayerLoop.RunFrame();
var forced = cameraController.GetTarget();
var start = new GameObject("Start");
start.transform.position = new Vector3(0, 5, 0);
Add<InitialCameraTarget>(start, c => { c.cameraTargetChanger = targetChanger; c.movingPosition = new IMovingPosition(GameDomain.NewTransformMovingPosition(start.transform)); });
// Start runs on the frame after a component is enabled, so this frame is needed for
// InitialCameraTarget to act.
PlayerLoop.RunFrame();
Show("Target components", $"ForceCameraTarget on enable -> {forced}, then InitialCameraTarget on Start -> {cameraController.GetTarget()}");

// A cached moving position.
var decorator = new CachedMovingPositionDecorator(playerPosition);
// The player moves after the decorator was built at (3, 2, 0), so the print can compare a fresh
// Position with the cachedPosition field.
player.transform.position = new Vector3(6, 2, 0);
var read = decorator.Position;
Show("Cached moving position", $"player moved to (6, 2, 0): Position {read}, cachedPosition {decorator.cachedPosition}");

// The game's resolution adjuster.
var pixelPerUnit = new IPixelPerUnitController(GameDomain.NewPixelPerUnitController());
var adjuster = new CameraAdjuster(2, pixelPerUnit);
adjuster.Initialize();
// Changing the resolution after Initialize gives CheckScreenResolutionChanged a difference to
// report. Tick then records 1280x720, so the second check in the print compares against the new
// size.
Screen.SetResolution(1280, 720, false);
var changed = adjuster.CheckScreenResolutionChanged();
adjuster.Tick();
Show("Resolution adjuster", $"Initialize: dotPerPixel {pixelPerUnit.dotPerPixel}; after 1280x720 changed {changed}, after Tick recorded {adjuster._beforeWidth}x{adjuster._beforeHeight}, changed {adjuster.CheckScreenResolutionChanged()}");
Screen.SetResolution(1920, 1080, false);

// Turning the camera by input, and handing the turn on.
var rightSight = new InputAction();
var leftSight = new InputAction();
var rotation = new CurrentCameraRotation(GameDomain.NewCurrentCameraRotation());
var rotationInput = new GameObject("Rotation Input");
// Both input actions and the rotation object are assigned before the component wakes. The rotation
// manager below is given the same CurrentCameraRotation, so turns made by input reach it.
Add<CameraRotateController>(rotationInput, c => { c._digitalSightRight = rightSight; c._digitalSightLeft = leftSight; c._cameraRotation = rotation; });
var rotatable = new ICameraRotatable(GameDomain.NewCameraRotatable());
Add<CameraRotationManager>(new GameObject("Rotation Manager"), c => { c._currentCameraRotation = rotation; c._rotatable = rotatable; });
// A frame so both components run Start before any input is performed.
PlayerLoop.RunFrame();
// Two turns right and one left, all before the next frame.
rightSight.Perform();
rightSight.Perform();
leftSight.Perform();
// The print credits FixedUpdate with handing the looking on to the rotatable; this frame gives it
// the chance to do so before the value is read.
PlayerLoop.RunFrame();
// Read before the input object is destroyed, so the print has the value that was handed on.
var handedOn = GameDomain.LookingOf(rotatable.Pointer);
Object.Destroy(rotationInput);
rightSight.Perform();
Show("Rotation by input", $"right, right, left -> looking {rotation.Cast<ICameraRotation>().Looking}, FixedUpdate hands on {handedOn}; after OnDestroy right does nothing: {rotation.Cast<ICameraRotation>().Looking}");

// Setting the camera's target position.
new CameraTargetSetter(mainCamera).SetTarget(new Vector3(1, 1, -10));
Show("Camera target setter", $"SetTarget (1, 1, -10) -> camera at {mainCameraObject.transform.position}");

// The box collider extension of a virtual camera.
var colliderObject = new GameObject("Collider");
var collider = colliderObject.AddComponent<CinemachineBoxColliderExtension>();
collider.minimumDistanceFromTarget = 2;
// The negative damping goes in before OnValidate runs, and the print shows what OnValidate leaves
// of it.
collider.damping = -1;
collider.dampingWhenOccluded = 0.75f;
collider.smoothingTime = 0.5f;
collider.ignoreTag = "Player";
collider.OnValidate();
// The raw position is the origin with identity orientation, which faces +z in Unity. The look-at
// point (0, 0, -1) is 1 unit behind it, closer than the minimumDistanceFromTarget of 2.
var nearAndBehind = new CameraState { RawPosition = new Vector3(0, 0, 0), RawOrientation = Quaternion.identity, ReferenceLookAt = new Vector3(0, 0, -1) };
var extraState = new CinemachineBoxColliderExtension.VcamExtraState { m_SmoothedDistance = 3 };
Show("Collider extension", $"OnValidate damping -1 -> {collider.damping}; GetMaxDampTime {collider.GetMaxDampTime()}; target 1 unit behind: obstructed {collider.CheckForTargetObstructions(nearAndBehind)}, offscreen {CinemachineBoxColliderExtension.IsTargetOffscreen(nearAndBehind)}; ignoreTag {collider.ignoreTag}; k_PrecisionSlush {CinemachineBoxColliderExtension.k_PrecisionSlush}; DebugPaths {(collider.DebugPaths != null ? "a new list" : "null")}; VcamExtraState m_SmoothedDistance {extraState.m_SmoothedDistance}");

// Moving a render texture onto the main camera.
var renderTexture = new RenderTexture(320, 180, 24) { name = "Low Res" };
Add<RenderTextureMover>(new GameObject("Mover"), c => c.renderTexture = renderTexture);
// The mover acts when its script runs on this frame. The print reads mainCamera, which is
// Camera.main at this point.
PlayerLoop.RunFrame();
Show("Render texture mover", $"Camera.main.targetTexture {mainCamera.targetTexture} ({mainCamera.targetTexture.width}x{mainCamera.targetTexture.height})");

// Setting the first camera position and size.
var cameraTarget = new GameObject("Camera Target");
cameraTarget.transform.position = new Vector3(0, 0, -10);
// dotPerPixel 3 goes to the shared pixelPerUnit controller, which the size changers below start
// from.
Add<SimpleCameraTargetInitialize>(new GameObject("Initializer"), c => { c.targetTransform = cameraTarget.transform; c.cameraPosition = new Vector2(8, 4.5f); c.dotPerPixel = 3; c._pixelPerUnitController = pixelPerUnit; });
PlayerLoop.RunFrame();
Show("Simple target initialize", $"Start -> target at {cameraTarget.transform.position}, dotPerPixel {pixelPerUnit.dotPerPixel}");

// The game's smooth size change.
var sizeChanger = new SmoothCameraSizeChanger(pixelPerUnit);
// The tween starts from the 3 the initializer set. At linear ease, the value after 0.5 of 1 second
// would be 3 + (5 − 3) × 0.5 = 4.
sizeChanger.ChangeCameraSize(5, 1, Ease.Linear);
// ManualUpdate takes the elapsed and unscaled times; two half-second steps make the full second.
DOTween.ManualUpdate(0.5f, 0.5f);
var halfway = pixelPerUnit.dotPerPixel;
DOTween.ManualUpdate(0.5f, 0.5f);
Show("Smooth size change", $"3 -> 5 over 1s, linear: {halfway} at 0.5s, {pixelPerUnit.dotPerPixel} at 1s");

// The game's virtual camera and its pipeline.
var vcamObject = new GameObject("Virtual Camera");
// _pixelPerUnit is set before the virtual camera wakes. The print pairs the lens size with the
// 1080-pixel screen height.
var vcam = Add<VirtualCamera>(vcamObject, c => c._pixelPerUnit = 64);
vcam.LookAt = player.transform;
var owner = vcam.GetComponentOwner();
var transposer = vcam.AddCinemachineComponent<CinemachineFramingTransposer>();
// With m_XDamping and m_YDamping left at 1, the transposer's own GetMaxDampTime gives max(1, 1,
// 2.5) = 2.5. The print shows what the virtual camera reports.
transposer.m_ZDamping = 2.5f;
// GetCinemachineComponent also searches inactive children, so it finds the component on the
// pipeline object.
var found = vcam.GetCinemachineComponent<CinemachineFramingTransposer>();
var maxDampTime = vcam.GetMaxDampTime();
var destroyed = "";
// The override records the name of each object handed to it and still destroys it, so Reset's
// teardown still happens.
VirtualCamera.DestroyPipelineOverride = (VirtualCamera.DestroyPipelineDelegate)(Action<GameObject>)(go => { destroyed += go.name; Object.Destroy(go); });
vcam.Reset();
// Removing the delegate from itself leaves the override null, so later resets no longer report
// here.
VirtualCamera.DestroyPipelineOverride -= VirtualCamera.DestroyPipelineOverride;
Show("Virtual camera", $"lens size {vcam.Lens.OrthographicSize} for 1080px at 64 ppu; LookAt {vcam.LookAt}; pipeline '{owner.name}' (hidden: {owner.gameObject.hideFlags}) with {found.GetType().Name}, GetMaxDampTime {maxDampTime}; Reset hands '{destroyed}' to DestroyPipelineOverride; UserIsDragging {vcam.UserIsDragging}; PipelineName {VirtualCamera.PipelineName}");

// A camera range.
var range = new GameObject("Range").AddComponent<CameraRange>();
Show("Camera range", $"constructed natively on '{range.gameObject.name}'");

// Turning stick input into a world direction.
var converter = new CameraInputToWorldDirectionConverter(rotation.Cast<ICameraRotation>());
Show("Input to world direction", $"stick (0.5, 1) -> {converter.Convert(new Vector2(0.5f, 1))}");

// Binding a cut's virtual camera when the timeline starts.
var provider = new CameraProvider(mainCameraObject);
var binder = new CinemachineRuntimeBinder(provider);
var director = new GameObject("Cut").AddComponent<PlayableDirector>();
var cutCamera = new GameObject("Cut Camera");
cutCamera.transform.SetParent(director.transform);
// The cut camera is deactivated before its components are added, so they do not wake. The print
// expects Resolve to hand over this inactive camera.
cutCamera.SetActive(false);
cutCamera.AddComponent<CinemachineVirtualCamera>();
cutCamera.AddComponent<CinemachineFramingTransposer>();
// Resolve fills provider.LiveCamera from the director's child camera. LiveCameraReference leaves
// the transposer and offset null when the camera has none, and no offset extension is added here.
binder.Resolve(director);
Show("Timeline binding", $"CameraProvider holds '{provider.LiveCamera.VirtualCamera.gameObject.name}' (inactive), transposer {provider.LiveCamera.FramingTransposer != null}, offset {provider.LiveCamera.CameraOffset != null}");
try
{
    // Uses a director with no child virtual camera. Only ArgumentNullException is caught, so any
    // other exception ends the program, and a call that throws nothing prints nothing.
    binder.Resolve(new GameObject("Empty Cut").AddComponent<PlayableDirector>());
}
catch (ArgumentNullException e)
{
    Show("Timeline binding, a cut with no virtual camera", $"{e.GetType().Name} for '{e.ParamName}'");
}

// Stacking the UI camera on the main camera.
GraphicsSettings.defaultRenderPipeline = new UniversalRenderPipelineAsset(new ScriptableRenderer(new Outline.RenderFeature(), new Outline.RenderFeature())) { name = "URP" };
var uiCamera = new GameObject("UI Camera").AddComponent<Camera>();
Add<CameraStackAdder>(new GameObject("Stack"), c => { c.mainCamera = mainCamera; c.subCamera = uiCamera; });
var mainData = mainCamera.GetUniversalAdditionalCameraData();
Show("Camera stacking", $"main camera stacks {mainData.cameraStack.Count} camera ('{mainData.cameraStack[0].gameObject.name}'), XR rendering {mainData.allowXRRendering}");

// The Arbor state that tweens the camera size.
var state = Add<ChangeCameraSize>(new GameObject("State"), c => { c._controller = pixelPerUnit; c.targetDotPerPixel = 1; c.duration = 2; c.ease = Ease.Linear; });
// Called directly, as Arbor's state machine would when the state begins. At linear ease, the value
// after 1 of 2 seconds would be 5 + (1 − 5) × 0.5 = 3.
state.OnStateBegin();
DOTween.ManualUpdate(1, 1);
var stateHalfway = pixelPerUnit.dotPerPixel;
DOTween.ManualUpdate(1, 1);
Show("Change camera size state", $"5 -> 1 over 2s: {stateHalfway} at 1s, {pixelPerUnit.dotPerPixel} at 2s");

// The helper that sizes a virtual camera's lens by the screen.
var helperCamera = new GameObject("Helper Camera").AddComponent<CinemachineVirtualCamera>();
// The helper's lens size is read right after enable, while the screen is still 1080 pixels high.
var helper = Add<CinemachineVirtualCameraHelper>(helperCamera.gameObject, c => c._cinemachineVirtualCamera = helperCamera);
var atEnable = helperCamera.m_Lens.OrthographicSize;
Screen.SetResolution(1280, 720, false);
// UpdateLens recomputes only when Screen.height differs from _prePixelHeight. Here 720 differs
// from the recorded 1080, so it records 720 and calls OnValidate.
PlayerLoop.RunFrame();
Show("Virtual camera helper", $"OnEnable at 1080px -> {atEnable}; Update after 720px -> {helperCamera.m_Lens.OrthographicSize}");
Screen.SetResolution(1920, 1080, false);

// Cutting a blend short.
var brain = mainCameraObject.AddComponent<CinemachineBrain>();
var prohibit = new CurrentVirtualCameraEasingProhibit(brain);
// ActiveBlend is still null, because the brain's activeBlend is not set before this call, so there
// is no blend to cut.
prohibit.FinishEasing();
brain.ActiveBlend = new CinemachineBlend(1.5f);
// The second call meets the 1.5-second blend, and the print shows the Duration it leaves.
prohibit.FinishEasing();
Show("Easing prohibit", $"no blend: nothing to do; a 1.5s blend -> Duration {brain.ActiveBlend.Duration}");

// Setting the event camera as the main camera.
var eventCamera = new GameObject("Event Camera").AddComponent<Camera>();
// The print reads Camera.main and whether it has a CinemachineBrain, the two things the
// SetMainCamera extension changes. That extension untags any other main camera, tags the given one
// and adds a brain if it has none.
Add<EventCameraSetter>(new GameObject("Event"), c => c.mainCamera = eventCamera);
Show("Event camera setter", $"Camera.main is '{Camera.main.gameObject.name}', driven by a brain: {Camera.main.GetComponent<CinemachineBrain>() != null}");

// The editor's projection converter.
Application.isPlaying = false;
eventCamera.orthographicSize = 5;
// GetPixelPerUnit gives 2 × 5 / 1000 = 0.01 world units per pixel for this size and height, so
// rows 100 to 700, which are 600 pixels, span 6 units.
Screen.SetResolution(1000, 1000, false);
var converterObject = new GameObject("Projection");
// GetPixelPerUnit reads Camera.main, which the print above showed as the event camera, so the
// converter sees the size 5 set on it.
var projection = Add<ProjectionMatrixConverter>(converterObject, c => { c.mainCamera = eventCamera; c.visibleTopHeight = 100; c.visibleBottomHeight = 700; });
PlayerLoop.RunFrame();
// The pixel rect is captured before perspective is switched on.
var rect = eventCamera.pixelRect;
projection.usePerspective = true;
// UsePerspective multiplies the converter's matrix by a perspective built from the camera's own
// field of view and aspect (1 at 1000x1000), and sets focusDistance.
PlayerLoop.RunFrame();
Show("Projection matrix converter", $"rows 100..700 at 0.01 units/px: distance {projection.TargetDistance}, pixelRect {rect}; with perspective m11 {eventCamera.projectionMatrix[1, 1]:F3}");
