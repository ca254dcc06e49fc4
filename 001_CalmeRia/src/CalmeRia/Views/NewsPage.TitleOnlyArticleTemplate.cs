/*
 * Builds, in code, the view for one news item: a bordered card with a grid holding the article's
 * cleaned title and a tappable "Read" frame. Font sizes and colours come from FindResource, which
 * searches parentValues before the application's resources, so parentValues should be filled
 * before LoadDataTemplate runs if those scopes should win. Each call returns a new card whose
 * bindings resolve against the item it is bound to, while the tap command comes from the enclosing
 * NewsPageViewModel.
 */
using System.Collections.Generic;
using CalmeRia.Model;
using CalmeRia.ViewModel;
using Xamarin.Forms;

namespace CalmeRia.Views
{
    public partial class NewsPage : ContentPage
    {
        private sealed partial class TitleOnlyArticleTemplateLoader
        {
            /// <summary>
            /// Resource scopes searched in array order, where the first scope holding a key wins;
            /// when null, only application resources are searched.
            /// </summary>
            internal object[] parentValues;

            internal object LoadDataTemplate()
            {
                var titleLabel = new Label
                {
                    Margin = new Thickness(10.0, 5.0, 0.0, 0.0),
                    FontSize = (double)FindResource("FontSizeMedium"),
                    HorizontalOptions = LayoutOptions.StartAndExpand,
                    VerticalTextAlignment = TextAlignment.Center
                };
                // The title sits in column 0 and spans columns 0 and 1, which is 9 of the 11 star
                // units, leaving column 2 for the button.
                Grid.SetColumnSpan(titleLabel, 2);
                titleLabel.SetBinding(Label.TextProperty, nameof(ArticleModel.TitleClean));

                var readTap = new TapGestureRecognizer();
                // The card's own binding context is the article, so the command is found on the
                // nearest ancestor whose binding context is a NewsPageViewModel.
                readTap.SetBinding(TapGestureRecognizer.CommandProperty,
                    new Binding("OpenArticleCommand",
                        source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(NewsPageViewModel))));
                // "." passes the whole bound article as the command parameter.
                readTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");

                var readButton = new Frame
                {
                    Margin = new Thickness(0.0),
                    Padding = new Thickness(0.0),
                    BackgroundColor = (Color)FindResource("AccentColor"),
                    CornerRadius = 5f,
                    HeightRequest = 40.0,
                    VerticalOptions = LayoutOptions.Start
                };
                Grid.SetColumn(readButton, 2);
                readButton.GestureRecognizers.Add(readTap);
                readButton.Content = new Label
                {
                    FontSize = (double)FindResource("FontSizeSmall"),
                    HorizontalTextAlignment = TextAlignment.Center,
                    Text = "Read",
                    VerticalOptions = LayoutOptions.Center
                };

                // Star widths 1:8:2 split the width into 11 parts, so a 330-unit grid gives
                // columns of 30, 240 and 60.
                var grid = new Grid
                {
                    ColumnDefinitions =
                    {
                        new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
                        new ColumnDefinition { Width = new GridLength(8, GridUnitType.Star) },
                        new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) }
                    }
                };
                grid.Children.Add(titleLabel);
                grid.Children.Add(readButton);

                var card = new Frame
                {
                    Margin = new Thickness(5.0),
                    Padding = new Thickness(0.0),
                    BackgroundColor = (Color)FindResource("WhiteColor"),
                    BorderColor = (Color)FindResource("PrimaryColor"),
                    CornerRadius = 5f,
                    Content = grid
                };
                return card;
            }

            private object FindResource(string key)
            {
                if (parentValues != null)
                {
                    foreach (object parent in parentValues)
                    {
                        if (parent is VisualElement element && element.Resources.TryGetValue(key, out object value))
                        {
                            return value;
                        }
                        if (parent is ResourceDictionary dictionary && dictionary.TryGetValue(key, out object dictionaryValue))
                        {
                            return dictionaryValue;
                        }
                    }
                }
                if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out object appValue))
                {
                    return appValue;
                }
                // Reached only when no scope has the key; a found value of the wrong type instead
                // makes the cast at the call site throw.
                throw new KeyNotFoundException("StaticResource not found for key " + key);
            }
        }
    }
}
