/*
 * Shows a login prompt page with a title, subtitle and button label, backed by a login view model.
 * When the page leaves the screen, it signals a wait handle so that code blocked on the handle can
 * continue after the prompt closes.
 */
using CalmeRia.ViewModel;
using Xamarin.Forms;
using System.Threading;
using System.Runtime.CompilerServices;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LoginPrompt : ContentPage
    {
        /// <summary>
        /// Starts unsignaled and resets automatically, so each Set releases one waiting thread.
        /// </summary>
        public EventWaitHandle CompletionHandle;

        public string PromptTitle { get; set; }
        public string PromptSubtitle { get; set; }
        public string ButtonTitle { get; set; }

        public LoginPrompt(string title, string subtitle, LoginPromptViewModel vm)
        {
            this.CompletionHandle = new EventWaitHandle(false, EventResetMode.AutoReset);

            this.PromptTitle = title;
            this.PromptSubtitle = subtitle;

            // The label depends on whether the view model's prompt data requires confirmation.
            this.ButtonTitle = vm.LoginPromptData.ConfirmationRequired ? "Create account" : "Continue";
            this.BindingContext = vm;

            this.InitializeComponent();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            // Signals on every disappearance, after the base handling runs.
            CompletionHandle.Set();
        }
    }
}
