/*
 * Holds one refund payment method's identifiers, balance limit and amounts; only
 * AmountWithFeeEdited goes through SetProperty, so it is the one value here that signals a change
 * to bound views while being edited.
 */
using CalmeRia.Base;
using Xamarin.Forms;

namespace CalmeRia.ViewModel
{
    public class RefundPaymentMethodModel : BaseModel
    {

        public RefundPaymentMethodModel() 
        {
           
        }
    
        private decimal _amountWithFeeEdited;

         public decimal AmountWOFee { get; set; }
         /// <summary>
         /// Starts equal to AmountWithFee and holds the user's pending amount until the edit is
         /// processed and committed back into AmountWithFee.
         /// </summary>
         public decimal AmountWithFeeEdited { get => _amountWithFeeEdited; set => SetProperty(ref _amountWithFeeEdited, value); }
         public decimal AmountWithFee { get; set; }
         public string Currency { get; set; }
         public decimal MaxBalance { get; set; }
         public string PmtMethod { get; set; }
         public string PmtMethodNum { get; set; }
         public string PmtMethodNumShort { get; set; }
    }
}
