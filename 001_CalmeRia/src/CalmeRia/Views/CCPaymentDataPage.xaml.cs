using CalmeRia.ViewModel;
using Newtonsoft.Json;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views
{
  [XamlCompilation(XamlCompilationOptions.Compile)]
  public partial class CCPaymentDataPage : ContentPage
  {

    private CCPaymentDataPageViewModel _vm;

    public CCPaymentDataPage(CCPaymentDataPageViewModel vm)
    {
      _vm = vm;
      InitializeComponent();

      BindingContext = _vm;

      if (vm.IsRedirect)
      {
        if (!vm.IsRenroVikOnAndroid)
        {
          // Redirect mode builds the gateway URL as the configured processing URI plus a query
          // string from the booking reference; when the RenroVik-on-Android flag is set, no
          // source or handler is attached here.
          string ccPaymentPath = Utils.ConfigHelper.GetCreditCardProcessingURI() + "?" + vm.GetPNRWebUrl();
          WebView.Source = new UrlWebViewSource { Url = ccPaymentPath };
          WebView.Navigated += vm.RedirectGatewayJavascript;
        }
        return;
      }

      // Only direct navigation uses this handler; the redirect branch returns before reaching it.
      WebView.Navigated += vm.DirectPageNavigated;
    }




    protected override async void OnAppearing()
    {
      base.OnAppearing();

      // Waits two seconds after the page appears before starting the gateway.
      await System.Threading.Tasks.Task.Delay(2000);

      await _vm.GatewayStart(WebView);
    }

  }
}
