/*
 * Shows a boarding pass with two tap actions: a wallet button that runs a bound command with the
 * current pass, and a gallery button that saves a picture of the pass. Saving first gets photo or
 * storage permission, then pushes a modal page holding a PassTemplate bound to the pass, asks an
 * IScreenshotService to capture it, and pops that modal in the success, empty-result and exception
 * branches. On Android the success alert can open the saved file through IOpenGalleryService.
 */
using CalmeRia.Model;
using CalmeRia.Utils;
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views.Templates {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BoardingPassTemplate : ContentView {
        /// <summary>
        /// The pass is also the parameter given to the wallet command and the binding context of
        /// the captured PassTemplate.
        /// </summary>
        public static readonly BindableProperty BoardingPassProperty = BindableProperty.Create(nameof(BoardingPass),
            typeof(BoardingPassModel),
            typeof(BoardingPassModel),
            default);
        public static readonly BindableProperty AddPassToWalletCommandProperty = BindableProperty.Create(nameof(AddPassToWalletCommand),
            typeof(Command),
            typeof(BoardingPassModel),
            default,
            propertyChanged: (bindable, oldVal, newVal) => {
                // A single tap recognizer is added to the wallet button, and a tap executes the
                // command current at tap time.
                if (newVal == oldVal) return;

                var template = bindable as BoardingPassTemplate;
                // The handler reads the command when the tap happens, so a replaced command needs
                // no new recognizer. Without this guard, every command change would add another
                // recognizer and one tap would run the command several times.
                if (template.saveToWalletClick != null) return;

                var saveToWalletClick = new TapGestureRecognizer();
                saveToWalletClick.Tapped += (s, e) => {
                    // With the command set back to null, a tap does nothing rather than throwing.
                    template.AddPassToWalletCommand?.Execute(template.BoardingPass);
                };

                template.saveToWalletClick = saveToWalletClick;
                template.SaveToWalletButton.GestureRecognizers.Add(saveToWalletClick);
            });

        /// <summary>
        /// Stays null until the command property first changes, and is then reused for the life of
        /// the view.
        /// </summary>
        private TapGestureRecognizer saveToWalletClick;

        public BoardingPassModel BoardingPass {
            get => (BoardingPassModel)GetValue(BoardingPassProperty);
            set => SetValue(BoardingPassProperty, value);
        }
        public Command AddPassToWalletCommand {
            get => (Command)GetValue(AddPassToWalletCommandProperty);
            set => SetValue(AddPassToWalletCommandProperty, value);
        }
        public ICommand AddPassToGalleryCommand { get; private set; }

        public BoardingPassTemplate() {
            InitializeComponent();

            AddPassToGalleryCommand = new Command(
                execute: async () => await TakeScreenshot()
            );

            SaveToGalleryButton.GestureRecognizers.Add(
                new TapGestureRecognizer() {
                    Command = AddPassToGalleryCommand
                }
            );
        }

        private async Task TakeScreenshot() {
            // A false result ends the method silently here; any warning alert has already been
            // shown inside CheckPermissionsOkay.
            var permissionGranted = await CheckPermissionsOkay();

            if(permissionGranted) {
                var container = new StackLayout { 
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Center
                };
                // A separate PassTemplate bound to the same pass is shown, so the capture holds a
                // render of the pass rather than this view with its buttons.
                container.Children.Add(new PassTemplate { BindingContext = BoardingPass } );
                await Shell.Current.Navigation.PushModalAsync(
                    new ContentPage { Content = container, BindingContext = this },
                    true
                );

                try {
                    // Capture runs while the modal page is on screen. A null or empty path counts
                    // as nothing saved, and the modal is closed without a message.
                    var resultFilePath = await DependencyService.Get<IScreenshotService>().Capture();

                    if(!string.IsNullOrEmpty(resultFilePath)) {
                        await Shell.Current.Navigation.PopModalAsync(false);

                        // Stays null on iOS, so GetValueOrDefault gives false and the gallery is
                        // never opened there. On Android it is true only when the user picks "View
                        // in gallery".
                        bool? viewItem = null;

                        if(Device.RuntimePlatform.Equals("Android")) {
                            viewItem = await Shell.Current.DisplayAlert("Success", "Boarding pass saved to gallery", "View in gallery", "Ok");
                        } else {
                            await Shell.Current.DisplayAlert("Success", "Boarding pass saved to gallery", "Ok");
                        }

                        if(viewItem.GetValueOrDefault()) {
                            var openGalleryService = DependencyService.Get<IOpenGalleryService>();
                            if(openGalleryService != null)
                                await openGalleryService.OpenImage(resultFilePath);
                        }
                    } else {
                        await Shell.Current.Navigation.PopModalAsync(false);
                    }
                } catch(Exception e) {
                    // Any exception from capture, popping, the alert or opening the image lands
                    // here and is reported with its message.
                    await Shell.Current.Navigation.PopModalAsync(false);
                    await Shell.Current.DisplayAlert("Error", e.Message, "Ok");
                }
            }
        }

        /// <summary>
        /// Returns true only on iOS or Android once the needed permissions are granted. Every other
        /// platform gets false, so saving does nothing there.
        /// </summary>
        private async Task<bool> CheckPermissionsOkay() {
            if(Device.RuntimePlatform.Equals("iOS")) {
                // get the concrete photo library implementation
                var permissionChecker = DependencyService.Get<IAddPhotoLibraryPermission>();

                // Without a registered permission service, iOS returns false and shows no alert.
                if(permissionChecker != null) {
                    // check if have permission to save to photo library
                    var permissionStatus = await permissionChecker.CheckStatusAsync();

                    if(permissionStatus != PermissionStatus.Granted) {
                        // request permission for save to photo library
                        var requestStatus = await permissionChecker.RequestAsync();

                        // confirm request status is okay, otherwise, inform user and stop local save
                        if(requestStatus != PermissionStatus.Granted) {
                            await Shell.Current.DisplayAlert("Warning", "Unable to save picture without permission. Please adjust permissions in system settings.", "Ok");
                            return false;
                        }
                    }

                    return true;
                } else return false;

            } else if(Device.RuntimePlatform.Equals("Android")) {

                var fileReadPermissionStatus = await Permissions.CheckStatusAsync<Permissions.StorageRead>();
                var fileWritePermissionStatus = await Permissions.CheckStatusAsync<Permissions.StorageWrite>();

                // Read and write are each requested only if not already granted, and both must end
                // up Granted for the save to go ahead.
                if(fileReadPermissionStatus != PermissionStatus.Granted)
                    fileReadPermissionStatus = await Permissions.RequestAsync<Permissions.StorageRead>();

                if(fileWritePermissionStatus != PermissionStatus.Granted)
                    fileWritePermissionStatus = await Permissions.RequestAsync<Permissions.StorageWrite>();

                if((fileReadPermissionStatus != PermissionStatus.Granted) || (fileWritePermissionStatus != PermissionStatus.Granted)) {
                    await Shell.Current.DisplayAlert("Warning", "Unable to save picture without permission", "Ok");
                    return false;
                }

                return true;
            } else return false;
        }
    }
}
