/*
 * A Xamarin.Forms view whose bindable Selectable and Selected flags decide the visual state of its
 * ParentLayout element. A change to Selected switches between "Selected" and "Normal". A change to
 * Selectable picks "Normal" when turned off, or else "Selected" or "Selectable" from the current
 * Selected value. TapCommand and ShowSegmentIndicator are stored values with no change handler
 * here.
 */
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views.Templates
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class DropdownFlightSegmentTemplate : ContentView
	{
		public static BindableProperty TapCommandProperty = BindableProperty.Create(
			nameof(TapCommand), typeof(ICommand), typeof(DropdownFlightSegmentTemplate), null, BindingMode.TwoWay);

		/// <summary>
		/// Changes run SelectableChanged, which reads Selected to choose the state.
		/// </summary>
		public static BindableProperty SelectableProperty = BindableProperty.Create(
			nameof(Selectable), typeof(bool), typeof(DropdownFlightSegmentTemplate), false, BindingMode.TwoWay, propertyChanged: SelectableChanged);

		/// <summary>
		/// Changes run SelectSegment, which does not consult Selectable.
		/// </summary>
		public static BindableProperty SelectedProperty = BindableProperty.Create(
			nameof(Selected), typeof(bool), typeof(DropdownFlightSegmentTemplate), null, BindingMode.TwoWay, propertyChanged: SelectSegment);

		public static BindableProperty ShowSegmentIndicatorProperty = BindableProperty.Create(
			nameof(ShowSegmentIndicator), typeof(bool), typeof(DropdownFlightSegmentTemplate), false, BindingMode.TwoWay);

		public bool ShowSegmentIndicator
		{
			get => (bool)GetValue(ShowSegmentIndicatorProperty);
			set => SetValue(ShowSegmentIndicatorProperty, value);
		}

		public ICommand TapCommand
		{
			get => (ICommand)GetValue(TapCommandProperty);
			set => SetValue(TapCommandProperty, value);
		}

		public bool Selectable
		{
			get => (bool)GetValue(SelectableProperty);
			set => SetValue(SelectableProperty, value);
		}

		public bool Selected
		{
			get => (bool)GetValue(SelectedProperty);
			set => SetValue(SelectedProperty, value);
		}

		public DropdownFlightSegmentTemplate()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Maps the new Selected value directly to a state, so Selected set true shows "Selected"
		/// even while Selectable is false.
		/// </summary>
		private static void SelectSegment(BindableObject bindable, object oldVal, object newVal)
		{
			if (bindable is DropdownFlightSegmentTemplate dropdownFlightSegmentTemplate && oldVal != newVal)
			{
				if (((bool)newVal))
				{
					VisualStateManager.GoToState(dropdownFlightSegmentTemplate.ParentLayout, "Selected");
				}
				else
				{
					VisualStateManager.GoToState(dropdownFlightSegmentTemplate.ParentLayout, "Normal");
				}
			}
		}

		/// <summary>
		/// Selectable takes priority when false. When true, Selected picks between the two states:
		/// Selectable set true while Selected is true gives "Selected", and while Selected is false
		/// gives "Selectable".
		/// </summary>
		private static void SelectableChanged(BindableObject bindable, object oldVal, object newVal)
		{
			if (bindable is DropdownFlightSegmentTemplate dropdownFlightSegmentTemplate && oldVal != newVal)
			{
				if (((bool)newVal) == false)
				{
					VisualStateManager.GoToState(dropdownFlightSegmentTemplate.ParentLayout, "Normal");
				}
				else if (dropdownFlightSegmentTemplate.Selected == true)
				{
					VisualStateManager.GoToState(dropdownFlightSegmentTemplate.ParentLayout, "Selected");
				}
				else VisualStateManager.GoToState(dropdownFlightSegmentTemplate.ParentLayout, "Selectable");
			}
		}
	}
}
