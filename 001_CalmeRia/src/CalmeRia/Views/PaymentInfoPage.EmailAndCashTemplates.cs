/*
 * Builds two data templates for the payment page: an email field and a tappable cash-payment card.
 * Each template's root binds its BindingContext from its own inherited context, so child paths
 * such as PaymentInfo.Email, Gateway.EmailRequired and OpenLocationsLink resolve against the
 * object the template receives. FindResource supplies the app name and primary color every time
 * the cash template creates content.
 */
using CalmeRia.CustomControl;
using CalmeRia.ViewModel;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views
{
    public partial class PaymentInfoPage : ContentPage
    {
        private DataTemplate CreateEmailEntryTemplate()
        {
            return new DataTemplate(() =>
            {
                var stack = new StackLayout
                {
                    Margin = new Thickness(6)
                };
                // Binding the context to itself makes the paths below resolve against whatever
                // object the template is given.
                stack.SetBinding(BindableObject.BindingContextProperty,
                    new Binding("BindingContext", source: RelativeBindingSource.Self));

                var emailEntry = new MainEntry();
                emailEntry.SetBinding(MainEntry.InvalidProperty, new Binding("PaymentInfo.EmailInvalid"));
                // The entry is hidden unless Gateway.EmailRequired is true; its Invalid state
                // follows PaymentInfo.EmailInvalid.
                emailEntry.SetBinding(VisualElement.IsVisibleProperty, new Binding("Gateway.EmailRequired"));
                emailEntry.SetValue(MainEntry.KeyboardProperty, Keyboard.Email);
                emailEntry.SetValue(MainEntry.PlaceholderProperty, "Email");
                emailEntry.SetBinding(MainEntry.TextProperty, new Binding("PaymentInfo.Email"));

                stack.Children.Add(emailEntry);
                return stack;
            });
        }

        private DataTemplate CreateCashPaymentTemplate()
        {
            return new DataTemplate(() =>
            {
                var frame = new Frame
                {
                    Margin = new Thickness(8),
                    CornerRadius = 8f,
                    BackgroundColor = Color.White
                };
                frame.SetBinding(BindableObject.BindingContextProperty,
                    new Binding("BindingContext", source: RelativeBindingSource.Self));

                var tapGesture = new TapGestureRecognizer();
                // The recognizer sits on the whole frame, so a tap anywhere on the card runs
                // OpenLocationsLink, including on the "Find Locations" label, which has no gesture
                // of its own.
                tapGesture.SetBinding(TapGestureRecognizer.CommandProperty,
                    new Binding("OpenLocationsLink", BindingMode.OneWay));
                frame.GestureRecognizers.Add(tapGesture);

                var stack = new StackLayout();

                var infoLabel = new Label
                {
                    Text = "Cash Payments are accepted at all Northwind Office Locations"
                };
                // FormattedText replaces the plain Text set above. The middle span comes from the
                // AppName resource, and a missing key throws while the template builds its
                // content.
                var formattedText = new FormattedString();
                formattedText.Spans.Add(new Span { Text = "Cash Payments are accepted at all " });
                formattedText.Spans.Add(new Span { Text = (string)FindResource("AppName") });
                formattedText.Spans.Add(new Span { Text = " Office Locations" });
                infoLabel.FormattedText = formattedText;
                stack.Children.Add(infoLabel);

                var locationsLabel = new Label
                {
                    Text = "Find Locations",
                    TextDecorations = TextDecorations.Underline,
                    TextColor = (Color)FindResource("PrimaryColor")
                };
                stack.Children.Add(locationsLabel);

                frame.Content = stack;
                return frame;
            });
        }

        /// <summary>
        /// Looks in the page's Resources first, then Application.Current.Resources, and throws
        /// KeyNotFoundException naming the key if neither has it.
        /// </summary>
        private object FindResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            return (Application.Current.Resources.TryGetValue(key, out var found) ? found : throw new System.Collections.Generic.KeyNotFoundException(key));
        }
    }
}
