/*
 * Builds the enrollment form in code: InitializeComponent sets an EnrollViewModel as binding
 * context, registers two converters, then nests a background image, action bar and a scrolling
 * four-column form whose fields bind to EnrollPageData and Validation paths. The converters are
 * added before the pickers look them up.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using CalmeRia.Services;

using CalmeRia.ViewModel;

using Microsoft.AppCenter.Crashes;

using Microsoft.AppCenter.Analytics;


using CalmeRia.Views.Templates;
using CalmeRia.Converters;
using CalmeRia.CustomControl;
using FFImageLoading.Forms;

namespace CalmeRia.Views
{
    public partial class EnrollPage : ContentPage
    {
        private ActionBar actionBar;
        private MainPicker PhoneTypePicker;
        private MainModalPicker phoneCountryCodePicker;
        /// <summary>
        /// Kept as a field because the country picker and terms frame bind their height to it.
        /// </summary>
        private MainEntry CityEntryField;

        /// <summary>
        /// Page resources win over application resources; a missing key returns null rather than
        /// throwing.
        /// </summary>
        private object FindStaticResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            if (Application.Current != null && Application.Current.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
                return value;
            return null;
        }

        private static void PlaceInGrid(View view, int row, int column, int columnSpan)
        {
            Grid.SetRow(view, row);
            Grid.SetColumn(view, column);
            Grid.SetColumnSpan(view, columnSpan);
        }

        private void InitializeComponent()
        {
            var fieldMargin = new Thickness(0d, 0d, 0d, 6d);

            SetValue(Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.UseSafeAreaProperty, true);
            Shell.SetNavBarIsVisible(this, false);
            BindingContext = new EnrollViewModel();
            Resources.Add("JustNumber", new CountryCodeOnlyNumberConverter());
            Resources.Add("PhoneTypeTextConverter", new PhoneTypeTextConverter());

            var rootGrid = new Grid();

            var background = new CachedImage { Aspect = Aspect.AspectFill };
            background.Style = (Style)FindStaticResource("StaticBackgroundStyle");
            rootGrid.Children.Add(background);

            var contentGrid = new Grid { RowSpacing = 0d };
            contentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            contentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

            actionBar = new ActionBar();
            Grid.SetRow(actionBar, 0);
            actionBar.Style = (Style)FindStaticResource("ActionBarWithBackButton");
            contentGrid.Children.Add(actionBar);

            var scrollView = new ScrollView
            {
                Margin = new Thickness(0d),
                Padding = new Thickness(0d),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            Grid.SetRow(scrollView, 1);
            var busyTrigger = new DataTrigger(typeof(ScrollView)) { Binding = new Binding("IndicatorRunning"), Value = true };
            busyTrigger.Setters.Add(new Setter { Property = VisualElement.OpacityProperty, Value = 0.3 });
            scrollView.Triggers.Add(busyTrigger);

            var formGrid = new Grid
            {
                Padding = new Thickness(8d, 0d, 8d, 24d),
                RowSpacing = 0d
            };
            for (var column = 0; column < 4; column++)
                formGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            for (var row = 0; row < 23; row++)
                formGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            // Personal information
            var pageTitleLabel = new Label { Margin = new Thickness(0d) };
            PlaceInGrid(pageTitleLabel, 0, 0, 4);
            pageTitleLabel.Style = (Style)FindStaticResource("TitleAlternate");
            pageTitleLabel.Text = (string)FindStaticResource("EnrollPageTitle");
            var cheatModeTap = new TapGestureRecognizer();
            cheatModeTap.SetBinding(TapGestureRecognizer.CommandProperty, "CheatModeCommand");
            pageTitleLabel.GestureRecognizers.Add(cheatModeTap);
            formGrid.Children.Add(pageTitleLabel);

            var personalInfoLabel = new Label { Margin = fieldMargin };
            PlaceInGrid(personalInfoLabel, 1, 0, 4);
            personalInfoLabel.Style = (Style)FindStaticResource("SubtitleBold");
            personalInfoLabel.Text = "Personal Information";
            formGrid.Children.Add(personalInfoLabel);

            var titlePicker = new MainPicker();
            titlePicker.SetValue(MainPicker.TitleProperty, "Title");
            Grid.SetRow(titlePicker, 2);
            Grid.SetColumn(titlePicker, 0);
            titlePicker.Margin = fieldMargin;
            titlePicker.SetBinding(MainPicker.InvalidProperty, "EnrollPageData.TitleInvalid");
            titlePicker.SetBinding(MainPicker.ItemsSourceProperty, "EnrollPageData.Titles");
            titlePicker.SetBinding(MainPicker.SelectedItemProperty, "EnrollPageData.Title");
            formGrid.Children.Add(titlePicker);

            var firstNameEntry = new MainEntry { Margin = fieldMargin };
            PlaceInGrid(firstNameEntry, 2, 1, 3);
            firstNameEntry.Icon = (string)FindStaticResource("svgIconUserWhite");
            firstNameEntry.SetBinding(MainEntry.InvalidProperty, "EnrollPageData.FirstNameInvalid");
            firstNameEntry.SetValue(MainEntry.MaxLengthProperty, 40);
            firstNameEntry.SetValue(MainEntry.PlaceholderProperty, "First Name");
            firstNameEntry.SetBinding(MainEntry.RequiredProperty, "Validation.FirstNameRequired");
            firstNameEntry.SetBinding(MainEntry.TextProperty, "EnrollPageData.FirstName");
            formGrid.Children.Add(firstNameEntry);

            var lastNameEntry = new MainEntry { Margin = fieldMargin };
            PlaceInGrid(lastNameEntry, 3, 0, 4);
            lastNameEntry.SetBinding(MainEntry.InvalidProperty, "EnrollPageData.LastNameInvalid");
            lastNameEntry.SetValue(MainEntry.MaxLengthProperty, 40);
            lastNameEntry.Placeholder = (string)FindStaticResource("LastName");
            lastNameEntry.SetBinding(MainEntry.RequiredProperty, "Validation.LastNameRequired");
            lastNameEntry.SetBinding(MainEntry.TextProperty, "EnrollPageData.LastName");
            formGrid.Children.Add(lastNameEntry);

            var dateOfBirthPicker = new MainDatePicker();
            dateOfBirthPicker.SetValue(MainDatePicker.TitleProperty, "Date of Birth");
            PlaceInGrid(dateOfBirthPicker, 4, 0, 4);
            dateOfBirthPicker.Margin = fieldMargin;
            dateOfBirthPicker.SetBinding(MainDatePicker.DateProperty, new Binding("EnrollPageData.DateOfBirth", BindingMode.TwoWay));
            dateOfBirthPicker.SetBinding(MainDatePicker.InvalidProperty, "EnrollPageData.DateOfBirthInvalid");
            dateOfBirthPicker.SetBinding(MainDatePicker.MaximumDateProperty, "EnrollPageData.MaxDate");
            dateOfBirthPicker.SetBinding(MainDatePicker.MinimumDateProperty, "EnrollPageData.MinimumDate");
            formGrid.Children.Add(dateOfBirthPicker);

            // Contact information
            var contactInfoLabel = new Label { Margin = fieldMargin };
            PlaceInGrid(contactInfoLabel, 5, 0, 4);
            contactInfoLabel.Style = (Style)FindStaticResource("SubtitleBold");
            contactInfoLabel.Text = "Contact Info";
            formGrid.Children.Add(contactInfoLabel);

            PhoneTypePicker = new MainPicker();
            PhoneTypePicker.SetValue(MainPicker.TitleProperty, "Type");
            PlaceInGrid(PhoneTypePicker, 6, 0, 2);
            PhoneTypePicker.Margin = fieldMargin;
            PhoneTypePicker.SetBinding(MainPicker.InvalidProperty, "EnrollPageData.PhoneTypeInvalid");
            PhoneTypePicker.ItemDisplayBinding = new Binding(".", converter: (IValueConverter)FindStaticResource("PhoneTypeTextConverter"));
            PhoneTypePicker.SetBinding(MainPicker.ItemsSourceProperty, "EnrollPageData.PhoneTypes");
            PhoneTypePicker.SetBinding(MainPicker.SelectedItemProperty, "EnrollPageData.PhoneType");
            formGrid.Children.Add(PhoneTypePicker);

            phoneCountryCodePicker = new MainModalPicker();
            phoneCountryCodePicker.SetBinding(MainModalPicker.IsRequiredProperty, "Validation.PhoneInfoRequired");
            PlaceInGrid(phoneCountryCodePicker, 6, 2, 2);
            phoneCountryCodePicker.Margin = fieldMargin;
            phoneCountryCodePicker.SetBinding(MainModalPicker.CommandProperty, "PhoneCountryCodeTapCommand");
            phoneCountryCodePicker.SetValue(MainModalPicker.HeaderProperty, "Country Code");
            phoneCountryCodePicker.SetBinding(MainModalPicker.InvalidProperty, "EnrollPageData.PhoneCountryCodeInvalid");
            phoneCountryCodePicker.SetValue(MainModalPicker.PlaceholderTextProperty, "Country");
            phoneCountryCodePicker.SetBinding(MainModalPicker.TextProperty, new Binding("EnrollPageData.PhoneCountryCode", BindingMode.OneWay, (IValueConverter)FindStaticResource("JustNumber")));
            formGrid.Children.Add(phoneCountryCodePicker);

            var phoneEntry = new MainEntry { Margin = fieldMargin };
            PlaceInGrid(phoneEntry, 7, 0, 4);
            phoneEntry.SetBinding(MainEntry.InvalidProperty, "EnrollPageData.PhoneNumberInvalid");
            phoneEntry.SetValue(MainEntry.KeyboardProperty, Keyboard.Telephone);
            phoneEntry.SetValue(MainEntry.MaxLengthProperty, 20);
            phoneEntry.SetValue(MainEntry.PlaceholderProperty, "Phone");
            phoneEntry.SetBinding(MainEntry.RequiredProperty, "Validation.PhoneInfoRequired");
            phoneEntry.SetBinding(MainEntry.TextProperty, "EnrollPageData.PhoneNumber");
            formGrid.Children.Add(phoneEntry);

            var emailEntry = new MainEntry { Margin = fieldMargin };
            PlaceInGrid(emailEntry, 8, 0, 4);
            emailEntry.Icon = (string)FindStaticResource("svgIconEmailWhite");
            emailEntry.SetBinding(MainEntry.InvalidProperty, "EnrollPageData.EmailInvalid");
            emailEntry.SetValue(MainEntry.MaxLengthProperty, 50);
            emailEntry.SetValue(MainEntry.PlaceholderProperty, "Email");
            emailEntry.SetBinding(MainEntry.RequiredProperty, "Validation.EmailRequired");
            emailEntry.SetBinding(MainEntry.TextProperty, "EnrollPageData.Email");
            formGrid.Children.Add(emailEntry);

            // Identity documents
            var nationalIdTitleLabel = new Label { Margin = fieldMargin };
            PlaceInGrid(nationalIdTitleLabel, 10, 0, 4);
            nationalIdTitleLabel.Style = (Style)FindStaticResource("SubtitleBold");
            nationalIdTitleLabel.Text = (string)FindStaticResource("NationalIDSectionTitle");
            formGrid.Children.Add(nationalIdTitleLabel);

            var idRequiredLabel = new Label { Margin = fieldMargin };
            PlaceInGrid(idRequiredLabel, 9, 0, 4);
            idRequiredLabel.SetBinding(VisualElement.IsVisibleProperty, "EnrollPageData.IDDocumentRequiredOnEnrollment");
            idRequiredLabel.Style = (Style)FindStaticResource("Text");
            idRequiredLabel.Text = "You must enter National ID or Passport for verification";
            formGrid.Children.Add(idRequiredLabel);

            var nationalIdTemplate = new IDDocumentTemplate();
            PlaceInGrid(nationalIdTemplate, 11, 0, 4);
            nationalIdTemplate.SetBinding(IDDocumentTemplate.IDDocumentProperty, "EnrollPageData.NationalID");
            nationalIdTemplate.SetValue(IDDocumentTemplate.IDDocumentTypePickerIsVisibleProperty, false);
            nationalIdTemplate.SetBinding(IDDocumentTemplate.ValidationProperty, "Validation");
            formGrid.Children.Add(nationalIdTemplate);

            var passportLabel = new Label { Margin = fieldMargin };
            PlaceInGrid(passportLabel, 12, 0, 4);
            passportLabel.Style = (Style)FindStaticResource("SubtitleBold");
            passportLabel.Text = "Passport";
            formGrid.Children.Add(passportLabel);

            var passportTemplate = new IDDocumentTemplate { Margin = fieldMargin };
            PlaceInGrid(passportTemplate, 13, 0, 4);
            passportTemplate.SetValue(IDDocumentTemplate.DateOfBirthFieldIsVisibleProperty, false);
            passportTemplate.SetBinding(IDDocumentTemplate.IDDocumentProperty, "EnrollPageData.Passport");
            passportTemplate.SetValue(IDDocumentTemplate.IDDocumentTypePickerIsVisibleProperty, false);
            passportTemplate.SetBinding(IDDocumentTemplate.ValidationProperty, "Validation");
            formGrid.Children.Add(passportTemplate);

            // Mailing address
            var mailingAddressLabel = new Label { Margin = fieldMargin };
            PlaceInGrid(mailingAddressLabel, 14, 0, 4);
            mailingAddressLabel.Style = (Style)FindStaticResource("SubtitleBold");
            mailingAddressLabel.Text = "Mailing Address";
            formGrid.Children.Add(mailingAddressLabel);

            var addressLine1Entry = new MainEntry { Margin = fieldMargin };
            PlaceInGrid(addressLine1Entry, 15, 0, 4);
            addressLine1Entry.Icon = (string)FindStaticResource("svgIconLocationWhite");
            addressLine1Entry.SetBinding(MainEntry.InvalidProperty, "EnrollPageData.AddressInvalid");
            addressLine1Entry.SetValue(MainEntry.MaxLengthProperty, 70);
            addressLine1Entry.SetValue(MainEntry.PlaceholderProperty, "Address Line 1");
            addressLine1Entry.SetBinding(MainEntry.RequiredProperty, "Validation.AddressRequired");
            addressLine1Entry.SetBinding(MainEntry.TextProperty, "EnrollPageData.MailingAddress1");
            formGrid.Children.Add(addressLine1Entry);

            var addressLine2Entry = new MainEntry { Margin = fieldMargin };
            PlaceInGrid(addressLine2Entry, 16, 0, 4);
            addressLine2Entry.SetValue(MainEntry.MaxLengthProperty, 70);
            addressLine2Entry.SetValue(MainEntry.PlaceholderProperty, "Address Line 2");
            addressLine2Entry.SetBinding(MainEntry.TextProperty, "EnrollPageData.MailingAddress2");
            formGrid.Children.Add(addressLine2Entry);

            CityEntryField = new MainEntry { Margin = fieldMargin };
            PlaceInGrid(CityEntryField, 17, 0, 4);
            CityEntryField.SetBinding(MainEntry.InvalidProperty, "EnrollPageData.CityInvalid");
            CityEntryField.SetValue(MainEntry.MaxLengthProperty, 40);
            CityEntryField.SetValue(MainEntry.PlaceholderProperty, "City");
            CityEntryField.SetBinding(MainEntry.RequiredProperty, "Validation.AddressRequired");
            CityEntryField.SetBinding(MainEntry.TextProperty, "EnrollPageData.City");
            formGrid.Children.Add(CityEntryField);

            var stateEntry = new MainEntry { Margin = fieldMargin };
            PlaceInGrid(stateEntry, 18, 0, 2);
            stateEntry.SetValue(MainEntry.MaxLengthProperty, 40);
            stateEntry.SetValue(MainEntry.PlaceholderProperty, "State/Province");
            stateEntry.SetBinding(MainEntry.TextProperty, "EnrollPageData.StateOrProvince");
            formGrid.Children.Add(stateEntry);

            var postalCodeEntry = new MainEntry { Margin = fieldMargin };
            PlaceInGrid(postalCodeEntry, 18, 2, 2);
            postalCodeEntry.SetValue(MainEntry.MaxLengthProperty, 15);
            postalCodeEntry.SetValue(MainEntry.PlaceholderProperty, "Postal Code");
            postalCodeEntry.SetBinding(MainEntry.TextProperty, "EnrollPageData.PostalCode");
            formGrid.Children.Add(postalCodeEntry);

            var countryPicker = new MainModalPicker();
            Grid.SetRow(countryPicker, 19);
            Grid.SetColumn(countryPicker, 0);
            countryPicker.SetValue(MainModalPicker.IsRequiredProperty, true);
            Grid.SetColumnSpan(countryPicker, 4);
            countryPicker.Margin = fieldMargin;
            countryPicker.SetBinding(MainModalPicker.CommandProperty, "CountryTapCommand");
            countryPicker.SetValue(MainModalPicker.HeaderProperty, "Country");
            countryPicker.SetBinding(VisualElement.HeightRequestProperty, new Binding("Height", source: CityEntryField));
            countryPicker.SetBinding(MainModalPicker.InvalidProperty, "EnrollPageData.AddressInvalid");
            countryPicker.SetValue(MainModalPicker.PlaceholderTextProperty, "Country");
            countryPicker.SetBinding(MainModalPicker.TextProperty, "EnrollPageData.Country.CountryName");
            formGrid.Children.Add(countryPicker);

            // Terms and conditions
            var termsTitleLabel = new Label { Margin = fieldMargin };
            PlaceInGrid(termsTitleLabel, 20, 0, 4);
            termsTitleLabel.Style = (Style)FindStaticResource("SubtitleBold");
            termsTitleLabel.Text = "Terms and Conditions";
            formGrid.Children.Add(termsTitleLabel);

            var termsFrame = new Frame();
            PlaceInGrid(termsFrame, 21, 0, 4);
            termsFrame.SetBinding(VisualElement.HeightRequestProperty, new Binding("Height", source: CityEntryField));
            termsFrame.SetBinding(VisualElement.IsVisibleProperty, "EnrollPageData.TermsVisible");
            termsFrame.Style = (Style)FindStaticResource("EntryField");
            var termsInvalidTrigger = new DataTrigger(typeof(Frame)) { Binding = new Binding("EnrollPageData.TermsInvalid"), Value = true };
            termsInvalidTrigger.Setters.Add(new Setter { Property = Frame.BorderColorProperty, Value = FindStaticResource("InvalidColor") });
            termsFrame.Triggers.Add(termsInvalidTrigger);

            var termsLayout = new StackLayout
            {
                HorizontalOptions = LayoutOptions.Center,
                Orientation = StackOrientation.Horizontal
            };

            var termsCheckBox = new CheckBox();
            termsCheckBox.SetBinding(CheckBox.IsCheckedProperty, "EnrollPageData.TermsAccepted");
            var termsChangedTap = new TapGestureRecognizer();
            termsChangedTap.SetBinding(TapGestureRecognizer.CommandProperty, "TermsChangedCommand");
            termsCheckBox.GestureRecognizers.Add(termsChangedTap);
            termsLayout.Children.Add(termsCheckBox);

            var termsLabel = new Label();
            termsLabel.Style = (Style)FindStaticResource("TextBold");
            var termsNotAcceptedTrigger = new DataTrigger(typeof(Label)) { Binding = new Binding("EnrollPageData.TermsAccepted"), Value = false };
            termsNotAcceptedTrigger.Setters.Add(new Setter { Property = VisualElement.StyleProperty, Value = FindStaticResource("TextMuted") });
            termsLabel.Triggers.Add(termsNotAcceptedTrigger);
            var termsText = new FormattedString();
            termsText.Spans.Add(new Span { Text = "I accept the " });
            termsText.Spans.Add(new Span { Text = "terms and conditions", TextDecorations = TextDecorations.Underline });
            termsLabel.FormattedText = termsText;
            var showTermsTap = new TapGestureRecognizer();
            showTermsTap.SetBinding(TapGestureRecognizer.CommandProperty, "ShowTermsAndConditionsCommand");
            termsLabel.GestureRecognizers.Add(showTermsTap);
            termsLayout.Children.Add(termsLabel);

            termsFrame.Content = termsLayout;
            formGrid.Children.Add(termsFrame);

            var continueButton = new CustomButton();
            PlaceInGrid(continueButton, 22, 0, 4);
            continueButton.SetValue(CustomButton.ButtonTextProperty, "continue");
            continueButton.SetBinding(CustomButton.CommandProperty, "ContinueCommand");
            continueButton.Style = (Style)FindStaticResource("primaryButtonStyle");
            var continueDisabledTrigger = new DataTrigger(typeof(CustomButton)) { Binding = new Binding("EnrollPageData.TermsAccepted"), Value = false };
            continueDisabledTrigger.Setters.Add(new Setter { Property = CustomButton.ButtonTextColorProperty, Value = FindStaticResource("MutedColor") });
            continueDisabledTrigger.Setters.Add(new Setter { Property = CustomButton.ButtonBackgroundColorProperty, Value = FindStaticResource("MutedColorLight") });
            continueButton.Triggers.Add(continueDisabledTrigger);
            formGrid.Children.Add(continueButton);

            scrollView.Content = formGrid;
            contentGrid.Children.Add(scrollView);
            rootGrid.Children.Add(contentGrid);
            Content = rootGrid;
        }
    }
}
