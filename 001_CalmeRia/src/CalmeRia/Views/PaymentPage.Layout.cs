/*
 * Builds the payment screen in code: an action bar whose banner text changes through triggers, a
 * pull-to-refresh list of saved options and gateways, and a summary grid whose row heights come
 * from a converter. Every style, color and converter is fetched through FindResource.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Microsoft.AppCenter.Crashes;
using CalmeRia.Views.Templates;

namespace CalmeRia.Views
{
    public partial class PaymentPage : ContentPage
    {
        ActionBar ActionBar;
        RefreshView SelectorsScroller;
        ContentView MessageToUserBanner;
        Label MessageToUser;
        Grid TransactionSummary;

        /// <summary>
        /// Builds the page in code; resources are registered before lookup, because the template
        /// selector fetches both templates through FindResource.
        /// </summary>
        private void InitializeComponent()
        {
            this.SetValue(Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.UseSafeAreaProperty, true);
            Shell.SetNavBarIsVisible(this, false);

            Resources.Add("rowHeightConverter", new Converters.RowHeightConverter());
            Resources.Add("creditCardTemplate", new DataTemplate(CreatePaymentOptionView));
            Resources.Add("mobileAccountTemplate", new DataTemplate(new PaymentOptionTemplate().LoadDataTemplate));
            var walletTemplateSelector = new WalletTemplateSelector();
            walletTemplateSelector.CardTemplate = (DataTemplate)FindResource("creditCardTemplate");
            walletTemplateSelector.MobileTemplate = (DataTemplate)FindResource("mobileAccountTemplate");
            Resources.Add("walletObjectTemplateSelector", walletTemplateSelector);

            var rootGrid = new Grid();

            var backgroundImage = new FFImageLoading.Forms.CachedImage();
            backgroundImage.Style = (Style)FindResource("StaticBackgroundStyle");
            rootGrid.Children.Add(backgroundImage);

            var mainStack = new StackLayout();
            RelativeLayout.SetHeightConstraint(mainStack, Constraint.RelativeToParent(parent => parent.Height * 1d));
            mainStack.Spacing = 0;

            ActionBar = new ActionBar();
            ActionBar.SetValue(ActionBar.BannerMessageProperty, "Please select payment gateway");
            ActionBar.SetBinding(VisualElement.InputTransparentProperty, new Binding("IsLoading"));
            ActionBar.SetValue(ActionBar.StaticBannerIsVisibleProperty, true);
            ActionBar.Style = (Style)FindResource("ActionBarWithBackButton");

            var noGatewaysTrigger = new DataTrigger(typeof(ActionBar))
            {
                Binding = new Binding("GatewaysAvailable"),
                Value = "False"
            };
            noGatewaysTrigger.Setters.Add(new Setter { Property = ActionBar.StaticBannerIsVisibleProperty, Value = false });
            ActionBar.Triggers.Add(noGatewaysTrigger);

            var paymentOptionsTrigger = new DataTrigger(typeof(ActionBar))
            {
                Binding = new Binding("PaymentOptionsAvailable"),
                Value = "True"
            };
            paymentOptionsTrigger.Setters.Add(new Setter { Property = ActionBar.StaticBannerIsVisibleProperty, Value = true });
            paymentOptionsTrigger.Setters.Add(new Setter { Property = ActionBar.BannerMessageProperty, Value = "Please select payment option or gateway" });
            ActionBar.Triggers.Add(paymentOptionsTrigger);
            mainStack.Children.Add(ActionBar);

            var expirationNotice = new Label { Margin = new Thickness(8) };
            expirationNotice.SetBinding(Label.TextProperty, new Binding("ExpirationNoticeLabel"));
            mainStack.Children.Add(expirationNotice);

            SelectorsScroller = new RefreshView
            {
                IsRefreshing = false,
                RefreshColor = Color.Transparent
            };
            SelectorsScroller.Refreshing += RefreshPageAsync;
            RelativeLayout.SetWidthConstraint(SelectorsScroller, Constraint.RelativeToParent(parent => parent.Width * 1d));
            RelativeLayout.SetXConstraint(SelectorsScroller, Constraint.RelativeToParent(parent => parent.X * 1d));
            RelativeLayout.SetYConstraint(SelectorsScroller, Constraint.RelativeToView(ActionBar, (parent, view) => view.Height * 1d));
            SelectorsScroller.VerticalOptions = LayoutOptions.StartAndExpand;

            var selectorsScrollView = new ScrollView();
            var selectorsStack = new StackLayout();
            selectorsStack.SetBinding(VisualElement.IsVisibleProperty, new Binding("ShowAllOptions"));
            selectorsStack.Spacing = 0;

            var messageFrame = new Frame();
            MessageToUserBanner = messageFrame;
            messageFrame.Padding = new Thickness(8, 0);
            messageFrame.BackgroundColor = (Color)FindResource("PrimaryColor");
            messageFrame.HeightRequest = 64;
            messageFrame.IsVisible = false;
            MessageToUser = new Label();
            MessageToUser.Style = (Style)FindResource("TextNeutral");
            MessageToUser.Text = "No Payment Gateways Currently Available";
            messageFrame.Content = MessageToUser;
            selectorsStack.Children.Add(messageFrame);

            var savedOptionsStack = new StackLayout();
            savedOptionsStack.SetBinding(VisualElement.IsVisibleProperty, new Binding("PaymentOptionsAvailable"));
            savedOptionsStack.Spacing = 0;
            var savedOptionsHeader = new Label { Padding = new Thickness(8) };
            savedOptionsHeader.Style = (Style)FindResource("TextBold");
            savedOptionsHeader.Text = "Saved Payment Options";
            savedOptionsStack.Children.Add(savedOptionsHeader);
            var savedOptionsList = new StackLayout();
            savedOptionsList.BackgroundColor = (Color)FindResource("MutedColorLight");
            savedOptionsList.Spacing = 2;
            BindableLayout.SetItemTemplateSelector(savedOptionsList, (DataTemplateSelector)FindResource("walletObjectTemplateSelector"));
            savedOptionsList.SetBinding(BindableLayout.ItemsSourceProperty, new Binding("AvailablePaymentOptions"));
            savedOptionsStack.Children.Add(savedOptionsList);
            selectorsStack.Children.Add(savedOptionsStack);

            var gatewaysStack = new StackLayout();
            gatewaysStack.SetBinding(VisualElement.IsVisibleProperty, new Binding("GatewaysAvailable"));
            gatewaysStack.Spacing = 0;
            var gatewaysHeader = new Label { Margin = new Thickness(6) };
            gatewaysHeader.Style = (Style)FindResource("TextBold");
            gatewaysHeader.Text = "Payment Options";
            gatewaysStack.Children.Add(gatewaysHeader);
            var gatewaysList = new StackLayout();
            gatewaysList.BackgroundColor = (Color)FindResource("MutedColorLight");
            gatewaysList.SetBinding(BindableLayout.ItemsSourceProperty, new Binding("AvailableGateways"));
            gatewaysList.Spacing = 1;
            BindableLayout.SetItemTemplate(gatewaysList, new DataTemplate(new GatewayRowTemplateLoader { parentValues = new object[] { this } }.LoadDataTemplate));
            gatewaysStack.Children.Add(gatewaysList);
            selectorsStack.Children.Add(gatewaysStack);

            selectorsScrollView.Content = selectorsStack;
            SelectorsScroller.Content = selectorsScrollView;
            mainStack.Children.Add(SelectorsScroller);

            var summaryFrame = new Frame();
            summaryFrame.Padding = new Thickness(8);
            summaryFrame.SetBinding(VisualElement.IsVisibleProperty, new Binding("GatewaysAvailable"));
            RelativeLayout.SetXConstraint(summaryFrame, Constraint.RelativeToParent(parent => parent.X * 1d));
            summaryFrame.Style = (Style)FindResource("SegmentBlock");
            summaryFrame.VerticalOptions = LayoutOptions.EndAndExpand;

            TransactionSummary = new Grid();
            TransactionSummary.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(4, GridUnitType.Star) });
            TransactionSummary.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            TransactionSummary.RowSpacing = 0;
            TransactionSummary.VerticalOptions = LayoutOptions.Fill;

            var subtotalRow = new RowDefinition();
            subtotalRow.SetBinding(RowDefinition.HeightProperty, new Binding("ShowCardChargeProcesingFeeLabel", converter: (IValueConverter)FindResource("rowHeightConverter")) { TargetNullValue = "false" });
            TransactionSummary.RowDefinitions.Add(subtotalRow);
            var feeRow = new RowDefinition();
            feeRow.SetBinding(RowDefinition.HeightProperty, new Binding("ShowCardChargeProcesingFeeLabel", converter: (IValueConverter)FindResource("rowHeightConverter")) { TargetNullValue = "false" });
            TransactionSummary.RowDefinitions.Add(feeRow);
            var chargeRow = new RowDefinition();
            chargeRow.SetBinding(RowDefinition.HeightProperty, new Binding("ShowCardChargeInformationLabel", converter: (IValueConverter)FindResource("rowHeightConverter")) { TargetNullValue = "false" });
            TransactionSummary.RowDefinitions.Add(chargeRow);
            TransactionSummary.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            var subtotalLabel = new Label { HorizontalTextAlignment = TextAlignment.End };
            subtotalLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("ShowCardChargeProcesingFeeLabel") { TargetNullValue = "false" });
            subtotalLabel.Text = "Subtotal: ";
            TransactionSummary.Children.Add(subtotalLabel);

            var subtotalValue = new Label();
            Grid.SetColumn(subtotalValue, 1);
            subtotalValue.HorizontalTextAlignment = TextAlignment.End;
            subtotalValue.SetBinding(VisualElement.IsVisibleProperty, new Binding("ShowCardChargeProcesingFeeLabel") { TargetNullValue = "false" });
            subtotalValue.SetBinding(Label.TextProperty, new Binding("ConvertedAmount", converter: (IValueConverter)FindResource("Precision")));
            TransactionSummary.Children.Add(subtotalValue);

            var feeLabel = new Label();
            Grid.SetRow(feeLabel, 1);
            feeLabel.HorizontalTextAlignment = TextAlignment.End;
            feeLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("ShowCardChargeProcesingFeeLabel") { TargetNullValue = "false" });
            feeLabel.Text = "Processing fee: ";
            TransactionSummary.Children.Add(feeLabel);

            var feeValue = new Label();
            Grid.SetRow(feeValue, 1);
            Grid.SetColumn(feeValue, 1);
            feeValue.HorizontalTextAlignment = TextAlignment.End;
            feeValue.SetBinding(VisualElement.IsVisibleProperty, new Binding("ShowCardChargeProcesingFeeLabel") { TargetNullValue = "false" });
            feeValue.SetBinding(Label.TextProperty, new Binding("ProcessingFee", converter: (IValueConverter)FindResource("Precision")));
            TransactionSummary.Children.Add(feeValue);

            var chargeLabel = new Label();
            Grid.SetRow(chargeLabel, 2);
            Grid.SetColumnSpan(chargeLabel, 2);
            chargeLabel.HorizontalOptions = LayoutOptions.End;
            chargeLabel.HorizontalTextAlignment = TextAlignment.End;
            chargeLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("ShowCardChargeInformationLabel") { TargetNullValue = "false" });
            var chargeText = new FormattedString();
            chargeText.Spans.Add(new Span { Text = "Amount to be charged: " });
            var currencySpan = new Span { FontAttributes = FontAttributes.Bold };
            currencySpan.SetBinding(Span.TextProperty, new Binding("SelectedGateway.CurrencyCode", converter: (IValueConverter)FindResource("CurrencyCodeConverter")));
            chargeText.Spans.Add(currencySpan);
            chargeText.Spans.Add(new Span { Text = " " });
            var totalSpan = new Span { FontAttributes = FontAttributes.Bold };
            totalSpan.SetBinding(Span.TextProperty, new Binding("Total", converter: (IValueConverter)FindResource("Precision")));
            chargeText.Spans.Add(totalSpan);
            chargeLabel.FormattedText = chargeText;
            TransactionSummary.Children.Add(chargeLabel);

            var continueButton = new CustomControl.CustomButton();
            continueButton.Margin = new Thickness(0, 1);
            Grid.SetRow(continueButton, 3);
            Grid.SetColumnSpan(continueButton, 2);
            continueButton.SetValue(CustomControl.CustomButton.ButtonTextProperty, "Continue");
            continueButton.VerticalOptions = LayoutOptions.EndAndExpand;
            continueButton.SetBinding(CustomControl.CustomButton.CommandProperty, new Binding("Commands[ContinueCommand]"));
            continueButton.Style = (Style)FindResource("primaryButtonStyle");
            var cannotContinueTrigger = new DataTrigger(typeof(CustomControl.CustomButton))
            {
                Binding = new Binding("CanContinue"),
                Value = "False"
            };
            cannotContinueTrigger.Setters.Add(new Setter { Property = VisualElement.IsEnabledProperty, Value = false });
            cannotContinueTrigger.Setters.Add(new Setter { Property = CustomControl.CustomButton.ButtonTextColorProperty, Value = FindResource("MutedColor") });
            cannotContinueTrigger.Setters.Add(new Setter { Property = CustomControl.CustomButton.ButtonBackgroundColorProperty, Value = FindResource("MutedColorLight") });
            continueButton.Triggers.Add(cannotContinueTrigger);
            TransactionSummary.Children.Add(continueButton);

            summaryFrame.Content = TransactionSummary;
            mainStack.Children.Add(summaryFrame);
            rootGrid.Children.Add(mainStack);

            var activityIndicator = new ActivityIndicatorTemplate();
            activityIndicator.SetBinding(ActivityIndicatorTemplate.IsLoadingProperty, new Binding("IsLoading"));
            rootGrid.Children.Add(activityIndicator);

            Content = rootGrid;
        }

        object FindResource(string key)
        {
            // Page resources take precedence; otherwise the application dictionary's indexer is
            // used.
            if (Resources.TryGetValue(key, out var value))
                return value;
            // An unknown key throws KeyNotFoundException, which makes page construction fail.
            return (Application.Current.Resources.TryGetValue(key, out var found) ? found : throw new System.Collections.Generic.KeyNotFoundException(key));
        }
    }
}
