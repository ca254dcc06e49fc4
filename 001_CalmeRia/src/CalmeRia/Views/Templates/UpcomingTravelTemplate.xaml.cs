/*
 * Code-behind for a reusable view whose layout is built from its compiled XAML when constructed.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class UpcomingTravelTemplate : ContentView
{
	public UpcomingTravelTemplate ()
	{
		InitializeComponent ();
	}
}
}
