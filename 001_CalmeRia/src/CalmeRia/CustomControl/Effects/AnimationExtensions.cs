/*
 * Flip extension that fades a view from half to full opacity while turning it from 90 to 0 degrees
 * about its Y axis.
 */
using Xamarin.Forms;

namespace CalmeRia.CustomControl.Effects
{
    public static class AnimationExtensions
    {
        public static void Flip(this VisualElement self, uint length = 250, Easing easing = null)
        {
            var animation = new Animation();
            animation.WithConcurrent(f => self.Opacity = f, 0.5, 1);
            animation.WithConcurrent(f => self.RotationY = f, 90, 0, Easing.Linear);

            // Both parts run together over length milliseconds, one frame every 16 ms.
            self.Animate("Flip", animation, 16, length, easing);
        }
    }
}
