/*
 * Android renderer for BorderlessDatePicker. On first attachment it strips the native field's
 * background, margins and padding. In the date dialog it orders the spinners as day, month, year.
 * CreateDatePickerDialog shows the dialog before calling OrderDate, because OrderDate returns
 * early for a dialog that is not showing. OrderDate then finds the platform spinners by resource
 * name, empties their container and adds them back in the requested order. setImeOptions gives
 * each spinner's text input a Next or Done keyboard action based on its position.
 */
using Android.App;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using CalmeRia.Droid.CustomControl;
using App = Android.App.Application;
using Color = Xamarin.Forms.Color;

[assembly: ExportRenderer(typeof(CalmeRia.CustomControl.BorderlessDatePicker), typeof(BorderlessDatePickerRenderer))]

namespace CalmeRia.Droid.CustomControl
{
    public class BorderlessDatePickerRenderer : DatePickerRenderer
    {
        private const int SPINNER_COUNT = 3;
        public static void Init() { }
        public BorderlessDatePickerRenderer(Context context) : base(context)
        {

        }
        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.DatePicker> e)
        {
            base.OnElementChanged(e);
            // Runs only when OldElement is null, so the styling is applied once on first
            // attachment and not again when the element is replaced.
            if (e.OldElement == null)
            {
                // A null background removes the native field's default background drawable,
                // leaving only the text.
                Control.Background = null;
                // Copying the control's current layout parameters keeps its other layout values;
                // only the margins are zeroed, and the same object is given to the renderer and
                // the control.
                var viewGroupLayout = new ViewGroup.MarginLayoutParams(Control.LayoutParameters);
                viewGroupLayout.SetMargins(0, 0, 0, 0);
                LayoutParameters = viewGroupLayout;
                Control.LayoutParameters = viewGroupLayout;
                Control.SetPadding(0, 0, 0, 0);
            }
        }
        protected override DatePickerDialog CreateDatePickerDialog(int year, int month, int day)
        {
            var dialog = base.CreateDatePickerDialog(year, month, day);
            // The dialog is shown first because OrderDate does nothing unless IsShowing is true,
            // and it looks the spinners up inside the dialog's views.
            dialog.Show();
            OrderDate(dialog, new char[] { 'd', 'm', 'y' });
            return dialog;
        }
        private void OrderDate(DatePickerDialog dialog, char[] ymdOrder)
        {
            bool isShowing = dialog.IsShowing;
            if (!isShowing)
            {
                return;
            }
            // These ids are resolved at runtime by name from the platform's "android" package
            // rather than from the app's own resources.
            var yearSpinnerId = Resources.GetIdentifier("year", "id", "android");
            var monthSpinnerId = Resources.GetIdentifier("month", "id", "android");
            var daySpinnerId = Resources.GetIdentifier("day", "id", "android");
            var pickersId = Resources.GetIdentifier("pickers", "id", "android");
            NumberPicker yearSpinner = (NumberPicker)dialog.FindViewById(yearSpinnerId);
            NumberPicker monthSpinner = (NumberPicker)dialog.FindViewById(monthSpinnerId);
            NumberPicker daySpinner = (NumberPicker)dialog.FindViewById(daySpinnerId);
            LinearLayout pickers = (LinearLayout)dialog.FindViewById(pickersId);

            // Emptying the container lets the loop below add the spinners back in the new order;
            // if the container is not found, the removal and every add are skipped and the dialog
            // keeps its own layout.
            pickers?.RemoveAllViews();

            // ymdOrder must hold at least SPINNER_COUNT entries, and an unrecognised letter leaves
            // its slot empty. For {'d','m','y'}, day goes in at index 0, month at 1 and year at 2,
            // so only year gets Done.
            for (var i = 0; i < SPINNER_COUNT; i++)
            {
                switch (ymdOrder[i])
                {
                    case 'm': //Month

                        pickers?.AddView(monthSpinner);
                        setImeOptions(monthSpinner, i);
                        break;
                    case 'd': //Date
                        pickers?.AddView(daySpinner);
                        setImeOptions(daySpinner, i);
                        break;
                    case 'y': //Year
                        pickers?.AddView(yearSpinner);
                        setImeOptions(yearSpinner, i);
                        break;
                }
            }
        }
        private void setImeOptions(NumberPicker spinner, int spinnerIndex)
        {
            ImeAction imeOptions;
            // Indices 0 and 1 get Next so the keyboard moves on to the following spinner; index 2,
            // the last of SPINNER_COUNT, gets Done.
            if (spinnerIndex < 2)
            {
                imeOptions = ImeAction.Next;
            }
            else
            {
                imeOptions = ImeAction.Done;
            }
            // The action is set on each NumberPicker's inner text input, found by the platform id
            // name, with an empty label and the chosen action.
            var inputId = Resources.GetIdentifier("numberpicker_input", "id", "android");

            var input = (TextView)spinner?.FindViewById(inputId);
            input?.SetImeActionLabel("", imeOptions);
        }
    }
}
