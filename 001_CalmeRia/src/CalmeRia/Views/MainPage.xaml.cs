/*
 * Switches the page between a login template and an account template depending on whether the user
 * is logged in, slides a drop-down menu in and out, and shows a VQ frame. The constructor takes
 * both view models from App.Instance, hooks the slide animation to UIHandler and registers
 * MessagingCenter listeners for menu toggling and logout. Each appearance refreshes user data
 * through LoginHelper when an API client exists, then calls SetTemplates and decides VQ frame
 * visibility from NavigatingFromSignInButton. OnDisappearing toggles an open menu through
 * AccountViewModel and drops the UIHandler and AppShellVQHome subscriptions.
 */
using CalmeRia.Database;
using CalmeRia.Utils;
using CalmeRia.Services;
using CalmeRia.ViewModel;
using CalmeRia.Views.Templates;
using FFImageLoading.Forms;
using System;
using System.Threading.Tasks;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainPage : ContentPage
    {
        private bool _vqFrameVisible;

        /// <summary>
        /// Held in a field so the same delegate instance can be removed with -=, since a newly
        /// built lambda would not match the subscribed one.
        /// </summary>
        private readonly EventHandler _animateTemplatesHandler;

        public AccountViewModel AccountViewModel { get; set; }

        public MainPageViewModel LoginViewModel { get; set; }

        private VQHomePageFrame VQFrame { get; set; }

        /// <summary>
        /// Raises PropertyChanged only on a real change, and OnAppearing keeps it in step with
        /// VQFrame.IsVisible.
        /// </summary>
        public bool VQFrameVisible
        {
            get
            {
                return _vqFrameVisible;
            }
            set
            {
                if (_vqFrameVisible != value)
                {
                    _vqFrameVisible = value;
                    OnPropertyChanged(nameof(VQFrameVisible));
                }
            }
        }

        public MainPage()
        {
            _animateTemplatesHandler = AnimateTemplates();
            LoginViewModel = App.Instance.MainPageViewModelInstance;
            LoginViewModel.UIHandler += _animateTemplatesHandler;
            AccountViewModel = App.Instance.AccountViewModelInstance;
            BindingContext = LoginViewModel;
            // Named elements such as menu are assigned inside InitializeComponent, so menu can
            // only be rebound to AccountViewModel after this call, while the page itself binds to
            // LoginViewModel.
            InitializeComponent();
            menu.BindingContext = AccountViewModel;
            SetBackgroundImage();
            SetupMessagingCenterListners();

            HomePageButtons extraContentTemplate = new HomePageButtons();
            extraContentView.Content = extraContentTemplate;

            // Display VQ Frame
            VQFrame = new VQHomePageFrame() { IsVisible = false };
            // Added hidden, because OnAppearing decides whether the frame is shown.
            pageContentView.Children.Add(VQFrame);
        }

        private void SetBackgroundImage()
        {
            // With one entry that image is used; with three, Random().Next(0, 3) picks index 0, 1
            // or 2. An empty array or a missing resource leaves the source unchanged.
            if (App.Instance.Resources.TryGetValue("ImagesArray", out object imageArray) && imageArray is string[] images)
            {
                if (images.Length == 1)
                    backgroundImage.Source = new EmbeddedResourceImageSource(new Uri(images[0]));
                if (images.Length > 1)
                    backgroundImage.Source = new EmbeddedResourceImageSource(new Uri(images[new Random().Next(0, images.Length)]));
            }
        }

        private void SetupMessagingCenterListners()
        {
            // The bool reports whether the menu is currently open, so true closes it and false
            // expands it; Logout rebuilds the templates on the main thread.
            MessagingCenter.Subscribe<AccountViewModel, bool>(this, "ToggleMenu", (sender, menuOpen) => ToggleMenu(menuOpen));
            MessagingCenter.Subscribe<AccountViewModel>(this, "Logout", (sender) => Device.BeginInvokeOnMainThread(() => SetTemplates()));
        }

        private void ToggleMenu(bool menuOpen)
        {
            if (menuOpen)
                CloseMenu();
            else
                ExpandMenu(App.Instance.UserIsLoggedIn);
        }

        protected override void OnDisappearing()
        {
            if (menu.IsVisible)
                AccountViewModel.ToggleMenu();

            // Only the UIHandler and AppShellVQHome links are dropped here; the ToggleMenu and
            // Logout subscriptions stay registered.
            LoginViewModel.UIHandler -= _animateTemplatesHandler;
            MessagingCenter.Unsubscribe<App>(this, "AppShellVQHome");

            base.OnDisappearing();
        }

        /// <summary>
        /// Slides the login template 500 units right over 500 ms at 16 ms frames, waits the same
        /// 500 ms so the slide finishes, updates the account data, then swaps in the account
        /// template.
        /// </summary>
        private EventHandler AnimateTemplates() => async (s, e) =>
        {
            var loginSectionExpander = (Expander)loginTemplate.FindByName("LoginSectionExpander");
            loginSectionExpander.IsExpanded = false;
            var movmentAnimation = new Animation();
            movmentAnimation.Add(0, 1,
                new Animation((double v) => loginTemplate.TranslationX = v * 500, 0, 1, Easing.CubicInOut));
            movmentAnimation.Commit(this, "SlideUI", 16, 500);
            await Task.Delay(500);
            await AccountViewModel.Update();
            actionBar.BindingContext = AccountViewModel;
            actionBar.RightButtonIsVisible = true;
            menu.IsVisible = false;
            // Parks the menu one full height above its place, the same start point ExpandMenu
            // animates from.
            menu.TranslationY = 0 - menu.Height;
            accountTemplate.IsVisible = true;
            loginTemplate.IsVisible = false;
        };

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            // Removing before adding keeps exactly one registration, since -= does nothing when
            // the handler is absent and the constructor already added it once.
            LoginViewModel.UIHandler -= _animateTemplatesHandler;
            LoginViewModel.UIHandler += _animateTemplatesHandler;
            var client = App.Instance.AirAPIClient;
            if (client != null)
            {
                var lghlp = new LoginHelper(client, GetMemberHelper(), new PreferencesHelperImpl());
                bool succeeded = await lghlp.RefreshUserData();
                // The account view model is only updated after a successful refresh, but
                // SetTemplates runs either way.
                if (succeeded)
                    await AccountViewModel.Update();
            }
            SetTemplates();
            App.Instance.Haserrors = false;
            App.Instance.HasTimeOut = false;
            if (!App.Instance.MainPageViewModelInstance.NavigatingFromSignInButton)
            {
                VQFrame.IsVisible = true;
                VQFrameVisible = true;
            }
            else
            {
                VQFrame.IsVisible = false;
                VQFrameVisible = false;
                // The flag is consumed here, so the next appearance without a sign-in navigation
                // shows the frame again.
                App.Instance.MainPageViewModelInstance.NavigatingFromSignInButton = false;
            }
            // Lets a message reopen the frame while the page is shown; OnDisappearing removes this
            // subscription.
            MessagingCenter.Subscribe<App>(this, "AppShellVQHome", _ =>
            {
                if(!VQFrame.IsVisible)
                    VQFrame.IsVisible = true;
            });
            loginTemplate.GetCMSMediaEvent(null, null);
            accountTemplate.GetCMSMediaEvent(null, null);
        }

        private IMemberHelper GetMemberHelper()
        {
            return new MemberHelper(
                new MemberPaymentOptionsDao(),
                new MemberTransactionsDao(),
                new UpcomingTravelsDao(),
                new MemberPreferences());
        }

        private void SetTemplates()
        {
            if (App.Instance.UserIsLoggedIn)
            {
                // Each branch collapses the expander of the template it is about to hide.
                var loginSectionExpander = (Expander)loginTemplate.FindByName("LoginSectionExpander");
                loginSectionExpander.IsExpanded = false;

                menu.IsVisible = false;

                actionBar.BindingContext = AccountViewModel;
                actionBar.RightButtonIsVisible = true;

                loginTemplate.IsVisible = false;
                accountTemplate.IsVisible = true;
            }
            else
            {
                var flightDetailsSectionExpander = (Expander)accountTemplate.FindByName("FFSectionExpander");
                flightDetailsSectionExpander.IsExpanded = false;

                menu.IsVisible = false;

                actionBar.RightButtonIsVisible = false;
                actionBar.BindingContext = LoginViewModel;

                accountTemplate.IsVisible = false;
                loginTemplate.IsVisible = true;

                // Undoes the sideways slide left by AnimateTemplates so the login template is back
                // in place and opaque.
                ResetLoginTemplateUI();
                loginTemplate.ResetFocus();
            }
        }

        private void ResetLoginTemplateUI()
        {
            loginTemplate.TranslationX = 0;
            loginTemplate.Opacity = 1;
        }

        private void ExpandMenu(bool loggedIn)
        {
            menu.IsVisible = true;
            double height = menu.Height;
            // Height is read once before animating; with a height of 200, v = 0 gives -200 (fully
            // above) and v = 1 gives 0 after 750 ms.
            var movmentAnimation = new Animation(v => menu.TranslationY = (-height) + (v * height), 0, 1, Easing.CubicOut);
            movmentAnimation.Commit(this, "ScaleMenu", 16, 750);
        }

        private void CloseMenu()
        {
            double height = menu.Height;
            // With a height of 200, v runs from 0 to 1 and moves the menu from 0 to -400, twice
            // its height upward.
            var movmentAnimation = new Animation(v => menu.TranslationY = (0 - v) * height * 2, 0, 1, Easing.CubicIn);
            movmentAnimation.Commit(this, "CloseMenu", 16, 750);
            // Commit does not block, so the menu is hidden as soon as the animation starts.
            menu.IsVisible = false;
        }
    }
}
