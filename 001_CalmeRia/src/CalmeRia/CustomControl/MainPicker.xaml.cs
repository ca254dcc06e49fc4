/*
 * A Xamarin.Forms view that wraps a borderless picker, PickerField, in a frame and shows a
 * floating header label, HiddenLabel, that slides above the field on focus. Most bindable
 * properties pass their new values straight to PickerField, while Invalid recolours the text,
 * title and frame border. Selection moves both ways: SelectedItem, SelectedIndex and ItemsSource
 * push values into PickerField, and the picker's SelectedIndexChanged event writes SelectedIndex
 * and SelectedItem back and then runs ItemChangedCommand. Tapping the frame gives the picker focus
 * only while DisableSelection is false, and focusing clears Invalid.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using iOSSpecific = Xamarin.Forms.PlatformConfiguration.iOSSpecific;

namespace CalmeRia.CustomControl
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class MainPicker : ContentView
	{

		#region Bindable Properties

		public static void Init() { }

		/// <summary>
		/// When true, disables PickerField. The frame's tap command also reads this value in its
		/// canExecute check, so a disabled picker cannot be opened by tapping the frame.
		/// </summary>
		public static BindableProperty DisableSelectionProperty = BindableProperty.Create(nameof(DisableSelection),
												 typeof(bool), typeof(MainPicker), default(bool), BindingMode.OneWay,
												 propertyChanged: (bindable, oldVal, newVal) =>
												 {
													 if (oldVal != newVal)
													 ((MainPicker)bindable).PickerField.IsEnabled = !(bool)newVal;
												 });

		public bool DisableSelection
		{
			get { return (bool)GetValue(DisableSelectionProperty); }
			set { SetValue(DisableSelectionProperty, value); }
		}

		public static BindableProperty ItemChangedCommandProperty = BindableProperty.Create(nameof(ItemChangedCommand),
											typeof(ICommand), typeof(MainPicker), default(ICommand), BindingMode.OneWay);

		public ICommand ItemChangedCommand
		{
			get => (ICommand)GetValue(ItemChangedCommandProperty);
			set => SetValue(ItemChangedCommandProperty, value);
		}

		/// <summary>
		/// True paints the text, title and frame border in InvalidColor. False restores TextColor,
		/// PlaceHolderColor and BorderColor. PickerField_Focused sets this to false, so focusing
		/// always brings back the normal colours.
		/// </summary>
		public static BindableProperty InvalidProperty = BindableProperty.Create(nameof(Invalid),
											typeof(bool), typeof(MainPicker), default(bool), BindingMode.OneWay,
											propertyChanged: (bindable, oldVal, newVal) =>
											{
												if (oldVal != newVal)
												{
													var ctrl = bindable as MainPicker;

													if (!(bool)newVal)
													{
														ctrl.PickerField.TextColor = ctrl.TextColor;
														ctrl.PickerField.TitleColor = ctrl.PlaceHolderColor;
														ctrl.frame.BorderColor = ctrl.BorderColor;
													}
													else
													{
														ctrl.PickerField.TextColor = ctrl.InvalidColor;
														ctrl.PickerField.TitleColor = ctrl.InvalidColor;
														ctrl.frame.BorderColor = ctrl.InvalidColor;
													}
												}
											});

		public bool Invalid
		{
			get => (bool)GetValue(InvalidProperty);
			set => SetValue(InvalidProperty, value);
		}

		/// <summary>
		/// Writes PickerField first and then the bindable property. The property's changed callback
		/// writes the same index to PickerField again.
		/// </summary>
		public int SelectedIndex
		{
			get => (int)GetValue(SelectedIndexProperty);
			set
			{
				PickerField.SelectedIndex = value;
				SetValue(SelectedIndexProperty, value);
			}
		}

		/// <summary>
		/// Feeds one string to both the picker's placeholder title and the floating label, so the
		/// label shows the same text once it rises above the field.
		/// </summary>
		public static BindableProperty TitleProperty = BindableProperty.Create(nameof(Title),
										   typeof(string), typeof(MainPicker), default(string), BindingMode.Default,
										   propertyChanged: (bindable, oldVal, newVal) =>

										   {
											   BorderlessPicker picker = ((MainPicker)bindable).PickerField;

											   if (oldVal != newVal)
											   {
												   picker.Title = (string)newVal;
												   ((MainPicker)bindable).HiddenLabel.Text = (string)newVal;
											   }
										   });

		public string Title
		{
			get => (string)GetValue(TitleProperty);
			set => SetValue(TitleProperty, value);
		}

		public static BindableProperty AccentColorProperty = BindableProperty.Create(nameof(AccentColor),
								typeof(Color), typeof(MainPicker), Color.Accent, BindingMode.OneWay, null);

		public Color AccentColor
		{
			get => (Color)GetValue(AccentColorProperty);
			set => SetValue(AccentColorProperty, value);
		}

		/// <summary>
		/// Swaps the picker's list and, if an item is already selected, finds it again in the new
		/// list. For example, with SelectedItem B and a new list [A, B, C], IndexOf gives 1 and
		/// SelectedIndex becomes 1. If B is not in the list, IndexOf gives -1, which clears the
		/// picker selection.
		/// </summary>
		public static BindableProperty ItemsSourceProperty = BindableProperty.Create(nameof(ItemsSource),
							typeof(System.Collections.IList), typeof(MainPicker), default(System.Collections.IList), BindingMode.OneWay,
							propertyChanged: (bindable, oldVal, newVal) =>
							{
								MainPicker ctrl = (MainPicker)bindable;

								if (oldVal != newVal)
								{
									ctrl.PickerField.ItemsSource = (System.Collections.IList)newVal;
									if (ctrl.SelectedItem != null && newVal != null)
										ctrl.SelectedIndex = ctrl.PickerField.ItemsSource.IndexOf(ctrl.SelectedItem);
								}
							});

		public System.Collections.IList ItemsSource
		{
			get => (System.Collections.IList)GetValue(ItemsSourceProperty);
			set
			{
				PickerField.ItemsSource = value;
				SetValue(ItemsSourceProperty, value);
			}
		}

		/// <summary>
		/// A change is pushed into PickerField. When the picker raises SelectedIndexChanged, the
		/// handler writes SelectedIndex and this property back from ItemsSource.
		/// </summary>
		public static BindableProperty SelectedItemProperty = BindableProperty.Create(nameof(SelectedItem),
		typeof(object), typeof(MainPicker), default(object), BindingMode.TwoWay,
		propertyChanged: (bindable, oldVal, newVal) =>
		{
			MainPicker ctrl = (MainPicker)bindable;

			if (oldVal != newVal)
			{
				ctrl.PickerField.SelectedItem = newVal;
			}
		});

		public object SelectedItem
		{
			get => GetValue(SelectedItemProperty);
			set
			{
				SetValue(SelectedItemProperty, value);
			}
		}

		/// <summary>
		/// Write-only and not stored; the binding lives only on PickerField.
		/// </summary>
		public BindingBase ItemDisplayBinding
		{
			set
			{
				PickerField.ItemDisplayBinding = value;
			}
		}

		/// <summary>
		/// The default of -1 means no selection, which matches the picker's own value for an empty
		/// selection.
		/// </summary>
		public static BindableProperty SelectedIndexProperty = BindableProperty.Create("SelectedIndexProperty",
									typeof(int), typeof(MainPicker), -1, BindingMode.OneWay,
									propertyChanged: (bindable, oldVal, newVal) =>
									{
										MainPicker ctrl = (MainPicker)bindable;
										ctrl.PickerField.SelectedIndex = (int)newVal;
									});

		/// <summary>
		/// Only changes opacity, so the picker keeps its place in the layout.
		/// </summary>
		public static BindableProperty HidePickerProperty = BindableProperty.Create(nameof(HidePicker),
											typeof(bool), typeof(MainPicker), default(bool), BindingMode.OneWay,
											propertyChanged: (b, o, n) =>
											{
												if ((bool)n)
												{
													(b as MainPicker).PickerField.Opacity = 0;
												}
												else
													(b as MainPicker).PickerField.Opacity = 1;
											});

		public bool HidePicker
		{
			get { return (bool)GetValue(HidePickerProperty); }
			set { SetValue(HidePickerProperty, value); }
		}

		#endregion

		#region Value Properties

		public static readonly BindableProperty IsRequiredProperty =
			BindableProperty.Create(nameof(IsRequired), typeof(bool), typeof(MainPicker), null);

		public Color HeaderColor
		{
			get { return (Color)GetValue(HeaderColorProperty); }
			set { SetValue(HeaderColorProperty, value); }
		}

		public Color TextColor
		{
			get { return (Color)GetValue(TextColorProperty); }
			set { SetValue(TextColorProperty, value); }
		}

		public Color PlaceHolderColor
		{
			get { return (Color)GetValue(PlaceHolderColorProperty); }
			set { SetValue(PlaceHolderColorProperty, value); }
		}

		public Color Background
		{
			get { return (Color)GetValue(BackgroundProperty); }
			set { SetValue(BackgroundProperty, value); }
		}

		public Color BorderColor
		{
			get { return (Color)GetValue(BorderColorProperty); }
			set { SetValue(BorderColorProperty, value); }
		}

		public bool ShowBottomBorder
		{
			get { return (bool)GetValue(ShowBottomBorderProperty); }
			set { SetValue(ShowBottomBorderProperty, value); }
		}

		public Color InvalidColor
		{
			get { return (Color)GetValue(InvalidColorProperty); }
			set { SetValue(InvalidColorProperty, value); }
		}
		#endregion

		#region Properties

		public ICommand FocusCommand { get; private set; }

		public bool IsRequired
		{
			get { return (bool)GetValue(IsRequiredProperty); }
			set => SetValue(IsRequiredProperty, value);
		}

		public static readonly BindableProperty HeaderColorProperty =
			BindableProperty.Create(nameof(HeaderColor), typeof(Color), typeof(MainPicker), null);

		public static readonly BindableProperty TextColorProperty =
			BindableProperty.Create(nameof(TextColor), typeof(Color), typeof(MainPicker), null);

		public static readonly BindableProperty PlaceHolderColorProperty =
			BindableProperty.Create(nameof(PlaceHolderColor), typeof(Color), typeof(MainPicker), null);

		public static readonly BindableProperty BackgroundProperty =
			BindableProperty.Create(nameof(Background), typeof(Color), typeof(MainPicker), null);

		public static readonly BindableProperty BorderColorProperty =
			BindableProperty.Create(nameof(BorderColor), typeof(Color), typeof(MainPicker), null);

		public static readonly BindableProperty ShowBottomBorderProperty =
			BindableProperty.Create(nameof(ShowBottomBorder), typeof(bool), typeof(MainPicker), false);

		public static readonly BindableProperty InvalidColorProperty =
			BindableProperty.Create(nameof(InvalidColor), typeof(Color), typeof(MainPicker), null, BindingMode.TwoWay);

		public static readonly BindableProperty iOSPickerUpdateModeProperty =
			BindableProperty.Create(nameof(iOSPickerUpdateMode), typeof(iOSSpecific.UpdateMode), typeof(MainPicker), iOSSpecific.UpdateMode.Immediately);

		public iOSSpecific.UpdateMode iOSPickerUpdateMode
		{
			get { return (iOSSpecific.UpdateMode)GetValue(iOSPickerUpdateModeProperty); }
			set { SetValue(iOSPickerUpdateModeProperty, value); }
		}
		#endregion

		/// <summary>
		/// Property-changed callbacks run only on later changes, so the constructor copies the
		/// current default values into PickerField once.
		/// </summary>
		public MainPicker()
		{
			InitializeComponent();

			// Binding contexts point at the control itself, so XAML bindings on PickerField and
			// frame resolve against MainPicker's own properties.
			PickerField.BindingContext = this;
			PickerField.ItemsSource = ItemsSource;
			PickerField.Title = Title;
			PickerField.TitleColor = PlaceHolderColor;
			PickerField.TextColor = TextColor;
			// Starts with nothing selected.
			PickerField.SelectedIndex = -1;

			this.PickerField.SelectedIndexChanged += PickerField_SelectedIndexChanged;
			this.PickerField.Focused += PickerField_Focused;
			this.PickerField.Unfocused += PickerField_Unfocused;

			frame.BindingContext = this;
			// TapGestureRecognizer checks canExecute before running the command. With
			// DisableSelection set, a tap on the frame does nothing.
			frame.GestureRecognizers.Add(new TapGestureRecognizer
			{
				Command = new Command(() => PickerField.Focus(), () => !this.DisableSelection)
			});
		}

		/// <summary>
		/// If nothing was chosen, the label is hidden so the placeholder title shows alone.
		/// Otherwise the label stays raised and the header and border colours are restored.
		/// </summary>
		private void PickerField_Unfocused(object sender, FocusEventArgs e)
		{
			if (PickerField.SelectedItem == null)
			{
				HiddenLabel.IsVisible = false;
			}
			else
			{
				HiddenLabel.TextColor = HeaderColor;
				Border.Color = BorderColor;
			}
		}

		/// <summary>
		/// An async void event handler. Setting Invalid to false runs its changed callback, which
		/// restores normal colours before the label is shown.
		/// </summary>
		private async void PickerField_Focused(object sender, FocusEventArgs e)
		{
			Invalid = false;
			PickerField.TitleColor = PlaceHolderColor;
			Border.Color = BorderColor;

			HiddenLabel.IsVisible = true;

			// Fades the label in over 60 ms while it slides over 200 ms to 4 units above
			// Container's Y. The header colour is applied only after both animations finish.
			await Task.WhenAll(HiddenLabel.FadeTo(1, 60, null),
									HiddenLabel.TranslateTo(HiddenLabel.TranslationX, Container.Y - 4, 200, Easing.CubicInOut));

			HiddenLabel.TextColor = HeaderColor;
		}

		/// <summary>
		/// Places the label in its raised spot without animation, because the selection can change
		/// in code while the picker has no focus.
		/// </summary>
		void PickerField_SelectedIndexChanged(object sender, EventArgs e)
		{
			HiddenLabel.TranslationY = Container.Y - 4;
			HiddenLabel.IsVisible = true;
			HiddenLabel.Opacity = 1;
			HiddenLabel.TextColor = HeaderColor;

			var index = (sender as Picker).SelectedIndex;

			// An index of -1 means the selection was cleared. In that case nothing is written back
			// and the command does not run.
			if (index > -1)
			{
				SelectedIndex = index;
				// Indexes MainPicker's own ItemsSource. The setter and the changed callback both
				// hand this same list to PickerField, so the index lines up with the picker's
				// items.
				SelectedItem = ItemsSource[index];
				// Runs with a null parameter after SelectedItem is updated, so the command can
				// read the new selection through its binding.
				ItemChangedCommand?.Execute(null);
			}
		}
	}
}
