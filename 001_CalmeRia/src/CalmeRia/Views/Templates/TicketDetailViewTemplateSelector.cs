/*
 * Builds its content only once it has both a binding context and a parent, because the selector
 * comes from an ancestor's resources; each of the two events rebuilds the content from scratch.
 */
using Xamarin.Forms;

namespace CalmeRia.Views.Templates
{
    /// <summary>
    /// Shows a ticket segment (the bound item) with the template that the page's
    /// "FlightSegmentTemplateSelector" resource (a TicketDetailsFlightSegmentTemplateSelector)
    /// picks for it.
    /// </summary>
    public class TicketDetailViewTemplateSelector : ContentView
    {
        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            Show();
        }

        protected override void OnParentSet()
        {
            base.OnParentSet();
            Show();
        }

        void Show()
        {
            if (BindingContext == null) return;
            // The search starts at the parent, so a resource on this control itself is ignored.
            // The nearest VisualElement that holds a DataTemplateSelector under the key wins, and
            // if none is found Content keeps its previous value.
            for (Element element = Parent; element != null; element = element.Parent)
            {
                if (element is VisualElement visual && visual.Resources.TryGetValue("FlightSegmentTemplateSelector", out var found) && found is DataTemplateSelector selector)
                {
                    var view = (View)selector.SelectTemplate(BindingContext, this).CreateContent();
                    view.BindingContext = BindingContext;
                    Content = view;
                    return;
                }
            }
        }
    }
}
