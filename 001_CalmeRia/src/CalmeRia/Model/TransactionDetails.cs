/*
 * Row item for a transaction list that expands and collapses through a bindable command, holding
 * the flights tied to the transaction alongside.
 */
using Xamarin.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Input;

namespace CalmeRia.Model
{
    public class TransactionDetails : INotifyPropertyChanged
    {
        public string TransactionDate { get; set; }
        public string TransactionDescription { get; set; }
        public int TransactionMiles { get; set; }
        public ICommand ExpandCommand { get; private set; }

        private bool _expanded { get; set; }
        public bool Expanded
        {
            get => _expanded;
            set
            {
                // There is no equality check, so this raises PropertyChanged on every assignment,
                // even when the value is unchanged.
                _expanded = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Expanded)));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
 
        public TransactionDetails()
        {
            // Each execution flips Expanded, whose setter then notifies the binding.
            ExpandCommand = new Command(() => Expanded = !Expanded);
        }

        public List<TransactionFlightDetails> Flights { get; set; }
    }
    public struct TransactionFlightDetails
    {
        public string FlightDate { get; set; }
        public string FlightNumber { get; set; }
    }
}
