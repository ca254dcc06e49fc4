/*
 * Wraps one button whose command and visibility are bound, with the control itself as the source,
 * to its two bindable properties, so a parent sets or binds those on the template and the inner
 * button follows them.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace CalmeRia.Views.Templates
{
    /// <summary>
    /// The "show tickets" button of a transaction; shown while ShowTicketsButton is true, it runs
    /// ExpandActionCommand.
    /// </summary>
    public class ExpandTicketTemplate : ContentView
    {
        public static BindableProperty ExpandActionCommandProperty = BindableProperty.Create(nameof(ExpandActionCommand), typeof(ICommand), typeof(ExpandTicketTemplate));
        /// <summary>
        /// Defaults to false, so the button stays hidden until a parent sets or binds this to true.
        /// </summary>
        public static BindableProperty ShowTicketsButtonProperty = BindableProperty.Create(nameof(ShowTicketsButton), typeof(bool), typeof(ExpandTicketTemplate), false);

        public ICommand ExpandActionCommand { get => (ICommand)GetValue(ExpandActionCommandProperty); set => SetValue(ExpandActionCommandProperty, value); }
        public bool ShowTicketsButton { get => (bool)GetValue(ShowTicketsButtonProperty); set => SetValue(ShowTicketsButtonProperty, value); }

        public ExpandTicketTemplate()
        {
            // The caption is fixed here; no property exposes it.
            var button = new Button { Text = "show tickets" };
            button.SetBinding(Button.CommandProperty, new Binding(nameof(ExpandActionCommand), source: this));
            button.SetBinding(IsVisibleProperty, new Binding(nameof(ShowTicketsButton), source: this));
            Content = button;
        }
    }
}
