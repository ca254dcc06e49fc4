/*
 * Describes one group of ancillary items for display. Its expand, visibility and change-button
 * state notify bindings through ObservableObject.SetProperty, while the group's items, texts,
 * flags and open command are plain properties. ShowCheckMark is derived on each read from the
 * per-passenger selections.
 */
using CalmeRia.Utils;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;

namespace CalmeRia.Model
{
    public class AncillarySetModel : ObservableObject
    {
        bool _changeButtonVisible;

        public bool ChangeButtonVisible { get { return _changeButtonVisible; } set { SetProperty(ref _changeButtonVisible, value); } }

        bool _isExpanded;

        public bool IsExpanded { get { return _isExpanded; } set { SetProperty(ref _isExpanded, value); } }

        string _changeButtonLabel;

        public string ChangeButtonLabel { get { return _changeButtonLabel; } set { SetProperty(ref _changeButtonLabel, value); } }

        bool _groupIsVisible;

        public bool GroupIsVisible { get { return _groupIsVisible; } set { SetProperty(ref _groupIsVisible, value); } }

        /// <summary>
        /// The plain properties from here on raise no change notification, so bindings see whatever
        /// values they hold when read.
        /// </summary>
        public AncillaryItemModel[] AncillaryItems { get; set; }


        public string GroupCode { get; set; }


        public string GroupTitle { get; set; }


        public string GroupDescription { get; set; }


        public bool MultipleSelectionsAllowed { get; set; }


        public bool IsEnabled { get; set; }


        /// <summary>
        /// True when at least one passenger has at least one selection whose AncillaryItem is not
        /// null. For example, with two passengers where only the second has a non-null item, the
        /// inner All fails for the second passenger and the negation yields true. A null passenger
        /// list gives false, and a passenger with null selections counts as having none. Setting
        /// PassengerAncillarySelections notifies only that property, not this one.
        /// </summary>
        public bool ShowCheckMark => !(PassengerAncillarySelections?.All(pas => pas.AncillarySelections?.All(sas => sas.AncillaryItem == null) ?? true) ?? true);

        public string IconSource { get; set; }

        List<PassengerAncillarySelection> _passengerAncillarySelections;

        public List<PassengerAncillarySelection> PassengerAncillarySelections { get { return _passengerAncillarySelections; } set { SetProperty(ref _passengerAncillarySelections, value); } }

        public ICommand OpenAncillaryPageCommand { get; set; }
    }
}
