/*
 * Plays a press effect on a Button: a scale pulse and an opacity dip that start together. The
 * scale animation lasts 250 ms and the opacity animation 500 ms, both with cubic in-out easing.
 */
using Xamarin.Forms;

namespace CalmeRia.CustomControl.Triggers
{
    class ButtonClickedTrigger :TriggerAction<Button>
    {
        public ButtonClickedTrigger()
        {
        }

        protected override void Invoke(Button sender)
        {
            var btn = sender;
            var parentAnimation = new Animation();

            // Width grows to 1.25 and height to 1.1 during the first half, then both return to 1
            // in the second half.
            var scaleYUpAnimation = new Animation(v => btn.ScaleY = v, 1, 1.1);
            var scaleXUpAnimation = new Animation(v => btn.ScaleX = v, 1, 1.25);
            parentAnimation.WithConcurrent(scaleYUpAnimation, 0, 0.5);
            parentAnimation.WithConcurrent(scaleXUpAnimation, 0, 0.5);

            var scaleYDownAnimation = new Animation(v => btn.ScaleY = v, 1.1, 1);
            var scaleXDownAnimation = new Animation(v => btn.ScaleX = v, 1.25, 1);
            parentAnimation.WithConcurrent(scaleXDownAnimation, 0.5, 1);
            parentAnimation.WithConcurrent(scaleYDownAnimation, 0.5, 1);

            var opacityParentAnimation = new Animation();

            // Opacity drops from 1 to 0.5 over the first half and climbs back over the second,
            // ending fully opaque.
            var opacityStartToZero = new Animation(v => btn.Opacity = v, 1, 0.5);
            var opacityZeroToFull = new Animation(v => btn.Opacity = v, 0.5, 1);
            opacityParentAnimation.WithConcurrent(opacityStartToZero, 0, 0.5);
            opacityParentAnimation.WithConcurrent(opacityZeroToFull, 0.5, 1);

            parentAnimation.Commit(btn, "ButtonPressedAnimation", 16, 250, Easing.CubicInOut);
            opacityParentAnimation.Commit(btn, "OpacityAnimation", 16, 500, Easing.CubicInOut);
        }
    }
}
