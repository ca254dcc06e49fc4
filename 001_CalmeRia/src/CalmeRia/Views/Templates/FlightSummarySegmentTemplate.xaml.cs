/*
 * Shows a flight segment summary with a fare details section the user can toggle, and scrolls the
 * host's scroll view to center that section when it opens. The host supplies the scroll view and a
 * command through bindable properties, and the expanded flag raises change notifications so
 * bindings can follow it.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FlightSummarySegmentTemplate : ContentView
    {
        private bool _fareDetailsIsExpanded;

        public static BindableProperty ParentScrollViewProperty =
            BindableProperty.Create(nameof(ParentScrollView), typeof(ScrollView), typeof(FlightSummarySegmentTemplate));

        public ScrollView ParentScrollView
        {
            get => (ScrollView)GetValue(ParentScrollViewProperty);
            set => SetValue(ParentScrollViewProperty, value);
        }

        public static BindableProperty ChangeFareCommandProperty =
            BindableProperty.Create(nameof(ChangeFareCommand), typeof(ICommand), typeof(FlightSummarySegmentTemplate));

        public ICommand ChangeFareCommand
        {
            get => (ICommand)GetValue(ChangeFareCommandProperty);
            set => SetValue(ChangeFareCommandProperty, value);
        }

        public FlightSummarySegmentTemplate()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The flag is flipped first, so the scroll runs only when the section opens.
        /// ParentScrollView must already be set by the host before any tap.
        /// </summary>
        private async void FareDetailsTapped(object sender, EventArgs e)
        {
            FareDetailsIsExpanded = !FareDetailsIsExpanded;
            if (FareDetailsIsExpanded)
                await ParentScrollView.ScrollToAsync(FareDetailsFrame, ScrollToPosition.Center, true);
        }

        public bool FareDetailsIsExpanded
        {
            get { return _fareDetailsIsExpanded; }
            set
            {
                _fareDetailsIsExpanded = value;
                // Without this notification, bindings on FareDetailsIsExpanded would not update
                // when it changes.
                OnPropertyChanged(nameof(FareDetailsIsExpanded));
            }
        }
    }
}
