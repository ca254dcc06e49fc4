/*
 * Builds in code the view for one news article: a bordered card holding an Expander. Its header
 * shows an expand/collapse icon, the title, a Read button and a summary, and the expanded content
 * shows the extended summary. LoadDataTemplate creates the views and their bindings, and every
 * colour, size, style, icon and converter comes from Resource. Resource looks through the elements
 * in parentValues first and the application resources last. The article fields come from the
 * binding context. The Read tap passes that article to OpenArticleCommand on the nearest
 * NewsPageViewModel context.
 */
using CalmeRia.CustomControl;
using CalmeRia.ViewModel;
using Xamarin.Forms;
using Expander = Xamarin.CommunityToolkit.UI.Views.Expander;

namespace CalmeRia.Views
{
	public partial class NewsPage
	{
		private sealed partial class ArticleTemplate
		{
			/// <summary>
			/// Searched in order by Resource, skipping entries that are not VisualElements; it must
			/// be non-null before LoadDataTemplate runs, because Resource enumerates it.
			/// </summary>
			internal object[] parentValues;

			internal object LoadDataTemplate()
			{
				var expander = new Expander();

				var icon = new ImageIcon
				{
					Margin = new Thickness(0, 5, 0, 0),
					HorizontalOptions = LayoutOptions.End,
					IconImageColor = (Color)Resource("PrimaryColor"),
					ImageSource = (string)Resource("svgIconExpandFilledWhite"),
					Style = (Style)Resource("SmallImageIcon"),
				};
				Grid.SetColumn(icon, 0);
				// While the enclosing Expander is expanded, the setter swaps in the collapse icon;
				// when it collapses, the setter is undone and the expand icon set above returns.
				var expandedTrigger = new DataTrigger(typeof(ImageIcon))
				{
					Binding = new Binding("IsExpanded", source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestor, typeof(Expander))),
					Value = "true",
				};
				expandedTrigger.Setters.Add(new Setter
				{
					Property = ImageIcon.ImageSourceProperty,
					Value = Resource("svgIconCollapseWhite"),
				});
				icon.Triggers.Add(expandedTrigger);

				var titleLabel = new Label
				{
					Margin = new Thickness(0, 5, 0, 0),
					FontSize = (double)Resource("FontSizeMedium"),
					HorizontalOptions = LayoutOptions.StartAndExpand,
					VerticalOptions = LayoutOptions.Center,
				};
				Grid.SetColumn(titleLabel, 1);
				titleLabel.SetBinding(Label.TextProperty, "TitleClean");

				var readButton = new Frame
				{
					Margin = new Thickness(0),
					Padding = new Thickness(0),
					BackgroundColor = (Color)Resource("AccentColor"),
					CornerRadius = 5,
					HeightRequest = 40,
					VerticalOptions = LayoutOptions.Start,
					Content = new Label
					{
						FontSize = (double)Resource("FontSizeSmall"),
						HorizontalTextAlignment = TextAlignment.Center,
						Text = "Read",
						VerticalOptions = LayoutOptions.Center,
					},
				};
				Grid.SetColumn(readButton, 2);
				var readTap = new TapGestureRecognizer();
				// The command is found on the first ancestor whose BindingContext is a
				// NewsPageViewModel, not on the article the card is bound to.
				readTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("OpenArticleCommand", source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(NewsPageViewModel))));
				// The "." path passes the article item itself as the command parameter.
				readTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");
				readButton.GestureRecognizers.Add(readTap);

				// Star widths 1:8:2 give the icon 1/11, the title 8/11 and the Read button 2/11 of
				// the row.
				var headerGrid = new Grid
				{
					ColumnDefinitions =
					{
						new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
						new ColumnDefinition { Width = new GridLength(8, GridUnitType.Star) },
						new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) },
					},
				};
				headerGrid.Children.Add(icon);
				headerGrid.Children.Add(titleLabel);
				headerGrid.Children.Add(readButton);

				var separator = new BoxView
				{
					BackgroundColor = (Color)Resource("PrimaryColor"),
					HeightRequest = 1,
				};

				var summaryCaption = new Label
				{
					Margin = new Thickness(5, 0),
					FontSize = (double)Resource("FontSizeSmall"),
					Text = "Summary",
					TextColor = (Color)Resource("PrimaryColorLight"),
				};
				// The caption and summary are visible only while collapsed, so expanding leaves
				// just the title row and separator above the extended summary.
				summaryCaption.SetBinding(VisualElement.IsVisibleProperty, WhileCollapsed());

				var summaryLabel = new Label
				{
					Margin = new Thickness(10, 5),
					Style = (Style)Resource("Text"),
				};
				summaryLabel.SetBinding(VisualElement.IsVisibleProperty, WhileCollapsed());
				summaryLabel.SetBinding(Label.TextProperty, "SummaryClean");

				expander.Header = new StackLayout
				{
					BackgroundColor = Color.Transparent,
					Children = { headerGrid, separator, summaryCaption, summaryLabel },
				};

				var extendedSummaryLabel = new Label
				{
					Style = (Style)Resource("Text"),
				};
				extendedSummaryLabel.SetBinding(Label.TextProperty, "ExtendedSummaryClean");

				expander.Content = new Frame
				{
					Margin = new Thickness(0),
					Padding = new Thickness(10, 5),
					BackgroundColor = (Color)Resource("PrimaryColorLight"),
					Content = new StackLayout
					{
						Children =
						{
							new Label
							{
								Text = "Extended Summary",
								FontSize = (double)Resource("FontSizeSmall"),
								TextColor = (Color)Resource("PrimaryColor"),
							},
							extendedSummaryLabel,
						},
					},
				};

				// This outer frame is the template's root view.
				return new Frame
				{
					Margin = new Thickness(5),
					Padding = new Thickness(0),
					BackgroundColor = (Color)Resource("WhiteColor"),
					BorderColor = (Color)Resource("PrimaryColor"),
					CornerRadius = 5,
					Content = expander,
				};
			}

			/// <summary>
			/// Binds to the enclosing Expander's IsExpanded through the boolInverter resource, so
			/// the result is true while collapsed.
			/// </summary>
			private Binding WhileCollapsed()
			{
				return new Binding("IsExpanded", source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestor, typeof(Expander)))
				{
					Converter = (IValueConverter)Resource("boolInverter"),
				};
			}

			/// <summary>
			/// Returns the first match, so a key on an earlier parent element overrides the
			/// application resource. A key found nowhere throws KeyNotFoundException, and a value
			/// of the wrong type fails at the caller's cast.
			/// </summary>
			private object Resource(string key)
			{
				foreach (object parent in parentValues)
				{
					if (parent is VisualElement element && element.Resources.TryGetValue(key, out object value))
						return value;
				}
				return (Application.Current.Resources.TryGetValue(key, out var found) ? found : throw new System.Collections.Generic.KeyNotFoundException(key));
			}
		}
	}
}
