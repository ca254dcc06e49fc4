/*
 * Builds the passenger-details page in code. Page resources come first: a toggle-frame style,
 * "any" and "all" bool multi-converters, and an "addressView" block whose "Same as passenger #1"
 * checkbox hides the passenger's own address form. A RelativeLayout then stacks a background, a
 * scrolling column and an activity indicator, and adds the action bar last so it draws on top. The
 * column repeats LoadPassengerInfoTemplate for each PassengerInfoList item. It ends with either
 * the fare total and Book and Hold, or Save and Return, chosen by the page's own UpdateMode.
 */
using CalmeRia.CustomControl;
using CalmeRia.Services;
using CalmeRia.ViewModel;
using CalmeRia.Views.Templates;
using FFImageLoading.Forms;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Xamarin.CommunityToolkit.Converters;
using Xamarin.CommunityToolkit.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views
{
    public partial class PassengerInfoPage : ContentPage
    {
        private PassengerInfoPage PassengerInfoPageContent;
        /// <summary>
        /// Serves as the binding source for the address form's visibility: checking it hides that
        /// form through boolInverter.
        /// </summary>
        private CheckBox addressCheckBox;
        private RelativeLayout Container;
        private ActionBar actionBar;
        private ScrollView ScrollContainer;
        /// <summary>
        /// sl_passengerInfo creates one passenger form for each PassengerInfoList item.
        /// </summary>
        private StackLayout ScrollContainerConent, sl_passengerInfo;

        /// <summary>
        /// Builds the page in code; the local resources dictionary is assigned first so later
        /// LookupResource calls can find "toggleButtons", "addressView" and the converters added
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            PassengerInfoPageContent = this;

            var resources = new ResourceDictionary();
            Resources = resources;

            // Shared style for toggle frames
            var toggleButtons = new Style(typeof(Frame));
            toggleButtons.Setters.Add(new Setter { Property = Frame.BorderColorProperty, Value = LookupResource("PrimaryColor") });

            var normalState = new VisualState { Name = "Normal" };
            normalState.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = LookupResource("PrimaryColorLight") });

            var disabledState = new VisualState { Name = "Disabled" };
            disabledState.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = LookupResource("MutedColor") });

            var commonStates = new VisualStateGroup { Name = "CommonStates" };
            commonStates.States.Add(normalState);
            commonStates.States.Add(disabledState);

            var stateGroups = new VisualStateGroupList();
            stateGroups.Add(commonStates);
            toggleButtons.Setters.Add(new Setter { Property = VisualStateManager.VisualStateGroupsProperty, Value = stateGroups });
            resources.Add("toggleButtons", toggleButtons);

            resources.Add("AnyTrueBoolMultiConverter", new VariableMultiValueConverter { ConditionType = MultiBindingCondition.Any });
            resources.Add("AllTrueBoolMultiConverter", new VariableMultiValueConverter { ConditionType = MultiBindingCondition.All });

            // Residential address block
            var addressLayout = new StackLayout();

            var addressTitle = new Label
            {
                Margin = new Thickness(0, 8, 0, 0),
                Style = (Style)LookupResource("SubtitleBold"),
                Text = "Current Residential Address"
            };
            addressLayout.Children.Add(addressTitle);

            var sameAddressFrame = new Frame
            {
                Margin = new Thickness(0, 8),
                Padding = new Thickness(8),
                BackgroundColor = new Color(1, 1, 1, 1),
                BorderColor = (Color)LookupResource("MutedColorLight"),
                CornerRadius = 8f
            };
            sameAddressFrame.SetBinding(VisualElement.IsVisibleProperty,
                new Binding("IsUpdateMode", converter: (IValueConverter)LookupResource("boolInverter")));

            var firstPassengerTrigger = new DataTrigger(typeof(Frame))
            {
                Binding = new Binding("PassengerIndex"),
                Value = "1"
            };
            firstPassengerTrigger.Setters.Add(new Setter { Property = VisualElement.IsVisibleProperty, Value = false });
            sameAddressFrame.Triggers.Add(firstPassengerTrigger);

            var sameAddressLayout = new StackLayout
            {
                HorizontalOptions = LayoutOptions.Center,
                Orientation = StackOrientation.Horizontal
            };
            sameAddressLayout.Children.Add(new Label
            {
                FontAttributes = FontAttributes.Bold,
                Text = "Same as passenger #1",
                VerticalOptions = LayoutOptions.Center
            });

            addressCheckBox = new CheckBox();
            addressCheckBox.SetBinding(CheckBox.IsCheckedProperty, new Binding("RepeatFirstAddress"));
            sameAddressLayout.Children.Add(addressCheckBox);

            sameAddressFrame.Content = sameAddressLayout;
            addressLayout.Children.Add(sameAddressFrame);

            var residentialAddress = new ResidentialAddressTemplate
            {
                Margin = new Thickness(0, 8, 0, 0)
            };
            residentialAddress.SetBinding(ResidentialAddressTemplate.ChangesAllowedProperty,
                new Binding("RepeatFirstAddress", converter: (IValueConverter)LookupResource("boolInverter")));
            residentialAddress.SetBinding(VisualElement.IsVisibleProperty,
                new Binding("IsChecked", converter: (IValueConverter)LookupResource("boolInverter"), source: addressCheckBox));
            residentialAddress.SetBinding(ResidentialAddressTemplate.PassengerAddressProperty, new Binding("PassengerAddress"));
            residentialAddress.SetValue(ResidentialAddressTemplate.TemplateTypeProperty, AddressTemplateType.Short);
            addressLayout.Children.Add(residentialAddress);

            var addressView = new ContentView { Content = addressLayout };
            resources.Add("addressView", addressView);

            // Page settings
            Title = "Passenger Details";
            SetValue(Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.UseSafeAreaProperty, true);
            Shell.SetNavBarIsVisible(this, false);

            Container = new RelativeLayout();

            // Background image
            var background = new CachedImage
            {
                Aspect = Aspect.AspectFill,
                Style = (Style)LookupResource("StaticBackgroundStyle")
            };
            RelativeLayout.SetHeightConstraint(background, Constraint.RelativeToParent(parent => parent.Height * 1));
            RelativeLayout.SetWidthConstraint(background, Constraint.RelativeToParent(parent => parent.Width * 1));
            Container.Children.Add(background, (Constraint)null);

            actionBar = new ActionBar
            {
                Style = (Style)LookupResource("ActionBarWithBackButton")
            };

            // Scrollable content
            ScrollContainer = new ScrollView
            {
                VerticalOptions = LayoutOptions.Start
            };
            RelativeLayout.SetHeightConstraint(ScrollContainer, Constraint.RelativeToParent(parent => parent.Height * 1));
            RelativeLayout.SetWidthConstraint(ScrollContainer, Constraint.RelativeToParent(parent => parent.Width * 1));
            RelativeLayout.SetYConstraint(ScrollContainer, Constraint.RelativeToView(actionBar, (parent, view) => view.Height * 1));

            ScrollContainerConent = new StackLayout { Spacing = 0 };

            var headerGrid = new Grid
            {
                Margin = new Thickness(8, 4, 8, 0)
            };

            var passengersTitle = new Label
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                HorizontalTextAlignment = TextAlignment.Start,
                Style = (Style)LookupResource("Title"),
                Text = (string)LookupResource("Passengers")
            };
            Grid.SetColumn(passengersTitle, 0);
            headerGrid.Children.Add(passengersTitle);

            var modifySearchButton = new PillButton
            {
                HorizontalOptions = LayoutOptions.EndAndExpand,
                VerticalOptions = LayoutOptions.Center
            };
            Grid.SetColumn(modifySearchButton, 1);
            modifySearchButton.SetValue(PillButton.ButtonTextProperty, "modify search");
            modifySearchButton.SetBinding(PillButton.CommandProperty, new Binding("Commands[NewSearch]"));
            modifySearchButton.Icon = (string)LookupResource("svgIconSearchFilledWhite");
            modifySearchButton.SetBinding(VisualElement.IsVisibleProperty,
                new Binding("UpdateMode", converter: (IValueConverter)LookupResource("boolInverter"), source: this));
            modifySearchButton.Style = (Style)LookupResource("pillButtonAlternate");
            headerGrid.Children.Add(modifySearchButton);

            ScrollContainerConent.Children.Add(headerGrid);

            // Passenger forms
            sl_passengerInfo = new StackLayout
            {
                Margin = new Thickness(8, 0),
                Spacing = 0,
                VerticalOptions = LayoutOptions.Fill
            };
            sl_passengerInfo.SetBinding(BindableLayout.ItemsSourceProperty, new Binding("PassengerInfoList"));
            BindableLayout.SetItemTemplate(sl_passengerInfo, new DataTemplate(LoadPassengerInfoTemplate));
            ScrollContainerConent.Children.Add(sl_passengerInfo);

            // Fare total and booking
            var totalFrame = new Frame
            {
                Margin = new Thickness(0, 6, 0, 0)
            };
            totalFrame.SetBinding(VisualElement.IsVisibleProperty,
                new Binding("UpdateMode", converter: (IValueConverter)LookupResource("boolInverter"), source: this));
            totalFrame.Style = (Style)LookupResource("SegmentBlock");

            var totalGrid = new Grid
            {
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.End
            };
            totalGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            totalGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            totalGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            totalGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            totalGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            totalGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            totalGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

            var totalCaption = new Label
            {
                Margin = new Thickness(8, 4),
                Style = (Style)LookupResource("Subtitle"),
                Text = "Total:"
            };
            Grid.SetRow(totalCaption, 0);
            Grid.SetColumn(totalCaption, 0);
            totalGrid.Children.Add(totalCaption);

            var totalAmount = new Label
            {
                Margin = new Thickness(8, 0),
                Style = (Style)LookupResource("CurrencyTextBold")
            };
            Grid.SetRow(totalAmount, 0);
            Grid.SetColumn(totalAmount, 2);
            Grid.SetColumnSpan(totalAmount, 2);
            var totalFareBinding = new MultiBinding
            {
                StringFormat = (string)LookupResource("CurrencyLabelFormat")
            };
            totalFareBinding.Bindings.Add(new Binding("Currency", converter: (IValueConverter)LookupResource("CurrencyCodeConverter")));
            totalFareBinding.Bindings.Add(new Binding("TotalFare", converter: (IValueConverter)LookupResource("Precision")));
            totalAmount.SetBinding(Label.TextProperty, totalFareBinding);
            totalGrid.Children.Add(totalAmount);

            var bookAndHoldButton = new CustomButton
            {
                Margin = new Thickness(8, 4)
            };
            Grid.SetRow(bookAndHoldButton, 2);
            Grid.SetColumn(bookAndHoldButton, 0);
            Grid.SetColumnSpan(bookAndHoldButton, 4);
            bookAndHoldButton.SetValue(CustomButton.ButtonTextProperty, "Book and Hold");
            bookAndHoldButton.SetBinding(CustomButton.CommandProperty, new Binding("Commands[ContinueFromPassengerPage]"));
            bookAndHoldButton.Style = (Style)LookupResource("primaryButtonStyle");
            totalGrid.Children.Add(bookAndHoldButton);

            totalFrame.Content = totalGrid;
            ScrollContainerConent.Children.Add(totalFrame);

            // Shown when editing an existing booking
            var saveAndReturnButton = new CustomButton
            {
                Margin = new Thickness(8, 4)
            };
            saveAndReturnButton.SetValue(CustomButton.ButtonTextProperty, "Save and Return");
            saveAndReturnButton.SetBinding(CustomButton.CommandProperty, new Binding("Commands[ReturnToBooking]"));
            saveAndReturnButton.SetBinding(VisualElement.IsVisibleProperty, new Binding("UpdateMode", source: this));
            saveAndReturnButton.Style = (Style)LookupResource("primaryButtonStyle");
            ScrollContainerConent.Children.Add(saveAndReturnButton);

            ScrollContainer.Content = ScrollContainerConent;
            Container.Children.Add(ScrollContainer, (Constraint)null);

            var activityIndicator = new ActivityIndicatorTemplate();
            activityIndicator.SetBinding(ActivityIndicatorTemplate.IsLoadingProperty, new Binding("Reserving"));
            Container.Children.Add(activityIndicator, (Constraint)null);

            Container.Children.Add(actionBar, (Constraint)null);

            Content = Container;
        }

        /// <summary>
        /// One passenger's form (a PassengerDetailsModel): name, documents, phone, e-mail, address
        /// and the extra services offered.
        /// </summary>
        private object LoadPassengerInfoTemplate()
        {
            // The DataTemplate calls this method once per item, so each passenger gets new
            // controls. Bindings without a source resolve against that item.
            var layout = new StackLayout { Margin = new Thickness(0, 8) };

            var heading = new Label { Style = (Style)LookupResource("SubtitleBold") };
            heading.SetBinding(Label.TextProperty, "HeadingLabel");
            layout.Children.Add(heading);

            var name = new PassengerNameView { EditEnabled = true };
            name.SetBinding(PassengerNameView.PassengerNameModelProperty, "Name");
            layout.Children.Add(name);

            var documents = new IDDocumentTemplate();
            documents.SetBinding(IDDocumentTemplate.IDDocumentProperty, "IDInfo");
            documents.SetBinding(IDDocumentTemplate.IDDocumentTypeOptionsProperty, "IDDocumentOptions");
            documents.SetBinding(IDDocumentTemplate.DocumentTypeChangedCommandProperty, "DocumentTypeChangedCommand");
            documents.SetBinding(VisualElement.IsVisibleProperty, "IDDocumentSectionVisible");
            layout.Children.Add(documents);

            // The passenger's own birth date (what the booking checks and sends), not the document's.
            var birthDate = new MainDatePicker { Title = "Date of Birth" };
            // The minimum and maximum also come from the passenger, so the allowed range can
            // differ between passengers.
            birthDate.SetBinding(MainDatePicker.DateProperty, "BirthDate");
            birthDate.SetBinding(MainDatePicker.InvalidProperty, "BirthdateInvalid");
            birthDate.SetBinding(MainDatePicker.MinimumDateProperty, "MinimumBirthDate");
            birthDate.SetBinding(MainDatePicker.MaximumDateProperty, "MaximumBirthDate");
            birthDate.SetBinding(VisualElement.IsVisibleProperty, "BirthDateFieldIsVisible");
            layout.Children.Add(birthDate);

            // The phone template works on the phone number itself; its flags come from the passenger.
            var phone = new PassengerPhoneNumberTemplate();
            phone.SetBinding(BindingContextProperty, "PrimaryPhone");
            phone.SetBinding(PassengerPhoneNumberTemplate.PhoneTypeInvalidProperty, new Binding("BindingContext.PrimaryPhoneTypeInvalid", source: layout));
            phone.SetBinding(PassengerPhoneNumberTemplate.PhoneCountryCodeInvalidProperty, new Binding("BindingContext.PrimaryPhoneCountryCodeInvalid", source: layout));
            phone.SetBinding(PassengerPhoneNumberTemplate.PhoneNumberInvalidProperty, new Binding("BindingContext.PrimaryPhoneNumberInvalid", source: layout));
            phone.SetBinding(VisualElement.IsVisibleProperty, new Binding("BindingContext.NeedsContactInfo", source: layout));
            layout.Children.Add(phone);

            var email = new MainEntry { Placeholder = "Email", Keyboard = Keyboard.Email };
            email.SetBinding(MainEntry.TextProperty, "EmailAddress");
            email.SetBinding(MainEntry.InvalidProperty, "EmailAddressInvalid");
            // The email field exists for every passenger but is shown only when NeedsEmail is
            // true.
            email.SetBinding(VisualElement.IsVisibleProperty, "NeedsEmail");
            layout.Children.Add(email);

            var address = new ResidentialAddressTemplate();
            address.SetBinding(ResidentialAddressTemplate.PassengerAddressProperty, "PassengerAddress");
            address.SetBinding(VisualElement.IsVisibleProperty, "ShowPaxAddressFields");
            layout.Children.Add(address);

            var ancillaryLabel = new Label { Style = (Style)LookupResource("SubtitleBold") };
            ancillaryLabel.SetBinding(Label.TextProperty, "AncillaryItemsLabel");
            ancillaryLabel.SetBinding(VisualElement.IsVisibleProperty, "ShowAncillaryItems");
            layout.Children.Add(ancillaryLabel);

            // Wrapping lets the ancillary items flow onto new rows when they don't fit the width.
            var ancillaries = new FlexLayout { Wrap = Xamarin.Forms.FlexWrap.Wrap };
            ancillaries.SetBinding(BindableLayout.ItemsSourceProperty, "AncillaryItems");
            BindableLayout.SetItemTemplate(ancillaries, CreateAncillaryItemTemplate());
            layout.Children.Add(ancillaries);

            return layout;
        }

        /// <summary>
        /// Page resources win over application resources; a key missing from both makes the
        /// application indexer throw.
        /// </summary>
        private object LookupResource(string key)
        {
            // The null check lets lookups run before Resources is assigned. Even after that, early
            // lookups such as "PrimaryColor" reach the application, because the new dictionary is
            // still empty.
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            // A key missing from both dictionaries throws KeyNotFoundException carrying the key,
            // so a misspelled resource name fails when the page is built.
            return (Application.Current.Resources.TryGetValue(key, out var found) ? found : throw new System.Collections.Generic.KeyNotFoundException(key));
        }
    }
}
