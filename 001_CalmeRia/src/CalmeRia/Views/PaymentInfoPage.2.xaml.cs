/*
 * Builds the payment page's view tree in code and connects it to a PaymentInfoPageViewModel. The
 * constructor builds the views, sets the view model as binding context, subscribes to its property
 * changes and asks it to load gateways. Bound controls read view model properties such as
 * BannerMessage, Total and CanContinue, and taps invoke entries of its Commands indexer.
 */
using System;
using System.ComponentModel;
using CalmeRia.Converters;
using CalmeRia.CustomControl;
using CalmeRia.Models;
using CalmeRia.Resx;
using CalmeRia.Services;
using CalmeRia.ViewModel;
using FFImageLoading.Forms;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Double = System.Double;

namespace CalmeRia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PaymentInfoPage : ContentPage
    {
        private bool _validatingCreditCardInfo;
        private int _numberFinalBookingRetries;

        private PaymentInfoPage paymenInfoPage;
        private Templates.ActionBar ActionBar;
        private ScrollView ContentScroller;
        private ContentView content;

        public PaymentInfoPage()
        {
            InitializeComponent();
            // The BindingContext must be set before the subscription below, because that line
            // casts it; content follows it through its binding to this page's BindingContext.
            this.BindingContext = new PaymentInfoPageViewModel();
            this.Description.BindingContext = new Description(this.LocalizeDescription());
            ((INotifyPropertyChanged)this.BindingContext).PropertyChanged += PaymentInfoPageViewModel_PropertyChanged;
            ((PaymentInfoPageViewModel)BindingContext).LoadGateways();
            if (Device.RuntimePlatform == Device.Android)
            {
                this.MainValidationPanel.Margin = new Thickness(0, -500);
            }
            if (this.CheckBoxSavePaymentMethod.BindingContext != null)
                this.CheckBoxSavePaymentMethod.BindingContext = null;         
        }

        private void InitializeComponent()
        {
            paymenInfoPage = this;
            SetValue(Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.UseSafeAreaProperty, true);
            Shell.SetNavBarIsVisible(this, false);

            Resources.Add("NullVisibilityConverter", new NullToVisibilityConverter());
            Resources.Add(CARD_VIEW, new ControlTemplate(LoadCardViewTemplate));
            Resources.Add(MOBILE_VIEW, new ControlTemplate(LoadMobileViewTemplate));
            Resources.Add(EMAIL_VIEW, new ControlTemplate(LoadEmailViewTemplate));
            Resources.Add(CASH_VIEW, new ControlTemplate(LoadCashViewTemplate));

            var rootLayout = new RelativeLayout();

            var backgroundImage = new CachedImage();
            backgroundImage.Style = (Style)FindResource("StaticBackgroundStyle");
            rootLayout.Children.Add(backgroundImage);

            ActionBar = new Templates.ActionBar();
            ActionBar.SetBinding(Templates.ActionBar.BannerMessageProperty, new Binding("BannerMessage"));
            ActionBar.SetBinding(Templates.ActionBar.StaticBannerIsVisibleProperty,
                new Binding("BannerMessage", converter: (IValueConverter)FindResource("NullVisibilityConverter")));
            ActionBar.Style = (Style)FindResource("ActionBarWithBackButton");
            rootLayout.Children.Add(ActionBar);

            ContentScroller = new ScrollView();
            RelativeLayout.SetWidthConstraint(ContentScroller, Constraint.RelativeToParent(parent => parent.Width));
            RelativeLayout.SetXConstraint(ContentScroller, Constraint.RelativeToParent(parent => parent.X));
            RelativeLayout.SetYConstraint(ContentScroller, Constraint.RelativeToView(ActionBar, (parent, view) => view.Height));

            var contentLayout = new StackLayout();

            content = new ContentView();
            content.SetBinding(BindingContextProperty, new Binding("BindingContext", source: this));
            content.VerticalOptions = LayoutOptions.StartAndExpand;
            contentLayout.Children.Add(content);

            var savePaymentMethodFrame = new Frame { Margin = new Thickness(6, 0) };
            savePaymentMethodFrame.SetBinding(IsVisibleProperty, new Binding("SavePaymentMethodIsVisible"));
            savePaymentMethodFrame.Style = (Style)FindResource("EntryField");
            savePaymentMethodFrame.VerticalOptions = LayoutOptions.End;
            var savePaymentMethodTap = new TapGestureRecognizer();
            savePaymentMethodTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("Commands[SavePaymentMethodCommand]"));
            savePaymentMethodFrame.GestureRecognizers.Add(savePaymentMethodTap);

            var savePaymentMethodLayout = new StackLayout
            {
                HorizontalOptions = LayoutOptions.Start,
                InputTransparent = true,
                Orientation = StackOrientation.Horizontal,
                Spacing = 0
            };

            var savePaymentMethodCheckBox = new CheckBox();
            savePaymentMethodCheckBox.SetBinding(CheckBox.IsCheckedProperty, new Binding("SavePaymentMethod"));
            savePaymentMethodCheckBox.IsEnabled = false;
            savePaymentMethodLayout.Children.Add(savePaymentMethodCheckBox);

            var savePaymentMethodLabel = new Label();
            savePaymentMethodLabel.Style = (Style)FindResource("Text");
            savePaymentMethodLabel.Text = "Save payment method";
            savePaymentMethodLabel.Triggers.Add(new DataTrigger(typeof(Label))
            {
                Binding = new Binding("SavePaymentMethod"),
                Value = "False",
                Setters =
                {
                    new Setter { Property = Label.TextColorProperty, Value = FindResource("MutedColor") }
                }
            });
            savePaymentMethodLayout.Children.Add(savePaymentMethodLabel);

            savePaymentMethodFrame.Content = savePaymentMethodLayout;
            contentLayout.Children.Add(savePaymentMethodFrame);

            var totalFrame = new Frame
            {
                VerticalOptions = LayoutOptions.End,
                Padding = new Thickness(8)
            };
            RelativeLayout.SetWidthConstraint(totalFrame, Constraint.RelativeToParent(parent => parent.Width));
            RelativeLayout.SetXConstraint(totalFrame, Constraint.RelativeToParent(parent => parent.X));
            totalFrame.Style = (Style)FindResource("SegmentBlock");

            var totalFrameLayout = new StackLayout();

            var totalLayout = new StackLayout { Orientation = StackOrientation.Horizontal };
            totalLayout.SetBinding(IsVisibleProperty, new Binding("ShowTotal"));

            var totalCaptionLabel = new Label { HorizontalOptions = LayoutOptions.StartAndExpand };
            totalCaptionLabel.Style = (Style)FindResource("Subtitle");
            totalCaptionLabel.Text = "Total:";
            totalLayout.Children.Add(totalCaptionLabel);

            var totalValueLabel = new Label { HorizontalOptions = LayoutOptions.End };
            totalValueLabel.Style = (Style)FindResource("SubtitleBold");
            var currencySpan = new Span();
            currencySpan.SetBinding(Span.TextProperty,
                new Binding("Gateway.GatewayInfo.CurrencyCode", converter: (IValueConverter)FindResource("CurrencyCodeConverter")));
            var totalSpan = new Span();
            totalSpan.SetBinding(Span.TextProperty,
                new Binding("Total", converter: (IValueConverter)FindResource("Precision")));
            var totalText = new FormattedString();
            totalText.Spans.Add(currencySpan);
            totalText.Spans.Add(totalSpan);
            totalValueLabel.FormattedText = totalText;
            totalLayout.Children.Add(totalValueLabel);

            totalFrameLayout.Children.Add(totalLayout);

            var completePurchaseButton = new CustomButton();
            completePurchaseButton.SetBinding(CustomButton.ButtonTextProperty,
                new Binding("ButtonText") { TargetNullValue = "Complete Purchase" });
            completePurchaseButton.SetBinding(CustomButton.CommandProperty, new Binding("Commands[CompletePurchaseCommand]"));
            completePurchaseButton.Style = (Style)FindResource("primaryButtonStyle");
            completePurchaseButton.Triggers.Add(new DataTrigger(typeof(CustomButton))
            {
                Binding = new Binding("CanContinue"),
                Value = "False",
                Setters =
                {
                    new Setter { Property = IsEnabledProperty, Value = false },
                    new Setter { Property = CustomButton.ButtonTextColorProperty, Value = FindResource("MutedColor") },
                    new Setter { Property = CustomButton.ButtonBackgroundColorProperty, Value = FindResource("MutedColorLight") }
                }
            });
            totalFrameLayout.Children.Add(completePurchaseButton);

            totalFrame.Content = totalFrameLayout;
            contentLayout.Children.Add(totalFrame);

            ContentScroller.Content = contentLayout;
            rootLayout.Children.Add(ContentScroller);

            Content = rootLayout;
        }

        /// <summary>
        /// Page resources take precedence over application resources; a missing key returns null,
        /// so the casting call sites get a null style or converter.
        /// </summary>
        private object FindResource(string key)
        {
            if (Resources.TryGetValue(key, out var value))
                return value;
            if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
                return value;
            return null;
        }

        /// <summary>
        /// Returns true on both paths so the back press counts as handled; outside standby mode the
        /// booking flag is cleared before returning to passenger info.
        /// </summary>
        private bool backbuttonHandler()
        {
            this.SavePaymentMethodIcon.IsVisible = false;
            if (Session.Instance.IsStandByListEnabled)
            {
                App.ClearBackButtonHandler();
                App.NavigateHome();
            }
            else
            {
                Session.Instance.IsBookingInProgress = false;
                App.NavigateBackTo(Constants.PASSENGER_INFO_PAGE);
            }

            return true;
        }

        /// <summary>
        /// Only ValidationResultWarnings changes refresh the banner; every other property change is
        /// ignored here.
        /// </summary>
        private void PaymentInfoPageViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "ValidationResultWarnings")
            {
                UpdateBannerForWarnings();
            }
        }
    }
}
