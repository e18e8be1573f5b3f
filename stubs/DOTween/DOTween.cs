// Stands in for DOTween: float tweens that the host advances with DOTween.ManualUpdate. A tween is a native object
// (the game keeps it in a field), and DOTween keeps each running tween's progress by its pointer.
using System;
using System.Collections.Generic;
using System.Linq;
using DG.Tweening.Core;
using DG.Tweening.Plugins.Options;
using Il2CppInterop.Runtime;

namespace DG.Tweening
{
    /// <summary>
    /// Only four of DOTween's Ease values are declared, with DOTween's own numbers; Evaluate eases
    /// every other value, Unset included, as OutQuad.
    /// </summary>
    public enum Ease
    {
        Unset = 0,
        Linear = 1,
        InQuad = 5,
        OutQuad = 6,
    }

    public class Tween : Il2CppSystem.Object
    {
        public Tween(IntPtr pointer) : base(pointer)
        {
        }

        protected Tween()
        {
        }
    }

    public static class DOTween
    {
        private static readonly Dictionary<IntPtr, Running> Tweens = new();

        /// <summary>Tweens from the getter's value when the tween starts, on its first update, to the end value.</summary>
        public static TweenerCore<float, float, FloatOptions> To(DOGetter<float> getter, DOSetter<float> setter, float endValue, float duration)
        {
            var tween = new TweenerCore<float, float, FloatOptions>();
            Tweens[tween.Pointer] = new Running { Getter = getter, Setter = setter, End = endValue, Duration = duration };
            return tween;
        }

        /// <summary>
        /// DOTween's ManualUpdate advances only tweens set to UpdateType.Manual and uses the
        /// unscaled delta for tweens that ignore the time scale; this stub advances every running
        /// tween by deltaTime and ignores unscaledDeltaTime.
        /// </summary>
        public static void ManualUpdate(float deltaTime, float unscaledDeltaTime)
        {
            foreach (var (pointer, tween) in Tweens.ToArray())
            {
                if (!tween.Started)
                {
                    tween.Started = true;
                    tween.Start = tween.Getter();
                }
                tween.Elapsed += deltaTime;
                var t = tween.Duration <= 0 ? 1 : Math.Min(tween.Elapsed / tween.Duration, 1);
                tween.Setter(tween.Start + (tween.End - tween.Start) * Evaluate(tween.Ease, t));
                if (t >= 1)
                    Tweens.Remove(pointer);
            }
        }

        internal static void SetEase(IntPtr tween, Ease ease) => Tweens[tween].Ease = ease;

        internal static void Kill(IntPtr tween) => Tweens.Remove(tween);

        private static float Evaluate(Ease ease, float t)
        {
            switch (ease)
            {
                case Ease.Linear:
                    return t;
                case Ease.InQuad:
                    return t * t;
                default:
                    // OutQuad, DOTween's default ease.
                    return 1 - (1 - t) * (1 - t);
            }
        }

        private sealed class Running
        {
            public DOGetter<float> Getter;
            public DOSetter<float> Setter;
            public float End;
            public float Duration;
            public Ease Ease;
            public bool Started;
            public float Start;
            public float Elapsed;
        }
    }

    public static class TweenSettingsExtensions
    {
        public static T SetEase<T>(this T t, Ease ease) where T : Tween
        {
            DOTween.SetEase(t.Pointer, ease);
            return t;
        }
    }

    public static class TweenExtensions
    {
        /// <summary>
        /// The complete argument is ignored here: DOTween's Kill(true) first sets the tween to its
        /// end value. This stub only drops the tween, so its value stays wherever the last
        /// ManualUpdate left it.
        /// </summary>
        public static void Kill(this Tween t, bool complete = false) => DOTween.Kill(t.Pointer);
    }
}

namespace DG.Tweening.Core
{
    public delegate T DOGetter<out T>();

    public delegate void DOSetter<in T>(T pNewValue);

    public class TweenerCore<T1, T2, TPlugOptions> : Tween where TPlugOptions : struct
    {
        static TweenerCore()
        {
            Il2CppClassPointerStore<TweenerCore<T1, T2, TPlugOptions>>.NativeClassPtr = IL2CPP.GetIl2CppClass("DOTween.dll", "DG.Tweening.Core", "TweenerCore`3");
        }

        public TweenerCore(IntPtr pointer) : base(pointer)
        {
        }

        internal TweenerCore()
        {
        }
    }

    internal static class NativeClasses
    {
        internal static void Declare()
        {
            NativeClass.Declare("DOTween.dll", "DG.Tweening.Core", "TweenerCore`3", NativeClass.From(Il2CppClassPointerStore<Il2CppSystem.Object>.NativeClassPtr));
        }
    }
}

namespace DG.Tweening.Plugins.Options
{
    public struct FloatOptions
    {
    }
}
