using System;
using Xamarin.CommunityToolkit.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views.Templates
{
    /// <summary>
    /// Banner template for site alerts, to be reused in multiple contexts.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SiteAlertBanner : ContentView
    {
        /// <summary>
        /// Bindable property backing <see cref="TitleColor"/>.
        /// </summary>
        public static BindableProperty TitleColorProperty = BindableProperty.Create(nameof(TitleColor), typeof(Color), typeof(SiteAlertBanner));

        /// <summary>
        /// Bindable property backing <see cref="MessageColor"/>.
        /// </summary>
        public static BindableProperty MessageColorProperty = BindableProperty.Create(nameof(MessageColor), typeof(Color), typeof(SiteAlertBanner));

        /// <summary>
        /// Color of alert's title.
        /// </summary>
        public Color TitleColor
        {
            get => (Color)GetValue(TitleColorProperty);
            set => SetValue(TitleColorProperty, value);
        }

        /// <summary>
        /// Color of alert's message.
        /// </summary>
        public Color MessageColor
        {
            get => (Color)GetValue(MessageColorProperty);
            set => SetValue(MessageColorProperty, value);
        }


        /// <summary>
        /// Initializes an instance of the <see cref="SiteAlertBanner"/> class.
        /// </summary>
        public SiteAlertBanner()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs whenever the summary label is resized. It checks whether the summary has grown to
        /// fill the grid's content width. If so, it narrows the summary to the first column so the
        /// "Tap for more" hint can show in the Auto column.
        /// </summary>
        private void Label_SizeChanged(object sender, EventArgs e)
        {
            if (sender is Label label && label.Parent is Layout<View> layout)
            {
                // Padding is subtracted because the label can only span the content area. Both
                // widths are floored so fractional layout values still compare equal, e.g. 300.4
                // and 300.9 both become 300.
                var layoutWidth = Math.Floor(layout.Width - layout.Padding.HorizontalThickness);
                var labelWidth = Math.Floor(label.Width);

                // Neither branch reverts to the full-width layout. Once the hint is shown, it
                // stays shown for this banner even if the text later gets shorter.
                if (labelWidth == layoutWidth)
                {
                    Grid.SetColumnSpan(summaryLabel, 1);
                    tapForMoreLabel.IsVisible = true;
                }
            }
        }
    }
}
