/*
 * Builds the row template for passengers on this page: each row is a checkbox bound to a
 * passenger's WillSplit flag beside a label showing its DisplayName, laid out horizontally.
 */
using CalmeRia.Model;
using Xamarin.CommunityToolkit.UI.Views.Options;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views
{
    public partial class SplitPNRPage : ContentPage
    {
        public SplitPNRPage()
        {
            
        }

        protected static DataTemplate CreatePassengerTemplate()
        {
            // The factory runs once per item, so every row gets its own controls, bound through
            // the item's BindingContext.
            return new DataTemplate(() =>
            {
                var splitCheckBox = new CheckBox();
                // Two-way, so ticking the box writes back to WillSplit on that passenger.
                splitCheckBox.SetBinding(CheckBox.IsCheckedProperty, nameof(SplitPNRPassengerModel.WillSplit), BindingMode.TwoWay);

                var nameLabel = new Label { VerticalOptions = LayoutOptions.Center };
                // Default binding mode applies, so the label only reads the name.
                nameLabel.SetBinding(Label.TextProperty, nameof(SplitPNRPassengerModel.DisplayName));

                return new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    Children = { splitCheckBox, nameLabel }
                };
            });
        }
    }
}
