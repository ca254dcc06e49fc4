using CalmeRia.Models;
using CalmeRia.Services;
using CalmeRia.ViewModels;

using Xamarin.CommunityToolkit.Helpers;

namespace CalmeRia.Views
{
    [Xamarin.Forms.Xaml.XamlCompilation(Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class TicketDetailsPage : Xamarin.Forms.ContentPage
    {
    }
}
