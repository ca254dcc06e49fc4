/*
 * Builds in code the tile used as the data template for each ancillary item: a rounded Frame
 * holding a vertical stack of title, description and availability labels. Text, decorations,
 * visibility and background bind to properties of each item's binding context. The tap command
 * comes from the nearest ancestor whose binding context is a SeatMapSegmentViewModel. Colors, font
 * sizes and converters are read through FindResource, so the nested template needs its root page
 * assigned before LoadDataTemplate runs.
 */
using System;
using CalmeRia.ViewModel;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views 
{
    public partial class AncillaryItemsPage : ContentPage
    {
        public AncillaryItemsPage()
        {
            InitializeComponent();
        }

        private sealed partial class AncillaryItemTemplate
        {
            /// <summary>
            /// FindResource dereferences this page on every lookup, so it must be assigned before
            /// LoadDataTemplate; while it is null, each resource read throws
            /// NullReferenceException.
            /// </summary>
            internal AncillaryItemsPage root;

            /// <summary>
            /// Builds one tile per item; every resource key read here must exist in the page's or
            /// the application's resources, or the lookup throws when the tile is created.
            /// </summary>
            internal object LoadDataTemplate()
            {
                var border = new Frame()
                {
                    BorderColor = (Color)FindResource("AncillaryBorderColor"),
                    CornerRadius = 4,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.Center,
                    Margin = new Thickness(8, 4),
                    Padding = new Thickness(8),
                };

                // Selection and availability feed one multi-value converter, so the background is
                // recomputed whenever either property changes, and the converter alone decides the
                // color for each combination.
                border.SetBinding(VisualElement.BackgroundColorProperty, new MultiBinding { 
                    Converter = (IMultiValueConverter)FindResource("AncillaryBackgroundConverter"),
                    Bindings = 
                    {
                        new Binding("IsSelected"),
                        new Binding("IsAvailable")
                    }
                });

                var tapGesture = new TapGestureRecognizer();
                // The command is resolved on the nearest ancestor whose BindingContext is a
                // SeatMapSegmentViewModel, so every tile invokes the same segment-level command
                // rather than one on the item.
                tapGesture.SetBinding(TapGestureRecognizer.CommandProperty,
                                      new Binding("SelectAncillaryItemCommand",
                                                  source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext,
                                                                                    typeof(SeatMapSegmentViewModel))));
                // The "." path passes the item object itself as the parameter, which is how the
                // shared command knows which tile was tapped.
                tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                border.GestureRecognizers.Add(tapGesture);

                var stackLayout = new StackLayout { Spacing = 0, VerticalOptions = LayoutOptions.Center };

                // Labels are input-transparent so a tap on any text falls through to the frame's
                // gesture recognizer.
                var titleLabel = new Label
                {
                    FontSize = (double)FindResource("FontSizeMedium"),
                    HorizontalTextAlignment = TextAlignment.Center,
                    InputTransparent = true,
                    TextColor = Color.Black,
                    VerticalTextAlignment = TextAlignment.Center,
                };
                titleLabel.SetBinding(Label.TextProperty, new Binding("ItemTitle"));
                titleLabel.SetBinding(Label.TextDecorationsProperty,
                                      new Binding("IsAvailable",
                                                  converter: (IValueConverter)FindResource("AncillaryDecorationsConverter")));
                stackLayout.Children.Add(titleLabel);

                var descriptionLabel = new Label
                {
                    FontSize = (double)FindResource("FontSizeSmall"),
                    HorizontalTextAlignment = TextAlignment.Center,
                    InputTransparent = true,
                    TextColor = Color.Black,
                    VerticalTextAlignment = TextAlignment.Center
                };
                // Visibility comes from the Description value through a converter, so this label's
                // presence depends on that value, not only on its text.
                descriptionLabel.SetBinding(VisualElement.IsVisibleProperty,
                                            new Binding("Description",
                                                        converter: (IValueConverter)FindResource("NullVisibilityConverter")));
                descriptionLabel.SetBinding(Label.TextProperty, new Binding("Description"));
                stackLayout.Children.Add(descriptionLabel);

                var availabilityLabel = new Label
                {
                    FontAttributes = FontAttributes.Bold,
                    FontSize = (double)FindResource("FontSizeMedium"),
                    HorizontalTextAlignment = TextAlignment.Center,
                    InputTransparent = true,
                    TextColor = Color.Black,
                    VerticalTextAlignment = TextAlignment.Center
                };
                availabilityLabel.SetBinding(Label.TextProperty, new Binding("AvailabilityLabel"));
                stackLayout.Children.Add(availabilityLabel);

                border.Content = stackLayout;
                return border;
            }

            /// <summary>
            /// The page's resources are checked first, so a key defined in both places uses the
            /// page's value. A key missing from both throws KeyNotFoundException naming the key.
            /// Callers cast the result, so a wrong type also fails: a FontSizeMedium stored as the
            /// int 16 cannot be unboxed to double and throws InvalidCastException.
            /// </summary>
            private object FindResource(string key) =>
                root.Resources.TryGetValue(key, out var value) || Application.Current.Resources.TryGetValue(key, out value) ? value : throw new System.Collections.Generic.KeyNotFoundException(key);
        }
    }
}
