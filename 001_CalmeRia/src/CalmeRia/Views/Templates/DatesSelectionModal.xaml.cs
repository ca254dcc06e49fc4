using System;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using CalmeRia.CustomControl;
using System.Runtime.CompilerServices;

namespace CalmeRia.Views.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]

    public partial class DatesSelectionModal : ContentPage
    {
        /// <summary>
        /// Stored in ParentContextProperty through GetValue and SetValue, so a XAML binding and
        /// code that sets this property read and write the same value.
        /// </summary>
        public object ParentContext
        {
            get { return GetValue(ParentContextProperty); }
            set
            {
                SetValue(ParentContextProperty, value);
            }
        }

        public DatesSelectionModal()
        {
            InitializeComponent();

        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            // Runs on every appearance of the page, after the base handler, with 0 passed to
            // ChangeMonth.
            await datePicker.ChangeMonth(0);
        }

        /// <summary>
        /// Registered under the name "ParentContext" to match the wrapper property, with a null
        /// default and one-way binding.
        /// </summary>
        public static BindableProperty ParentContextProperty = BindableProperty.Create("ParentContext", typeof(Object),
                             typeof(DatesSelectionModal), null, BindingMode.OneWay);
    }
}
