/*
 * When its Arbor state begins, tweens the controller's dotPerPixel toward targetDotPerPixel over
 * duration with the chosen ease.
 */
using Arbor;
using MELRERO.Cameras.Domain;
using DG.Tweening;

namespace MELRERO.Cameras.Components
{
    public class ChangeCameraSize : StateBehaviour
    {
        public float targetDotPerPixel;
        public float duration;
        public Ease ease;
        public bool waitUntilFinished;
        public IPixelPerUnitController _controller;

        public override void OnStateBegin()
        {
            // The tween writes every value through SetDotPerPixel rather than assigning the
            // property directly.
            var tween = DOTween.To(
                () => this._controller.dotPerPixel,
                (value) => this._controller.SetDotPerPixel(value),
                this.targetDotPerPixel,
                this.duration
            );

            tween.SetEase(this.ease);
        }
    }
}
