/*
 * Lays out the first refund step: an action bar, then a scrolling grid holding a title, one
 * passenger card per Passengers item and a calculate button bound to the view model, with a
 * loading overlay on top. The converters are placed in Resources before any FindResource lookup.
 */
using CalmeRia.Converters;
using CalmeRia.CustomControl;
using CalmeRia.ViewModel;
using CalmeRia.Views.Templates;
using FFImageLoading.Forms;
using Xamarin.CommunityToolkit.Converters;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views
{
    public partial class RefundPage : ContentPage
    {

        /// <summary>
        /// Builds the page in code. Resources is replaced first so the converters exist before any
        /// lookup; the button's greyed look comes from a trigger on CanCalculateRefund, not only
        /// from IsEnabled.
        /// </summary>
        private void InitializeComponent()
        {
            Resources = new ResourceDictionary
            {
                { "CurrencyConverter", new CurrencyCodeToSymbolConverter() },
                { "BoolInverter", new InvertedBoolConverter() }
            };
            SetValue(Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.UseSafeAreaProperty, true);
            SetValue(Shell.NavBarIsVisibleProperty, false);

            var rootGrid = new Grid();

            var backgroundImage = new CachedImage
            {
                Style = (Style)FindResource("StaticBackgroundStyle")
            };
            rootGrid.Children.Add(backgroundImage);

            var mainGrid = new Grid
            {
                RowDefinitions = (RowDefinitionCollection)new RowDefinitionCollectionTypeConverter().ConvertFromInvariantString("Auto,*"),
                RowSpacing = 4d
            };

            var actionBar = new ActionBar();
            Grid.SetRow(actionBar, 0);
            actionBar.SetValue(ActionBar.BannerMessageProperty, "Select guest(s) and/or segment(s) to be refunded");
            actionBar.SetValue(ActionBar.StaticBannerIsVisibleProperty, true);
            actionBar.Style = (Style)FindResource("ActionBarWithBackButton");
            mainGrid.Children.Add(actionBar);

            var scrollView = new ScrollView();
            Grid.SetRow(scrollView, 1);

            var contentGrid = new Grid
            {
                RowDefinitions = (RowDefinitionCollection)new RowDefinitionCollectionTypeConverter().ConvertFromInvariantString("Auto, Auto, *"),
                RowSpacing = 0d
            };

            var titleLabel = new Label
            {
                Style = (Style)FindResource("Title"),
                Text = "Refund Tickets (Step 1)"
            };
            contentGrid.Children.Add(titleLabel);

            var passengersLayout = new StackLayout();
            Grid.SetRow(passengersLayout, 1);
            passengersLayout.SetBinding(BindableLayout.ItemsSourceProperty, "Passengers");
            passengersLayout.Spacing = 8d;
            var passengerTemplate = new DataTemplate();
            var passengerTemplateLoader = new PassengerCardTemplateLoader
            {
                parentValues = new object[] { passengerTemplate, passengersLayout, contentGrid, scrollView, mainGrid, rootGrid, this },
                root = this
            };
            ((IDataTemplate)passengerTemplate).LoadTemplate = passengerTemplateLoader.LoadDataTemplate;
            BindableLayout.SetItemTemplate(passengersLayout, passengerTemplate);
            contentGrid.Children.Add(passengersLayout);

            var buttonFrame = new Frame
            {
                Margin = new Thickness(0d, 16d, 0d, 0d),
                Padding = new Thickness(0d),
                VerticalOptions = LayoutOptions.EndAndExpand
            };
            Grid.SetRow(buttonFrame, 2);

            var calculateButton = new CustomButton
            {
                Margin = new Thickness(8d, 0d)
            };
            calculateButton.SetValue(CustomButton.ButtonTextProperty, "calculate refund");
            calculateButton.SetBinding(CustomButton.CommandProperty, "CalculateRefundCommand");
            calculateButton.SetBinding(VisualElement.IsEnabledProperty, "CanCalculateRefund");
            calculateButton.Style = (Style)FindResource("primaryButtonStyle");

            var disabledTrigger = new DataTrigger(typeof(CustomButton))
            {
                Binding = new Binding("CanCalculateRefund"),
                Value = "False"
            };
            disabledTrigger.Setters.Add(new Setter
            {
                Property = CustomButton.ButtonTextColorProperty,
                Value = FindResource("MutedColor")
            });
            disabledTrigger.Setters.Add(new Setter
            {
                Property = CustomButton.ButtonBackgroundColorProperty,
                Value = FindResource("MutedColorLight")
            });
            calculateButton.Triggers.Add(disabledTrigger);

            buttonFrame.Content = calculateButton;
            contentGrid.Children.Add(buttonFrame);

            scrollView.Content = contentGrid;
            mainGrid.Children.Add(scrollView);
            rootGrid.Children.Add(mainGrid);

            var loadingIndicator = new ActivityIndicatorTemplate();
            loadingIndicator.SetBinding(ActivityIndicatorTemplate.IsLoadingProperty, "IsLoading");
            loadingIndicator.SetValue(ActivityIndicatorTemplate.TextProperty, "Calculating Refund...");
            rootGrid.Children.Add(loadingIndicator);

            Content = rootGrid;
        }

        /// <summary>
        /// Page resources take precedence over application resources; returns null when neither
        /// holds the key.
        /// </summary>
        private object FindResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
                return value;
            // A missing key yields null, so casts such as (Style) give null instead of throwing.
            return null;
        }
    }
}
