/*
 * Pairs an amount with a color, and defines a view whose constructor only loads its compiled XAML.
 */
using CalmeRia.Converters;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views.Templates
{
    public class PriceKeyModel
    {
        public Double Amount { set; get; }
        public Color Color { set; get; }
    }

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SeatTemplate : ContentView
    {
        public SeatTemplate()
        {
            // Builds the elements declared in the companion XAML, so it must run before they are
            // used.
            InitializeComponent();
        }
    }
}
