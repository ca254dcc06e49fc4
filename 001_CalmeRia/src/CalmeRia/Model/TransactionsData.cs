/*
 * Turns the payment details of a PNR into display-ready transactions, each holding pre-formatted
 * line items, and splits them into paid history and pending payments. The constructor maps every
 * payment, drops payments with no qualifying line items, and folds cash split-refund adjustments
 * into earlier refunds. It then moves unpaid payments into the pending list and sorts the rest by
 * payment time and record id. Last, it adjusts exchange-credit references and group special-sale
 * installment credits. Transaction exposes derived text for binding, such as amount, payment
 * method and number, and raises change notification for its expand state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using AirClient;
using AirClient.Utilities;
using CalmeRia.Utils;
using Melmelor.Air.API;
using Melmelor.Air.API.Client;

namespace CalmeRia.Model;

public class TransactionsData
{
    /// <summary>
    /// Paid transactions, sorted by paidOn then PaymentRecID; set to whatever NullIfEmpty returns
    /// once the constructor finishes.
    /// </summary>
    public List<Transaction>? transactions;
    /// <summary>
    /// Unpaid transactions in the reverse of the order the payments arrived in, filtered further by
    /// PNR status.
    /// </summary>
    public List<Transaction>?  pendingTransactions;
    /// <summary>
    /// Set only when the PNR is not ticketed: the first pending transaction whose first line item
    /// has no reference.
    /// </summary>
    public Transaction? pendingTransaction;
    public TransactionsData() { }

    /// <summary>
    /// Every step below works on the transactions list built in the first statement, and later
    /// steps depend on earlier ones. Refund folding needs cashAmt and lineItems already set, and
    /// the exchange and installment steps need the paid/pending split and the sort.
    /// </summary>
    public TransactionsData(PNRDisplayData pnrData, string currencyFormat, string? specialSaleCode)
    {
        var newStyleSplit = pnrData.SplitFromPNR != null;
        // The parameter is replaced by a .NET numeric format built from GetPrecision; a precision
        // of 2 gives "n2", which every Apply call below uses.
        currencyFormat = $"n{currencyFormat.GetPrecision()}";
        
        transactions = pnrData.PaymentDetails.OrEmpty().Select(payment =>
        {
            // The first line item with a non-zero fare or a PNR reference, excluding ones
            // described exactly "Expired"; it supplies the transaction's description and pnrId.
            var line = payment.LineItems?.OrEmpty().Where(line => (line.TotalFare != decimal.Zero || line.PNRReference != null) && line.Description != "Expired").FirstOrDefault();
            return new Transaction
            {
                description = line?.Description,
                pnrId = line?.Description?.Equals("reservation", StringComparison.InvariantCultureIgnoreCase) == true || line?.Description?.Equals("ticket sale", StringComparison.InvariantCultureIgnoreCase) == true ? line?.PNRReference : null,
                PaymentRecID = payment.PaymentRecID,
                agencyName = payment.AgencyName,
                agentName = payment.AgentName,
                systemMethodOfPayment = payment.MethodOfPayment() == null
                    ? MethodOfPaymentType.Cash
                    : payment.MethodOfPayment().SystemMethodOfPayment,
                userFormOfPayment = payment.MethodOfPayment() == null
                    ? MethodOfPaymentType.Cash
                    : payment.MethodOfPayment().EndUserFormOfPayment,
                paid = payment.PaymentStatus == PaymentStatusType.Paid,
                paidOn = (Distill)payment.DateOfPayment,
                expired = payment.LineItems.OrEmpty().FirstOrEmpty().Description?.ToLower()?.Contains("expired") ?? false,
                specialSaleCode = specialSaleCode,
                pnr = pnrData.PNRNumber,
                currency = specialSaleCode != null ? null : payment.CurrencyCode(),
                currencyFmt = currencyFormat,
                cashAmt = payment.MethodOfPayment() != null && payment.MethodOfPayment().SystemMethodOfPayment ==
                    MethodOfPaymentType.Credit_Card
                    ? 0
                    : payment.Amount(),
                ccAmt = payment.MethodOfPayment() != null && payment.MethodOfPayment().SystemMethodOfPayment ==
                    MethodOfPaymentType.Credit_Card
                    ? payment.CreditCardPaymentDetails() != null 
                        ? payment.CreditCardPaymentDetails().OrEmpty().Sum(ccpd => ccpd.PmtCtrAmount)
                        : 0
                    : 0,
                checkType = payment.CheckPaymentDetails().Select(CHK => CHK.CheckType).FirstOrDefault(),
                checkNumber = payment.CheckPaymentDetails().Select(CHK => CHK.CheckNumber).FirstOrDefault(),
                creditCardNumber = payment.CreditCardPaymentDetails().Select(CCT => CCT.CCNumber).FirstOrDefault(),
                methodOfPaymentCCGateway = payment.CreditCardPaymentDetails().Select(CCT => CCT.MethodOfPayment).FirstOrDefault(),
                lineItems = payment.LineItems?.OrEmpty().Where(line => (line.TotalFare != decimal.Zero || line.PNRReference != null) && line.Description != "Expired")
                    .Select(line => new LineItem
                    {
                        description = line.Description,
                        currency = specialSaleCode != null ? "" : line.CurrencyCode,
                        baseFare = specialSaleCode ?? currencyFormat.Apply(line.BaseFare),
                        surcharges = currencyFormat.Apply(line.TotalSurcharges),
                        taxes = currencyFormat.Apply(line.TotalTaxes),
                        fees = currencyFormat.Apply(line.TotalFees),
                        other = currencyFormat.Apply(line.TotalAncillaryPrice),
                        total = specialSaleCode ?? currencyFormat.Apply(line.TotalFare),
                        reference = line.PNRReference.OrEmpty().PNRReference == pnrData.PNRReference
                            ? null
                            : line.PNRReference.OrEmpty().PNRReference,
                        source = line.PNRParentReference.OrEmpty().PNRReference == pnrData.PNRReference
                            ? null : line.PNRParentReference.OrEmpty().PNRReference,
                        pnr = line.PNRReference.OrEmpty().PNRNumber ?? pnrData.PNRNumber,
                        pnrId = line.Description?.Equals("reservation", StringComparison.InvariantCultureIgnoreCase) == true || line.Description?.Equals("ticket sale", StringComparison.InvariantCultureIgnoreCase) == true
                            ? line.PNRReference
                            : null
                    }).ToList()
            };
        }).Where(transaction => transaction.lineItems?.Any() ?? false).ToList();

        // Fold cash split refund adjustments into the preceding refund transaction
        var refundAdjs = transactions.Where(tran => tran.paymentMethod == "Cash").Where(tran => tran.lineItems.Any(item => item.description == "Split Refund Adjustment")).ToList();
        // Each cash transaction with a "Split Refund Adjustment" line is merged into the closest
        // earlier "Ticket Refund" transaction by PaymentRecID and removed from the list.
        if (refundAdjs.Any())
        {
            // Ordered by PaymentRecID so LastOrDefault below picks the highest id still below the
            // adjustment's id.
            var refunds = transactions.Where(tran => tran.lineItems.Any(item => item.description == "Ticket Refund")).OrderBy(tran => tran.PaymentRecID).ToList();
            foreach (var stran in refundAdjs)
            {
                // With refunds at ids 10 and 20, an adjustment with id 25 folds into 20, and one
                // with id 5 has no match and stays as its own transaction.
                var tran = refunds.LastOrDefault(tran => tran.PaymentRecID < stran.PaymentRecID);
                if (tran == null) continue;
                // Amounts are added and lines appended before removal, so the refund shows the
                // combined total.
                tran.cashAmt += stran.cashAmt;
                tran.ccAmt += stran.ccAmt;
                tran.lineItems.AddRange(stran.lineItems);
                transactions.Remove(stran);
            }
        }

        // Relabels lines in place, so both the paid and the pending lists later show the new text.
        transactions.SelectMany(xact => xact.lineItems).Where(line => line.description == "Agency Service Fee")
            .ForEach(line => line.description = "Service Fee");
        
        // Taken before the sort below, so the list keeps the reverse of the original payment
        // order, and FirstOrDefault further down finds the latest match.
        pendingTransactions = transactions
            .Where(xact => xact.paid == false)
            .Reverse()
            .ToList();
        
        // Except compares the Transaction instances themselves, since the class shown defines no
        // equality of its own, so exactly the pending objects are removed. Equal paidOn values are
        // ordered by PaymentRecID.
        transactions = transactions.Except(pendingTransactions).OrderBy(xact => xact.paidOn).ThenBy(xact => xact.PaymentRecID).ToList();

        // When the PNR was split off from another, the earliest paid transaction keeps its lines
        // but its cash and card amounts are zeroed.
        if (newStyleSplit && transactions.Count() > 0)
        {
            transactions[0].cashAmt = 0;
            transactions[0].ccAmt = 0;
        }

        var exchangePNR = pnrData.ExchangedFromPNR;
        // Runs only when no paid line already references the PNR this one was exchanged from. The
        // first "Exchange Credit" line of the earliest paid transaction is then tagged with that
        // PNR's number and reference.
        if (exchangePNR != null && !transactions.SelectMany(xact => xact.lineItems).Any(line => line.reference == exchangePNR.PNRReference))
        {
            var line = transactions.FirstOrEmpty().lineItems.OrEmpty()
                .FirstOrDefault(line => line.description == "Exchange Credit");
            if (line != null) {
                line.pnr = exchangePNR.PNRNumber;
                line.reference = exchangePNR.PNRReference;
            }
        }
        
        // After NullIfEmpty, the null check below is how the no-pending case is told apart.
        pendingTransactions = pendingTransactions.NullIfEmpty();
        if (pendingTransactions != null)
        {
            // For a ticketed PNR, only pending transactions whose first line item has no source
            // are kept, and pendingTransaction stays null.
            if (pnrData.PNRStatus == PNRStatusType.Ticketed)
                pendingTransactions = pendingTransactions.Where(xact => xact.lineItems.FirstOrEmpty().source == null).ToList().NullIfEmpty();
            else
            {
                pendingTransaction = pendingTransactions.FirstOrDefault(xact => xact.lineItems.FirstOrEmpty().reference == null); // The newest
                if (pendingTransaction != null)
                {
                    // For a group special sale, remove installment payments from the amount owed, otherwise it doubles
                    if (pnrData.SpecialSaleType == SpecialSalesProcess.GRP && pnrData.SpecialSaleAccount > 0) 
                    {
                        // Paid transactions holding a top-level "Installment Payment" line,
                        // meaning one whose source is null.
                        var installmentTA =  transactions.Where(tran => tran.lineItems.Any(item => item.description == "Installment Payment" && item.source == null)).ToList();
                        decimal cashAmt = 0;
                        decimal ccAmt = 0;
                        var currency = "";
                        if (installmentTA.Any())
                        {
                            foreach(var tran in installmentTA)
                            {
                                cashAmt += tran.cashAmt ?? 0;
                                ccAmt += tran.ccAmt ?? 0;
                                // The currency of the last installment processed is the one shown
                                // on the credit line.
                                currency = tran.currency;
                            }

                            // Example: installments of 100 cash and 50 by card lower the pending
                            // cashAmt by 100 and ccAmt by 50, and add a line whose total is -150
                            // formatted with currencyFormat.
                            if (cashAmt > decimal.Zero || ccAmt > decimal.Zero)
                            {
                                pendingTransaction.cashAmt -= cashAmt;
                                pendingTransaction.ccAmt -= ccAmt;
                                pendingTransaction.lineItems.Add(new LineItem {
                                    description = "Installment Credit",
                                    baseFare = "0",
                                    surcharges = "0",
                                    taxes = "0",
                                    fees = "0",
                                    other = "0",
                                    currency =  currency,
                                    total = currencyFormat.Apply(decimal.MinusOne * (cashAmt + ccAmt)),
                                    reference = null,
                                    pnr = null,
                                    source = ""
                                });
                            }
                        }
                    }
                }
            }
        }
        
        // Once a group sale is ticketed, the first transaction with an installment credit is
        // merged into the ticket sale carrying the same record id. The search skips that
        // transaction itself, so its lines are never appended to itself and then removed.
        if (pnrData.PNRStatus == PNRStatusType.Ticketed && pnrData.SpecialSaleType == SpecialSalesProcess.GRP && pnrData.SpecialSaleAccount > 0)
        {
           var installCreditTA = transactions.Where(tran => tran.lineItems.Any(item => item.description == "Installment Credit"  )).FirstOrDefault();
           if (installCreditTA != null)
           {

                var saleTA = transactions.Where(tran => tran != installCreditTA && tran.PaymentRecID == installCreditTA.PaymentRecID && tran.lineItems.Any(item => item.description == "Ticket Sale")).FirstOrDefault();
                if (saleTA != null)
                {
                    saleTA.lineItems.AddRange(installCreditTA.lineItems);
                    transactions.Remove(installCreditTA);
                }
           }
        }
        // Leaves transactions as whatever NullIfEmpty returns, mirroring pendingTransactions.
        transactions = transactions.NullIfEmpty();
    }
    
    /// <summary>
    /// One payment ready for display, with numeric amounts kept internal and text values derived
    /// for the view.
    /// </summary>
    [Serializable]
    public class Transaction : INotifyPropertyChanged
    {
        private bool lineItemsOpen;
        private bool isPending;

        public string? agencyName { get; set; }
        public string? agentName { get; set; }
        public string? pnr;
        public MethodOfPaymentType systemMethodOfPayment;
        public MethodOfPaymentType userFormOfPayment;
        public bool paid { get; set; }

        public bool alternateRow { get; set; }
        /// <summary>
        /// Internal so the constructor can fold and offset amounts; the view reads amount, transAmt
        /// and the line items.
        /// </summary>
        internal decimal? cashAmt;
        internal decimal? ccAmt;
        public int PaymentRecID;
        public bool expired;
        public string? specialSaleCode;
        
        /// <summary>
        /// A special-sale code replaces the formatted cash-plus-card total, and a missing amount
        /// counts as zero.
        /// </summary>
        public string amount =>
            specialSaleCode ?? currencyFmt.Apply((cashAmt ?? 0) + (ccAmt ?? 0));

        public decimal transAmt =>
            ((cashAmt ?? 0) + (ccAmt ?? 0));
        
        public string paymentMethod
        {
            get
            {
                // Precedence: MFS text, then the card gateway's method, then the check type for
                // checks. Otherwise the enum name is used with underscores as spaces, so
                // Credit_Card shows "Credit Card".
                if (userFormOfPayment == MethodOfPaymentType.MFS)
                    return TEXT.PNR.ACTION.PURCHASE_TICKETS.PAYMENT.CARD_MFS_PAYMENT;
                if (!string.IsNullOrEmpty(methodOfPaymentCCGateway))
                    return methodOfPaymentCCGateway;
                
                return (systemMethodOfPayment == MethodOfPaymentType.Check
                    ? checkType
                    : null) ?? systemMethodOfPayment.ToString().Replace("_", " ");
            } 
        }

        public string? creditCardNumber;
        public string? checkNumber;
        public string? checkType;
        public string? methodOfPaymentCCGateway;
        
        /// <summary>
        /// Check number for checks, and card number for credit or debit cards and MFS payments;
        /// null for other methods.
        /// </summary>
        public string? paymentNumber =>
            systemMethodOfPayment == MethodOfPaymentType.Check
                ? checkNumber
                : systemMethodOfPayment == MethodOfPaymentType.Credit_Card || systemMethodOfPayment == MethodOfPaymentType.Debit_Card || userFormOfPayment == MethodOfPaymentType.MFS
                    ?  creditCardNumber : null;

        public string? paymentNumberTitle
        {
            get {
                // The title matches paymentNumber's cases, and the check title is built from
                // paymentMethod, so it shows the check type when one is known.
                if (userFormOfPayment == MethodOfPaymentType.MFS)
                    return TEXT.PNR.TRANSACTIONS.MFS_NUMBER;
                
                return systemMethodOfPayment == MethodOfPaymentType.Check
                    ? TEXT.PNR.TRANSACTIONS.CHECK_NUMBER.Apply(paymentMethod)
                    : systemMethodOfPayment == MethodOfPaymentType.Credit_Card || systemMethodOfPayment == MethodOfPaymentType.Debit_Card
                        ?  TEXT.PNR.TRANSACTIONS.CARD_NUMBER : null;
            }
        }

        public event PropertyChangedEventHandler? PropertyChanged;

        public bool LineItemsOpen
        {
            get => lineItemsOpen;
            set
            {
                // Setting the same value raises no event, so bound views are notified only on a
                // real change.
                if (lineItemsOpen == value)
                    return;

                lineItemsOpen = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(LineItemsOpen)));
            }
        }

        public DateTime? paidOn;
        /// <summary>
        /// Text appears only for a paid transaction with a payment time, formatted with the pattern
        /// shown.
        /// </summary>
        public string? paidOnDate =>
            paidOn != null && paid ? "dd-MMM-yyyy h:mmtt".Apply(paidOn) : null;

        public string? currency { get; set; }
        public string? currencyFmt;
        public List<LineItem>? lineItems { get; set; }
        public bool IsTour { get; set; }
        public string? BaseFareDisplayCode { get; set; }
        public string? description { get; set; }
        public PNRID? pnrId {get;set;}
    }

    /// <summary>
    /// All amount fields are already formatted strings; baseFare and total hold the special-sale
    /// code instead when one applies, and currency is empty then.
    /// </summary>
    [Serializable]
    public class LineItem
    {
        public string? description { get; set; }
        public string? baseFare { get; set; }
        public string? surcharges { get; set; }
        public string? taxes { get; set; }
        public string? fees { get; set; }
        public string? other { get; set; }
        public string? currency { get; set; }
        public string? total { get; set; }
        /// <summary>
        /// Null when the line's PNR reference equals the displayed PNR's own reference, so only
        /// other PNRs are shown.
        /// </summary>
        public string? reference { get; set; }
        public string? pnr { get; set; }
        /// <summary>
        /// Set only for lines described "reservation" or "ticket sale", compared ignoring case.
        /// </summary>
        public PNRID? pnrId { get; set; }
        /// <summary>
        /// Null when the parent reference is the displayed PNR's own. Installment credit lines use
        /// an empty string, which differs from null for the source checks in the constructor.
        /// </summary>
        public string? source { get; set; }
    }
}
