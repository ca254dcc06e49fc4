/*
 * Resolves by name to the platform effect registered as Xamarin.AllCapsEntryEffect.
 */
using Xamarin.Forms;

namespace CalmeRia.CustomControl.Effects
{
    class AllCapsEntryEffect : RoutingEffect
    {
        public AllCapsEntryEffect() : base("Xamarin.AllCapsEntryEffect") { }
    }
}
