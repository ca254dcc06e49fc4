/*
 * Wraps an ancillary item from the API client in a bindable model. The model adds selection,
 * price, availability and payment state, and converts to and from selection records. The copy
 * constructor takes the API fields and starts the item unselected. ToSelection and the explicit
 * cast to AncillaryItemSelection build different selections: the first carries descriptive fields
 * and the reference code, while the second carries only price, charge code and a count of one.
 * Converting back from a selection also looks up the item's group in the app-wide item list.
 */
using System.ComponentModel;
using System.Linq;
using Melmelor.Air.API.Client;

namespace CalmeRia.Model
{
    public class AncillaryItemModel : AncillaryItem, INotifyPropertyChanged
    {
        public AncillaryItemModel() { }

        /// <summary>
        /// Copies the API item's fields one by one, and IsSelected is set to false rather than
        /// copied, so a wrapped item always starts unselected.
        /// </summary>
        public AncillaryItemModel(AncillaryItem item)
        {
            this.ChargeCode = item.ChargeCode;
            this.Description = item.Description;
            this.DisplayGroup = item.DisplayGroup;
            this.FreeText = item.FreeText;
            this.FreeTextLimit = item.FreeTextLimit;
            this.InventoryCode = item.InventoryCode;
            this.InventoryQuantity = item.InventoryQuantity;
            this.IsRefundable = item.IsRefundable;
            this.IsSelected = false;
            this.ItemCode = item.ItemCode;
            this.ItemTitle = item.ItemTitle;
            this.SSRCode = item.SSRCode;
        }

        /// <summary>
        /// Raises PropertyChanged only when the value actually differs, so setting the same value
        /// again does not refresh bindings. The other notifying properties below follow the same
        /// pattern.
        /// </summary>
        public bool IsSelected { get { return _isSelected; } set { if (_isSelected != value) { _isSelected = value; OnPropertyChanged(nameof(IsSelected)); } } }

        /// <summary>
        /// Backing store for IsSelected. Inside this class it is written only through the setter
        /// above, so a change is never stored without a notification.
        /// </summary>
        private bool _isSelected { get; set; } = false;

        public decimal ChargeAmount { get { return _chargeAmount; } set { if (_chargeAmount != value) { _chargeAmount = value; OnPropertyChanged(nameof(ChargeAmount)); } } }

        private decimal _chargeAmount { get; set; }

        /// <summary>
        /// Items start available and stay so until something sets this to false.
        /// </summary>
        private bool _isAvailable = true;
        public bool IsAvailable { get { return _isAvailable; } set { if (_isAvailable != value) { _isAvailable = value; OnPropertyChanged(nameof(IsAvailable)); } } }

        private string _availabilityLabel;
        public string AvailabilityLabel { get { return _availabilityLabel; } set { if (_availabilityLabel != value) { _availabilityLabel = value; OnPropertyChanged(nameof(AvailabilityLabel)); } } }

        /// <summary>
        /// GroupCode and ReferenceCode raise no change notification, so bindings only see the
        /// values present when they read them.
        /// </summary>
        public string GroupCode { get; set; }

        public string ReferenceCode { get; set; }

        bool _isPaid;

        public bool IsPaid { get { return _isPaid; } set { if (_isPaid != value) { _isPaid = value; OnPropertyChanged(nameof(IsPaid)); } } }

        /// <summary>
        /// ChargeAmount, IsPaid and ItemCount are not carried over. The explicit cast below is the
        /// conversion that carries ChargeAmount.
        /// </summary>
        public AncillaryItemSelection ToSelection()
        {
            return new AncillaryItemSelection()
            {
                ChargeCode = this.ChargeCode,
                Description = this.Description,
                DisplayGroup = this.DisplayGroup,
                FreeText = this.FreeText,
                FreeTextLimit = this.FreeTextLimit,
                InventoryCode = this.InventoryCode,
                InventoryQuantity = this.InventoryQuantity,
                IsRefundable = this.IsRefundable,
                ItemCode = this.ItemCode,
                ItemTitle = this.ItemTitle,
                SSRCode = this.SSRCode,
                ReferenceCode = this.ReferenceCode
            };
        }

        /// <summary>
        /// Carries only the price and charge code, with ItemCount fixed at 1. Item code, reference
        /// code and descriptive fields are left unset on the result.
        /// </summary>
        public static explicit operator AncillaryItemSelection(AncillaryItemModel model)
        {
            return new AncillaryItemSelection()
            {
                ChargeAmount = model.ChargeAmount,
                ChargeCode = model.ChargeCode,
                ItemCount = 1
            };
        }

        /// <summary>
        /// Rebuilds a model from a stored selection. Fields not set here, such as FreeText or
        /// FreeTextLimit, keep their defaults, and IsSelected stays false.
        /// </summary>
        public static explicit operator AncillaryItemModel(AncillaryItemSelection selection)
        {
            var result = new AncillaryItemModel()
            {
                ChargeAmount = selection.ChargeAmount,
                ChargeCode = selection.ChargeCode,
                DisplayGroup = selection.DisplayGroup,
                InventoryCode = selection.InventoryCode,
                ItemCode = selection.ItemCode,
                ReferenceCode = selection.ReferenceCode,
                SSRCode = selection.SSRCode,
                ItemTitle = selection.ItemTitle,
                Description = selection.Description
            };

            // Takes the GroupCode of the first group in App.Instance.AncillaryItems that contains
            // an item with the same ItemCode, compared ordinally and case-sensitively. A null
            // group list, groups with null item arrays, or no match all leave GroupCode null.
            result.GroupCode = App.Instance.AncillaryItems?.Where(ai => ai.AncillaryItems?.Any(a => a.ItemCode.Equals(selection.ItemCode)) ?? false)?.FirstOrDefault()?.GroupCode;

            // Set after construction through the notifying setter. The new object has no
            // subscribers yet, so this only stores the value.
            result.IsPaid = selection.IsPaid;

            return result;
        }

        /// <summary>
        /// The setters in this class raise this event through OnPropertyChanged. The new modifier
        /// hides any same-named member inherited from AncillaryItem.
        /// </summary>
        public new event PropertyChangedEventHandler PropertyChanged;

        void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
