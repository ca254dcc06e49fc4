/*
 * Builds the data template for ancillary groups on the PNR page: each created section view is
 * bound to properties of the group object it displays, and its icon colour and image come through
 * converters looked up by key, first in the page resources and then in the application resources.
 */
using CalmeRia.Views.Templates;
using Xamarin.Forms;

namespace CalmeRia.Views
{
    public partial class PNRDisplayPage : ContentPage
    {
        private DataTemplate CreateAncillarySectionTemplate()
        {
            // The factory runs once per displayed item, so each group gets its own view and its
            // own converter lookups.
            return new DataTemplate(() =>
            {
                var pnrpageAncillarySectionTemplate = new PNRPageAncillarySectionTemplate();

                // The path "." binds the whole group object rather than one of its properties.
                pnrpageAncillarySectionTemplate.SetBinding(PNRPageAncillarySectionTemplate.AncillaryGroupProperty, ".");
                pnrpageAncillarySectionTemplate.SetBinding(PNRPageAncillarySectionTemplate.AncillaryListProperty, "PassengerAncillarySelections");
                pnrpageAncillarySectionTemplate.SetBinding(PNRPageAncillarySectionTemplate.ButtonLabelProperty, "ChangeButtonLabel");
                pnrpageAncillarySectionTemplate.SetBinding(PNRPageAncillarySectionTemplate.ChangeButtonVisibleProperty, "ChangeButtonVisible");
                pnrpageAncillarySectionTemplate.SetBinding(PNRPageAncillarySectionTemplate.ExpandedProperty, "IsExpanded");
                pnrpageAncillarySectionTemplate.SetBinding(PNRPageAncillarySectionTemplate.GroupLabelProperty, "GroupTitle");

                // Colour and image both read IconSource; only the converter differs, so one source
                // value drives both.
                pnrpageAncillarySectionTemplate.SetBinding(
                    PNRPageAncillarySectionTemplate.IconColorProperty,
                    new Binding("IconSource", converter: FindConverter("FareIconColorConverter")));

                pnrpageAncillarySectionTemplate.SetBinding(
                    PNRPageAncillarySectionTemplate.IconSourceProperty,
                    new Binding("IconSource", converter: FindConverter("FareIconResourceConverter")));

                pnrpageAncillarySectionTemplate.SetBinding(VisualElement.IsVisibleProperty, "GroupIsVisible");
                pnrpageAncillarySectionTemplate.SetBinding(PNRPageAncillarySectionTemplate.OpenAncillaryPageCommandProperty, "OpenAncillaryPageCommand");
                pnrpageAncillarySectionTemplate.SetBinding(PNRPageAncillarySectionTemplate.ShowCheckMarkProperty, "ShowCheckMark");

                return pnrpageAncillarySectionTemplate;
            });
        }

        private IValueConverter FindConverter(string key)
        {
            // Page-level resources are checked first, so a converter defined on the page wins over
            // one with the same key in the application.
            if (Resources != null && Resources.TryGetValue(key, out var value))
            {
                return (IValueConverter)value;
            }

            // When neither dictionary holds the key, the indexer read is reached and throws; a
            // stored value that is not an IValueConverter makes the cast throw.
            return (IValueConverter)(Application.Current.Resources.TryGetValue(key, out value) ? value : Application.Current.Resources[key]);
        }
    }
}
