/*
 * Hosts one ancillary section of a booking page, with a header grid whose columns come from the
 * first passenger's selections and per-row content grids that scroll sideways together. The parent
 * page sets the bindable properties; their change callbacks feed the column headers and attach the
 * tap and change-button commands. Two scroll handlers keep the header strip and every content row
 * at the same horizontal offset, in whichever direction the user drags.
 */
using CalmeRia.Model;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PNRPageAncillarySectionTemplate : ContentView
    {
        public static BindableProperty GroupLabelProperty =
                    BindableProperty.Create(nameof(GroupLabel), typeof(string), typeof(PNRPageAncillarySectionTemplate),
                        default(string));

        /// <summary>
        /// The change button text is "change" unless the parent binds another label.
        /// </summary>
        public static BindableProperty ButtonLabelProperty =
                    BindableProperty.Create(nameof(ButtonLabel), typeof(string), typeof(PNRPageAncillarySectionTemplate),
                        "change");
        public static BindableProperty ChangeButtonVisibleProperty =
                    BindableProperty.Create(nameof(ChangeButtonVisible), typeof(bool), typeof(PNRPageAncillarySectionTemplate));
        public static BindableProperty AncillaryListProperty =
                    BindableProperty.Create(nameof(AncillaryList), typeof(List<PassengerAncillarySelection>), typeof(PNRPageAncillarySectionTemplate),
                        default(List<PassengerAncillarySelection>), propertyChanged: (bindable, oldVal, newVal) =>
                        {
                            // A failed cast yields null, and the null check below then ignores the
                            // change.
                            var view = bindable as PNRPageAncillarySectionTemplate;
                            // Only a new list reference gets here, so a list changed in place
                            // leaves the headers as they were.
                            if (view != null && oldVal != newVal)
                            {
                                // Column headers come from the first passenger only. With two
                                // passengers of three selections each, the three headers are
                                // passenger one's selections. A null or empty list sets the source
                                // to null, which clears the headers.
                                BindableLayout.SetItemsSource(view.columnHeaderContainer, (newVal as IEnumerable<PassengerAncillarySelection>)?.FirstOrDefault()?.AncillarySelections);
                            }
                        });

        public bool ChangeButtonVisible
        {
            get => (bool)GetValue(ChangeButtonVisibleProperty);
            set => SetValue(ChangeButtonVisibleProperty, value);
        }

        public AncillarySetModel AncillaryGroup
        {
            get => (AncillarySetModel)GetValue(AncillaryGroupProperty);
            set => SetValue(AncillaryGroupProperty, value);
        }

        /// <summary>
        /// The tap command is attached to the frame as a gesture recognizer with parameter 1, the
        /// same parameter the change button sends.
        /// </summary>
        public static BindableProperty TapCommandProperty =
                    BindableProperty.Create(nameof(TapCommand), typeof(ICommand), typeof(PNRPageAncillarySectionTemplate),
                        default(ICommand), propertyChanged: (b, o, n) =>
                        {
                            var bd = (b as PNRPageAncillarySectionTemplate).frame;
                            bd.GestureRecognizers.Add(new TapGestureRecognizer { Command = n as ICommand, CommandParameter = 1 });
                        });

        public string AncillaryLabel
        {
            get => (string)GetValue(AncillaryLabelProperty);
            set => SetValue(AncillaryLabelProperty, value);
        }

        public bool ShowBaggageAllowance
        {
            get => (bool)GetValue(ShowBaggageAllowanceProperty);
            set => SetValue(ShowBaggageAllowanceProperty, value);
        }

        public string GroupLabel
        {
            get => (string)GetValue(GroupLabelProperty);
            set => SetValue(GroupLabelProperty, value);
        }

        public string ButtonLabel
        {
            get => (string)GetValue(ButtonLabelProperty);
            set => SetValue(ButtonLabelProperty, value);
        }

        public List<PassengerAncillarySelection> AncillaryList
        {
            get => (List<PassengerAncillarySelection>)GetValue(AncillaryListProperty);
            set => SetValue(AncillaryListProperty, value);
        }

        public ICommand TapCommand
        {
            get => (ICommand)GetValue(TapCommandProperty);
            set => SetValue(TapCommandProperty, value);
        }

        /// <summary>
        /// Setting the control as its own binding context before the XAML loads makes the
        /// template's bindings read these properties. It also stops the parent's context from
        /// flowing in, so data must arrive through the properties.
        /// </summary>
        public PNRPageAncillarySectionTemplate()
        {
            BindingContext = this;
            InitializeComponent();
        }

        public static BindableProperty ShowBaggageAllowanceProperty =
                    BindableProperty.Create(nameof(ShowBaggageAllowance), typeof(bool),
                        typeof(PNRPagePassengerSectionTemplate), false);

        public static BindableProperty AncillaryLabelProperty =
                    BindableProperty.Create(nameof(AncillaryLabel), typeof(string),
                        typeof(PNRPageAncillarySectionTemplate), default(string));

        public bool Expanded
        {
            get => (bool)GetValue(ExpandedProperty);
            set => SetValue(ExpandedProperty, value);
        }

        public bool ShowCheckMark
        {
            get => (bool)GetValue(ShowCheckMarkProperty);
            set => SetValue(ShowCheckMarkProperty, value);
        }

        public string IconSource
        {
            get => (string)GetValue(IconSourceProperty);
            set => SetValue(IconSourceProperty, value);
        }

        public Color IconColor
        {
            get => (Color)GetValue(IconColorProperty);
            set => SetValue(IconColorProperty, value);
        }

        public ICommand OpenAncillaryPageCommand
        {
            get => (ICommand)GetValue(OpenAncillaryPageCommandProperty);
            set => SetValue(OpenAncillaryPageCommandProperty, value);
        }

        public static BindableProperty ExpandedProperty =
                    BindableProperty.Create(nameof(Expanded), typeof(bool),
                        typeof(PNRPageAncillarySectionTemplate), null, BindingMode.TwoWay);

        public static BindableProperty ShowCheckMarkProperty =
                    BindableProperty.Create(nameof(ShowCheckMark), typeof(bool),
                        typeof(PNRPageAncillarySectionTemplate));

        public static BindableProperty IconSourceProperty =
                    BindableProperty.Create(nameof(IconSource), typeof(string),
                        typeof(PNRPageAncillarySectionTemplate));

        public static BindableProperty IconColorProperty =
                    BindableProperty.Create(nameof(IconColor), typeof(Color),
                        typeof(PNRPageAncillarySectionTemplate));

        /// <summary>
        /// This command goes straight onto the change button with no binding, so the button only
        /// gets a command once a value is set here.
        /// </summary>
        public static BindableProperty OpenAncillaryPageCommandProperty =
                    BindableProperty.Create(nameof(OpenAncillaryPageCommand), typeof(ICommand),
                    typeof(PNRPageAncillarySectionTemplate),
                    propertyChanged: (bindable, oldVal, newVal) =>
                    {
                        var view = (PNRPageAncillarySectionTemplate)bindable;
                        view.changeButton.Command = (ICommand)newVal;
                        // Parameter 1 matches the frame tap, so both controls call their command
                        // with the same argument.
                        view.changeButton.CommandParameter = 1;
                    });

        public static BindableProperty AncillaryGroupProperty =
                    BindableProperty.Create(nameof(AncillaryGroup), typeof(AncillarySetModel), typeof(PNRPageAncillarySectionTemplate),
                        default(AncillarySetModel));

        /// <summary>
        /// Runs when the user scrolls the header strip. It copies the header's horizontal offset to
        /// every row currently in the content stack. Vertical offset is forced to 0, and the jump
        /// is not animated.
        /// </summary>
        public async void HeadersScrolled(object sender, ScrolledEventArgs e)
        {
            var scrollViewX = (sender as ScrollView).ScrollX;
            // Each row's scroll is started from an async lambda that ForEach doesn't wait on, so
            // the rows move independently of one another.
            contentStack.Children.ToList().ForEach(async (gridRow) =>
            {
                // Each row is searched by name for its own "contentScrollView", so every row
                // template must declare a scroll view with that name.
                var scrollView = gridRow.FindByName("contentScrollView") as ScrollView;
                await scrollView.ScrollToAsync(scrollViewX, 0, false);
            });
        }

        /// <summary>
        /// The reverse of HeadersScrolled: when any content row scrolls, the header strip jumps to
        /// the same X. For example, a row dragged to 120 moves the headers to 120 as well.
        /// </summary>
        public async void ContentScrolled(object sender, ScrolledEventArgs e)
        {
            var scrollViewX = (sender as ScrollView).ScrollX;
            await this.headersScrollView.ScrollToAsync(scrollViewX, 0, false);
        }
    }
}
