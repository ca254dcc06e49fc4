using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;

namespace CalmeRia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AboutPage : ContentPage
    {
        public Command BackButtonCommand { get; } = new Command(() => Shell.Current.Navigation.PopAsync());

        public AboutPage()
        {
            InitializeComponent();

            LabelVersion.Text = "Version " + AppInfo.VersionString + "(" + AppInfo.BuildString + ")";
            // This runs after InitializeComponent, which builds the XAML spans; inserting at index
            // 0 puts the year before them.
            LabelCopyright.FormattedText.Spans.Insert(0, new Span() { Text = $"© {DateTime.Now.Year} " });
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
        }

    }
}
