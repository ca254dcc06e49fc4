/*
 * Animates a color on a VisualElement by interpolating between two colors and passing each frame's
 * value to a callback, which applies it. ColorTo builds the interpolation and ColorAnimation runs
 * it under the name "ColorTo", wrapping completion in a task. CancelAnimation aborts that named
 * animation.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace CalmeRia.CustomControl.Extensions
{
    public static class ColorExtensions {
        public static Task<bool> ColorTo(this VisualElement self, Xamarin.Forms.Color fromColor, Xamarin.Forms.Color toColor, Action<Xamarin.Forms.Color> callback, uint length = 250, Easing easing = null)
        {
            // Each channel is interpolated linearly in t: going from red 0 to red 1, t = 0.5 gives
            // 0.5.
            Func<double, Xamarin.Forms.Color> transform = (t) =>
              Xamarin.Forms.Color.FromRgba(fromColor.R + t * (toColor.R - fromColor.R),
                                        fromColor.G + t * (toColor.G - fromColor.G),
                                        fromColor.B + t * (toColor.B - fromColor.B),
                                        fromColor.A + t * (toColor.A - fromColor.A));
            return ColorAnimation(self, "ColorTo", transform, callback, length, easing);
        }

        public static void CancelAnimation(this VisualElement self)
        {
            self.AbortAnimation("ColorTo");
        }

        static Task<bool> ColorAnimation(VisualElement element, string name, Func<double, Xamarin.Forms.Color> transform, Action<Xamarin.Forms.Color> callback, uint length, Easing easing)
        {
            easing = easing ?? Easing.Linear;
            var taskCompletionSource = new TaskCompletionSource<bool>();

            // Runs at 16 ms per frame; the task completes with the finished callback's flag, which
            // is true when the animation was aborted.
            element.Animate<Xamarin.Forms.Color>(name, transform, callback, 16, length, easing, (v, c) => taskCompletionSource.SetResult(c));
            return taskCompletionSource.Task;
        }
    }
}
