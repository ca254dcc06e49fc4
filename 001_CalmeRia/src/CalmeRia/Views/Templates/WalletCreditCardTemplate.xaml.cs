/*
 * A card template view that exposes a bindable Expired flag and, when that flag changes, switches
 * its Container element between the "Expired" and "Normal" visual states.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace  CalmeRia.Views.Templates
{
	[global::Xamarin.Forms.Xaml.XamlCompilation (global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
	public partial class WalletCreditCardTemplate : global::Xamarin.Forms.ContentView {
	public static BindableProperty ExpiredProperty = BindableProperty.Create ("Expired", typeof(bool), typeof(WalletCreditCardTemplate), null, BindingMode.OneWay, null, ExpiredPropertyChanged);
	public bool Expired { 
      get { return (bool)GetValue (ExpiredProperty);  } 
      set { SetValue (ExpiredProperty, value); } 
    } 

	public WalletCreditCardTemplate()
	{
		InitializeComponent();
	}private static void ExpiredPropertyChanged(BindableObject bindable, object oldValue, object newValue)
			{
		// The callback is static, so the instance is recovered from bindable; for any other type
		// the cast yields null and nothing happens.
		var tc = bindable as WalletCreditCardTemplate;
		if (tc != null && oldValue != newValue)
			VisualStateManager.GoToState(tc.Container, ((bool)newValue) ? "Expired" : "Normal");
	}
	}
}
