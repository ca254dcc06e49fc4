/*
 * Drives a member's transaction history screen. Date filter commands set StartDate and EndDate on
 * the shared TransactionHistoryData, and LoadTransactions then fetches that range off the UI
 * thread and replaces the list. Sort commands only rewrite SelectedSortFilter as a label such as
 * "Flight Date (ASC)". The setter reacts to a changed label by collapsing the controls and calling
 * OrderTransactionsByColumn, which maps the label to a property name and reorders the list by
 * reflection. A version counter lets only the newest load publish its result and clear
 * RequestInProgress.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using CalmeRia.Base;
using CalmeRia.Model;
using CalmeRia.Utils;
using Microsoft.AppCenter.Crashes;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace CalmeRia.ViewModel
{
    public class TransactionHistoryViewModel : BaseViewModel
    {
        /// <summary>
        /// Assigned once in the constructor. Later code changes its dates and Transactions rather
        /// than the reference, and this setter raises no property-changed notification.
        /// </summary>
        TransactionHistoryModel _transactionHistoryData;
        public TransactionHistoryModel TransactionHistoryData
        {
            get => _transactionHistoryData;
            set => _transactionHistoryData = value;
        }

        private string _selectedSortFilter;
        public string SelectedSortFilter
        {
            get => _selectedSortFilter;
            set
            {
                // Skipping an unchanged label avoids a redundant re-sort. The constructor's first
                // assignment differs from null, so it sorts the still-empty list.
                if (value != _selectedSortFilter)
                {
                    SetProperty(ref _selectedSortFilter, value);
                    ControlsAreExpanded = false;
                    OrderTransactionsByColumn();
                }
            }
        }

        /// <summary>
        /// Read straight from the model with no notification of their own. In this class the totals
        /// are set only in the constructor, from the stored balances.
        /// </summary>
        public int TotalClubMiles => TransactionHistoryData.TotalClubMiles;
        public int TotalTierMiles => TransactionHistoryData.TotalTierMiles;

        private int _pageIndex;
        public int PageIndex
        {
            get => _pageIndex;
            set => SetProperty(ref _pageIndex, value);
        }

        public DateTime Mindate { get; }
        public DateTime MaxDate { get; }

        private bool _allTransactionsExpanded;
        public bool AllTransactionsExpanded
        {
            get => _allTransactionsExpanded;
            set => SetProperty(ref _allTransactionsExpanded, value);
        }
        /// <summary>
        /// Incremented by every LoadTransactions call. A load whose captured number no longer
        /// matches has been superseded and discards its result. It is read and written only outside
        /// the Task.Run body.
        /// </summary>
        private int _loadVersion;
        private bool _requestInProgress;
        public bool RequestInProgress
        {
            get => _requestInProgress;
            set => SetProperty(ref _requestInProgress, value);
        }
        private bool _isEntrySorted;
        public bool IsEntrySorted
        {
            get => _isEntrySorted;
            set => SetProperty(ref _isEntrySorted, value);
        }
        private bool _controlsAreExpanded;
        public bool ControlsAreExpanded
        {
            get => _controlsAreExpanded;
            set => SetProperty(ref _controlsAreExpanded, value);
        }

        public bool ShowTierMiles => true;

        AsyncCommand _loadTransactionsCommand;
        /// <summary>
        /// Each command is created on first access and cached in its field, so every binding
        /// receives the same instance.
        /// </summary>
        public IAsyncCommand LoadTransactionsCommand => _loadTransactionsCommand ??
            (_loadTransactionsCommand = new AsyncCommand(LoadTransactions));

        Command _expandCollapseAllTransactionsCommand;
        public ICommand ExpandCollapseAllTransactionsCommand => _expandCollapseAllTransactionsCommand ??
            (_expandCollapseAllTransactionsCommand = new Command(ExpandCollapseAllTransactions));

        Command<TransactionModel> _transactionTappedCommand;
        public ICommand TransactionTappedCommand => _transactionTappedCommand ??
            (_transactionTappedCommand = new Command<TransactionModel>(
                (TransactionModel transaction) => TransactionTapped(transaction)));

        Command _sortEntryDateCommand;
        public ICommand SortEntryDateCommand => _sortEntryDateCommand ??
            (_sortEntryDateCommand = new Command(SortByEntryDate));

        Command _sortFlightNumber;
        public ICommand SortFlightNumberCommand => _sortFlightNumber ??
            (_sortFlightNumber = new Command(SortByFlightNumber));

        Command _sortClubMilesCommand;
        public ICommand SortClubMilesCommand => _sortClubMilesCommand ??
            (_sortClubMilesCommand = new Command(SortByClubMiles));

        Command _sortDescription;
        public ICommand SortDescriptionCommand => _sortDescription ??
            (_sortDescription = new Command(SortByDescription));

        Command _sortFlightDate;
        public ICommand SortFlightDateCommand => _sortFlightDate ??
            (_sortFlightDate = new Command(SortByFlightDate));

        Command _sortTierMiles;
        public ICommand SortTierMilesCommand => _sortTierMiles ??
            (_sortTierMiles = new Command(SortByTierMiles));

        Command _backButtonCommand;
        public ICommand BackButtonCommand => _backButtonCommand ??
            (_backButtonCommand = new Command(() => Shell.Current.Navigation.PopAsync()));

        AsyncCommand _filterThisMonthTransactionsCommand;
        public ICommand FilterThisMonthTransactionsCommand => _filterThisMonthTransactionsCommand ??
            (_filterThisMonthTransactionsCommand = new AsyncCommand(FilterThisMonthTransactions));

        AsyncCommand _filterLastMonthTransactionsCommand;
        public IAsyncCommand FilterLastMonthTransactionsCommand => _filterLastMonthTransactionsCommand ??
            (_filterLastMonthTransactionsCommand = new AsyncCommand(FilterLastMonthTransactions));

        AsyncCommand _filterThisYearTransactionCommand;
        public IAsyncCommand FilterThisYearTransactionCommand => _filterThisYearTransactionCommand ??
            (_filterThisYearTransactionCommand = new AsyncCommand(FilterThisYearTransactions));

        AsyncCommand _filterLastYearTransactionCommand;
        public IAsyncCommand FilterLastYearTransactionCommand => _filterLastYearTransactionCommand ??
            (_filterLastYearTransactionCommand = new AsyncCommand(FilterLastYearTransactions));

        Command _filterDateRangeCommand;
        /// <summary>
        /// This only reveals the controls. It sets no dates and starts no load.
        /// </summary>
        public ICommand FilterDateRangeCommand => _filterDateRangeCommand ??
            (_filterDateRangeCommand = new Command(() =>
            {
                ControlsAreExpanded = true;
            }));

        public TransactionHistoryViewModel()
        {
            Mindate = DateTime.Today.AddYears(-100);
            // Today is midnight, so adding one day and subtracting one second gives 23:59:59 of
            // today, and the whole current day stays selectable.
            MaxDate = DateTime.Today.AddDays(1).AddSeconds(-1);

            // The totals start from the stored MilesBalance and TierMilesBalance.
            TransactionHistoryData = new TransactionHistoryModel() //initialize the Transaction history data
            {
                Transactions = new List<TransactionModel>(),
                TotalClubMiles = MemberDataHelper.GetMemberDataPreferences().MilesBalance,
                TotalTierMiles = MemberDataHelper.GetMemberDataPreferences().TierMilesBalance,
                StartDate = DateTime.Now.AddMonths(-1),
                EndDate = DateTime.Now
            };

            // This must follow the TransactionHistoryData assignment, because the setter's call to
            // OrderTransactionsByColumn dereferences it. Here it sorts an empty list.
            SelectedSortFilter = "Entry Date (DESC)";
            // Not awaited, so the constructor returns while the first load is still running. That
            // load overwrites the one-month-back StartDate set above with the first of this month.
            FilterThisMonthTransactions();
        }

        /// <summary>
        /// Fetches transactions for the current StartDate to EndDate and converts each one with an
        /// explicit cast to TransactionModel. It then re-applies the current sort, which also sets
        /// each row's expansion. The dates are copied to locals before Task.Run, so a later filter
        /// change cannot alter this request's range.
        /// </summary>
        private async Task LoadTransactions() //This must return a <Task>, since we are going to use it in the AsyncCommand
        {
            RequestInProgress = true;
            // Collapses for the incoming list. OrderTransactionsByColumn sets this flag again, to
            // the value chosen for the sort column.
            AllTransactionsExpanded = false;
            int loadVersion = ++_loadVersion;
            var startDate = TransactionHistoryData.StartDate;
            var endDate = TransactionHistoryData.EndDate;

            try
            {
                // The fetch runs on a worker thread; the list refill and sorting happen after the
                // await, back on the calling context, and only for the latest load.
                var loaded = await Task.Run(() =>
                {
                    // .Result blocks this worker thread until the call completes. A fault in the
                    // returned task surfaces as AggregateException, which the general Exception
                    // handler catches.
                    var memberTransactions = App.Instance.MemberLogin.GetMemberTransactions(startDate, endDate).Result;

                    var list = new List<TransactionModel>();
                    foreach (var transaction in memberTransactions)
                        list.Add((TransactionModel)transaction);
                    return list;
                });
                // A newer load started meanwhile, so this result is dropped. Example: a this-month
                // load takes version 1, then the user taps last year, making it 2. When version 1
                // returns, 1 != 2 and it exits without touching the list.
                if (loadVersion != _loadVersion)
                    return;
                // The whole list is replaced rather than edited in place.
                TransactionHistoryData.Transactions = loaded;
                OrderTransactionsByColumn();
            }
            catch (TimeoutException ex)
            {
                // Failures set app-wide flags and are reported to App Center. The existing
                // Transactions list is left as it was.
                App.Instance.HasTimeOut = true;
                Crashes.TrackError(ex);
                Console.WriteLine(ex.Message);
            }
            catch (Exception ex)
            {
                App.Instance.Haserrors = true;
                Crashes.TrackError(ex);
                Console.WriteLine(ex.Message);
            }
            finally
            {
                // Only the newest load clears the busy flag. If an older load finishes first, the
                // indicator stays on until the newest one ends.
                if (loadVersion == _loadVersion)
                    RequestInProgress = false;
            }
        }

        /// <summary>
        /// Toggles the shared flag and applies it to every row. Rows whose CanExpand is false are
        /// forced collapsed.
        /// </summary>
        private void ExpandCollapseAllTransactions()
        {
            AllTransactionsExpanded = !AllTransactionsExpanded;
            TransactionHistoryData.Transactions.ForEach((TransactionModel transaction) => transaction.IsExpanded = transaction.CanExpand ? AllTransactionsExpanded : false);
        }

        private void TransactionTapped(TransactionModel transaction)
        {
            // Flips a single row. Unlike the bulk actions, it does not check CanExpand.
            transaction.IsExpanded = !transaction.IsExpanded;
        }

        /// <summary>
        /// Tapping the same column toggles direction, so "Entry Date (ASC)" becomes "Entry Date
        /// (DESC)". A different column keeps the current direction, so "Club Miles (ASC)" becomes
        /// "Entry Date (ASC)". The SelectedSortFilter setter then re-sorts.
        /// </summary>
        private void SortByEntryDate(object obj)
        {
            ControlsAreExpanded = false;
            if (SelectedSortFilter.Contains("Entry Date"))
            {
                var sort = SelectedSortFilter.ToLower().Contains("(asc)") ? " (DESC)" : " (ASC)";
                SelectedSortFilter = "Entry Date" + sort;
            }
            else
            {
                var sort = SelectedSortFilter.ToLower().Contains("(asc)") ? " (ASC)" : " (DESC)";
                SelectedSortFilter = "Entry Date" + sort;
            }
        }

        /// <summary>
        /// Same toggle rule as SortByEntryDate. OrderTransactionsByColumn sorts this label by the
        /// FlightInfo property.
        /// </summary>
        private void SortByFlightNumber(object obj)
        {
            ControlsAreExpanded = false;
            if (SelectedSortFilter.Contains("Flight Number"))
            {
                var sort = SelectedSortFilter.ToLower().Contains("(asc)") ? " (DESC)" : " (ASC)";
                SelectedSortFilter = "Flight Number" + sort;
            }
            else
            {
                var sort = SelectedSortFilter.ToLower().Contains("(asc)") ? " (ASC)" : " (DESC)";
                SelectedSortFilter = "Flight Number" + sort;
            }
        }

        /// <summary>
        /// Same toggle rule. The label maps to the FlightDate property.
        /// </summary>
        private void SortByFlightDate(object obj)
        {
            ControlsAreExpanded = false;
            if (SelectedSortFilter.Contains("Flight Date"))
            {
                var sort = SelectedSortFilter.ToLower().Contains("(asc)") ? " (DESC)" : " (ASC)";
                SelectedSortFilter = "Flight Date" + sort;
            }
            else
            {
                var sort = SelectedSortFilter.ToLower().Contains("(asc)") ? " (ASC)" : " (DESC)";
                SelectedSortFilter = "Flight Date" + sort;
            }
        }

        /// <summary>
        /// Unlike the other sort methods, this does not collapse the controls itself. The
        /// SelectedSortFilter setter still does so whenever the label changes.
        /// </summary>
        private void SortByDescription(object obj)
        {
            if (SelectedSortFilter.Contains("Description"))
            {
                var sort = SelectedSortFilter.ToLower().Contains("(asc)") ? " (DESC)" : " (ASC)";
                SelectedSortFilter = "Description" + sort;
            }
            else
            {
                var sort = SelectedSortFilter.ToLower().Contains("(asc)") ? " (ASC)" : " (DESC)";
                SelectedSortFilter = "Description" + sort;
            }
        }

        /// <summary>
        /// Same toggle rule. "Club Miles" maps to the Miles property, not to a property of the same
        /// name.
        /// </summary>
        private void SortByClubMiles(object obj)
        {
            ControlsAreExpanded = false;
            if (SelectedSortFilter.Contains("Club Miles"))
            {
                var sort = SelectedSortFilter.ToLower().Contains("(asc)") ? " (DESC)" : " (ASC)";
                SelectedSortFilter = "Club Miles" + sort;
            }
            else
            {
                var sort = SelectedSortFilter.ToLower().Contains("(asc)") ? " (ASC)" : " (DESC)";
                SelectedSortFilter = "Club Miles" + sort;
            }
        }

        /// <summary>
        /// Same toggle rule. The label maps to the TierMiles property.
        /// </summary>
        private void SortByTierMiles(object obj)
        {
            ControlsAreExpanded = false;
            if (SelectedSortFilter.Contains("Tier Miles"))
            {
                var sort = SelectedSortFilter.ToLower().Contains("(asc)") ? " (DESC)" : " (ASC)";
                SelectedSortFilter = "Tier Miles" + sort;
            }
            else
            {
                var sort = SelectedSortFilter.ToLower().Contains("(asc)") ? " (ASC)" : " (DESC)";
                SelectedSortFilter = "Tier Miles" + sort;
            }
        }

        /// <summary>
        /// The range runs from midnight on the first of this month to now. Called on the 15th at
        /// 10:00, it requests the 1st at 00:00 through the 15th at 10:00.
        /// </summary>
        private async Task FilterThisMonthTransactions()
        {
            ControlsAreExpanded = false;
            TransactionHistoryData.StartDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            TransactionHistoryData.EndDate = DateTime.Now;
            await LoadTransactions();
        }

        private async Task FilterLastMonthTransactions()
        {
            ControlsAreExpanded = false;
            // Start is the first of the previous month, and end is the last day of the previous
            // month at 00:00. In January, both AddMonths and AddDays roll back into December of
            // the previous year.
            TransactionHistoryData.StartDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddMonths(-1);
            TransactionHistoryData.EndDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddDays(-1);
            await LoadTransactions();
        }

        private async Task FilterThisYearTransactions()
        {
            ControlsAreExpanded = false;
            // From 1 January of this year at 00:00 up to the current moment.
            TransactionHistoryData.StartDate = new DateTime(DateTime.Now.Year, 1, 1);
            TransactionHistoryData.EndDate = DateTime.Now;
            await LoadTransactions();
        }

        private async Task FilterLastYearTransactions()
        {
            ControlsAreExpanded = false;
            // Both ends are midnight, so EndDate is 31 December at 00:00 rather than the end of
            // that day.
            TransactionHistoryData.StartDate = new DateTime(DateTime.Now.Year - 1, 1, 1);
            TransactionHistoryData.EndDate = new DateTime(DateTime.Now.Year - 1, 12, 31);
            await LoadTransactions();
        }

        /// <summary>
        /// Maps the label to a TransactionModel property name and sorts by reading it through
        /// reflection. Each name must match a public property exactly, or GetProperty returns null
        /// and the sort throws. Values are compared as object, so the property types must be
        /// comparable, and null values sort first when ascending.
        /// </summary>
        private void OrderTransactionsByColumn()
        {
            string column = "EntryDate";
            // Direction is read from the label ignoring case. Any label without "(DESC)",
            // including an unrecognised one, sorts ascending.
            bool descendant = SelectedSortFilter.ToUpper().Contains("(DESC)");
            bool expandTransactions = false;

            // Sorting by flight number, flight date or tier miles expands every expandable row,
            // while the other columns collapse them. An unrecognised label falls back to entry
            // date.
            switch (SelectedSortFilter)
            {
                case "Entry Date (ASC)":
                case "Entry Date (DESC)":
                    column = "EntryDate";
                    break;
                case "Flight Number (ASC)":
                case "Flight Number (DESC)":
                    column = "FlightInfo";
                    expandTransactions = true;
                    break;
                case "Flight Date (ASC)":
                case "Flight Date (DESC)":
                    column = "FlightDate";
                    expandTransactions = true;
                    break;
                case "Description (ASC)":
                case "Description (DESC)":
                    column = "Description";
                    break;
                case "Club Miles (ASC)":
                case "Club Miles (DESC)":
                    column = "Miles";
                    break;
                case "Tier Miles (ASC)":
                case "Tier Miles (DESC)":
                    column = "TierMiles";
                    expandTransactions = true;
                    break;
                default:
                    column = "EntryDate";
                    break;
            }

            // OrderBy is stable, so rows with equal keys keep their previous relative order.
            // ToList builds a new list that replaces the old one.
            if (descendant)
                TransactionHistoryData.Transactions = TransactionHistoryData.Transactions
                    .OrderByDescending((TransactionModel transaction) => transaction.GetType().GetProperty(column).GetValue(transaction, null)).ToList();
            else
                TransactionHistoryData.Transactions = TransactionHistoryData.Transactions
                    .OrderBy((TransactionModel transaction) => transaction.GetType().GetProperty(column).GetValue(transaction, null)).ToList();

            // Rows with CanExpand false always end collapsed. Syncing AllTransactionsExpanded
            // means the next expand-all toggle starts from this state.
            TransactionHistoryData.Transactions.ForEach((TransactionModel transaction) => transaction.IsExpanded = transaction.CanExpand ? expandTransactions : false);
            AllTransactionsExpanded = expandTransactions;
        }
    }
}
