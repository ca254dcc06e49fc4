/*
 * Shell renderer for AppShell. It gives every shell item a CustomShellItemRenderer, and the bottom
 * navigation bar a CustomBottomNavAppearance tracker. The tracker paints the tab bar with the
 * appearance's effective background colour and makes the tab text white. It turns off icon tinting
 * and swaps each of the five tab icons between a selected and a plain drawable according to its
 * checked state.
 */
using System;
using Android.Content;
using CalmeRia;
using CalmeRia.CustomControl;
using CalmeRia.Droid.CustomControl;
using Google.Android.Material.BottomNavigation;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
[assembly: ExportRenderer(typeof(AppShell), typeof(MyShellRenderer))]
namespace CalmeRia.Droid.CustomControl
{
    public class MyShellRenderer : ShellRenderer
    {
        public MyShellRenderer(Context context) : base(context)
        {
        }

        protected override IShellItemRenderer CreateShellItemRenderer(ShellItem shellItem)
        {
            // The shellItem argument is not used; the new renderer receives only this renderer as
            // its shell context.
            return new CustomShellItemRenderer(this);
        }

        protected override IShellBottomNavViewAppearanceTracker CreateBottomNavViewAppearanceTracker(ShellItem shellItem) => new CustomBottomNavAppearance();
    }

    public class CustomBottomNavAppearance : IShellBottomNavViewAppearanceTracker
    {
        /// <summary>
        /// Nothing is held to release.
        /// </summary>
        public void Dispose()
        {
        }

        /// <summary>
        /// Left empty, so resetting keeps whatever the last SetAppearance applied.
        /// </summary>
        public void ResetAppearance(BottomNavigationView bottomView)
        {
        }

        public void SetAppearance(BottomNavigationView bottomView, IShellAppearanceElement appearance)
        {
            // States and colours pair up by index, and a ColorStateList uses the first state set
            // that matches. Every colour is white, so the text is white in all states.
            int[][] states = new int[][] {
                new int[] {Android.Resource.Attribute.StateEnabled}, // enabled
                new int[] {-Android.Resource.Attribute.StateEnabled}, // disabled
                new int[] {-Android.Resource.Attribute.StateChecked}, // unchecked
		        new int[] { Android.Resource.Attribute.StateChecked } // checked
	        };

            int[] colors = new int[] {
                Color.White.ToAndroid(),
		        Color.White.ToAndroid(),
                Color.White.ToAndroid(),
                Color.White.ToAndroid()
            };


            var menu = bottomView.Menu;

            bottomView.SetBackgroundColor(appearance.EffectiveTabBarBackgroundColor.ToAndroid());
            // A null tint list makes the icons draw in their own drawable colours, so the selected
            // look comes only from the drawable swaps below.
            bottomView.ItemIconTintList = null;
            bottomView.ItemTextColor = new Android.Content.Res.ColorStateList(states, colors);


            // Tabs are addressed by fixed positions 0 to 4, so the menu must hold at least five
            // items in this order.
            var homeitem = menu.GetItem(0);

            // A checked item gets the selected variant and any other item gets the plain icon; the
            // same rule is applied to each of the five tabs.
            if (homeitem.IsChecked)
            {
                homeitem.SetIcon(Resource.Drawable.selectedhome);
            }
            else
            {
                homeitem.SetIcon(Resource.Drawable.home);
            }

            var searchitem = menu.GetItem(1);
            if (searchitem.IsChecked)
            {
                searchitem.SetIcon(Resource.Drawable.selectedsearch);
            }
            else
            {
                searchitem.SetIcon(Resource.Drawable.search);
            }

            var bookingitem = menu.GetItem(2);
            if (bookingitem.IsChecked)
            {
                bookingitem.SetIcon(Resource.Drawable.selectedbooking);
            }
            else
            {
                bookingitem.SetIcon(Resource.Drawable.booking);
            }

            var innitem = menu.GetItem(3);
            if (innitem.IsChecked)
            {
                innitem.SetIcon(Resource.Drawable.selectedhotel);
            }
            else
            {
                innitem.SetIcon(Resource.Drawable.hotel);
            }

            var moreitem = menu.GetItem(4);
            if (moreitem.IsChecked)
            {
                moreitem.SetIcon(Resource.Drawable.selectedmore);
            }
            else
            {
                moreitem.SetIcon(Resource.Drawable.more);
            }
        }
    }
}
