/*
 * Code-behind for a XAML-compiled content view; its only logic is building the view's markup when
 * constructed.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views.Templates {
    /// <summary>
    /// Xamarin.Forms.ContentView for the menu main page.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MenuMainPage : ContentView {

        #region -------------------- INIT --------------------

        public MenuMainPage() {
            // Builds the compiled XAML tree; any x:Name fields stay null until this runs.
            InitializeComponent();
        }

        #endregion
    }
}
