/*
 * Subclasses ScrollView without adding members, so it behaves exactly like ScrollView.
 */
using Xamarin.Forms;

namespace CalmeRia.CustomControl
{
    public class AlwaysBounceScrollView : ScrollView
    {
    }
}
