/*
 * Hosts the flight-booking screen: the constructor creates a BookFlightViewModel, makes it the
 * binding context, and wires the trip-segment and recent-search layouts. On each appearance it
 * clears the app's error and timeout flags and reloads previous searches. Navigation query values
 * are copied into view model fields, and a "search" value of true then runs the search command.
 * Added trip-segment views fade in and removed ones fade out.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using CalmeRia.ViewModel;
using CalmeRia.Views.Templates;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class BookFlightPage : ContentPage, IQueryAttributable
	{

		/// <summary>
		/// Created once in the constructor and shared by the binding context, OnAppearing and
		/// ApplyQueryAttributes.
		/// </summary>
		private BookFlightViewModel VM { get; set; }

		private bool _searching;
		public bool Searching
		{
			get { return _searching; }
			set
			{
				// Bindings are notified only on a real change, so setting the same value again
				// raises nothing.
				if (_searching != value)
				{
					_searching = value;
					OnPropertyChanged(nameof(Searching));
				}
			}
		}

		/// <summary>
		/// Pixel width divided by density gives device-independent units; for example, 1080 px at
		/// density 3 is 360 units, so this is 120. It is computed once, when the page is built.
		/// </summary>
		public double ThirdScreenWidth { get; set; } = (DeviceDisplay.MainDisplayInfo.Width / DeviceDisplay.MainDisplayInfo.Density) / 3;
		public BookFlightPage()
		{
			VM = new BookFlightViewModel();
			BindingContext = VM;
			Searching = true;
			InitializeComponent();
			// The legs are bound after their template is set, so each child added is a leg's template.
			BindableLayout.SetItemTemplate(TripSegmentsLayout, CreateTripSegmentTemplate());
			TripSegmentsLayout.SetBinding(BindableLayout.ItemsSourceProperty, nameof(BookFlightViewModel.FlightSearchSegments));
			BindableLayout.SetItemTemplate(RecentSearchesLayout, CreateRecentSearchTemplate());
			// The container height follows the parent height minus the action bar height, leaving
			// room for the bar.
			RelativeLayout.SetHeightConstraint(Container, Constraint.RelativeToParent(p => p.Height - actionBar.Height));
		}

		protected async override void OnAppearing()
		{
			base.OnAppearing();
			App.Instance.Haserrors = false;
			App.Instance.HasTimeOut = false;
			await VM.UpdatePreviousSearches();
		}


		private void Frame_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName != nameof(IsVisible)) return;
		}


		private async void StackLayout_ChildAdded(object sender, ElementEventArgs e)
		{
			// The first child added, which makes the count 1, shows at once; only later legs fade
			// in over 750 ms.
			if ((sender as StackLayout)?.Children.Count > 1)
			{
				var template = e.Element as OriginDestinationTemplate;
				template.Opacity = 0;
				await template.FadeTo(1, 750);
			}
		}

		private async void StackLayout_ChildRemoved(object sender, ElementEventArgs e)
		{
			var template = e.Element as OriginDestinationTemplate;
			// The task completes only when both the fade and the 750 ms delay have finished.
			await Task.WhenAll(template.FadeTo(0, 750), Task.Delay(750));
		}

		public void ApplyQueryAttributes(IDictionary<string, string> query)
		{
			// An empty query leaves the view model unchanged and skips the Clear below.
			if (query.Count == 0) return;
			if (query.TryGetValue("triptype", out string tripTypeString))
				VM.TripTypeText = tripTypeString;
			if (query.TryGetValue("origin", out string originString))
				VM.OriginText = originString;
			if (query.TryGetValue("destination", out string destinationString))
				VM.DestinationText = destinationString;
			if (query.TryGetValue("departuredate", out string departureDateString))
				VM.DepartureDateText = departureDateString;
			if (query.TryGetValue("returndate", out string returndDateString))
				VM.ReturnDateText = returndDateString;
			// A count is assigned only if it parses as an int, so "2" sets 2 while "two" keeps the
			// current count.
			if (query.TryGetValue("adultcount", out string adultCountString) && int.TryParse(adultCountString, out int adultCount))
				VM.NumberOfAdults = adultCount;
			if (query.TryGetValue("childrencount", out string childrenCountString) && int.TryParse(childrenCountString, out int childrenCount))
				VM.NumberOfChildren = childrenCount;
			if (query.TryGetValue("infantcount", out string infantCountString) && int.TryParse(infantCountString, out int infantCount))
				VM.NumberOfInfants = infantCount;
			if (query.TryGetValue("promocode", out string promoCodeString))
				VM.PromoCode = promoCodeString;
			// The search runs only for a value that parses to true, such as "true" or "True";
			// "false" or unparsable text skips it.
			if (query.TryGetValue("search", out string searchString) && bool.TryParse(searchString, out bool search) && search)
			{
				// This runs after every field above is set, so the search uses the new values.
				if (VM.Commands["SearchFlightCommand"].CanExecute(default))
					VM.Commands["SearchFlightCommand"].Execute(default);
			}
			// Applied entries are removed, leaving the passed dictionary empty.
			query.Clear();
		}
	}
}
