/*
 * Resolves by name to the platform effect registered as Xamarin.ButtonEffect.
 */
using Xamarin.Forms;

namespace CalmeRia.CustomControl.Effects
{
    class ButtonEffect : RoutingEffect
    {
        public ButtonEffect() : base("Xamarin.ButtonEffect") { }
    }
}
