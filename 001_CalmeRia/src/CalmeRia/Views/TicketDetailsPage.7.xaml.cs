using CalmeRia.CustomControl;
using CalmeRia.TemplateSelectors;
using CalmeRia.ViewModel;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TicketDetailsPage : ContentPage
    {
        public TicketDetailsPage()
        {
			// Instance of the Resource Template to be used for partitioning the segments of the flight trip
			#region SegmentBlockTemplate
			var SegmentBlock = new DataTemplate(() =>
			{
				// The template factory runs once per item, so each passenger block gets its own
				// Frame and child controls.
				Frame border = new Frame()
				{
					Padding = 0,
					Style = (Style)((App)Application.Current).Resources["SegmentBlock"]
				};
			//Layout stacking the passenger row, the ticket row and the segments
			StackLayout StackLayoutBlock = new StackLayout()
						{
							Orientation = StackOrientation.Vertical,
							Spacing = 4
						};
			//Row holding the Passenger Sequence and the Passenger information labels
			StackLayout StackLayoutPassenger = new StackLayout
						{
							Orientation = StackOrientation.Horizontal
						};
			//Container of the Passenger Sequence Block Segment label
			Frame BorderPassengerSequence = new Frame
					{
						Padding = 8,
						BackgroundColor = (Color)((App)Application.Current).Resources["MutedColorLight"]
					};
			//Section for the Passenger Sequence Block Segment label
			Label LabelPassengerSequence = new Label
						{
							BackgroundColor = (Color)((App)Application.Current).Resources["MutedColorLight"],
							HorizontalOptions = LayoutOptions.Center,
							VerticalOptions = LayoutOptions.Center,
							Style = (Style)((App)Application.Current).Resources["TextSmall"]
						};
					// Shows "N/A" when PassengerIndex is null instead of leaving the sequence box
					// empty.
					LabelPassengerSequence.SetBinding(Label.TextProperty, new Binding("Passenger.PassengerIndex") { TargetNullValue = "N/A" });
					BorderPassengerSequence.Content = LabelPassengerSequence;

				//Section for the Content of the Passenger Information label
				Label LabelPassengerInfo = new Label
					{
						Style = (Style)((App)Application.Current).Resources["UserInfoText"]
					};
					// Shows "N/A" when FullName is null; the uppercase transform below only
					// changes the display, not the bound value.
					LabelPassengerInfo.SetBinding(Label.TextProperty, new Binding("Passenger.FullName") { TargetNullValue = "N/A" });
					LabelPassengerInfo.TextTransform = TextTransform.Uppercase;

					//Adding the Passenger labels to the Ticket Template
					StackLayoutPassenger.Children.Add(BorderPassengerSequence);
					StackLayoutPassenger.Children.Add(LabelPassengerInfo);
					StackLayoutBlock.Children.Add(StackLayoutPassenger);
					
					//Container of the Passenger ticket Block Segment labels, contain also the passenger ticket image
					Frame PassengerTicketBlockBorder = new Frame
					{
						Style = (Style)((App)Application.Current).Resources["SegmentBlockAlternate"]
					};
					// The whole ticket row is hidden when TicketNumber is null or empty, so the
					// "Ticket # " prefix never shows without a number after it.
					PassengerTicketBlockBorder.SetBinding(VisualElement.IsVisibleProperty, new Binding("TicketNumber", converter: (IValueConverter)GetResource("IsNotNullOrEmptyConverter")));
					//Section for the Layout/Content of passenger ticket label and image
					StackLayout StackLayoutPassengersTicketStatus = new StackLayout
					{
						HorizontalOptions = LayoutOptions.Start,
						Orientation = StackOrientation.Horizontal,
						Spacing=4
					};
					//Placing the Content Passenger ticket Image
					ImageIcon ImagePassengersTicketStatus = new ImageIcon
					{
						ImageSource = (string)((App)Application.Current).Resources["svgIconTicketFilledWhite"],
						Style = (Style)((App)Application.Current).Resources["TextIconColored"], 
					};
					StackLayoutPassengersTicketStatus.Children.Add(ImagePassengersTicketStatus);

				//Placing the Content Passenger ticket Text
				Label LabelPassengersTicketStatus = new Label
						{
							Style = (Style)((App)Application.Current).Resources["Text"]
						};
						//Style/Color for the Ticket Text
						LabelPassengersTicketStatus.TextColor = (Color)((App)Application.Current).Resources["PrimaryColor"];
						FormattedString formattedString = new FormattedString();
						formattedString.Spans.Add(new Span { Text = "Ticket # " });
						Span TicketNumberSpan = new Span { FontAttributes = FontAttributes.Bold };
						// This binding has no fallback; if TicketNumber is null the span is empty,
						// which only matters while the row is visible.
						TicketNumberSpan.SetBinding(Span.TextProperty, new Binding("TicketNumber"));
						formattedString.Spans.Add(TicketNumberSpan);

					LabelPassengersTicketStatus.FormattedText = formattedString;
					StackLayoutPassengersTicketStatus.Children.Add(LabelPassengersTicketStatus);
					PassengerTicketBlockBorder.Content = StackLayoutPassengersTicketStatus;
					StackLayoutBlock.Children.Add(PassengerTicketBlockBorder);

					//Layout listing the flight segments of the ticket
					StackLayout StackLayoutSegments = new StackLayout();
					BindableLayout.SetItemTemplateSelector(StackLayoutSegments, (DataTemplateSelector)GetResource("FlightSegmentTemplateSelector"));
					// Binds to TicketDetails on the item's own binding context, so each passenger
					// block lists the segments of its own ticket, not the page's list.
					StackLayoutSegments.SetBinding(BindableLayout.ItemsSourceProperty, "TicketDetails");
					StackLayoutBlock.Children.Add(StackLayoutSegments);
					border.Content = StackLayoutBlock;
				return border;
			});
			#endregion

				
			// The selector is built from SegmentBlock before InitializeComponent, so the template
			// exists by the time SortedFlights is wired up below.
			var SegmentTemplate = new FlightSegmentTemplateSelector(SegmentBlock);
			// Page layout defined through Xaml 
			InitializeComponent();

			//Placing the segment block inside the passenger ticket block
			BindableLayout.SetItemTemplateSelector(SortedFlights, SegmentTemplate);
			// Binds to TicketDetails on the page's binding context; each item of that list becomes
			// the binding context of one SegmentBlock.
			SortedFlights.SetBinding(BindableLayout.ItemsSourceProperty, "TicketDetails");
		}

		// Looks a resource up in the page first, then in the application
		private object GetResource(string key)
		{
			// A key defined on the page takes precedence over the same key in the application
			// resources.
			if (Resources != null && Resources.TryGetValue(key, out object value))
				return value;
			// Indexing throws KeyNotFoundException when the key is missing in both places.
			return Application.Current.Resources[key];
		}
    }
}
