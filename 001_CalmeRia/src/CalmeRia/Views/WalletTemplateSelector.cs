/*
 * Chooses a wallet row template from the length of the stored payment number.
 */
using CalmeRia.ViewModel;
using Xamarin.Forms;

namespace CalmeRia.Views
{
    public class WalletTemplateSelector : DataTemplateSelector
    {
        public DataTemplate CardTemplate { get; set; }
        public DataTemplate MobileTemplate { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            var wallet = item as PaymentOptionModel;
            var pay = wallet != null ? wallet.PaymentOption : (Database.PaymentOptionDBModel)item;

            // Exactly 16 characters selects CardTemplate; any other length, such as 10, selects
            // MobileTemplate.
            return (pay.CCNumber.Length == 16) ? CardTemplate : MobileTemplate;
        }
    }
}
