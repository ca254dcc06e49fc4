/*
 * Binds a news view model to the page before loading its XAML, then asks that view model to fetch
 * the main news each time the page appears.
 */
using CalmeRia.ViewModel;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [XamlFilePath("Views\\NewsPage.xaml")]
    public partial class NewsPage : ContentPage
    {
        NewsPageViewModel _viewModel;

        public NewsPage()
        {
            _viewModel = new NewsPageViewModel();
            BindingContext = _viewModel;
            InitializeComponent();
        }

        protected override async void OnAppearing()
        {
            // This is awaited first, so base.OnAppearing runs only after the news request
            // completes.
            await _viewModel.GetCMSMainNews();
            base.OnAppearing();
        }
    }
}
