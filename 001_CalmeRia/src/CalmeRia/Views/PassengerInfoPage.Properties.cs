/*
 * Registers two two-way boolean bindable properties on the passenger info page.
 */
using Xamarin.Forms;

namespace CalmeRia.Views
{
    public partial class PassengerInfoPage
    {
        #region Properties

        /// <summary>
        /// Defaults to true, so the menu icon setting is on unless a binding clears it.
        /// </summary>
        public static BindableProperty ShowMenuIconProperty = BindableProperty.Create(nameof(ShowMenuIcon), typeof(bool), typeof(PassengerInfoPage), true, BindingMode.TwoWay);
        /// <summary>
        /// Defaults to false until a binding sets it.
        /// </summary>
        public static BindableProperty UpdateModeProperty = BindableProperty.Create(nameof(UpdateMode), typeof(bool), typeof(PassengerInfoPage), false, BindingMode.TwoWay);
        #endregion
    }
}
