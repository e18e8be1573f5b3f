/*
 * Finds the Cinemachine virtual camera under a PlayableDirector, collects its framing transposer
 * and camera offset, and registers all three together in the injected CameraProvider as one
 * LiveCameraReference. The provider is the only state kept, and each call to Resolve registers a
 * fresh reference.
 */
using System;
using System.Runtime.CompilerServices;
using Arbor;
using Il2CppInterop.Runtime;
using MELRERO.Cameras.Components.Extensions;
using MELRERO.Cameras.Domain;
using MELRERO.Cameras.Domain.Binders;
using UnityEngine;
using UnityEngine.Playables;
using CvFramingTransposer = Cinemachine.CinemachineFramingTransposer;
using CvVcam = Cinemachine.CinemachineVirtualCamera;
using CvCameraOffset = Cinemachine.CinemachineCameraOffset;

namespace MELRERO.Cameras.Components;

/// <summary>
/// Timeline再生開始時にCameraProviderへ実行時参照を注入するBinder
/// </summary>
public class CinemachineRuntimeBinder
{
    private readonly CameraProvider _cameraProvider;

    public CinemachineRuntimeBinder(CameraProvider cameraProvider)
    {
        _cameraProvider = cameraProvider;
    }

    /// <summary>
    /// PlayableDirectorからCinemachineVirtualCameraを解決し、CameraProviderに登録する
    /// </summary>
    public virtual void Resolve(PlayableDirector playableDirector)
    {
        ArgumentNullException.ThrowIfNull(playableDirector);

        // Passing true also searches inactive children; if several virtual cameras exist, the
        // first one found is used.
        var foundCVCam = playableDirector.GetComponentInChildren<CvVcam>(true);
        // Throws when no virtual camera is found, so nothing is registered.
        ArgumentNullException.ThrowIfNull(foundCVCam, nameof(foundCVCam));

        // Either component may be null when absent and is registered unchecked.
        var framingTransposer = foundCVCam.GetCinemachineComponent<CvFramingTransposer>();
        var cameraOffset = foundCVCam.GetComponent<CvCameraOffset>();

        _cameraProvider.Register(new LiveCameraReference
        {
            VirtualCamera = foundCVCam,
            FramingTransposer = framingTransposer,
            CameraOffset = cameraOffset
        });

        STCameraLogger.Info("TimelineCutBinder.BeforePlay: 実行時カメラを注入しました");
    }
}
