/*
 * Builds a control template with a mobile-number entry and an email entry, both bound to the
 * payment details of the templated control's view model. The template's root layout takes its
 * binding context from the templated parent, so every relative path resolves against that parent's
 * context.
 */
using CalmeRia.CustomControl;
using CalmeRia.ViewModel;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
namespace CalmeRia.Views
{
	public partial class PaymentInfoPage : ContentPage
	{
		private ControlTemplate CreateContactDetailsTemplate()
		{
			return new ControlTemplate(() =>
			{
				var layout = new StackLayout { Margin = new Thickness(6) };
				NameScope.SetNameScope(layout, new NameScope());
				// Without this binding, the PaymentInfo and Gateway paths below would not resolve
				// against the templated parent's context.
				layout.SetBinding(BindableObject.BindingContextProperty,
					new Binding("BindingContext", source: RelativeBindingSource.TemplatedParent));

				var phoneEntry = new MainEntry();
				// The Invalid flag mirrors the PhoneNumberInvalid value on the payment details.
				phoneEntry.SetBinding(MainEntry.InvalidProperty, nameof(PaymentInfoPageViewModel.PaymentInfo) + ".PhoneNumberInvalid");
				phoneEntry.SetValue(MainEntry.KeyboardProperty, Keyboard.Numeric);
				phoneEntry.SetValue(MainEntry.PlaceholderProperty, "Mobile Number");
				phoneEntry.SetBinding(MainEntry.TextProperty, nameof(PaymentInfoPageViewModel.PaymentInfo) + ".PhoneNumber");
				layout.Children.Add(phoneEntry);

				var emailEntry = new MainEntry();
				emailEntry.SetBinding(MainEntry.InvalidProperty, nameof(PaymentInfoPageViewModel.PaymentInfo) + ".EmailInvalid");
				// The email entry is shown only when the gateway's EmailRequired is true, while
				// the phone entry has no visibility binding.
				emailEntry.SetBinding(VisualElement.IsVisibleProperty, nameof(PaymentInfoPageViewModel.Gateway) + ".EmailRequired");
				emailEntry.SetValue(MainEntry.KeyboardProperty, Keyboard.Email);
				emailEntry.SetValue(MainEntry.PlaceholderProperty, "Email");
				emailEntry.SetBinding(MainEntry.TextProperty, nameof(PaymentInfoPageViewModel.PaymentInfo) + ".Email");
				layout.Children.Add(emailEntry);

				return layout;
			});
		}
	}
}
