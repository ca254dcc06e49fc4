/*
 * Declares the page's bindable Total, default 0, which the balance label reads with the page as
 * its source.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views
{
    public partial class TicketDetailsPage : ContentPage
    {
        public static BindableProperty TotalProperty = BindableProperty.Create("Total", typeof(double), typeof(TicketDetailsPage), 0d, BindingMode.OneWay);
    }
}
