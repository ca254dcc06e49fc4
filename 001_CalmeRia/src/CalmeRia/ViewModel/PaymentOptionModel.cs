/*
 * Holds a stored payment option for binding, with notified flags for selection and expiry and a
 * notified gateway name; also declares an event-args type that carries a message and a visibility
 * flag.
 */
using CalmeRia.Base;
using CalmeRia.Database;

namespace CalmeRia.ViewModel
{
    public class MessageToUserEventArgs : System.EventArgs
    {
        public string Message;
        public bool IsVisible;
    }

    public class PaymentOptionModel : BaseModel
    {
        #region GETTERS_AND_SETTERS
        /// <summary>
        /// Plain auto-property, so replacing it raises no change notification, unlike the setters
        /// below that go through SetProperty.
        /// </summary>
        public PaymentOptionDBModel PaymentOption { get; set; }
        private bool _isSelected;
        public bool IsSelected
        {
            get => _isSelected;
            set => SetProperty(ref _isSelected, value);
        }

        private string _gatewayName;
        public string GatewayName
        {
            get => _gatewayName;
            set => SetProperty(ref _gatewayName, value);
        }

        private bool _expired;
        public bool Expired
        {
            get => _expired;
            set => SetProperty(ref _expired, value);
        }
        #endregion
    }
}
