/*
 * An Entry text control with extra settings for an input restriction, an icon, an icon command,
 * icon spacing and error text. Every setting except Restriction is stored through a Xamarin.Forms
 * bindable property, so it can be data-bound and reports changes.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace CalmeRia.CustomControl
{
    [Xamarin.Forms.Internals.Preserve(AllMembers = true)]
    public class RestrictedEntry: Entry
    {
        /// <summary>
        /// A plain auto-property, not bindable: it can be set in XAML as a literal but cannot be
        /// bound, and changing it raises no property-changed notification.
        /// </summary>
        public RestrictionType Restriction { get; set; }
        public static readonly BindableProperty IconCommandProperty = BindableProperty.Create(nameof(IconCommand), typeof(ICommand), typeof(RestrictedEntry), null);
        public static readonly BindableProperty IconProperty = BindableProperty.Create(nameof(Icon), typeof(string), typeof(RestrictedEntry), null);
        public static readonly BindableProperty IconSpaceProperty = BindableProperty.Create(nameof(IconSpace), typeof(bool), typeof(RestrictedEntry), false);
        public static readonly BindableProperty ErrorTextProperty = BindableProperty.Create(nameof(ErrorText), typeof(string), typeof(RestrictedEntry), null);
        public ICommand IconCommand
        {
            get { return (ICommand)GetValue(IconCommandProperty); }
            set { SetValue(IconCommandProperty, value); }
        }
        public string Icon
        {
            // Returns null when the value is unset, because the default is null; any non-string
            // value stored here is turned into text by ToString.
            get { return GetValue(IconProperty)?.ToString(); }
            set { SetValue(IconProperty, value); }
        }
        public bool IconSpace
        {
            // The value is false when unset, because the property's default is false.
            get { return (bool)GetValue(IconSpaceProperty); }
            set { SetValue(IconSpaceProperty, value); }
        }
        public string ErrorText
        {
            get { return GetValue(ErrorTextProperty)?.ToString(); }
            set { SetValue(ErrorTextProperty, value); }
        }
    }

    public enum RestrictionType
    {
        NoRestriction,
        NumberOnly,
    }
}
