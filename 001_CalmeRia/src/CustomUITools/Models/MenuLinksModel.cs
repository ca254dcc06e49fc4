/*
 * Holds menu link entries in a collection that reports item additions and removals to observers.
 */
using System.Collections.ObjectModel;

namespace CustomUITools.Models
{
    public class MenuLinksModel
    {
        public ObservableCollection<MenuLinkResponse> MenuLinks { get; set; }
    }
}
