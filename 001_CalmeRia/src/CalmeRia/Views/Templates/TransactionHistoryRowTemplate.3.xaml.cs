/*
 * Builds an expandable transaction row in code: a header with date, description and miles, and
 * details with flight and tier information, all bound by name to TransactionModel properties.
 */
using CalmeRia.Model;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TransactionHistoryRowTemplate : ContentView
    {
        private ContentView Template;

        public Color RowColor { get; set; }

        public static BindableProperty RowColorProperty = BindableProperty.Create(nameof(RowColor), typeof(Color), typeof(TransactionHistoryRowTemplate), Color.White, BindingMode.OneWay, null);

        public TransactionHistoryRowTemplate()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The expander is disabled unless CanExpand is true, and IsExpanded is bound two-way so
        /// that opening or closing a row is written back to the model.
        /// </summary>
        private void InitializeComponent()
        {
            Template = this;

            var entryDateLabel = new Label { FontSize = 12 };
            entryDateLabel.SetBinding(Label.TextProperty, new Binding(nameof(TransactionModel.EntryDate), stringFormat: "{0:d}"));

            var descriptionLabel = new Label { LineBreakMode = LineBreakMode.WordWrap };
            descriptionLabel.SetBinding(Label.TextProperty, nameof(TransactionModel.Description));

            var milesLabel = new Label { HorizontalTextAlignment = TextAlignment.End, FontAttributes = FontAttributes.Bold };
            milesLabel.SetBinding(Label.TextProperty, new Binding(nameof(TransactionModel.Miles), stringFormat: "{0:N0}"));

            var expandIndicator = new Label { Text = "\u25BC", FontSize = 10, VerticalTextAlignment = TextAlignment.Center };
            expandIndicator.SetBinding(IsVisibleProperty, nameof(TransactionModel.CanExpand));

            var tierIndicator = new Label { Text = "\u2605", FontSize = 10, VerticalTextAlignment = TextAlignment.Center };
            tierIndicator.SetBinding(IsVisibleProperty, nameof(TransactionModel.ShowTierMiles));

            var header = new Grid
            {
                Padding = new Thickness(10, 6),
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = GridLength.Auto },
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = GridLength.Auto },
                    new ColumnDefinition { Width = GridLength.Auto },
                    new ColumnDefinition { Width = GridLength.Auto }
                }
            };
            header.Children.Add(entryDateLabel, 0, 0);
            header.Children.Add(descriptionLabel, 1, 0);
            header.Children.Add(milesLabel, 2, 0);
            header.Children.Add(tierIndicator, 3, 0);
            header.Children.Add(expandIndicator, 4, 0);

            var flightDateLabel = new Label { FontSize = 12 };
            flightDateLabel.SetBinding(IsVisibleProperty, nameof(TransactionModel.FlightDateIsVisible));
            flightDateLabel.SetBinding(Label.TextProperty, new Binding(nameof(TransactionModel.FlightDate), stringFormat: "{0:d}"));

            var flightInfoLabel = new Label { FontSize = 12, LineBreakMode = LineBreakMode.WordWrap };
            flightInfoLabel.SetBinding(Label.TextProperty, nameof(TransactionModel.FlightInfo));
            var emptyFlightInfoTrigger = new DataTrigger(typeof(Label))
            {
                Binding = new Binding(nameof(TransactionModel.FlightInfo)),
                Value = string.Empty
            };
            emptyFlightInfoTrigger.Setters.Add(new Setter { Property = IsVisibleProperty, Value = false });
            flightInfoLabel.Triggers.Add(emptyFlightInfoTrigger);

            var detailMilesLabel = new Label { FontSize = 12 };
            detailMilesLabel.SetBinding(Label.TextProperty, new Binding(nameof(TransactionModel.Miles), stringFormat: "{0:N0}"));

            var tierMilesLabel = new Label { FontSize = 12 };
            tierMilesLabel.SetBinding(IsVisibleProperty, nameof(TransactionModel.ShowTierMiles));
            tierMilesLabel.SetBinding(Label.TextProperty, new Binding(nameof(TransactionModel.TierMiles), stringFormat: "{0:N0}"));

            var details = new StackLayout
            {
                Padding = new Thickness(20, 0, 10, 6),
                Spacing = 2,
                Children =
                {
                    flightDateLabel,
                    flightInfoLabel,
                    detailMilesLabel,
                    tierMilesLabel
                }
            };

            var expander = new Expander
            {
                Header = header,
                Content = details
            };
            expander.SetBinding(IsEnabledProperty, nameof(TransactionModel.CanExpand));
            expander.SetBinding(Expander.IsExpandedProperty, new Binding(nameof(TransactionModel.IsExpanded), BindingMode.TwoWay));

            Content = expander;
        }
    }
}
