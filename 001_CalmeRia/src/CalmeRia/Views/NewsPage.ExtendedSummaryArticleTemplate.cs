/*
 * Builds in code the view for one news item: a bordered card whose header row always shows, with
 * an extended summary that opens below it. Colours, sizes, styles and icon names all come from the
 * application's resource dictionary through Resource, so each key must exist before the template
 * loads. The item is the binding context, so the title and summary bind to its properties. The
 * Read tap instead reaches up to the page's NewsPageViewModel for its command and passes the item
 * as the parameter.
 */
using Xamarin.Forms;
using CalmeRia.CustomControl;
using CalmeRia.ViewModel;
using Expander = Xamarin.CommunityToolkit.UI.Views.Expander;

namespace CalmeRia.Views
{
    public partial class NewsPage : ContentPage
    {
        private sealed partial class ExtendedSummaryArticleTemplateLoader
        {
            /// <summary>
            /// Each call builds a new tree, so every item gets its own controls. The root is the
            /// returned Frame, and the Expander inside it holds both the header and the collapsible
            /// content.
            /// </summary>
            internal object LoadDataTemplate()
            {
                var expandIcon = new ImageIcon
                {
                    Margin = new Thickness(0, 5, 0, 0),
                    HorizontalOptions = LayoutOptions.End,
                    IconImageColor = Resource<Color>("PrimaryColor"),
                    ImageSource = Resource<string>("svgIconExpandFilledWhite"),
                    Style = Resource<Style>("SmallImageIcon")
                };
                // The expand icon sits in column 0 and, like the title and Read control, in the
                // grid's only row.
                Grid.SetColumn(expandIcon, 0);

                // While the enclosing Expander's IsExpanded matches the trigger value, the setter
                // below swaps in the collapse icon. When it stops matching, the trigger undoes the
                // setter and the expand icon set above returns.
                var expandedTrigger = new DataTrigger(typeof(ImageIcon))
                {
                    Binding = new Binding("IsExpanded", source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestor, typeof(Expander))),
                    Value = "true"
                };
                expandedTrigger.Setters.Add(new Setter
                {
                    Property = ImageIcon.ImageSourceProperty,
                    Value = Resource<object>("svgIconCollapseWhite")
                });
                expandIcon.Triggers.Add(expandedTrigger);

                var titleLabel = new Label
                {
                    Margin = new Thickness(0, 5, 0, 0),
                    FontSize = Resource<double>("FontSizeMedium"),
                    HorizontalOptions = LayoutOptions.StartAndExpand,
                    VerticalTextAlignment = TextAlignment.Center
                };
                titleLabel.SetBinding(Label.TextProperty, "TitleClean");
                Grid.SetColumn(titleLabel, 1);

                var readTap = new TapGestureRecognizer();
                // FindAncestorBindingContext walks up the tree to the first ancestor whose binding
                // context is a NewsPageViewModel, because this element's own context is the
                // article item.
                readTap.SetBinding(TapGestureRecognizer.CommandProperty,
                    new Binding("OpenArticleCommand", source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(NewsPageViewModel))));
                // Binding "." passes the whole bound item to the command, not one of its
                // properties.
                readTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));

                // The Read control is a Frame holding a label, and it reacts only through the tap
                // recogniser added below.
                var readButton = new Frame
                {
                    Margin = 0,
                    Padding = 0,
                    BackgroundColor = Resource<Color>("AccentColor"),
                    CornerRadius = 5,
                    HeightRequest = 40,
                    VerticalOptions = LayoutOptions.Start,
                    Content = new Label
                    {
                        FontSize = Resource<double>("FontSizeSmall"),
                        HorizontalTextAlignment = TextAlignment.Center,
                        Text = "Read",
                        VerticalOptions = LayoutOptions.Center
                    }
                };
                readButton.GestureRecognizers.Add(readTap);
                Grid.SetColumn(readButton, 2);

                // Star widths split the row 1:8:2. On a 330-unit-wide row that gives 30 for the
                // icon, 240 for the title and 60 for Read.
                var headerGrid = new Grid
                {
                    ColumnDefinitions =
                    {
                        new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
                        new ColumnDefinition { Width = new GridLength(8, GridUnitType.Star) },
                        new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) }
                    }
                };
                headerGrid.Children.Add(expandIcon);
                headerGrid.Children.Add(titleLabel);
                headerGrid.Children.Add(readButton);

                var header = new StackLayout
                {
                    BackgroundColor = Color.Transparent
                };
                header.Children.Add(headerGrid);

                var captionLabel = new Label
                {
                    Text = "Extended Summary",
                    FontSize = Resource<double>("FontSizeSmall"),
                    TextColor = Resource<Color>("PrimaryColor")
                };

                var summaryLabel = new Label
                {
                    Style = Resource<Style>("Text")
                };
                summaryLabel.SetBinding(Label.TextProperty, "ExtendedSummaryClean");

                var summaryLayout = new StackLayout();
                summaryLayout.Children.Add(captionLabel);
                summaryLayout.Children.Add(summaryLabel);

                var summaryFrame = new Frame
                {
                    Margin = 0,
                    Padding = new Thickness(10, 5),
                    BackgroundColor = Resource<Color>("PrimaryColorLight"),
                    Content = summaryLayout
                };

                var content = new StackLayout
                {
                    Padding = 0
                };
                // This one-unit-high BoxView draws a rule between the header and the summary
                // panel.
                content.Children.Add(new BoxView
                {
                    BackgroundColor = Resource<Color>("PrimaryColor"),
                    HeightRequest = 1
                });
                content.Children.Add(summaryFrame);

                var expander = new Expander
                {
                    Header = header,
                    Content = content
                };

                // Padding 0 lets the expander fill the rounded, bordered card, and the margin of 5
                // keeps neighbouring cards apart.
                return new Frame
                {
                    Margin = 5,
                    Padding = 0,
                    BackgroundColor = Resource<Color>("WhiteColor"),
                    BorderColor = Resource<Color>("PrimaryColor"),
                    CornerRadius = 5,
                    Content = expander
                };
            }

            /// <summary>
            /// Throws KeyNotFoundException when the key is absent and needs Application.Current to
            /// be set. The cast unboxes value types, so a stored value must be exactly of type T;
            /// for example, a FontSize resource has to be a double, not an int.
            /// </summary>
            private static T Resource<T>(string key) => (T)(Application.Current.Resources.TryGetValue(key, out var found) ? found : throw new System.Collections.Generic.KeyNotFoundException(key));
        }
    }
}
