/*
 * A dropdown view that shows its items in a bindable stack layout whose item template is chosen
 * once, in the constructor, from the view's XAML resources by a template kind. Later ListItems
 * changes set the stack's items source, so the list refreshes under the chosen template.
 * TapCommand and TapCommandParameter are bindable values stored on the view.
 */
using System.Collections.Generic;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views.Templates
{

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DropdownList : ContentView
    {
        public static BindableProperty ListItemsProperty =
            BindableProperty.Create(
                nameof(ListItems), typeof(IEnumerable<object>), typeof(DropdownList), null, BindingMode.OneWay,
                propertyChanged: (bindable, oldVal, newVal) =>
                {
                    // This compares object references, so assigning the same collection instance
                    // again does not reset the items source.
                    if (oldVal != newVal)
                    {
                        var c = bindable as DropdownList;
                        // The stack renders the new sequence as its children; a null value passes
                        // through as the items source.
                        BindableLayout.SetItemsSource(c.Stack, (IEnumerable<object>)newVal);
                    }
                });

        public static BindableProperty TapCommandProperty =
            BindableProperty.Create(
                nameof(TapCommand), typeof(ICommand), typeof(DropdownList), null, defaultBindingMode: BindingMode.OneWay);

        public static BindableProperty TapCommandParameterProperty =
            BindableProperty.Create(
                nameof(TapCommandParameter), typeof(object), typeof(DropdownList), null, defaultBindingMode: BindingMode.OneWay);

        /// <summary>
        /// This is a plain auto-property, not a bindable one, so setting it raises no
        /// property-change notification and bindings will not follow it.
        /// </summary>
        public bool DropDownListVisible { get; set; }

        public ICommand TapCommand
        {
            get => (ICommand)GetValue(TapCommandProperty);
            set => SetValue(TapCommandProperty, value);
        }

        public object TapCommandParameter
        {
            get => GetValue(TapCommandParameterProperty);
            set => SetValue(TapCommandParameterProperty, value);
        }

        public IEnumerable<object> ListItems
        {
            get => (IEnumerable<object>)GetValue(ListItemsProperty);
            set => SetValue(ListItemsProperty, value);
        }

        public DropdownList(DropdownTemplate templateType)
        {
            // This must run first, because it creates Stack and loads Resources, which the switch
            // below uses.
            InitializeComponent();
            switch (templateType)
            {
                case DropdownTemplate.CheckInTemplate:
                    // If the resource key is absent, the item template becomes null instead of
                    // throwing.
                    BindableLayout.SetItemTemplate(Stack, Resources.TryGetValue("checkInDataTemplate", out var checkInDataTemplate)
                        ? (DataTemplate)checkInDataTemplate
                        : null);
                    break;

                case DropdownTemplate.AncillaryTemplate:
                    BindableLayout.SetItemTemplate(Stack, Resources.TryGetValue("ancillaryDataTemplate", out var ancillaryDataTemplate)
                        ? (DataTemplate)ancillaryDataTemplate
                        : null);
                    break;

                case DropdownTemplate.SeatMapTemplate:
                    BindableLayout.SetItemTemplate(Stack, Resources.TryGetValue("seatMapDataTemplate", out var seatMapDataTemplate)
                        ? (DataTemplate)seatMapDataTemplate
                        : null);
                    break;

                case DropdownTemplate.SegmentTemplate:
                    BindableLayout.SetItemTemplate(Stack, Resources.TryGetValue("segmentTemplate", out var segmentTemplate)
                        ? (DataTemplate)segmentTemplate
                        : null);
                    break;

                default:
                    // Any template kind not matched above, including values added to the enum
                    // later, falls back to the "genericTemplate" resource.
                    BindableLayout.SetItemTemplate(Stack, Resources.TryGetValue("genericTemplate", out var genericTemplate)
                        ? (DataTemplate)genericTemplate
                        : null);
                    break;
            }
        }
    }
}
