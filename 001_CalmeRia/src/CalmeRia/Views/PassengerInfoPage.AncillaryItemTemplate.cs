/*
 * Builds in code the item template for the page's ancillary list, where each item is a grid
 * holding a checkbox bound to IsSelected and a bold, wrapping title bound to ItemTitle. The
 * title's style is looked up by key in the page's resources, then the application's.
 */
using CalmeRia.Model;
using CalmeRia.ViewModel;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views
{
    public partial class PassengerInfoPage : ContentPage
    {
        private DataTemplate CreateAncillaryItemTemplate()
        {
            // The factory runs once for each item created, so FindStyle runs per item and a
            // missing style key throws only when an item is rendered.
            return new DataTemplate(() =>
            {
                var itemGrid = new Grid
                {
                    Margin = new Thickness(20, 0, 0, 0),
                    ColumnDefinitions =
                    {
                        new ColumnDefinition { Width = GridLength.Auto },
                        new ColumnDefinition { Width = GridLength.Star }
                    }
                };
                // A relative basis of 0.5 asks a parent FlexLayout for half its main-axis size per
                // item.
                FlexLayout.SetBasis(itemGrid, new FlexBasis(0.5f, true));

                var selectedCheckBox = new CheckBox { VerticalOptions = LayoutOptions.Center };
                selectedCheckBox.SetBinding(CheckBox.IsCheckedProperty, nameof(AncillaryItemModel.IsSelected));
                itemGrid.Children.Add(selectedCheckBox);

                var titleLabel = new Label
                {
                    FontAttributes = FontAttributes.Bold,
                    LineBreakMode = LineBreakMode.WordWrap,
                    Style = FindStyle("Text")
                };
                Grid.SetColumn(titleLabel, 1);
                titleLabel.SetBinding(Label.TextProperty, nameof(AncillaryItemModel.ItemTitle));
                itemGrid.Children.Add(titleLabel);

                return itemGrid;
            });
        }

        private Style FindStyle(string key)
        {
            // Page resources are checked first, so a page-level "Text" style overrides an
            // application-wide one; a non-Style value under the key fails the cast.
            if (Resources != null && Resources.TryGetValue(key, out var pageValue))
                return (Style)pageValue;

            if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out var appValue))
                return (Style)appValue;

            throw new KeyNotFoundException($"StaticResource not found for key {key}");
        }
    }
}
