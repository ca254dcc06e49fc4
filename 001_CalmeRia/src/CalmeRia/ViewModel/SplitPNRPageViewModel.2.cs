/*
 * Builds the passenger list for splitting a booking and tracks which passengers the user has
 * ticked. The constructor fills shared AppServicesHelper state with six sample passengers and a
 * lead passenger, then turns each stored passenger into a SplitPNRPassengerModel whose display
 * name carries an infant or missing-birth-date note. Ticking goes through
 * UpdatePassengerSelection, which keeps each model's IsChecked and the PassengersToSplit
 * collection in step. The split command only checks the selection count and reports problems
 * through the validation summary.
 */
using CalmeRia.Helpers;
using CalmeRia.Model;
using CalmeRia.View;
using CalmeRia.Views;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace CalmeRia.ViewModel
{
    public class SplitPNRPageViewModel : BaseViewModel
    {
        public ObservableCollection<SplitPNRPassengerModel> Passengers { get; set; }
        /// <summary>
        /// Holds the same instances as Passengers, namely those whose IsChecked is true, so the two
        /// collections stay in step only through UpdatePassengerSelection and the constructor.
        /// </summary>
        public ObservableCollection<SplitPNRPassengerModel> PassengersToSplit { get; set; }
        /// <summary>
        /// Gets split passengers command
        /// </summary>
        public IAsyncCommand SplitPassengersCommand { get; }

        /// <summary>
        /// multipuple selection passenger
        /// </summary>
        public SplitPNRPageViewModel()
        {
            LanguagesHelper l = new LanguagesHelper(AppServicesHelper.cultureName, new List<string>() { "FORM_PAGE", "TS_DIALOGS", "RIHs" });
            // This must be assigned before UpdatePassengers runs, because that method reads this
            // collection to build the list.
            AppServicesHelper.SelectedPNRModelPassengers = new ObservableCollection<PNRPassengerModel>
            {
                new PNRPassengerModel
                {
                    UserID = 1,
                    PassengerName = "test Sample",
                    PassengerBirthDate = DateTime.Now.AddYears(-7),
                    PassengerID = "16584498",
                    Suffix = "MASTER",
                    REF = BririViaSalesGroupList.SalesGroups.Contains("EMP_1")
                },
                new PNRPassengerModel
                {
                    UserID = 2,
                    PassengerName = "test Sample",
                    PassengerBirthDate = DateTime.Now.AddYears(-7),
                    PassengerID = "16584498",
                    Suffix = "MASTER",
                    REF = BririViaSalesGroupList.SalesGroups.Contains("EMP_1")
                },
                new PNRPassengerModel
                {
                    UserID = 3,
                    PassengerName = "test Sample",
                    PassengerBirthDate = DateTime.Now.AddYears(-7),
                    PassengerID = "16584498",
                    Suffix = "MASTER",
                    REF = BririViaSalesGroupList.SalesGroups.Contains("EMP_1")
                },
                new PNRPassengerModel
                {
                    UserID = 4,
                    PassengerName = "test Sample",
                    PassengerBirthDate = DateTime.Now.AddYears(-7),
                    PassengerID = "16584498",
                    Suffix = "MASTER",
                    REF = BririViaSalesGroupList.SalesGroups.Contains("EMP_1")
                },
                new PNRPassengerModel
                {
                    UserID = 5,
                    PassengerName = "test Sample",
                    PassengerBirthDate = DateTime.Now.AddYears(-7),
                    PassengerID = "16584498",
                    Suffix = "MASTER",
                    REF = BririViaSalesGroupList.SalesGroups.Contains("EMP_1")
                },
                new PNRPassengerModel
                {
                    UserID = 6,
                    PassengerName = "test Sample",
                    PassengerBirthDate = DateTime.Now,
                    PassengerID = "16584498",
                    Suffix = "MASTER",
                    REF = AppServicesHelper.AccessviewSaleGroups.Contains("EMP_1")
                }
            
            };
            AppServicesHelper.SelectedPNRModel = new PNRModel
            {
                LeadPassenger = new PNRPassengerModel
                {
                    PassengerName = "test Sample",
                    PassengerBirthDate = DateTime.Now.AddYears(-7)
                },
            };

            //Commands
            SplitPassengersCommand = new AsyncCommand(ExecuteSplitPassengersCommand, onException: (ex) => UpdateValidationSummary(ex.Message), allowsMultipleExecutions: false);

            // Load
            Passengers = new ObservableCollection<SplitPNRPassengerModel>();
            // Both collections must exist before UpdatePassengers adds to them.
            PassengersToSplit = new ObservableCollection<SplitPNRPassengerModel>();

            UpdatePassengers();
            // This guard handles an empty source list, where there is no first passenger to
            // pre-select.
            if (Passengers.Count > 0)
            {
                // The first passenger starts checked and is added to PassengersToSplit to match.
                Passengers.First().IsChecked = true;
                PassengersToSplit.Add(Passengers.First());
            }
        }

        /// <summary>
        /// Update view models for list of passengers
        /// </summary>
        private void UpdatePassengers()
        {
            foreach (PNRPassengerModel item in AppServicesHelper.SelectedPNRModelPassengers)
            {
                string FormatText = "{0} {1}";
                // Infant status needs InfantAllowed plus either the IsInfant flag or a year
                // difference of at most 2. Only calendar years are compared, so the sample born
                // seven years back gives 7 and is not flagged, while the sixth sample, born now,
                // gives 0 and is.
                if (AppServicesHelper.InfantAllowed && ((item.PassengerBirthDate != null && (DateTime.Now.Year - ((DateTime)item.PassengerBirthDate).Year) <= 2) || item.IsInfant))
                {
                    FormatText = "{0} {1} - " + l365.Language.TS_Dialogs.InfantHasNoSeat;
                }

                // A passenger named "test Sample" with suffix "MASTER" becomes "test Sample
                // MASTER", followed by the infant note when one applies.
                string name = string.Format(FormatText, item.PassengerName, item.Suffix);
                if (item.BirthDateNotProvided)
                {
                    // The missing-birth-date note is appended in parentheses after any infant
                    // note.
                    name = string.Format("{0} {1}", name, "(" + l365.Language.TS_Dialogs.NoBirthDate + ")");
                }

                Passengers.Add(new SplitPNRPassengerModel()
                {
                    PassengerID = item.PassengerID,
                    Name = name
                });
            }
        }

        /// <summary>
        /// Command to pass all the Passengers to be splitted
        /// </summary>
        /// <returns></returns>
        private Task ExecuteSplitPassengersCommand()
        {
            // Having no passengers, or no passenger selected, gives the RIHPNR100 message.
            if (Passengers.Count < 1 ||
                PassengersToSplit.Count == 0)
            {
                UpdateValidationSummary(l365.Language.FormPage.RIHPNR100);
                return Task.CompletedTask;
            }
            // Selecting every passenger is refused. For example, ticking all 6 samples gives 6 ==
            // 6, which shows SplitPNROneEntry, so at least one passenger must stay unselected.
            if (Passengers.Count == PassengersToSplit.Count)
            {
                UpdateValidationSummary(l365.Language.FormPage.SplitPNROneEntry);
                return Task.CompletedTask;
            }

            return Task.CompletedTask;
        }

        /// <summary>
        /// select passenger from passenger screen
        /// </summary>
        /// <param name="passengerId"></param>
        public void UpdatePassengerSelection(string passengerId)
        {
            // The first model with a matching ID is taken. All six samples share one PassengerID,
            // so only the first of them is ever toggled here, and an unknown ID changes nothing.
            var passenger = Passengers.FirstOrDefault(x => x.PassengerID == passengerId);

            if (passenger != null)
            {
                // The flag is flipped before the collection is updated, so the branch below adds
                // newly ticked passengers and removes unticked ones. Remove matches by reference
                // because the model does not override Equals.
                passenger.IsChecked = !passenger.IsChecked;

                if (passenger.IsChecked)
                {
                    PassengersToSplit.Add(passenger);
                }
                else
                {
                    PassengersToSplit.Remove(passenger);
                }
            }
        }
    }
}
