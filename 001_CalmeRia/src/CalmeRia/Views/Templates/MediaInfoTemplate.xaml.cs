/*
 * A reusable media info view whose XAML supplies a Title, a Subtitle and a Button placed in a
 * Grid. The ButtonPosition bindable property reorders these three elements across grid rows 0 to 2
 * whenever its value changes. TapCommand and TextCanScroll are bindable values that the markup can
 * bind to, carrying an asynchronous command over a MediaModel and a scrolling flag. The
 * constructor must build the named elements before the ButtonPosition callback can move them.
 */
using CalmeRia.Model;
using System;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace CalmeRia.Views.Templates
{
    public partial class MediaInfoTemplate : ContentView
    {
        public string ButtonPosition
        {
            get => (string)GetValue(ButtonPositionProperty);
            set => SetValue(ButtonPositionProperty, value);
        }
        /// <summary>
        /// The change callback assigns each of the three elements a distinct row, so the Grid
        /// always shows them in one of three orders. The comparison is case-insensitive because of
        /// ToUpper: "center" puts Title in row 0, Button in row 1 and Subtitle in row 2.
        /// </summary>
        public static readonly BindableProperty ButtonPositionProperty = BindableProperty.Create(nameof(ButtonPosition), typeof(string), typeof(MediaInfoTemplate),
                                                                        propertyChanged: (bindable, oldVal, newVal) =>
                                                                        {
                                                                            // Skips the reordering when the old and new values
                                                                            // are the same reference.
                                                                            if (newVal != oldVal)
                                                                            {
                                                                                var view = (MediaInfoTemplate)bindable;
                                                                                // A null value gives null after the null-conditional
                                                                                // calls, which matches no named case and falls to
                                                                                // the default layout.
                                                                                switch (newVal?.ToString()?.ToUpper())
                                                                                {
                                                                                    case "START":
                                                                                        Grid.SetRow(view.Button, 0);
                                                                                        Grid.SetRow(view.Title, 1);
                                                                                        Grid.SetRow(view.Subtitle, 2);
                                                                                        break;
                                                                                    case "CENTER":
                                                                                        Grid.SetRow(view.Title, 0);
                                                                                        Grid.SetRow(view.Button, 1);
                                                                                        Grid.SetRow(view.Subtitle, 2);
                                                                                        break;
                                                                                    case "END":
                                                                                    // Any unrecognized value, including null, gets the
                                                                                    // same layout as "END", with the Button last in row
                                                                                    // 2 below Title and Subtitle.
                                                                                    default:
                                                                                        Grid.SetRow(view.Title, 0);
                                                                                        Grid.SetRow(view.Subtitle, 1);
                                                                                        Grid.SetRow(view.Button, 2);
                                                                                        break;
                                                                                }
                                                                            }
                                                                        });

        /// <summary>
        /// Typed to take a MediaModel parameter, so a binding must supply an AsyncCommand of that
        /// exact generic type or the getter's cast fails.
        /// </summary>
        public AsyncCommand<MediaModel> TapCommand
        {
            get => (AsyncCommand<MediaModel>)GetValue(TapCommandProperty);
            set => SetValue(TapCommandProperty, value);
        }
        public static readonly BindableProperty TapCommandProperty = BindableProperty.Create(nameof(TapCommand), typeof(AsyncCommand<MediaModel>), typeof(MediaTemplateTextIn));

        public bool TextCanScroll
        {
            get => (bool)GetValue(TextCanScrollProperty);
            set => SetValue(TextCanScrollProperty, value);
        }
        public static readonly BindableProperty TextCanScrollProperty = BindableProperty.Create(nameof(TextCanScroll), typeof(bool), typeof(MediaTemplateTextIn));

        public MediaInfoTemplate()
        {
            // Creates the named Title, Subtitle and Button fields that the ButtonPosition callback
            // passes to Grid.SetRow.
            InitializeComponent();
        }
    }
}
