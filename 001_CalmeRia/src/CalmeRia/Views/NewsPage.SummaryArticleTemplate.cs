/*
 * Builds, in code, the data template that renders one news article as a bordered card. The card
 * has a header row with the title and a Read button, then a one-pixel separator, a "Summary"
 * caption and the summary text. Title and summary bind to the item's TitleClean and SummaryClean.
 * The Read tap runs a command found on an ancestor NewsPageViewModel and passes it the item
 * itself. The visibility of the caption and summary follows the enclosing Expander's IsExpanded
 * value through the boolInverter converter. Colors, font sizes, the style and the converter are
 * all looked up with FindResource every time a card is built.
 */
using System.ServiceModel;
using System.Xml.Serialization;
using CalmeRia.Model;
using CalmeRia.ViewModel;
using Newtonsoft.Json;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views
{
	public partial class NewsPage : ContentPage
	{
		private DataTemplate CreateArticleTemplate ()
		{
			// The factory lambda runs once for each view instantiated from the template, so every
			// card gets its own controls.
			return new DataTemplate (() =>
			{
				var titleLabel = new Label
				{
					Margin = new Thickness (10, 5, 0, 0),
					FontSize = (double)FindResource ("FontSizeMedium"),
					HorizontalOptions = LayoutOptions.StartAndExpand,
					VerticalTextAlignment = TextAlignment.Center
				};
				// Spanning columns 0 and 1 (1* + 8* of 11 stars) gives the title most of the width
				// and leaves column 2 (2*) for the Read frame.
				Grid.SetColumnSpan (titleLabel, 2);
				titleLabel.SetBinding (Label.TextProperty, "TitleClean");

				var readTap = new TapGestureRecognizer ();
				// The card's own context is the article, so FindAncestorBindingContext walks up to
				// the first ancestor whose BindingContext is a NewsPageViewModel to reach the
				// command.
				readTap.SetBinding (TapGestureRecognizer.CommandProperty, new Binding (
					"OpenArticleCommand",
					source: new RelativeBindingSource (RelativeBindingSourceMode.FindAncestorBindingContext, typeof (NewsPageViewModel))));
				// The path "." passes the whole bound article as the command parameter.
				readTap.SetBinding (TapGestureRecognizer.CommandParameterProperty, ".");

				var readFrame = new Frame
				{
					Margin = new Thickness (0),
					Padding = new Thickness (0),
					BackgroundColor = (Color)FindResource ("AccentColor"),
					CornerRadius = 5,
					HeightRequest = 40,
					VerticalOptions = LayoutOptions.Start,
					Content = new Label
					{
						FontSize = (double)FindResource ("FontSizeSmall"),
						HorizontalTextAlignment = TextAlignment.Center,
						Text = "Read",
						VerticalOptions = LayoutOptions.Center
					}
				};
				Grid.SetColumn (readFrame, 2);
				readFrame.GestureRecognizers.Add (readTap);

				var headerGrid = new Grid
				{
					ColumnDefinitions = new ColumnDefinitionCollection
					{
						new ColumnDefinition { Width = new GridLength (1, GridUnitType.Star) },
						new ColumnDefinition { Width = new GridLength (8, GridUnitType.Star) },
						new ColumnDefinition { Width = new GridLength (2, GridUnitType.Star) }
					}
				};
				headerGrid.Children.Add (titleLabel);
				headerGrid.Children.Add (readFrame);

				var separator = new BoxView
				{
					BackgroundColor = (Color)FindResource ("PrimaryColor"),
					HeightRequest = 1
				};

				var summaryHeader = new Label
				{
					Margin = new Thickness (5, 0),
					FontSize = (double)FindResource ("FontSizeSmall"),
					Text = "Summary",
					TextColor = (Color)FindResource ("PrimaryColorLight")
				};
				// FindAncestor binds to the Expander element itself, not to its BindingContext.
				summaryHeader.SetBinding (VisualElement.IsVisibleProperty, new Binding (
					"IsExpanded",
					converter: (IValueConverter)FindResource ("boolInverter"),
					source: new RelativeBindingSource (RelativeBindingSourceMode.FindAncestor, typeof (Xamarin.CommunityToolkit.UI.Views.Expander))));

				var summaryLabel = new Label
				{
					Margin = new Thickness (10, 0, 20, 0),
					Style = (Style)FindResource ("Text")
				};
				summaryLabel.SetBinding (VisualElement.IsVisibleProperty, new Binding (
					"IsExpanded",
					converter: (IValueConverter)FindResource ("boolInverter"),
					source: new RelativeBindingSource (RelativeBindingSourceMode.FindAncestor, typeof (Xamarin.CommunityToolkit.UI.Views.Expander))));
				summaryLabel.SetBinding (Label.TextProperty, "SummaryClean");

				var content = new StackLayout
				{
					BackgroundColor = Color.Transparent
				};
				// Children stack vertically in the order they are added.
				content.Children.Add (headerGrid);
				content.Children.Add (separator);
				content.Children.Add (summaryHeader);
				content.Children.Add (summaryLabel);

				return new Frame
				{
					Margin = new Thickness (5),
					Padding = new Thickness (0, 0, 0, 10),
					BackgroundColor = (Color)FindResource ("WhiteColor"),
					BorderColor = (Color)FindResource ("PrimaryColor"),
					CornerRadius = 5,
					Content = content
				};
			});
		}
	}
}
