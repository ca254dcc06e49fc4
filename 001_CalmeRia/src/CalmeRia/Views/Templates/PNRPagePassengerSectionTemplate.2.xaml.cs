/*
 * Builds the passenger section template by loading its compiled XAML markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views.Templates {
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class PNRPagePassengerSectionTemplate  {
		public PNRPagePassengerSectionTemplate ()
		{
			// Named XAML elements stay null until this runs.
			InitializeComponent ();
		}
	}
}
