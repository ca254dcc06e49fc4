/*
 * Builds in code the view for one fare of a ticket segment: a header row with the route, fare
 * family and price, then a list of fare details whose rows come from the page's charge item view.
 * LoadDataTemplate creates the elements and binds them to the fare's properties. FindResource
 * resolves each style, format and converter by searching parentValues before application
 * resources. The nested FareDetailTemplate loads each detail row, and it receives this fare's new
 * elements ahead of the inherited parentValues so lookups prefer the nearest container.
 */
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views
{
    public partial class TicketDetailsPage : ContentPage
    {
        private sealed partial class SegmentTemplate
        {
            internal sealed partial class FareTemplate
            {
                /// <summary>
                /// Objects enclosing this template, nearest first; FindResource checks the
                /// VisualElements among them in this order, so an inner element's resource shadows
                /// an outer one with the same key.
                /// </summary>
                internal object[] parentValues;
                /// <summary>
                /// The page that supplies the item views for fare detail rows.
                /// </summary>
                internal TicketDetailsPage root;

                // A fare detail row is a charge row.
                private sealed class FareDetailTemplate
                {
                    internal object[] parentValues;
                    internal TicketDetailsPage root;
                    /// <summary>
                    /// Every FareDetails item gets a fresh view from the page, so this template
                    /// binds nothing itself; the item becomes that view's binding context.
                    /// </summary>
                    internal object LoadDataTemplate() => root.CreateChargeItemView();
                }

                /// <summary>
                /// Each call returns a new, independent view tree, so every fare in the list gets
                /// its own elements and name scope.
                /// </summary>
                internal object LoadDataTemplate()
                {
                    var layout = new StackLayout();
                    // A scope per instance lets each fare register the same name "fareStack"
                    // without clashing with the other rows.
                    var nameScope = new NameScope();
                    NameScope.SetNameScope(layout, nameScope);

                    var fareStack = new StackLayout();
                    ((INameScope)nameScope).RegisterName("fareStack", fareStack);
                    // Sets StyleId to the registered name only when nothing has assigned one, so
                    // an existing StyleId is kept.
                    if (fareStack.StyleId == null)
                    {
                        fareStack.StyleId = "fareStack";
                    }

                    var headerStack = new StackLayout
                    {
                        Orientation = StackOrientation.Horizontal
                    };

                    var routeLabel = new Label
                    {
                        Style = (Style)FindResource("SubtitleBoldSmall")
                    };
                    // Spans give "Origin-Destination: FareFamily", e.g. origin LIS, destination
                    // OPO and family Basic show "LIS-OPO: Basic"; only the three data spans are
                    // bound.
                    var formattedString = new FormattedString();
                    var originSpan = new Span();
                    originSpan.SetBinding(Span.TextProperty, new Binding("FlightSegment.Origin"));
                    formattedString.Spans.Add(originSpan);
                    formattedString.Spans.Add(new Span { Text = "-" });
                    var destinationSpan = new Span();
                    destinationSpan.SetBinding(Span.TextProperty, new Binding("FlightSegment.Destination"));
                    formattedString.Spans.Add(destinationSpan);
                    formattedString.Spans.Add(new Span { Text = ": " });
                    var fareFamilySpan = new Span();
                    fareFamilySpan.SetBinding(Span.TextProperty, new Binding("FareFamily"));
                    formattedString.Spans.Add(fareFamilySpan);
                    routeLabel.FormattedText = formattedString;
                    headerStack.Children.Add(routeLabel);

                    var priceLabel = new Label
                    {
                        Style = (Style)FindResource("CurrencyTextBoldSmall")
                    };
                    // The format string from resources receives the converted currency code as
                    // argument 0 and the converted price as argument 1.
                    var priceBinding = new MultiBinding
                    {
                        StringFormat = (string)FindResource("CurrencyLabelFormat")
                    };
                    priceBinding.Bindings.Add(new Binding
                    {
                        Path = "Currency",
                        Converter = (IValueConverter)FindResource("CurrencyCodeConverter")
                    });
                    priceBinding.Bindings.Add(new Binding
                    {
                        Path = "FarePrice",
                        Converter = (IValueConverter)FindResource("Precision")
                    });
                    priceLabel.SetBinding(Label.TextProperty, priceBinding);

                    // While IsTour matches "True" the price label is hidden; when the value stops
                    // matching, the trigger's setter is undone and the label shows again.
                    var tourTrigger = new DataTrigger(typeof(Label))
                    {
                        Binding = new Binding("IsTour"),
                        Value = "True"
                    };
                    tourTrigger.Setters.Add(new Setter
                    {
                        Property = VisualElement.IsVisibleProperty,
                        Value = false
                    });
                    priceLabel.Triggers.Add(tourTrigger);
                    headerStack.Children.Add(priceLabel);
                    layout.Children.Add(headerStack);

                    fareStack.SetBinding(BindableLayout.ItemsSourceProperty, new Binding("FareDetails"));
                    var fareDetailTemplate = new DataTemplate();
                    // The new elements are placed ahead of this template's own parentValues so
                    // detail rows resolve resources from the nearest container first.
                    var fareDetailLoader = new FareDetailTemplate
                    {
                        parentValues = new object[] { fareDetailTemplate, fareStack, layout }.Concat(parentValues).ToArray(),
                        root = root
                    };
                    ((IDataTemplate)fareDetailTemplate).LoadTemplate = fareDetailLoader.LoadDataTemplate;
                    fareStack.SetValue(BindableLayout.ItemTemplateProperty, fareDetailTemplate);
                    layout.Children.Add(fareStack);

                    return layout;
                }

                private object FindResource(string key)
                {
                    foreach (var parent in parentValues)
                    {
                        if (parent is VisualElement element && element.Resources.TryGetValue(key, out var value))
                        {
                            return value;
                        }
                    }

                    // Falls back to application resources; the indexer is reached only when
                    // TryGetValue found nothing, so a key missing everywhere ends in that
                    // indexer's lookup failure instead of a null result.
                    return Application.Current.Resources.TryGetValue(key, out var found) ? found : Application.Current.Resources[key];
                }
            }
        }
    }
}
