/*
 * A reusable Xamarin.Forms view holds a passenger name model and an edit flag as bindable
 * properties. A parent page sets them by binding, and values flow one way from source to view.
 */
using CalmeRia.Model;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views.Templates
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class PassengerNameView : ContentView
	{
		public static BindableProperty PassengerNameModelProperty = BindableProperty.Create(nameof(PassengerNameModel), typeof(PassengerName), typeof(PassengerNameView), null, BindingMode.OneWay);
		public PassengerName PassengerNameModel
		{
			// The getter and setter go through the registered property, so bound values and direct
			// assignments share one stored value.
			get { return (PassengerName)GetValue(PassengerNameModelProperty); }
			set { SetValue(PassengerNameModelProperty, value); }
		}
		public static BindableProperty EditEnabledProperty = BindableProperty.Create(nameof(EditEnabled), typeof(bool), typeof(PassengerNameView), null, BindingMode.OneWay);
		public bool EditEnabled
		{
			get { return (bool)GetValue(EditEnabledProperty); }
			set { SetValue(EditEnabledProperty, value); }
		}
		public PassengerNameView()
		{
			InitializeComponent();
		}
	}
}
