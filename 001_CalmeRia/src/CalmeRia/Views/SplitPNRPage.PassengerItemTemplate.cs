/*
 * Builds one passenger row in code: a grid holding a check icon, an infant icon and the
 * passenger's name, each bound to the row's data item. LoadDataTemplate creates the controls,
 * hooks the row tap to the page's PassengerTappedEvent through root, and adds data triggers driven
 * by the item's WillSplit, Type and CanSplit values. FindResource supplies styles and icons,
 * checking the page's resources before the application's. root must be set before LoadDataTemplate
 * runs, because the tap wiring uses it.
 */
using CalmeRia.CustomControl;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace CalmeRia.Views
{
    public partial class SplitPNRPage : ContentPage
    {
        private sealed partial class PassengerItemTemplate
        {
            /// <summary>
            /// May be null inside FindResource, but not when LoadDataTemplate subscribes the tap
            /// handler.
            /// </summary>
            internal SplitPNRPage root;

            internal object LoadDataTemplate()
            {
                var grid = new Grid();
                var checkIcon = new ImageIcon();
                var infantIcon = new ImageIcon();
                var nameLabel = new Label();

                // Each row grid gets its own name scope, so the label name registered below
                // resolves within that row.
                var nameScope = new NameScope();
                NameScope.SetNameScope(grid, nameScope);
                ((INameScope)nameScope).RegisterName("PassengerNameLabel", nameLabel);
                // Only fills StyleId when it has not already been set.
                if (nameLabel.StyleId == null)
                    nameLabel.StyleId = "PassengerNameLabel";

                grid.Padding = new Thickness(8);
                grid.BackgroundColor = (Color)FindResource("WhiteColor");
                // The two icon columns size to their content, and the name column takes the
                // remaining width.
                grid.ColumnDefinitions = (ColumnDefinitionCollection)new ColumnDefinitionCollectionTypeConverter().ConvertFromInvariantString("Auto,Auto,*");
                // The whole row's enabled state follows the item's CanSplit.
                grid.SetBinding(VisualElement.IsEnabledProperty, "CanSplit");

                var tap = new TapGestureRecognizer();
                tap.Tapped += root.PassengerTappedEvent;
                grid.GestureRecognizers.Add(tap);

                Grid.SetColumn(checkIcon, 0);
                checkIcon.HorizontalOptions = LayoutOptions.Center;
                checkIcon.ImageSource = (string)FindResource("svgIconCheckBoxWhite");
                checkIcon.Style = (Style)FindResource("TextIconTinyColored");
                checkIcon.VerticalOptions = LayoutOptions.Center;

                // When WillSplit matches "True", the setter swaps in the solid checked icon;
                // otherwise the unchecked box from above stays.
                var willSplitTrigger = new DataTrigger(typeof(ImageIcon))
                {
                    Binding = new Binding("WillSplit"),
                    Value = "True"
                };
                willSplitTrigger.Setters.Add(new Setter
                {
                    Property = ImageIcon.ImageSourceProperty,
                    Value = FindResource("fontAwesomeCheckSquareSolid")
                });
                checkIcon.Triggers.Add(willSplitTrigger);
                grid.Children.Add(checkIcon);

                Grid.SetColumn(infantIcon, 1);
                infantIcon.ImageSource = (string)FindResource("fontAwesomeBaby");
                // Hidden by default; the trigger shows it only for items whose Type is "INF".
                infantIcon.IsVisible = false;
                infantIcon.Style = (Style)FindResource("TextIconTinyColored");

                var infantTrigger = new DataTrigger(typeof(ImageIcon))
                {
                    Binding = new Binding("Type"),
                    Value = "INF"
                };
                infantTrigger.Setters.Add(new Setter
                {
                    Property = VisualElement.IsVisibleProperty,
                    Value = true
                });
                infantIcon.Triggers.Add(infantTrigger);
                grid.Children.Add(infantIcon);

                Grid.SetColumn(nameLabel, 2);
                nameLabel.Margin = new Thickness(0, 0, 8, 0);
                nameLabel.Style = (Style)FindResource("Text");
                nameLabel.SetBinding(Label.TextProperty, "DisplayName");
                nameLabel.VerticalOptions = LayoutOptions.Center;
                nameLabel.VerticalTextAlignment = TextAlignment.Center;

                // Rows that cannot be split get a struck-through name as well as the disabled
                // grid.
                var cannotSplitTrigger = new DataTrigger(typeof(Label))
                {
                    Binding = new Binding("CanSplit"),
                    Value = "False"
                };
                cannotSplitTrigger.Setters.Add(new Setter
                {
                    Property = Label.TextDecorationsProperty,
                    Value = TextDecorations.Strikethrough
                });
                nameLabel.Triggers.Add(cannotSplitTrigger);
                grid.Children.Add(nameLabel);

                return grid;
            }

            private object FindResource(string key)
            {
                if (root != null && root.Resources != null && root.Resources.TryGetValue(key, out object value))
                    return value;
                // If the key is in neither dictionary, the indexer throws KeyNotFoundException.
                return Application.Current.Resources.TryGetValue(key, out value) ? value : Application.Current.Resources[key];
            }
        }
    }
}
