/*
 * A reusable stepper control for Xamarin.Forms: a ContentView exposing bindable properties for
 * left and right commands and icons, a counter text, a tint color, counter visibility and
 * per-button enabled flags. Each property pairs a static registration with an instance wrapper, so
 * pages can bind to them from XAML or set them in code.
 */
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.CustomControl {
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class Stepper : ContentView {
		/// <summary>
		/// Each registration is keyed by its wrapper's name and owned by Stepper, with TwoWay mode,
		/// so bound sources also receive changes made on the control. Commands and icons default to
		/// null until a caller supplies them.
		/// </summary>
		public static BindableProperty LeftCommandProperty = BindableProperty.Create(nameof(LeftCommand), typeof(ICommand), typeof(Stepper), null, BindingMode.TwoWay);
		public static BindableProperty RightCommandProperty = BindableProperty.Create(nameof(RightCommand), typeof(ICommand), typeof(Stepper), null, BindingMode.TwoWay);
		/// <summary>
		/// Counter is text, not a number, and starts as "0"; any arithmetic or formatting stays
		/// with the binding source.
		/// </summary>
		public static BindableProperty CounterProperty = BindableProperty.Create(nameof(Counter), typeof(string), typeof(Stepper), "0", BindingMode.TwoWay);
		public static BindableProperty StepperColorProperty = BindableProperty.Create(nameof(StepperColor), typeof(Color), typeof(Stepper), Color.DarkGray, BindingMode.TwoWay);
		public static BindableProperty RightImageIconProperty = BindableProperty.Create(nameof(RightImageIcon), typeof(string), typeof(Stepper), null, BindingMode.TwoWay);
		public static BindableProperty LeftImageIconProperty = BindableProperty.Create(nameof(LeftImageIcon), typeof(string), typeof(Stepper), null, BindingMode.TwoWay);
		public static BindableProperty CounterIsVisibleProperty = BindableProperty.Create(nameof(CounterIsVisible), typeof(bool), typeof(Stepper), true, BindingMode.TwoWay);
		public static BindableProperty LeftButtonEnabledProperty = BindableProperty.Create(nameof(LeftButtonEnabled), typeof(bool), typeof(Stepper), true, BindingMode.TwoWay);
		public static BindableProperty RightButtonEnabledProperty = BindableProperty.Create(nameof(RightButtonEnabled), typeof(bool), typeof(Stepper), true, BindingMode.TwoWay);

		/// <summary>
		/// Wrappers only forward to GetValue and SetValue, so bindings and direct code assignments
		/// share one stored value and its change notifications.
		/// </summary>
		public Color StepperColor {
			get { return (Color)GetValue(StepperColorProperty); }
			set { SetValue(StepperColorProperty, value); }
		}

		public string Counter {
			get { return (string)GetValue(CounterProperty); }
			set { SetValue(CounterProperty, value); }
		}

		public ICommand LeftCommand {
			get { return (ICommand)GetValue(LeftCommandProperty); }
			set { SetValue(LeftCommandProperty, value); }
		}

		public ICommand RightCommand {
			get { return (ICommand)GetValue(RightCommandProperty); }
			set { SetValue(RightCommandProperty, value); }
		}

		public string RightImageIcon {
			get { return (string)GetValue(RightImageIconProperty); }
			set { SetValue(RightImageIconProperty, value); }
		}

		public string LeftImageIcon {
			get { return (string)GetValue(LeftImageIconProperty); }
			set { SetValue(LeftImageIconProperty, value); }
		}

		public bool CounterIsVisible {
			get { return (bool)GetValue(CounterIsVisibleProperty); }
			set { SetValue(CounterIsVisibleProperty, value); }
		}

		public bool LeftButtonEnabled {
			get { return (bool)GetValue(LeftButtonEnabledProperty); }
			set { SetValue(LeftButtonEnabledProperty, value); }
		}

		public bool RightButtonEnabled {
			get => (bool)GetValue(RightButtonEnabledProperty);
			set => SetValue(RightButtonEnabledProperty, value);
		}

		/// <summary>
		/// InitializeComponent loads the XAML layout, which the class attribute compiles at build
		/// time.
		/// </summary>
		public Stepper() {
			InitializeComponent();
		}
	}
}
