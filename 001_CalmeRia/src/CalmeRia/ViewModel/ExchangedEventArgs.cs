/*
 * Event arguments that carry one PNRDisplayData value to event handlers.
 */
using System;
using Melmelor.Air.API.Client;

namespace CalmeRia.ViewModel
{
    public class ExchangedEventArgs : EventArgs
    {
        public PNRDisplayData PNRData;
    }
}
