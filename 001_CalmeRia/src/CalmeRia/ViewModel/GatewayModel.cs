/*
 * Wraps a gateway's info object for a selectable list entry, and sends change notifications
 * through the base model's SetProperty for the display label and the selection flag.
 */
using CalmeRia.Base;
using Melmelor.CCGateway.API;

namespace CalmeRia.ViewModel
{
    public class GatewayModel : BaseModel
    {
        #region GETTERS_AND_SETTERS
        public GatewayInfo Gateway { get; set; }
        private string _gatewayNameLabel;
        public string GatewayNameLabel
        {
            get => _gatewayNameLabel;
            set => SetProperty(ref _gatewayNameLabel, value);
        }

        private bool _isSelected;
        public bool IsSelected
        {
            get => _isSelected;
            set => SetProperty(ref _isSelected, value);
        }
        #endregion

    }
}
