/*
 * Subclasses Entry without adding members, so it behaves exactly like Entry.
 */
using Xamarin.Forms;

namespace CalmeRia.CustomControl
{
    public class BorderlessEntry : Entry
    {
    }
}
