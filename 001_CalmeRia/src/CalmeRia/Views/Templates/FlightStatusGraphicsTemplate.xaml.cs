/*
 * Code-behind for a compiled XAML view, built from its paired markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views.Templates
{
  [XamlCompilation(XamlCompilationOptions.Compile)]
  public partial class FlightStatusGraphicsTemplate : ContentView
  {
    public FlightStatusGraphicsTemplate()
    {
      // Named elements from the markup are unset until this runs.
      InitializeComponent();
    }
  }
}
