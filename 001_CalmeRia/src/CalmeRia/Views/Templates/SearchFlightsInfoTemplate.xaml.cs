/*
 * Renders one trip segment of a flight search as a Xamarin.Forms view. Setting ParentContext hands
 * the new object to GridTripSegments as its binding context. Setting Segment parses it as an
 * integer and turns on IsAlternateColor for odd values. Tapping origin or destination runs
 * OriginTappedCommand, which passes the bound TripSegment and the origin flag to the parent view
 * model's "OpenCitySearch" command.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace CalmeRia.Views.Templates
{
	[Xamarin.Forms.Xaml.XamlCompilation(Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
	public partial class SearchFlightsInfoTemplate : ContentView
	{

		public static BindableProperty ParentContextProperty = Xamarin.Forms.BindableProperty.Create(
			propertyName: nameof(ParentContext),
			returnType: typeof(object),
			declaringType: typeof(SearchFlightsInfoTemplate),
			defaultValue: null,
			defaultBindingMode: BindingMode.OneWay, null,
			propertyChanged: (bindable, oldVal, newVal) =>
			{
				// Reassigns the grid's context only when a different object arrives.
				if (oldVal != newVal)
				{
					var control = bindable as SearchFlightsInfoTemplate;
					control.GridTripSegments.BindingContext = newVal;
				}
			});

		public static BindableProperty SegmentProperty = Xamarin.Forms.BindableProperty.Create(
			propertyName: nameof(Segment),
			returnType: typeof(string),
			declaringType: typeof(SearchFlightsInfoTemplate),
			defaultValue: null,
			defaultBindingMode: BindingMode.OneWay, null,
			propertyChanged: (bindable, oldVal, newVal) =>
			{
				var control = bindable as SearchFlightsInfoTemplate;
				// Segment must be a numeric string, for example "3" gives 3 % 2 = 1, so true, and
				// "2" gives false; a null or non-numeric value makes int.Parse throw.
				control.IsAlternateColor = int.Parse(newVal as string) % 2 != 0;
			});

		public string Segment
		{
			get => (string)GetValue(SegmentProperty);
			set
			{
				SetValue(SegmentProperty, value);
			}
		}

		bool _isAlternateColor;
		public bool IsAlternateColor
		{
			get => _isAlternateColor;
			set
			{
				_isAlternateColor = value;
				// A plain field backs this property, so the change is raised by hand for bindings
				// to see it.
				OnPropertyChanged(nameof(IsAlternateColor));
			}
		}

		public static BindableProperty TripSegmentProperty = Xamarin.Forms.BindableProperty.Create(
			 propertyName: nameof(TripSegment),
			 returnType: typeof(Model.TripSegments),
			 declaringType: typeof(SearchFlightsInfoTemplate),
			 defaultValue: null,
			 defaultBindingMode: BindingMode.TwoWay);

		public Model.TripSegments TripSegment
		{
			get => (Model.TripSegments)GetValue(TripSegmentProperty);
			set
			{
				SetValue(TripSegmentProperty, value);
			}
		}

		public object ParentContext
		{
			get => GetValue(ParentContextProperty);
			set
			{
				SetValue(ParentContextProperty, value);
			}
		}

		public SearchFlightsInfoTemplate()
		{
			// The command exists before InitializeComponent and raises no change notification, so
			// it is already in place when the XAML is built.
			OriginTappedCommand = new Command<bool>((isOrigin) => OpenFilteredSearchAsync(isOrigin));
			InitializeComponent();
			ButtonSwap.TranslationY = ButtonSwap.Y + 1;
		}

		public ICommand OriginTappedCommand { get; set; }

		void OpenFilteredSearchAsync(bool isOrigin)
		{
			var parentContext = ParentContext as ViewModel.BookFlightViewModel;
			// ParentContext must be a BookFlightViewModel whose Commands hold "OpenCitySearch";
			// the parameter is the tuple of segment and flag.
			parentContext.Commands["OpenCitySearch"].Execute((TripSegment, isOrigin));
		}

		void FlipButton()
		{
		}

		async void TapGestureRecognizer_Tapped(System.Object sender, System.EventArgs e)
		{
			FlipButton();
		}
	}
}
