/*
 * Builds, in code, a ticket view with three parts: a coloured header showing the bound name and
 * ticket number, a row of column headings, and a stack of rows generated from the bound
 * RefundItems. GetStaticResource supplies the colours, styles and font sizes, checking the page's
 * own resources before the application's. Nothing here sets a BindingContext, so every binding
 * path resolves against whatever context the returned view inherits where it is placed.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views
{
  public partial class RefundStepTwoPage : ContentPage
  {
    private object GetStaticResource(string key)
    {
      if (Resources != null && Resources.TryGetValue(key, out var value))
        return value;
      // A key found in neither dictionary reaches the indexer rather than returning null. The
      // callers' casts also mean a resource of the wrong type fails with an InvalidCastException
      // while the view is being built.
      return Application.Current.Resources.TryGetValue(key, out value) ? value : Application.Current.Resources[key];
    }

    private object CreateTicketView()
    {
      var ticketLayout = new StackLayout { Spacing = 0d };

      var headerFrame = new Frame
      {
        Margin = new Thickness(4d, 0d),
        Padding = new Thickness(8d),
        BackgroundColor = (Color)GetStaticResource("PrimaryColor")
      };

      // The Auto column takes only the ticket label's width, and the name label fills whatever
      // remains.
      var headerGrid = new Grid
      {
        ColumnSpacing = 8d,
        ColumnDefinitions =
        {
          new ColumnDefinition { Width = GridLength.Star },
          new ColumnDefinition { Width = GridLength.Auto }
        }
      };

      var nameLabel = new Label { Style = (Style)GetStaticResource("TextNeutral") };
      Grid.SetColumn(nameLabel, 0);
      nameLabel.SetBinding(Label.TextProperty, "Name");
      headerGrid.Children.Add(nameLabel);

      var ticketLabel = new Label
      {
        HorizontalOptions = LayoutOptions.EndAndExpand,
        TextColor = (Color)GetStaticResource("TextNeutralColor")
      };
      Grid.SetColumn(ticketLabel, 1);
      // The bold "Ticket: " prefix is fixed text, while the second span is bound, so only the
      // number changes with the data.
      var ticketText = new FormattedString();
      ticketText.Spans.Add(new Span
      {
        FontAttributes = FontAttributes.Bold,
        FontSize = (double)GetStaticResource("FontSizeSmall"),
        Text = "Ticket: "
      });
      var ticketNumberSpan = new Span { FontSize = (double)GetStaticResource("FontSizeSmall") };
      ticketNumberSpan.SetBinding(Span.TextProperty, "TicketNumber");
      ticketText.Spans.Add(ticketNumberSpan);
      ticketLabel.FormattedText = ticketText;
      headerGrid.Children.Add(ticketLabel);

      headerFrame.Content = headerGrid;
      ticketLayout.Children.Add(headerFrame);

      // The star weights 1:2:1 give the route column half the width. For example, 400 units minus
      // 16 of padding leaves 384, split as 96, 192 and 96.
      var columnsGrid = new Grid
      {
        Margin = new Thickness(4d, 0d),
        Padding = new Thickness(8d, 4d),
        BackgroundColor = (Color)GetStaticResource("WhiteColor"),
        ColumnDefinitions =
        {
          new ColumnDefinition { Width = GridLength.Star },
          new ColumnDefinition { Width = new GridLength(2d, GridUnitType.Star) },
          new ColumnDefinition { Width = GridLength.Star }
        }
      };

      var couponLabel = new Label
      {
        Style = (Style)GetStaticResource("TextSmall"),
        Text = "Coupon",
        TextDecorations = TextDecorations.Underline
      };
      Grid.SetColumn(couponLabel, 0);
      columnsGrid.Children.Add(couponLabel);

      var routeLabel = new Label
      {
        Style = (Style)GetStaticResource("TextSmall"),
        Text = "ROUTE",
        TextDecorations = TextDecorations.Underline
      };
      Grid.SetColumn(routeLabel, 1);
      columnsGrid.Children.Add(routeLabel);

      var refundLabel = new Label
      {
        HorizontalOptions = LayoutOptions.End,
        Style = (Style)GetStaticResource("TextSmall"),
        Text = "Refund",
        TextDecorations = TextDecorations.Underline
      };
      Grid.SetColumn(refundLabel, 2);
      columnsGrid.Children.Add(refundLabel);

      ticketLayout.Children.Add(columnsGrid);

      var refundItemsLayout = new StackLayout
      {
        Margin = new Thickness(4d, 0d),
        BackgroundColor = (Color)GetStaticResource("WhiteColor")
      };
      // Each element of RefundItems becomes a child made by CreateCouponTemplate. An empty or null
      // list leaves no rows below the headings.
      refundItemsLayout.SetBinding(BindableLayout.ItemsSourceProperty, "RefundItems");
      refundItemsLayout.Spacing = 0d;
      // The template is created once here and shared by every generated row.
      BindableLayout.SetItemTemplate(refundItemsLayout, CreateCouponTemplate());
      ticketLayout.Children.Add(refundItemsLayout);

      return ticketLayout;
    }
  }
}
