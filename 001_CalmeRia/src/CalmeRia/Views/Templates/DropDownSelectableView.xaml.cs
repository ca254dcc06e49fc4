/*
 * A content view that exposes a bindable command and its parameter, so XAML can wire a left-tap
 * action to a view model.
 */
using System.Windows.Input;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace CalmeRia.Views.Templates
{
    public class DropDownSelectableTemplate : ContentView
    {
        /// <summary>
        /// Both properties default to null and bind one way, so view-model values flow into the
        /// view but are never written back.
        /// </summary>
        public static BindableProperty TapLeftCommandProperty = BindableProperty.Create("TapLeftCommand", typeof(ICommand), typeof(DropDownSelectableTemplate), null, BindingMode.OneWay);
        public static BindableProperty TapLeftCommandParameterProperty = BindableProperty.Create("TapLeftCommandParameter", typeof(object), typeof(DropDownSelectableTemplate), null, BindingMode.OneWay);

        /// <summary>
        /// Typed as object, so any value passes through uncast.
        /// </summary>
        public object TapLeftCommandParameter
        {
            get => GetValue(TapLeftCommandParameterProperty);
            set => SetValue(TapLeftCommandParameterProperty, value);
        }

        public ICommand TapLeftCommand
        {
            get => (ICommand)GetValue(TapLeftCommandProperty);
            set => SetValue(TapLeftCommandProperty, value);
        }
    }
}
