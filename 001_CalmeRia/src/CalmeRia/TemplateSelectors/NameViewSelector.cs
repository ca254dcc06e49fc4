/*
 * Shows a passenger name with the edit template when IsEditable is true, and with the read-only
 * display template otherwise.
 */
using CalmeRia.Model;
using Xamarin.Forms;

namespace CalmeRia.TemplateSelectors
{
    public class NameViewSelector : DataTemplateSelector
    {
        public DataTemplate EditView { get; set; }
        public DataTemplate DisplayView { get; set; }

        protected override DataTemplate OnSelectTemplate(object name, BindableObject container)
        {
            return ((PassengerName)name).IsEditable ? EditView : DisplayView;
        }
    }
}
