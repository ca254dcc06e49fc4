/*
 * Subclasses DatePicker without adding members, so it behaves exactly like DatePicker.
 */
using Xamarin.Forms;

namespace CalmeRia.CustomControl
{
    public class BorderlessDatePicker : DatePicker
    {
    }
}
