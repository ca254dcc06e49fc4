/*
 * Declares an internal TransactionData class that has only a parameterless constructor.
 */
namespace CalmeRia.ViewModel
{
    class TransactionData
    {
        public TransactionData()
        {
        }
    }
}
