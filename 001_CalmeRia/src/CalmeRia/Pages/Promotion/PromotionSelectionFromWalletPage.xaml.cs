/*
 * Page that takes its promotion and passenger lists from Shell navigation query parameters, which
 * the QueryProperty attributes match to the properties of the same names.
 */
using System.Collections.Generic;
using CalmeRia.CustomControl;
using CalmeRia.Model;
using CalmeRia.ViewModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Pages.Promotion
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [QueryProperty(nameof(promotionsList), nameof(promotionsList))]
    [QueryProperty(nameof(passengers), nameof(passengers))]
    public partial class PromotionSelectionFromWalletPage : ContentPage
    {
        public List<ListingSelector> promotionsList { get; set; }
        public List<PassengerInfo> passengers { get; set; }
    }
}
