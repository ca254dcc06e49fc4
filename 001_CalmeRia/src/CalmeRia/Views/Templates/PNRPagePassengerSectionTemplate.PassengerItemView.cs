/*
 * Builds, in code, the view for one passenger in a PNR page section. The view is a two-column
 * grid: a shaded index cell spans both rows, and a bordered column to its right holds the details.
 * Passenger data reaches the view only through bindings such as PassengerIndex, FullName,
 * AccountID, PrimaryPhoneLabel, IDInfo and AncillaryItemSelections. The view therefore keeps no
 * state of its own and follows whatever object becomes its BindingContext. Colors, styles, sizes,
 * converters and the ancillary template selector are looked up by key through
 * FindTemplateResource. The text labels get a strikethrough trigger from CreateCanceledTrigger.
 */
using System;
using CalmeRia.CustomControl;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views.Templates
{
  public partial class PNRPagePassengerSectionTemplate : ContentView
  {
    /// <summary>
    /// Each call builds a new, unshared tree. Every resource value is cast on lookup, so a missing
    /// key or a value of another type throws here rather than when the view is drawn. For example,
    /// svgTiny must be stored as a double.
    /// </summary>
    internal View CreatePassengerItemView()
    {
      var grid = new Grid
      {
        ColumnSpacing = 0d,
        RowSpacing = 0d
      };
      // The index column is a fixed 25 units wide, and the details column takes all remaining
      // width.
      grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(25) });
      grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
      // Only the index frame reaches the second auto row, through its row span. The details frame
      // sits in row 0 alone.
      grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
      grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

      var indexFrame = new Frame
      {
        Padding = new Thickness(0d),
        BackgroundColor = (Color)FindTemplateResource("PrimaryColorLight")
      };
      Grid.SetRow(indexFrame, 0);
      Grid.SetRowSpan(indexFrame, 2);
      Grid.SetColumn(indexFrame, 0);

      var indexLabel = new Label
      {
        HorizontalOptions = LayoutOptions.Center,
        Style = (Style)FindTemplateResource("TextSmall"),
        TextColor = (Color)FindTemplateResource("TextColor"),
        VerticalOptions = LayoutOptions.Center
      };
      // When PassengerIndex is null the cell shows "N/A" instead of staying blank.
      indexLabel.SetBinding(Label.TextProperty, new Binding("PassengerIndex") { TargetNullValue = "N/A" });
      indexFrame.Content = indexLabel;
      grid.Children.Add(indexFrame);

      var detailsFrame = new Frame
      {
        Padding = new Thickness(5d),
        BorderColor = (Color)FindTemplateResource("PrimaryColorLight")
      };
      Grid.SetRow(detailsFrame, 0);
      Grid.SetColumn(detailsFrame, 1);

      var detailsStack = new StackLayout { Spacing = 5d };

      // Missing documents warning
      var missingDocsStack = new StackLayout { Orientation = StackOrientation.Horizontal };
      // ShowRequiredDocs hides or shows the whole warning row, including the fixed "Missing
      // ID/Passport" text and the Update badge.
      missingDocsStack.SetBinding(VisualElement.IsVisibleProperty, new Binding("ShowRequiredDocs"));

      var missingDocsLabel = new Label
      {
        Margin = new Thickness(0d),
        Padding = new Thickness(5d, 0d),
        BackgroundColor = (Color)FindTemplateResource("InvalidColor"),
        HorizontalOptions = LayoutOptions.FillAndExpand,
        Text = "Missing ID/Passport",
        TextColor = (Color)FindTemplateResource("WhiteColor"),
        VerticalTextAlignment = TextAlignment.Center
      };
      missingDocsStack.Children.Add(missingDocsLabel);

      var updateFrame = new Frame
      {
        Padding = new Thickness(2d),
        BackgroundColor = (Color)FindTemplateResource("InvalidColor"),
        BorderColor = (Color)FindTemplateResource("BlackColor"),
        CornerRadius = 4f
      };
      updateFrame.Content = new Label
      {
        Padding = new Thickness(2d, 0d),
        Text = "Update",
        TextColor = (Color)FindTemplateResource("WhiteColor")
      };
      missingDocsStack.Children.Add(updateFrame);
      // The order of the Add calls sets the vertical order of the details: warning, name, account,
      // phone, document and then ancillaries.
      detailsStack.Children.Add(missingDocsStack);

      // Full name
      var nameLabel = new Label
      {
        Style = (Style)FindTemplateResource("UserInfoTextNormalColored"),
        TextColor = (Color)FindTemplateResource("TextColor")
      };
      nameLabel.SetBinding(Label.TextProperty, new Binding("FullName") { TargetNullValue = "N/A" });
      // The name is struck through while the passenger's Canceled value matches the trigger.
      nameLabel.Triggers.Add(CreateCanceledTrigger());
      detailsStack.Children.Add(nameLabel);

      // Account
      var accountStack = new StackLayout
      {
        Orientation = StackOrientation.Horizontal,
        Spacing = 5d
      };
      // The row's visibility comes from the NullVisibility converter applied to AccountID. The
      // same property also feeds the label text, so both follow one value.
      accountStack.SetBinding(VisualElement.IsVisibleProperty, new Binding("AccountID") { Converter = (IValueConverter)FindTemplateResource("NullVisibility") });

      var accountIcon = new ImageIcon
      {
        HeightRequest = (double)FindTemplateResource("svgTiny"),
        Style = (Style)FindTemplateResource("TextIconID"),
        WidthRequest = (double)FindTemplateResource("svgTiny")
      };
      accountStack.Children.Add(accountIcon);

      var accountLabel = new Label { Style = (Style)FindTemplateResource("UserInfoTextSmallColored") };
      accountLabel.SetBinding(Label.TextProperty, new Binding("AccountID") { TargetNullValue = "N/A" });
      accountLabel.Triggers.Add(CreateCanceledTrigger());
      accountStack.Children.Add(accountLabel);
      detailsStack.Children.Add(accountStack);

      // Phone
      var phoneStack = new StackLayout { Orientation = StackOrientation.Horizontal };
      // Like the account row, the phone row's visibility and its text both come from
      // PrimaryPhoneLabel.
      phoneStack.SetBinding(VisualElement.IsVisibleProperty, new Binding("PrimaryPhoneLabel") { Converter = (IValueConverter)FindTemplateResource("NullVisibility") });

      var phoneIcon = new ImageIcon
      {
        HeightRequest = (double)FindTemplateResource("svgTiny"),
        Style = (Style)FindTemplateResource("TextIconMobile"),
        WidthRequest = (double)FindTemplateResource("svgTiny")
      };
      phoneStack.Children.Add(phoneIcon);

      var phoneLabel = new Label { Style = (Style)FindTemplateResource("UserInfoTextSmallColored") };
      phoneLabel.SetBinding(Label.TextProperty, new Binding("PrimaryPhoneLabel") { TargetNullValue = "N/A" });
      phoneLabel.Triggers.Add(CreateCanceledTrigger());
      phoneStack.Children.Add(phoneLabel);
      detailsStack.Children.Add(phoneStack);

      // Identity document
      var documentStack = new StackLayout { Orientation = StackOrientation.Horizontal };
      // ShowDocumentsLabel is bound on the row, the icon and the label alike, so all three follow
      // the same flag.
      documentStack.SetBinding(VisualElement.IsVisibleProperty, new Binding("ShowDocumentsLabel"));

      var documentIcon = new ImageIcon
      {
        HeightRequest = (double)FindTemplateResource("svgTiny"),
        Style = (Style)FindTemplateResource("TextIconPassport"),
        WidthRequest = (double)FindTemplateResource("svgTiny")
      };
      documentIcon.SetBinding(VisualElement.IsVisibleProperty, new Binding("ShowDocumentsLabel"));
      documentStack.Children.Add(documentIcon);

      var documentLabel = new Label { Style = (Style)FindTemplateResource("UserInfoTextSmallColored") };
      documentLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("ShowDocumentsLabel"));

      // The label text is built from three spans: the ID number, a fixed " - " and the country.
      // With IDNumber null and a country set, the text reads "N/A - " followed by the converted
      // country.
      var documentText = new FormattedString();
      var idNumberSpan = new Span();
      idNumberSpan.SetBinding(Span.TextProperty, new Binding("IDInfo.IDNumber") { TargetNullValue = "N/A" });
      documentText.Spans.Add(idNumberSpan);
      documentText.Spans.Add(new Span { Text = " - " });
      var countrySpan = new Span();
      // The country code goes through CountryNameConverter with the parameter "Country".
      // TargetNullValue supplies "N/A" for a null result.
      countrySpan.SetBinding(Span.TextProperty, new Binding("IDInfo.Country")
      {
        Converter = (IValueConverter)FindTemplateResource("CountryNameConverter"),
        ConverterParameter = "Country",
        TargetNullValue = "N/A"
      });
      documentText.Spans.Add(countrySpan);
      documentLabel.FormattedText = documentText;
      // On a formatted label the strikethrough set by the trigger covers the whole text, all three
      // spans together.
      documentLabel.Triggers.Add(CreateCanceledTrigger());
      documentStack.Children.Add(documentLabel);
      detailsStack.Children.Add(documentStack);

      // Ancillary selections
      var ancillaryStack = new StackLayout { Spacing = 0d };
      // BindableLayout creates one child per item in AncillaryItemSelections. SSRTemplateSelector
      // chooses the template for each item, and an empty or null collection leaves the stack with
      // no children.
      BindableLayout.SetItemTemplateSelector(ancillaryStack, (DataTemplateSelector)FindTemplateResource("SSRTemplateSelector"));
      ancillaryStack.SetBinding(BindableLayout.ItemsSourceProperty, new Binding("AncillaryItemSelections"));
      detailsStack.Children.Add(ancillaryStack);

      detailsFrame.Content = detailsStack;
      grid.Children.Add(detailsFrame);

      // The bindings resolve against whatever BindingContext the returned grid receives or
      // inherits.
      return grid;
    }

    /// <summary>
    /// The trigger compares the bound Canceled value with "true". While they match,
    /// Label.TextDecorations is set to Strikethrough, and the DataTrigger restores the previous
    /// value once they no longer match. Each call returns a new trigger, so each label gets its own
    /// instance.
    /// </summary>
    private static DataTrigger CreateCanceledTrigger()
    {
      var trigger = new DataTrigger(typeof(Label))
      {
        Binding = new Binding("Canceled"),
        Value = "true"
      };
      trigger.Setters.Add(new Setter
      {
        Property = Label.TextDecorationsProperty,
        Value = TextDecorations.Strikethrough
      });
      return trigger;
    }

    /// <summary>
    /// Looks up the key first in this view's own Resources, then in the application-wide resources.
    /// The application's keys sit in dictionaries merged into a merged one, which only TryGetValue
    /// searches; Application.Current.Resources[key] throws if the key exists in neither place.
    /// </summary>
    private object FindTemplateResource(string key)
    {
      // A key in this view's Resources wins over an application key with the same name. The null
      // check lets a view without local Resources fall through to the application lookup.
      if (Resources != null && Resources.TryGetValue(key, out var value))
        return value;
      return Application.Current.Resources.TryGetValue(key, out value) ? value : Application.Current.Resources[key];
    }
  }
}
