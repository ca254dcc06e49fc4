/*
 * Code-behind for a page that receives a search model, builds its XAML, then links itself and that
 * model into the view model the XAML supplies as its binding context.
 */
using CalmeRia.ViewModel;
using Xamarin.Forms;
using Xamarin.CommunityToolkit.Effects;
using CalmeRia.Services;
using Xamarin.Forms.Xaml;
using Xamarin.CommunityToolkit.ObjectModel;
using System.Runtime.CompilerServices;
using CalmeRia.Resources;
using CalmeRia.Helpers;
using Xamarin.CommunityToolkit.Helpers;

using CalmeRia.Repositories;
using CalmeRia.Services.GalraRaBackend;
using CalmeRia.Services.GalraRaBackend.Models;
using CalmeRia.Enums;
using CalmeRia.Database;
using CalmeRia.Extensions;
using CalmeRia.Converters;

namespace CalmeRia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AncillaryItemsPage : ContentPage
    {
        AncillarySearchModel Model { get; set; }
        AncillaryRepository AncillaryRepo { get; set; }
        AncillaryItemsPageViewModel viewModel { get; set; }
        SeatMapViewModel viewModelParent { get; set; }



        public AncillaryItemsPage(AncillarySearchModel model)
        {
            Model = model;
            InitializeComponent();

            // The view model comes from the BindingContext set by the XAML, so this must follow
            // InitializeComponent; a context of any other type makes the cast throw.
            viewModel = (AncillaryItemsPageViewModel)BindingContext;
            viewModel.OriginalPage = this;
            viewModel.OriginalModel = model;
            // Keeps the parent view model as the view model exposes it at construction time.
            viewModelParent = viewModel.ParentViewModel;
        }

    }
}
