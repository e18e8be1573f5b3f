/*
 * Ends any blend the CinemachineBrain is running so the current virtual camera takes over at once.
 */
using Cinemachine;

namespace MELRERO.Cameras.Components;

/// <summary>
/// Timeline切替期間中は現在Virtual Cameraへのblend開始を抑制する振る舞い
/// </summary>
public class CurrentVirtualCameraEasingProhibit
{
    private readonly CinemachineBrain _cinemachineBrain;

    public CurrentVirtualCameraEasingProhibit(CinemachineBrain cinemachineBrain)
    {
        _cinemachineBrain = cinemachineBrain;
    }

    /// <summary>
    /// 現在Virtual Cameraを即時確定し、CinemachineBrainのblendを終了する
    /// </summary>
    public virtual void FinishEasing()
    {
        // With no active blend, the call does nothing.
        if (_cinemachineBrain.ActiveBlend != null)
        {
            // A zero duration lets the blend finish immediately.
            _cinemachineBrain.ActiveBlend.Duration = 0;
        }
    }
}
