/*
 * Attached CornerRadius property that adds a RoundedBoxViewEffect to a view when set above zero
 * and removes it when set back to zero.
 */
using System.Linq;
using Xamarin.Forms;

namespace CalmeRia.CustomControl.Effects
{
    public class RoundedBoxViewEffect : RoutingEffect
    {
        /// <summary>
        /// Defaults to 0; every change on a bindable runs OnCornerRadiusChanged.
        /// </summary>
        public static BindableProperty CornerRadiusProperty = BindableProperty.Create("CornerRadius", typeof(int), typeof(RoundedBoxViewEffect), 0, BindingMode.TwoWay, null, OnCornerRadiusChanged, null, null, null);

        /// <summary>
        /// Protected, so instances come from inside this class, namely the change handler.
        /// </summary>
        protected RoundedBoxViewEffect() : base("Xamarin.RoundedBoxViewEffect")
        {
        }

        public static int GetCornerRadius(BindableObject view)
        {
            return (int)view.GetValue(CornerRadiusProperty);
        }

        public static void SetCornerRadius(BindableObject view, int value)
        {
            view.SetValue(CornerRadiusProperty, value);
        }

        static void OnCornerRadiusChanged(BindableObject bindable, object oldVal, object newVal)
        {
            // Non-View bindables are ignored because only views carry an Effects list.
            if (!(bindable is View view)) return;
            var cornerRadius = (int)newVal;
            var effect = view.Effects.OfType<RoundedBoxViewEffect>().FirstOrDefault();
            // Adding only when none is found keeps at most one such effect per view; a negative
            // radius neither adds nor removes.
            if (cornerRadius > 0 && effect == null)
                view.Effects.Add(new RoundedBoxViewEffect());
            if (cornerRadius == 0 && effect != null)
                view.Effects.Remove(effect);
        }
    }
}
