/*
 * Code-behind for a page that shows a RefundChangeRulesViewModel. It builds the XAML content,
 * registers setup and teardown callbacks with a platform service from DependencyService, then
 * binds the given view model.
 */
using CalmeRia.ViewModels;
using CalmeRia.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using CalmeRia.Views.Templates;

namespace CalmeRia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RefundChangeRulesPage : ContentPage
    {
        IPageLifeCycleEnhancer pageLifeCycleEnhancer;

        public RefundChangeRulesPage(RefundChangeRulesViewModel model)
        {
            InitializeComponent();
            // DependencyService.Get resolves the implementation registered for
            // IPageLifeCycleEnhancer on the running platform.
            pageLifeCycleEnhancer = DependencyService.Get<IPageLifeCycleEnhancer>();
            pageLifeCycleEnhancer.RegisterPage(this, SetupPage, TearDownPage);
            BindingContext = model;
        }

        private void SetupPage()
        {
        }

        private void TearDownPage()
        {
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
        }
    }
}
