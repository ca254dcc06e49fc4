/*
 * Picks one of two row templates from the transaction's position in the bound view model's
 * transaction list, so neighbouring rows alternate.
 */
using CalmeRia.Model;
using System.Collections.Generic;
using Xamarin.Forms;

namespace CalmeRia.TemplateSelectors
{
    public class AlternateColorDataTemplateSelector: DataTemplateSelector
    {
        public DataTemplate EvenTemplate { get; set; }
        public DataTemplate OddTemplate { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            var transaction = (TransactionModel)(item);
            IList<TransactionModel> list = ((ViewModel.TransactionHistoryViewModel)(container.BindingContext)).TransactionHistoryData.Transactions;
            // Indexes 0 and 2 give EvenTemplate, 1 and 3 give OddTemplate; an item not found gives
            // -1, and -1 % 2 is -1, so it gets OddTemplate.
            return list.IndexOf(transaction) % 2 == 0 ? this.EvenTemplate : this.OddTemplate;
        }
    }
}
