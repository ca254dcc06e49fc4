/*
 * Builds a code-only template for a grouped rule collection: each group's Key becomes a bold
 * heading, and its Value feeds nested bindable layouts that end in one label per text line. The
 * heading converter is looked up by name from page, then application, resources.
 */
using Xamarin.Forms;

namespace CalmeRia.Views
{
    public partial class RefundChangeRulesPage : ContentPage
    {

        private DataTemplate CreateRuleGroupTemplate()
        {
            return new DataTemplate(() =>
            {
                var groupLayout = new StackLayout();

                var keyLabel = new Label { FontAttributes = FontAttributes.Bold };
                // If no "StringFormatter" resource is found, the converter is null and Key is
                // shown unconverted.
                keyLabel.SetBinding(Label.TextProperty, new Binding("Key",
                    converter: FindStaticResource("StringFormatter") as IValueConverter,
                    converterParameter: "Capital"));
                groupLayout.Children.Add(keyLabel);

                var rulesLayout = new StackLayout { Margin = new Thickness(8, 0) };
                rulesLayout.SetBinding(BindableLayout.ItemsSourceProperty, "Value");
                BindableLayout.SetItemTemplate(rulesLayout, new DataTemplate(() =>
                {
                    var linesLayout = new StackLayout();
                    // Second level of "Value": each rule item bound here exposes its own Value
                    // collection of lines.
                    linesLayout.SetBinding(BindableLayout.ItemsSourceProperty, "Value");
                    BindableLayout.SetItemTemplate(linesLayout, new DataTemplate(() =>
                    {
                        var lineLabel = new Label();
                        // "." binds to the line item itself.
                        lineLabel.SetBinding(Label.TextProperty, ".");
                        return lineLabel;
                    }));
                    return linesLayout;
                }));
                groupLayout.Children.Add(rulesLayout);

                return groupLayout;
            });
        }

        private object FindStaticResource(string key)
        {
            // Page resources win over application resources for the same key.
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
                return value;
            return null;
        }
    }
}
