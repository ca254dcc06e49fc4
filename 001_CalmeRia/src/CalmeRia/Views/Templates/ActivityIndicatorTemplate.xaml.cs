/*
 * Backs a loading overlay view. Setting IsLoading to true shows the view, makes it take input and
 * starts an endless spin of the ActivityIndicatorIcon element. Clearing it hides the view, lets
 * touches pass through and stops the spin. IconHeight and IconWidth are scaled to 70% into
 * BaseIconHeight and BaseIconWidth, and the view raises their change notifications itself so XAML
 * bindings refresh.
 */
using CalmeRia.CustomControl;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ActivityIndicatorTemplate : ContentView
    {
        public static BindableProperty IconHeightProperty =
            BindableProperty.Create("IconHeight", typeof(double), typeof(ActivityIndicatorTemplate), defaultBindingMode: BindingMode.TwoWay, propertyChanged: (bindable, oldVal, newVal) =>
            {
                if (newVal != oldVal)
                {
                    var view = bindable as ActivityIndicatorTemplate;
                    // Keeps 70% of the requested size, e.g. 40 becomes 40 - 12 = 28.
                    // BaseIconHeight is a plain property, so the next line raises its change
                    // notification by hand.
                    view.BaseIconHeight = (double)newVal - (double)newVal * 0.30;
                    view.OnPropertyChanged(nameof(BaseIconHeight));
                }
            });

        public double IconHeight
        {
            get => (double)GetValue(IconHeightProperty);
            set => SetValue(IconHeightProperty, value);
        }

        public double BaseIconHeight { get; set; }

        public static BindableProperty IconWidthProperty =
            BindableProperty.Create("IconWidth", typeof(double), typeof(ActivityIndicatorTemplate), defaultBindingMode: BindingMode.TwoWay, propertyChanged: (bindable, oldVal, newVal) =>
            {
                if (newVal != oldVal)
                {
                    var view = bindable as ActivityIndicatorTemplate;
                    // Same 70% scaling as the height, e.g. 50 becomes 50 - 15 = 35.
                    view.BaseIconWidth = (double)newVal - (double)newVal * 0.30;
                    view.OnPropertyChanged(nameof(BaseIconWidth));
                }
            });

        public double IconWidth
        {
            get => (double)GetValue(IconWidthProperty);
            set => SetValue(IconWidthProperty, value);
        }

        public double BaseIconWidth { get; set; }

        public static BindableProperty TextFontSizeProperty =
            BindableProperty.Create("TextFontSize", typeof(double), typeof(ActivityIndicatorTemplate), defaultBindingMode: BindingMode.TwoWay);

        public double TextFontSize
        {
            get => (double)GetValue(TextFontSizeProperty);
            set => SetValue(TextFontSizeProperty, value);
        }

        public static BindableProperty TextProperty =
            BindableProperty.Create("Text", typeof(string), typeof(ActivityIndicatorTemplate), defaultBindingMode: BindingMode.TwoWay);

        public string Text
        {
            // The null-conditional makes an unset Text return null rather than throw.
            get => GetValue(TextProperty)?.ToString();
            set => SetValue(TextProperty, value);
        }

        public static BindableProperty IsLoadingProperty =
            BindableProperty.Create("IsLoading", typeof(bool), typeof(ActivityIndicatorTemplate), defaultBindingMode: BindingMode.TwoWay, propertyChanged: (bindable, oldVal, newVal) =>
            {
                if (newVal != oldVal)
                {
                    var template = bindable as ActivityIndicatorTemplate;

                    if ((bool)newVal)
                    {
                        template.IsVisible = true;
                        template.CascadeInputTransparent = false;

                        // Rotates the icon a full turn every 2500 ms, updating every 16 ms. The
                        // finished callback resets the rotation to 0, and the repeat callback
                        // returns true, so the spin loops until it is aborted by name.
                        new Animation(v => template.ActivityIndicatorIcon.Rotation = v, 0.0, 360.0)
                            .Commit(template.ActivityIndicatorIcon, "SpinningIconAnimation", 16, 2500, Easing.Linear,
                            (v, c) => template.ActivityIndicatorIcon.Rotation = 0.0, () => true);
                    }
                    else
                    {
                        template.IsVisible = false;
                        // Lets taps reach the controls beneath the hidden overlay.
                        template.CascadeInputTransparent = true;

                        // This name must match the one passed to Commit, or the spin keeps running
                        // while the view is hidden.
                        template.ActivityIndicatorIcon.AbortAnimation("SpinningIconAnimation");
                    }

                }
            });

        public bool IsLoading
        {
            get => (bool)GetValue(IsLoadingProperty);
            set => SetValue(IsLoadingProperty, value);
        }

        public ActivityIndicatorTemplate()
        {
            // Builds the XAML tree, which creates the ActivityIndicatorIcon element that the
            // IsLoading handler animates.
            InitializeComponent();
        }
    }
}
