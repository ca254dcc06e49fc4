/*
 * Subclasses Picker without adding members, so it behaves exactly like Picker.
 */
using Xamarin.Forms;

namespace CalmeRia.CustomControl
{
    public class BorderlessPicker : Picker
    {
    }
}
