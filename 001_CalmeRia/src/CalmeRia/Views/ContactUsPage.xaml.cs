/*
 * Page code-behind that exposes phone numbers from app resources and a back command that pops the
 * current Shell navigation stack.
 */
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ContactUsPage : ContentPage
    {
        /// <summary>
        /// Yields null when the "PhoneNumbers" resource is absent or isn't a string array; the
        /// lookup reruns on every get.
        /// </summary>
        public string[] PhoneNumbers => App.Instance.Resources.TryGetValue("PhoneNumbers", out var v) && v is string[] array ? array : null;
        /// <summary>
        /// The PopAsync task is not awaited.
        /// </summary>
        public Command BackButtonCommand { get; } = new Command(() => Shell.Current.Navigation.PopAsync());

        public ContactUsPage()
        {
            InitializeComponent();
        }
    }
}
