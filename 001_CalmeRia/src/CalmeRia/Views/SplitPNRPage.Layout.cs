/*
 * Builds the split-passenger page in code. Two bindable lists, fed by Passengers and
 * PassengersToSplit, share one item template, and each list's "select" or "all selected" hint
 * shows only while its own list is null or empty. The split button runs SplitPassengersCommand,
 * and a trigger disables it while PassengersToSplit is empty.
 */
using CalmeRia.CustomControl;
using CalmeRia.ViewModel;
using CalmeRia.Views.Templates;
using FFImageLoading.Forms;
using Xamarin.CommunityToolkit.Converters;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views
{
    public partial class SplitPNRPage : ContentPage
    {
        private Page _navigationParentPage;
        private bool _needLoadData;

        private SplitPNRPage SplitPNRPageView;
        private StackLayout PassengersList;
        private StackLayout PassengersToSplitList;

        /// <summary>
        /// PassengerAddedToListEvent is attached to both lists, so it runs for every item view the
        /// shared template creates in either one.
        /// </summary>
        private void InitializeComponent()
        {
            // Page resources
            var listIsNullOrEmpty = new ListIsNullOrEmptyConverter();
            var textToLower = new TextCaseConverter { Type = TextCaseType.Lower };
            var passengerTemplate = new DataTemplate(new PassengerItemTemplate { root = this }.LoadDataTemplate);
            Resources.Add("ListIsNullOrEmpty", listIsNullOrEmpty);
            Resources.Add("TextToLower", textToLower);
            Resources.Add("SplitPNRPassengerTemplate", passengerTemplate);

            SplitPNRPageView = this;
            Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.SetUseSafeArea(this, true);
            Shell.SetNavBarIsVisible(this, false);

            object passenger = GetResource<object>("Passenger");
            string passengers = GetResource<string>("Passengers");

            // Background
            var backgroundImage = new CachedImage
            {
                Style = GetResource<Style>("StaticBackgroundStyle")
            };

            // Action bar
            var actionBar = new ActionBar
            {
                Style = GetResource<Style>("ActionBarWithBackButton")
            };
            Grid.SetRow(actionBar, 0);
            actionBar.SetValue(ActionBar.BannerMessageProperty, "Select the guest(s) to move to a separate booking");
            actionBar.SetValue(ActionBar.StaticBannerIsVisibleProperty, true);

            // Title
            var titleLabel = new Label
            {
                Style = GetResource<Style>("Title")
            };
            Grid.SetRow(titleLabel, 1);
            titleLabel.SetBinding(Label.TextProperty, new Binding(".", converter: textToLower, stringFormat: "split {0}", source: passenger));

            // Passengers section
            var passengersHeader = new Frame
            {
                Padding = 0,
                BackgroundColor = GetResource<Color>("PrimaryColor"),
                Content = new Label
                {
                    Margin = 8,
                    Style = GetResource<Style>("SubtitleBoldNeutral"),
                    Text = passengers
                }
            };

            var allSelectedLabel = new Label
            {
                Margin = 8,
                Style = GetResource<Style>("Text")
            };
            allSelectedLabel.SetBinding(Label.TextProperty, new Binding(".", stringFormat: "All {0} Selected", source: passengers));

            var allSelectedFrame = new Frame
            {
                Padding = 0,
                BackgroundColor = GetResource<Color>("WhiteColor"),
                Content = allSelectedLabel
            };
            allSelectedFrame.SetBinding(VisualElement.IsVisibleProperty, new Binding("Passengers", converter: listIsNullOrEmpty));

            PassengersList = new StackLayout();
            BindableLayout.SetItemTemplate(PassengersList, passengerTemplate);
            PassengersList.SetBinding(BindableLayout.ItemsSourceProperty, "Passengers");
            PassengersList.ChildAdded += PassengerAddedToListEvent;
            PassengersList.Spacing = 1;

            var passengersSection = new StackLayout
            {
                Spacing = 0,
                Children = { passengersHeader, allSelectedFrame, PassengersList }
            };

            // Passengers to split section
            var passengersToSplitHeaderLabel = new Label
            {
                Margin = 8,
                Style = GetResource<Style>("SubtitleBoldNeutral")
            };
            passengersToSplitHeaderLabel.SetBinding(Label.TextProperty, new Binding(".", stringFormat: "{0} to Split", source: passenger));

            var passengersToSplitHeader = new Frame
            {
                Padding = 0,
                BackgroundColor = GetResource<Color>("PrimaryColor"),
                Content = passengersToSplitHeaderLabel
            };

            var selectToSplitLabel = new Label
            {
                Margin = 8,
                Style = GetResource<Style>("Text")
            };
            selectToSplitLabel.SetBinding(Label.TextProperty, new Binding(".", stringFormat: "Select {0} to Split", source: passengers));

            var selectToSplitFrame = new Frame
            {
                Padding = 0,
                BackgroundColor = GetResource<Color>("WhiteColor"),
                Content = selectToSplitLabel
            };
            selectToSplitFrame.SetBinding(VisualElement.IsVisibleProperty, new Binding("PassengersToSplit", converter: listIsNullOrEmpty));

            PassengersToSplitList = new StackLayout();
            BindableLayout.SetItemTemplate(PassengersToSplitList, passengerTemplate);
            PassengersToSplitList.SetBinding(BindableLayout.ItemsSourceProperty, "PassengersToSplit");
            PassengersToSplitList.ChildAdded += PassengerAddedToListEvent;
            PassengersToSplitList.Spacing = 1;

            var passengersToSplitSection = new StackLayout
            {
                Spacing = 0,
                Children = { passengersToSplitHeader, selectToSplitFrame, PassengersToSplitList }
            };

            var scrollView = new ScrollView
            {
                Margin = 0,
                Content = new StackLayout
                {
                    Spacing = 16,
                    Children = { passengersSection, passengersToSplitSection }
                }
            };
            Grid.SetRow(scrollView, 2);

            // Split button
            var splitButton = new CustomButton
            {
                Margin = new Thickness(8, 0)
            };
            Grid.SetRow(splitButton, 3);
            splitButton.SetBinding(CustomButton.ButtonTextProperty, new Binding(".", converter: textToLower, stringFormat: "split {0}", source: passengers));
            splitButton.SetBinding(CustomButton.CommandProperty, "SplitPassengersCommand");
            splitButton.Style = GetResource<Style>("primaryButtonStyle");
            splitButton.VerticalOptions = LayoutOptions.End;

            var noPassengersToSplitTrigger = new DataTrigger(typeof(CustomButton))
            {
                Binding = new Binding("PassengersToSplit", converter: listIsNullOrEmpty),
                Value = true
            };
            noPassengersToSplitTrigger.Setters.Add(new Setter { Property = VisualElement.IsEnabledProperty, Value = false });
            noPassengersToSplitTrigger.Setters.Add(new Setter { Property = CustomButton.ButtonBackgroundColorProperty, Value = GetResource<object>("MutedColorLight") });
            noPassengersToSplitTrigger.Setters.Add(new Setter { Property = CustomButton.ButtonTextColorProperty, Value = GetResource<object>("MutedColor") });
            splitButton.Triggers.Add(noPassengersToSplitTrigger);

            var buttonFrame = new Frame
            {
                Padding = 0,
                BackgroundColor = GetResource<Color>("WhiteColor"),
                VerticalOptions = LayoutOptions.End,
                Content = splitButton
            };
            Grid.SetRow(buttonFrame, 3);

            // Loading indicator
            var loadingIndicator = new ActivityIndicatorTemplate();
            Grid.SetRow(loadingIndicator, 0);
            Grid.SetRowSpan(loadingIndicator, 4);
            loadingIndicator.SetBinding(ActivityIndicatorTemplate.IsLoadingProperty, "IsLoading");
            loadingIndicator.SetValue(ActivityIndicatorTemplate.TextProperty, "Splitting PNR ...");

            var contentGrid = new Grid
            {
                RowSpacing = 0,
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Star },
                    new RowDefinition { Height = GridLength.Auto }
                }
            };
            contentGrid.Children.Add(actionBar);
            contentGrid.Children.Add(titleLabel);
            contentGrid.Children.Add(scrollView);
            contentGrid.Children.Add(buttonFrame);
            contentGrid.Children.Add(loadingIndicator);

            var rootGrid = new Grid();
            rootGrid.Children.Add(backgroundImage);
            rootGrid.Children.Add(contentGrid);

            Content = rootGrid;
        }

        private static T GetResource<T>(string key)
        {
            // The keys sit in dictionaries merged into a merged one, which only TryGetValue searches; a
            // missing key makes the indexer throw, and a value of another type makes the cast throw.
            return (T)(Application.Current.Resources.TryGetValue(key, out var value) ? value : Application.Current.Resources[key]);
        }
    }
}
