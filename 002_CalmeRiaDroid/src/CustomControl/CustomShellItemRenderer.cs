/*
 * Shell item renderer that handles a tap on the bottom tab that is already selected. For a section
 * titled "Home" it pops to the root page and then sends the "AppShellVQHome" message with
 * App.Instance as sender. For any other section with pages above its root, it asks for
 * confirmation before popping to root.
 */
using System;
using CalmeRia;
using CalmeRia.Droid.CustomControl;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly:ExportRenderer(typeof(ShellItem),typeof(CustomShellItemRenderer))]
namespace CalmeRia.Droid.CustomControl
{
    public class CustomShellItemRenderer : ShellItemRenderer
    {
        public CustomShellItemRenderer(IShellContext shellContext)
            : base(shellContext)
        {
        }

        protected override void OnTabReselected(ShellSection shellSection)
        {
            // The match is an exact, case-sensitive comparison with the section's title text.
            if(shellSection.Title.Equals("Home"))
            {
                Device.BeginInvokeOnMainThread(async() =>
                {
                    await shellSection?.Navigation.PopToRootAsync();
                    MessagingCenter.Send(App.Instance, "AppShellVQHome");
                });
                return;
            }

            // A stack count of 1 means only the root page is present, so there is nothing to pop
            // and no prompt is shown.
            if (shellSection.Stack.Count > 1)
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    bool leave = await Shell.Current.DisplayAlert("Warning", "Do you want to navigate away from this page?", "Yes", "No");
                    if (leave)
                        await shellSection?.Navigation.PopToRootAsync();
                });
            }
        }
    }
}
