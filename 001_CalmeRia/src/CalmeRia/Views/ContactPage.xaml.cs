/*
 * Shows the contact page, whose XAML binds to a fresh ContactInfoViewModel.
 */
using CalmeRia.ViewModel;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ContactPage : ContentPage
    {
     
        public ICommand PhoneCountryCodeSearchCommand { get; set; }    
        public ContactPage()
        {
            // Set before InitializeComponent, so the XAML bindings resolve against this view model
            // as soon as the elements are built.
            this.BindingContext = new ContactInfoViewModel();
            InitializeComponent();
        }
    }
}
