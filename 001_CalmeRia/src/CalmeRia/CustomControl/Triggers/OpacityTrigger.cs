/*
 * Fades a VisualElement over 750 ms with sine-in easing: in from 0 to 1 when StartsFrom is 1,
 * otherwise out from 1 to 0.
 */
using Xamarin.Forms;

namespace CalmeRia.CustomControl.Triggers
{
    class OpacityTrigger : TriggerAction<VisualElement>
    {
        public OpacityTrigger()
        {

        }

        public int StartsFrom { get; set; }

        protected override void Invoke(VisualElement sender)
        {
            void action(double d) 
            {
                // Any StartsFrom other than 1, including the default 0, inverts the progress.
                double targetNumber = (StartsFrom == 1) ? d : 1 - d;
                sender.Opacity = targetNumber;
            };
            var animation = new Animation(action, 0, 1);
            sender.Animate("OpacityTrigger", animation, 16, 750, Easing.SinIn);
        }
    }
}
