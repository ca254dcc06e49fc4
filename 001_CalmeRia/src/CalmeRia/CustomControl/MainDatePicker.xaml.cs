/*
 * A date input control that wraps an inner DatePicker inside a frame, with a floating header label
 * and a placeholder shown before any date is chosen. Bindable properties carry values both ways:
 * Date, MinimumDate and MaximumDate are pushed into the inner picker through property-changed
 * callbacks, and the picker's DateSelected event writes the chosen date back to Date. The header
 * label's text colour doubles as state: while it is transparent no date has been accepted, so the
 * Invalid callback recolours the placeholder; once a date is accepted, it recolours the header and
 * the date text.
 */
using Xamarin.Forms;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms.Xaml;
using System.Threading.Tasks;
using Xamarin.Essentials;
using System;

namespace CalmeRia.CustomControl
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainDatePicker : ContentView
    {
        public static BindableProperty BackgroundProperty = BindableProperty.Create("BackgroundColor", typeof(Color), typeof(MainPicker), null);
        public static BindableProperty BorderColorProperty = BindableProperty.Create("BorderColor", typeof(Color), typeof(MainPicker), null);
        public static BindableProperty ShowBottomBorderProperty = BindableProperty.Create("ShowBottomBorder", typeof(bool), typeof(MainPicker), false);
        public static BindableProperty TitleProperty = BindableProperty.Create("Title", typeof(string), typeof(MainDatePicker), null, BindingMode.OneWay);
        public static BindableProperty HeaderColorProperty = BindableProperty.Create("HeaderColor", typeof(Color), typeof(MainPicker), null);
        public static BindableProperty TextColorProperty = BindableProperty.Create("TextColor", typeof(Color), typeof(MainPicker), null);
        public static BindableProperty PlaceHolderColorProperty = BindableProperty.Create("PlaceHolderColor", typeof(Color), typeof(MainPicker), null);
        /// <summary>
        /// Two-way and nullable, so a null Date leaves the inner picker's date as it is.
        /// </summary>
        public static BindableProperty DateProperty = BindableProperty.Create("Date", typeof(DateTime?), typeof(MainDatePicker), null, BindingMode.TwoWay, null, (bindable, oldVal, newVal) =>
        {
            if (oldVal != newVal && newVal != null)
            {
                var val = (DateTime?)newVal;
                var Picker = (MainDatePicker)bindable;
                // Only whole days are compared, and the check is strict: if MinimumDate falls on
                // day D, a value on day D is not copied into the picker, while one on day D+1 is.
                if (val?.Date > Picker.MinimumDate.Date)
                    Picker.DatePicker.Date = (DateTime)newVal;
            }

        });
        public static BindableProperty MaximumDateProperty = BindableProperty.Create("MaximumDate", typeof(DateTime), typeof(MainDatePicker), DateTime.MaxValue.Date, BindingMode.TwoWay, null, (bindable, oldVal, newVal) =>
        {
            if (oldVal != newVal)
            {
                var Picker = (MainDatePicker)bindable;
                // Forwarded as given; unlike MinimumDate, the time of day is not dropped here.
                Picker.DatePicker.MaximumDate = (DateTime)newVal;
            }

        });
        public static BindableProperty MinimumDateProperty = BindableProperty.Create("MinimumDate", typeof(DateTime), typeof(MainDatePicker), DateTime.MinValue.Date, BindingMode.TwoWay, null, (bindable, oldVal, newVal) =>
        {
            if (oldVal != newVal)
            {
                var val = (DateTime)newVal;
                var picker = (MainDatePicker)bindable;
                // The time of day is dropped, so the inner picker's minimum is midnight of that
                // day.
                picker.DatePicker.MinimumDate = val.Date;

                // A picker date on the minimum day would fail the strictly-greater checks in
                // DateSelected and in the Date callback, so it is moved to today's date.
                if (picker.DatePicker.MinimumDate.Date == picker.DatePicker.Date.Date)
                    picker.DatePicker.Date = DateTime.Now.Date;
            }

        });
        public static BindableProperty DatePickerVisibleProperty = BindableProperty.Create("DatePickerVisible", typeof(bool), typeof(MainDatePicker), false, BindingMode.OneWay);
        public static BindableProperty IconProperty = BindableProperty.Create("Icon", typeof(string), typeof(MainDatePicker), null);
        /// <summary>
        /// Recolours the frame border and whichever text is visible. A transparent header means no
        /// date has been accepted yet, so only the placeholder shows the state.
        /// </summary>
        public static BindableProperty InvalidProperty = BindableProperty.Create("Invalid", typeof(bool), typeof(MainDatePicker), false, BindingMode.TwoWay, null, (bindable, oldVal, newVal) =>
        {
            if (oldVal != newVal)
            {
                var picker = (MainDatePicker)bindable;

                var invalid = (bool)newVal;
                if (invalid)
                {
                    picker.frame.BorderColor = picker.InvalidColor;
                    if (picker.HiddenLabel.TextColor == Color.Transparent)
                    {
                        picker.PlaceHolder.TextColor = picker.InvalidColor;
                    }
                    else
                    {
                        picker.HiddenLabel.TextColor = picker.InvalidColor;
                        picker.DatePicker.TextColor = picker.InvalidColor;
                    }

                }
                else
                {
                    picker.frame.BorderColor = picker.BorderColor;
                    if (picker.HiddenLabel.TextColor == Color.Transparent)
                    {
                        // On clearing, the placeholder is set to TextColor, not PlaceHolderColor.
                        picker.PlaceHolder.TextColor = picker.TextColor;
                    }
                    else
                    {
                        // Header and date text get back the colours that DateSelected gave them on
                        // acceptance.
                        picker.HiddenLabel.TextColor = picker.HeaderColor;
                        picker.DatePicker.TextColor = picker.TextColor;
                    }
                }
            }
        });
        public static BindableProperty InvalidColorProperty = BindableProperty.Create("InvalidColor", typeof(Color), typeof(MainPicker), null);
        public Color Background
        {
            get => (Color)GetValue(BackgroundProperty);
            set => SetValue(BackgroundProperty, value);
        }
        public Color BorderColor
        {
            get => (Color)GetValue(BorderColorProperty);
            set => SetValue(BorderColorProperty, value);
        }
        public bool ShowBottomBorder
        {
            get => (bool)GetValue(ShowBottomBorderProperty);
            set => SetValue(ShowBottomBorderProperty, value);
        }
        public string Title
        {
            get => (string)GetValue(TitleProperty);
            set => SetValue(TitleProperty, value);
        }
        public Color HeaderColor
        {
            get => (Color)GetValue(HeaderColorProperty);
            set => SetValue(HeaderColorProperty, value);
        }
        public Color TextColor
        {
            get => (Color)GetValue(TextColorProperty);
            set => SetValue(TextColorProperty, value);
        }
        public Color PlaceHolderColor
        {
            get => (Color)GetValue(PlaceHolderColorProperty);
            set => SetValue(PlaceHolderColorProperty, value);
        }
        public DateTime? Date
        {
            get => (DateTime?)GetValue(DateProperty);
            set => SetValue(DateProperty, value);
        }
        public DateTime MaximumDate
        {
            get => (DateTime)GetValue(MaximumDateProperty);
            set => SetValue(MaximumDateProperty, value);
        }
        public DateTime MinimumDate
        {
            get => (DateTime)GetValue(MinimumDateProperty);
            set => SetValue(MinimumDateProperty, value);
        }
        public bool DatePickerVisible
        {
            get => (bool)GetValue(DatePickerVisibleProperty);
            set => SetValue(DatePickerVisibleProperty, value);
        }
        public string Icon
        {
            get => (string)GetValue(IconProperty);
            set => SetValue(IconProperty, value);
        }
        public bool Invalid
        {
            get => (bool)GetValue(InvalidProperty);
            set => SetValue(InvalidProperty, value);
        }
        public Color InvalidColor
        {
            get => (Color)GetValue(InvalidColorProperty);
            set => SetValue(InvalidColorProperty, value);
        }

        /// <summary>
        /// The frame's binding context is set to the control itself so that the frame's XAML
        /// bindings can read these properties. Header and date text start transparent, which leaves
        /// only the placeholder visible; the Invalid callback relies on that transparent value.
        /// </summary>
        public MainDatePicker()
        {
            InitializeComponent();
            frame.BindingContext = this;
            DatePicker.DateSelected += MainDatePicker_DateSelected;
            HiddenLabel.TextColor = Color.Transparent;
            DatePicker.TextColor = Color.Transparent;
        }

        /// <summary>
        /// Focusing the inner picker lets a tap anywhere on the control open the picker's date
        /// selection.
        /// </summary>
        private void TapGestureRecognizer_Tapped(object sender, System.EventArgs e)
        {
            DatePicker.Focus();
        }

        /// <summary>
        /// Every selection is written to Date, even one outside the range, and that write runs the
        /// Date callback. The header is revealed only for dates strictly inside both bounds.
        /// </summary>
        private async void MainDatePicker_DateSelected(object sender, DateChangedEventArgs e)
        {
            Date = e.NewDate;
            // Both bounds are exclusive and only whole days count. If MinimumDate is day D,
            // picking D leaves Invalid and the colours unchanged, while D+1 clears Invalid and
            // shows the header.
            if (Date?.Date > MinimumDate.Date && Date?.Date < MaximumDate.Date)
            {
                Invalid = false;
                DatePickerVisible = true;
                // Runs both animations together: the header fades to full opacity in 60 ms and
                // slides over 200 ms to 4 units above Container's Y. The colours change only after
                // both have finished.
                await Task.WhenAll( HiddenLabel.FadeTo(1, 60),
                                        HiddenLabel.TranslateTo(HiddenLabel.TranslationX, Container.Y - 4, 200, Easing.CubicInOut));
                // The colour swap runs on the main thread after the awaited animations.
                Device.BeginInvokeOnMainThread(() => {
                    // The header is no longer transparent after this line, so any later Invalid
                    // change recolours the header and the date instead of the placeholder.
                    HiddenLabel.TextColor = HeaderColor;
                    DatePicker.TextColor = TextColor;
                    PlaceHolder.TextColor = Color.Transparent;
                });
            }
        }  
    }
}
