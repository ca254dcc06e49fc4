/*
 * Builds a segment card with a waitlist header, a flight graphic, a fare total and an expandable
 * fare breakdown. The expander and the expand icon's trigger both follow this view's
 * FareDetailsIsExpanded. The breakdown rows take their context from the nearest ObservableSegments
 * ancestor's SelectedSegment and list SelectedFare.MergedPaxTypeFare through
 * LoadSegmentRowTemplate.
 */
using CalmeRia.Converters;
using CalmeRia.CustomControl;
using CalmeRia.ViewModel;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views.Templates {
    public partial class FlightSummarySegmentTemplate : ContentView {
        private FlightSummarySegmentTemplate FlightSummarySegmentTemplateContent;
        /// <summary>
        /// Assigned near the end of InitializeComponent to the same Expander whose IsExpanded
        /// follows FareDetailsIsExpanded.
        /// </summary>
        private Expander FareDetailsFrame;
        private StackLayout stack;

        /// <summary>
        /// Local resources win over application-wide ones; the application lookup throws
        /// KeyNotFoundException when neither dictionary has the key.
        /// </summary>
        private object FindResource(string key) {
            if (Resources.TryGetValue(key, out var value))
                return value;
            return (Application.Current.Resources.TryGetValue(key, out var found) ? found : throw new System.Collections.Generic.KeyNotFoundException(key));
        }

        /// <summary>
        /// Converters must be added before any FindResource call that names them.
        /// </summary>
        private void InitializeComponent() {
            Resources.Add("DateConverter", new ResponseDateConverter());
            Resources.Add("PaxCountConverter", new PaxCountConverter());
            Resources.Add("PaxFareConverter", new PaxCountTotalFareConverter());
            Resources.Add("PaxTypeFareTaxesAndFeesConverter", new PaxTypeFareTaxesAndFeesConverter());
            Resources.Add("StringToLowerConverter", new StringToLowerConverter());

            // Segment header: waitlist flag, departure date and dividers
            var waitlistLabel = new Label {
                Style = (Style)FindResource("TextSmallBold"),
                Text = "WAITLIST",
                TextColor = (Color)FindResource("InvalidColor")
            };
            waitlistLabel.SetBinding(IsVisibleProperty, new Binding("IsWaitlisted"));

            var leftDivider = new BoxView {
                HeightRequest = 2,
                Style = (Style)FindResource("segmentDivider")
            };

            var waitlistStack = new StackLayout {
                VerticalOptions = LayoutOptions.End
            };
            Grid.SetColumn(waitlistStack, 0);
            waitlistStack.Children.Add(waitlistLabel);
            waitlistStack.Children.Add(leftDivider);

            var dateLabel = new Label {
                Style = (Style)FindResource("segmentTitle")
            };
            Grid.SetColumn(dateLabel, 1);
            dateLabel.SetBinding(Label.TextProperty, new Binding("DepartureDate", stringFormat: "{0:ddd dd-MMM}"));

            var rightDivider = new BoxView {
                HeightRequest = 2,
                Style = (Style)FindResource("segmentDivider")
            };
            Grid.SetColumn(rightDivider, 2);

            var headerGrid = new Grid {
                Margin = new Thickness(8, 8, 8, 0),
                ColumnSpacing = 0,
                ColumnDefinitions = (ColumnDefinitionCollection)new ColumnDefinitionCollectionTypeConverter().ConvertFromInvariantString("*,Auto,*"),
                RowDefinitions = (RowDefinitionCollection)new RowDefinitionCollectionTypeConverter().ConvertFromInvariantString("Auto")
            };
            headerGrid.Children.Add(waitlistStack);
            headerGrid.Children.Add(dateLabel);
            headerGrid.Children.Add(rightDivider);

            var flightGraphic = new FlightGraphicTemplate {
                Margin = new Thickness(8)
            };

            // Fare total with expand toggle and change button
            var fareTotalLabel = new Label {
                HorizontalOptions = LayoutOptions.Start,
                Style = (Style)FindResource("CurrencyTextBold")
            };
            fareTotalLabel.SetBinding(Label.TextProperty, new Binding("FareTotal"));

            var expandIcon = new ImageIcon {
                IconHeight = (double)FindResource("svgSmall"),
                IconWidth = (double)FindResource("svgSmall"),
                ImageSource = (string)FindResource("svgIconExpandWhite"),
                Style = (Style)FindResource("TextIconColored")
            };
            var expandedTrigger = new DataTrigger(typeof(ImageIcon)) {
                Binding = new Binding("FareDetailsIsExpanded", source: this),
                Value = "true"
            };
            expandedTrigger.Setters.Add(new Setter {
                Property = ImageIcon.ImageSourceProperty,
                Value = FindResource("svgIconCollapseWhite")
            });
            expandIcon.Triggers.Add(expandedTrigger);

            var fareTotalStack = new StackLayout {
                Orientation = StackOrientation.Horizontal
            };
            var fareDetailsTap = new TapGestureRecognizer();
            fareDetailsTap.Tapped += FareDetailsTapped;
            fareTotalStack.GestureRecognizers.Add(fareDetailsTap);
            fareTotalStack.Children.Add(fareTotalLabel);
            fareTotalStack.Children.Add(expandIcon);

            var changeButton = new PillButton {
                HorizontalOptions = LayoutOptions.EndAndExpand,
                Icon = (string)FindResource("svgIconCancelFilledWhite"),
                Scale = 0.75,
                Style = (Style)FindResource("pillButton")
            };
            Grid.SetColumn(changeButton, 1);
            changeButton.SetValue(PillButton.ButtonTextProperty, "change");
            changeButton.SetBinding(PillButton.CommandProperty, new Binding("ChangeFareCommand", source: this));
            changeButton.SetBinding(PillButton.CommandParameterProperty, new Binding("."));

            var fareGrid = new Grid {
                Margin = new Thickness(8, 0, 8, 8),
                ColumnSpacing = 0,
                ColumnDefinitions = (ColumnDefinitionCollection)new ColumnDefinitionCollectionTypeConverter().ConvertFromInvariantString("*,*")
            };
            fareGrid.Children.Add(fareTotalStack);
            fareGrid.Children.Add(changeButton);

            // Expandable fare breakdown
            var familyNameLabel = new Label {
                Style = (Style)FindResource("segmentTitleNeutral")
            };
            Grid.SetRow(familyNameLabel, 0);
            Grid.SetColumnSpan(familyNameLabel, 5);
            familyNameLabel.SetBinding(Label.TextProperty, new Binding("FareDetails.FamilyName"));

            var passengerLabel = new Label {
                HorizontalOptions = LayoutOptions.Start,
                Style = (Style)FindResource("SubtitleBoldNeutralSmall")
            };
            Grid.SetRow(passengerLabel, 1);
            Grid.SetColumn(passengerLabel, 0);
            passengerLabel.SetBinding(Label.TextProperty, new Binding(".",
                converter: (IValueConverter)FindResource("StringToLowerConverter"),
                source: FindResource("Passenger")));

            var baseFareLabel = new Label {
                HorizontalOptions = LayoutOptions.Center,
                Style = (Style)FindResource("SubtitleBoldNeutralSmall"),
                Text = "base fare"
            };
            Grid.SetRow(baseFareLabel, 1);
            Grid.SetColumn(baseFareLabel, 1);

            var surchargeLabel = new Label {
                HorizontalOptions = LayoutOptions.Center,
                Style = (Style)FindResource("SubtitleBoldNeutralSmall"),
                Text = "surcharge"
            };
            Grid.SetRow(surchargeLabel, 1);
            Grid.SetColumn(surchargeLabel, 2);

            var taxesLabel = new Label {
                HorizontalOptions = LayoutOptions.Center,
                Style = (Style)FindResource("SubtitleBoldNeutralSmall"),
                Text = "tax/fees"
            };
            Grid.SetRow(taxesLabel, 1);
            Grid.SetColumn(taxesLabel, 3);

            var totalLabel = new Label {
                HorizontalOptions = LayoutOptions.End,
                Style = (Style)FindResource("SubtitleBoldNeutralSmall"),
                Text = "total"
            };
            Grid.SetRow(totalLabel, 1);
            Grid.SetColumn(totalLabel, 4);

            var breakdownDivider = new BoxView {
                HorizontalOptions = LayoutOptions.Fill,
                Color = Color.FromHex("#132B2E")
            };
            Grid.SetRow(breakdownDivider, 2);
            Grid.SetColumnSpan(breakdownDivider, 5);

            var fareItemsStack = new StackLayout();
            Grid.SetRow(fareItemsStack, 3);
            fareItemsStack.SetBinding(BindingContextProperty, new Binding("SelectedSegment",
                source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(ObservableSegments))));
            Grid.SetColumnSpan(fareItemsStack, 5);
            fareItemsStack.SetBinding(BindableLayout.ItemsSourceProperty, new Binding("SelectedFare.MergedPaxTypeFare"));
            BindableLayout.SetItemTemplate(fareItemsStack, new DataTemplate(LoadSegmentRowTemplate));

            var breakdownGrid = new Grid {
                ColumnSpacing = 0,
                ColumnDefinitions = (ColumnDefinitionCollection)new ColumnDefinitionCollectionTypeConverter().ConvertFromInvariantString("*,*,*,*,*"),
                RowDefinitions = (RowDefinitionCollection)new RowDefinitionCollectionTypeConverter().ConvertFromInvariantString("Auto,Auto,1,Auto")
            };
            breakdownGrid.Children.Add(familyNameLabel);
            breakdownGrid.Children.Add(passengerLabel);
            breakdownGrid.Children.Add(baseFareLabel);
            breakdownGrid.Children.Add(surchargeLabel);
            breakdownGrid.Children.Add(taxesLabel);
            breakdownGrid.Children.Add(totalLabel);
            breakdownGrid.Children.Add(breakdownDivider);
            breakdownGrid.Children.Add(fareItemsStack);

            var breakdownFrame = new Frame {
                Padding = new Thickness(8),
                Style = (Style)FindResource("SegmentBlockNeutral"),
                Content = breakdownGrid
            };

            var fareDetailsExpander = new Expander();
            fareDetailsExpander.SetBinding(Expander.IsExpandedProperty, new Binding("FareDetailsIsExpanded", source: this));
            fareDetailsExpander.Content = breakdownFrame;

            var contentStack = new StackLayout {
                Spacing = 0
            };
            contentStack.Children.Add(headerGrid);
            contentStack.Children.Add(flightGraphic);
            contentStack.Children.Add(fareGrid);
            contentStack.Children.Add(fareDetailsExpander);

            var segmentFrame = new Frame {
                Padding = new Thickness(0),
                Style = (Style)FindResource("SegmentBlock"),
                Content = contentStack
            };

            FlightSummarySegmentTemplateContent = this;
            FareDetailsFrame = fareDetailsExpander;
            stack = fareItemsStack;
            // The fare rows look the stack up by name.
            INameScope nameScope = new NameScope();
            NameScope.SetNameScope(this, nameScope);
            nameScope.RegisterName("stack", fareItemsStack);

            Content = segmentFrame;
        }
    }
}
