using AAEncore.Services;
using CalmeRia.Interfaces;
using CalmeRia.Models;
using CalmeRia.Services;
using CalmeRia.Views.Shared;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views.Templates
{
    public partial class FlightSummarySegmentTemplate : ContentView
    {
        /// <summary>
        /// Defines the ParentScrollView bindable property.
        /// </summary>
        public static BindableProperty ParentScrollViewProperty = BindableProperty.Create(
                                                                           propertyName: "ParentScrollView",
                                                                           returnType: typeof(ScrollView),
                                                                           declaringType: typeof(FlightSearchResultsSegmentTemplate),
                                                                           defaultValue: default(ScrollView)
                                                                       );

        /// <summary>
        /// Defines the ChangeFareCommand bindable property.
        /// </summary>
        public static BindableProperty ChangeFareCommandProperty = BindableProperty.Create(
                                                                           propertyName: "ChangeFareCommand",
                                                                           returnType: typeof(ICommand),
                                                                           declaringType: typeof(FlightSummarySegmentTemplate),
                                                                           defaultValue: default(ICommand)
                                                                       );
    }
}
