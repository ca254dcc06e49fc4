/*
 * Builds RefundPage's visual tree at runtime by parsing its XAML markup onto this page instance.
 */
namespace CalmeRia.Views
{
	[global::Xamarin.Forms.Xaml.XamlFilePathAttribute("Views\\RefundStepOnePage.xaml")]
	[global::Xamarin.Forms.Xaml.XamlCompilationAttribute(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
	public partial class RefundPage : global::Xamarin.Forms.ContentPage
	{
		private void __InitComponentRuntime()
		{
			// LoadFromXaml finds the XAML tied to the RefundPage type and applies it to this
			// instance.
			global::Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(global::CalmeRia.Views.RefundPage));
		}
	}
}
