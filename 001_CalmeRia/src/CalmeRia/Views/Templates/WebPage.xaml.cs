using CalmeRia.ViewModel;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views.Templates
{
    /// <summary>
    /// WebPage class to show the web URL.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [QueryProperty(nameof(URL), "url")]
    [QueryProperty(nameof(CustomJS), "customjs")]
    public partial class WebPage : ContentPage
    {
        /// <summary>
        /// URL Property for wenpage.
        /// </summary>
        public string URL { set => ((WebPageViewModel)BindingContext).URL = value; }
        /// <summary>
        /// CustomJS to injjec when page navigated.
        /// </summary>
        public string CustomJS { set => ((WebPageViewModel)BindingContext).CustomJS = value; }
        /// <summary>
        /// Constructor.
        /// </summary>
        public WebPage()
        {
            // BindingContext is set before InitializeComponent so the XAML bindings and the URL
            // and CustomJS setters find a WebPageViewModel; those setters cast BindingContext and
            // would throw if it were replaced by another type.
            var content = new WebPageViewModel();
            this.BindingContext = content;
            InitializeComponent();
            webView.Navigating += content.Navigating;
            webView.Navigated += content.Navigated;
            // The web view sits below the action bar (YConstraint is the bar's height), so its
            // height is the parent's height minus the bar's, filling the rest without running
            // under it.
            RelativeLayout.SetHeightConstraint(webView, Constraint.RelativeToParent((Parent) => { return Parent.Height - actionBar.Height; }));
        }
    }
}
