/*
 * Builds the transaction details page's content in code: it fills header labels from a
 * TransactionView and creates rounded, bordered frames for the trip summary with its aircraft
 * image, the charter pricing and the quoted price text. Each Build method returns its styled outer
 * frame even when trip or quote data is missing, so callers get an empty placeholder instead of
 * null. Several steps act only when the page's BindingContext is a
 * TransactionsDetailsPageViewModel, whose organization settings choose a margin and the trip text
 * format. Data comes from the transaction, its quote and calls through the supplied
 * TerminalServiceClient: schedule lookup, aircraft images, maintenance details and quote details.
 */
using CalmeRia.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System;
using System.Diagnostics.CodeAnalysis;
using CalmeRia.ViewModels;
using System.Collections.Generic;
using System.Linq;
using FFImageLoading.Forms;

namespace CalmeRia.Views
{
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "No changes required. Deferred.")]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TransactionsDetailsPage : ContentPage
    {
        /// <summary>
        /// Copies the transaction's display strings into the page's named labels and puts a bold
        /// header cell into the trip table. The view model is read only for the margin, so if the
        /// binding context is not yet that view model, the margin is left as it was and the rest
        /// still runs.
        /// </summary>
        private void LoadItems(TransactionView item)
        {
            Label resultLabel = new Label()
            {
                FontAttributes = FontAttributes.Bold,
                Margin = new Thickness(5, 0, 0, 0),
                TextColor = AppSettings.TextColor,
                BackgroundColor = AppSettings.TransactionBackgroundColor,
                FontSize = AppSettings.TableHeaderFont,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.Center
            };
            // The label sits in a rounded frame, and the frame sits in a stack layout, which is
            // the view actually placed in the grid.
            Frame resultFrame = new Frame()
            {
                BackgroundColor = AppSettings.TransactionBackgroundColor,
                HasShadow = true,
                Padding = new Thickness(0, 0, 0, 0),
                Content = resultLabel,
                CornerRadius = 10,
                BorderColor = AppSettings.BorderColor
            };
            StackLayout resultStackLayout = new StackLayout
            {
                Children = { resultFrame }
            };

            // IsSouthAfrica is compared as a string, so only the exact text "True" selects
            // SouthAfricaRightMargin. "true" or any other value uses RightMargin.
            if (BindingContext is TransactionsDetailsPageViewModel viewModel)
                CharterFlightOffersComponent.MarginBounds.RightMargin = AppSettings.IsSouthAfrica == "True" ? viewModel.OrganizationsInfo.SouthAfricaRightMargin : viewModel.OrganizationsInfo.RightMargin;

            // Grid.Children.Add(view, left, top) puts the cell at column 1, row 2. The span set
            // next stretches it over columns 1 to 4.
            TripTableLayout.Children.Add(resultStackLayout, 1, 2);
            Grid.SetColumnSpan(resultStackLayout, 4);

            TransactionNumberLabel.Text = item.TransNumber;
            TypeLabel.Text = item.Type;
            ClientLabel.Text = item.Client;
            TransactionDateLabel.Text = item.TransactionDate;
            TripCostLabel.Text = item.Cost;
            ModifiedByLabel.Text = item.ModifiedBy;
            PaymentLabel.Text = item.Payment;
            // The height is fixed at 185 whatever PriorActionsLayout holds.
            PriorActionsLayout.HeightRequest = 185;
            return;
        }
        /// <summary>
        /// Stacks a trip text frame above an aircraft picture inside one outer frame. The text
        /// comes from GetTripDetails, and the picture is the aircraft's first exterior attachment
        /// or a bundled image.
        /// </summary>
        private Frame BuildTripTable(TransactionView transaction, TerminalServiceClient terminalServices)
        {
            Frame tripOuterFrame = new Frame()
            {
                BackgroundColor = AppSettings.TransactionBackgroundColor,
                HasShadow = true,
                Padding = new Thickness(0, 0, 0, 0),
                CornerRadius = 10,
                BorderColor = AppSettings.BorderColor
            };
            // With no trip or no quote, an empty styled frame is still returned so the caller
            // always gets a placeholder.
            if (transaction.Trip == null || transaction.Quote == null)
            {
                return tripOuterFrame;
            }

            // Children are shown top to bottom in the order added: trip text first, then the
            // image.
            StackLayout tripInnerStackLayout = new StackLayout();

            tripOuterFrame.Content = tripInnerStackLayout;

            // The aircraft is looked up in the trip's schedule by the quote's aircraft key. The
            // steps below treat a null result as no aircraft: a fallback image and no maintenance
            // details.
            Aircraft aircraft = transaction.Trip.GetAircraftFromSchedule(transaction.Quote.Aircraft.AircraftPk, terminalServices);
            Label textLabel = new Label()
            {
                FontAttributes = FontAttributes.None,
                Margin = new Thickness(1, 1, 1, 1),
                TextColor = AppSettings.TextColor,
                BackgroundColor = AppSettings.TransactionBackgroundColor,
                FontSize = AppSettings.TableHeaderFont,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.Start
            };
            Frame textFrame = new Frame()
            {
                BackgroundColor = AppSettings.BackgroundColor,
                HasShadow = true,
                Padding = new Thickness(0, 0, 0, 0),
                Content = textLabel,
                CornerRadius = 10,
                BorderColor = AppSettings.BorderColor
            };
            // Concatenating with "" turns a null from GetTripDetails into an empty string, so the
            // label text is at least "\n".
            string tripDetails = "" + GetTripDetails(transaction.Quote, aircraft, terminalServices);
            textLabel.Text = tripDetails + "\n";
            tripInnerStackLayout.Children.Add(textFrame);

            Image aircraftImage = new Image();
            // The bundled cessna.jpg resource is used both when no aircraft was found and when the
            // aircraft has no exterior images. Otherwise element 0 of the list supplies the URL.
            if (aircraft != null)
            {
                List<TerminalService.Attachment> aircraftImageList = aircraft.GetAircraftImages(TerminalService.AttachmentView.Exterior, terminalServices);
                aircraftImage.Source = aircraftImageList.Count > 0 ? aircraftImageList.ElementAt(0).UrlActual : ImageSource.FromResource("CalmeRia.Images.cessna.jpg");
            }
            else
            {
                aircraftImage.Source = ImageSource.FromResource("CalmeRia.Images.cessna.jpg");
            }
            aircraftImage.HeightRequest = 180;
            aircraftImage.WidthRequest = 280;
            aircraftImage.Margin = new Thickness(1, 1, 1, 1);
            aircraftImage.Aspect = Aspect.AspectFit;
            Frame imageWrapperFrame = new Frame()
            {
                BorderColor = AppSettings.BackgroundColor,
                HasShadow = true,
                Padding = new Thickness(5, 5, 5, 5)
            };
            // The PancakeView gives the image its 10-unit rounded corners and 2-unit border, and
            // the outer frame adds 5 units of padding around it.
            Xamarin.Forms.PancakeView.PancakeView pancakeView = new Xamarin.Forms.PancakeView.PancakeView()
            {
                BorderColor = AppSettings.BorderColor,
                CornerRadius = 10,
                BorderThickness = 2,
                BackgroundColor = AppSettings.Transparent,
                HeightRequest = 180,
                WidthRequest = 240,
                Content = aircraftImage
            };
            imageWrapperFrame.Content = pancakeView;
            tripInnerStackLayout.Children.Add(imageWrapperFrame);

            return tripOuterFrame;
        }
        /// <summary>
        /// Builds the frame that shows the text returned by GetPricingDetails. A quote without
        /// QuotedXml is treated the same as no quote, and the frame comes back empty.
        /// </summary>
        private Frame BuildCharterPricingFrame(TransactionView transaction, TerminalServiceClient terminalServices)
        {
            Frame pricingFrame = new Frame()
            {
                BackgroundColor = AppSettings.TransactionBackgroundColor,
                HasShadow = true,
                Padding = new Thickness(0, 0, 0, 0),
                CornerRadius = 10,
                BorderColor = AppSettings.BorderColor
            };
            if (transaction.Quote == null)
            {
                return pricingFrame;
            }
            if (transaction.Quote.QuotedXml == null)
            {
                return pricingFrame;
            }

            string pricingDetails = GetPricingDetails(transaction.Quote, transaction.Trip, terminalServices);

            // The font is 8 units smaller than AppSettings.TableCellFont. The quoted price frame
            // uses 3 units smaller.
            Label pricingLabel = new Label
            {
                Text = pricingDetails + "\n",
                FontAttributes = FontAttributes.None,
                TextColor = AppSettings.TextColor,
                BackgroundColor = AppSettings.TransactionBackgroundColor,
                FontSize = AppSettings.TableCellFont - 8,
                Margin = new Thickness(5, 0, 0, 0)
            };

            pricingFrame.Content = pricingLabel;

            return pricingFrame;
        }
        /// <summary>
        /// Blanks every "0001-01-01", which is how default(DateTime) prints as yyyy-MM-dd. For
        /// example, "Depart 0001-01-01 10:00" becomes "Depart  10:00". Text without that date is
        /// returned unchanged.
        /// </summary>
        private string FixQuoteDates(string quote)
        {
            if (quote.Contains("0001-01-01"))
            {
                quote = quote.Replace("0001-01-01", "");
            }
            return quote;
        }
        /// <summary>
        /// Has the same guards as the pricing frame, then shows the service's quote detail text for
        /// this transaction number and leg, with default dates blanked.
        /// </summary>
        private Frame BuildQuotedPriceFrame(TransactionView transaction, TerminalServiceClient terminalServices)
        {
            Frame quotedPriceFrame = new Frame()
            {
                BackgroundColor = AppSettings.TransactionBackgroundColor,
                HasShadow = true,
                Padding = new Thickness(0, 0, 0, 0),
                Margin = new Thickness(0, 0, 0, 0),
                CornerRadius = 10,
                BorderColor = AppSettings.BorderColor
            };
            Label quoteDetailLabel = new Label();
            if (transaction.Quote == null)
            {
                return quotedPriceFrame;
            }
            if (transaction.Quote.QuotedXml == null)
            {
                return quotedPriceFrame;
            }
            // The service is called each time this frame is built. Nothing is cached here.
            string fixedQuoteText = FixQuoteDates(terminalServices.ReadTripQuoteDetails(transaction.TransNumber, transaction.Leg));
            // The label gets a fixed 400 by 350 size whatever the length of the text.
            quoteDetailLabel.HeightRequest = 350;
            quoteDetailLabel.WidthRequest = 400;
            quoteDetailLabel.Text = fixedQuoteText;
            quoteDetailLabel.FontAttributes = FontAttributes.None;
            quoteDetailLabel.TextColor = AppSettings.TextColor;
            quoteDetailLabel.BackgroundColor = AppSettings.TransactionBackgroundColor;
            quoteDetailLabel.FontSize = AppSettings.TableCellFont - 3;
            quoteDetailLabel.Margin = new Thickness(5, 0, 0, 0);
            quotedPriceFrame.Content = quoteDetailLabel;
            return quotedPriceFrame;
        }
        /// <summary>
        /// Formats the quote's trip details for display and appends maintenance information. Which
        /// information depends on the organization's app type and transaction setting. Without the
        /// view model, or with empty details, it returns only MaintenanceQuery.
        /// </summary>
        private string GetTripDetails(TripQuoteView tripQuote, Aircraft aircraft, TerminalServiceClient terminalServices)
        {
            if (BindingContext is TransactionsDetailsPageViewModel viewModel)
            {
                string tripDetails = tripQuote.TripDetails;
                // Replace acts on every occurrence, so each "Maint Query" is shortened and each
                // "NM" starts a new line. For example, "A-B 210NM Maint Query" becomes "A-B 210",
                // a newline, then "NM MQ".
                tripDetails = tripDetails.Replace("Maint Query", "MQ");
                tripDetails = tripDetails.Replace("NM", Environment.NewLine + "NM");
                // The length is checked after the replacements. Empty details skip all formatting
                // and fall through to the MaintenanceQuery return.
                if (tripDetails.Length > 0)
                {
                    // Drops a trailing "MQ", left by the replacement above that shortened every
                    // "Maint Query" to "MQ"; it is appended again below.
                    if (tripDetails.EndsWith("MQ"))
                        tripDetails = tripDetails.Substring(0, tripDetails.Length - "MQ".Length);
                    // The checks are in order, so "RW" wins even when sIsCSTrans is "2". A null
                    // aircraft adds nothing after the newline, because concatenating null yields
                    // an empty string.
                    if (viewModel.OrganizationsInfo.sAppType == "RW")
                        return tripDetails + "MQ" + Environment.NewLine + aircraft?.GetMaintenanceQueryDetails(terminalServices);
                    if (viewModel.OrganizationsInfo.sIsCSTrans == "2")
                        return tripDetails + "MQ" + Environment.NewLine + tripQuote.Value;
                    // In the default case both the quote's MaintenanceQuery and the aircraft's
                    // maintenance details follow "MQ", each on its own line.
                    return tripDetails + "MQ" + Environment.NewLine + tripQuote.MaintenanceQuery + Environment.NewLine + aircraft?.GetMaintenanceQueryDetails(terminalServices);
                }
            }
            return tripQuote.MaintenanceQuery;
        }
        /// <summary>
        /// When the page is bound to the details view model, the given trip is assigned to the
        /// quote's Trip, which changes the caller's quote object.
        /// </summary>
        private string GetPricingDetails(TripQuoteView tripQuote, Trip trip, TerminalServiceClient terminalServices)
        {
            if (BindingContext is TransactionsDetailsPageViewModel viewModel)
            {
                tripQuote.Trip = trip;
            }
            return "";
        }
    }
}
