/*
 * Builds the visual row for one payment gateway in a list: a radio-style indicator in an
 * auto-width column and the gateway name in the remaining width. Tapping anywhere on the row runs
 * the page view model's gateway-selected command with the row's item. Colors and styles are looked
 * up through FindResource, which searches parentValues before the application resources.
 */
using CalmeRia.ViewModel;
using Xamarin.Forms;

namespace CalmeRia.Views
{
	public partial class PaymentPage : ContentPage
	{
		private sealed partial class GatewayRowTemplateLoader
		{
			internal object[] parentValues;

			internal object LoadDataTemplate()
			{
				var grid = new Grid
				{
					Padding = new Thickness(8)
				};
				grid.BackgroundColor = (Color)FindResource("WhiteColor");
				grid.ColumnSpacing = 8;
				grid.RowSpacing = 0;

				var tapGestureRecognizer = new TapGestureRecognizer();
				// The row's own binding context is the gateway item, so the command has to be
				// found on the nearest ancestor whose context is a PaymentPageViewModel.
				var commandSource = new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(PaymentPageViewModel));
				tapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("Commands[PaymentGatewaySelectedCommand]", source: commandSource));
				// "." binds the whole row item as the command parameter.
				tapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
				grid.GestureRecognizers.Add(tapGestureRecognizer);

				grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
				grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

				var outerFrame = new Frame();
				Grid.SetColumn(outerFrame, 0);
				outerFrame.Padding = new Thickness(0);
				outerFrame.BackgroundColor = (Color)FindResource("MutedColorLight");
				outerFrame.BorderColor = (Color)FindResource("MutedColor");
				outerFrame.CornerRadius = 8;
				outerFrame.HeightRequest = 16;
				outerFrame.HorizontalOptions = LayoutOptions.Center;
				outerFrame.VerticalOptions = LayoutOptions.Center;
				outerFrame.WidthRequest = 16;
				grid.Children.Add(outerFrame);

				// The 6x6 dot shares column 0 with the 16x16 frame and is centred over it, so the
				// pair looks like a selected radio button.
				var selectedFrame = new Frame();
				Grid.SetColumn(selectedFrame, 0);
				selectedFrame.Padding = new Thickness(0);
				selectedFrame.BackgroundColor = (Color)FindResource("MutedColor");
				selectedFrame.CornerRadius = 3;
				selectedFrame.HeightRequest = 6;
				selectedFrame.HorizontalOptions = LayoutOptions.Center;
				// OneWay binding, so the dot follows the item's IsSelected value.
				selectedFrame.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsSelected", BindingMode.OneWay));
				selectedFrame.VerticalOptions = LayoutOptions.Center;
				selectedFrame.WidthRequest = 6;
				grid.Children.Add(selectedFrame);

				var nameLabel = new Label();
				Grid.SetColumn(nameLabel, 1);
				nameLabel.Style = (Style)FindResource("Text");
				nameLabel.SetBinding(Label.TextProperty, new Binding("GatewayNameLabel"));
				grid.Children.Add(nameLabel);

				return grid;
			}

			/// <summary>
			/// The first element of parentValues whose Resources holds the key wins, and entries
			/// that are not VisualElements are skipped. If parentValues is null or has no match,
			/// application resources are searched, and a key missing there throws
			/// KeyNotFoundException.
			/// </summary>
			private object FindResource(string key)
			{
				if (parentValues != null)
				{
					foreach (var parent in parentValues)
					{
						if (parent is VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out var value))
							return value;
					}
				}
				return (Application.Current.Resources.TryGetValue(key, out var found) ? found : throw new System.Collections.Generic.KeyNotFoundException(key));
			}
		}
	}
}
