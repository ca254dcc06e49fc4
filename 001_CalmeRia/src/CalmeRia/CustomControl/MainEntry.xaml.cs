/*
 * Wraps a Xamarin.Forms Entry (EntryField) in a framed ContentView that adds a floating header
 * label (HiddenLabel), a sticky text label, a required marker and invalid-state colouring. Each
 * bindable property's change callback pushes its value onto the named child views from the XAML,
 * so those children hold the visible state. The focus and unfocus handlers wired in the
 * constructor fade the header in and out and swap the Entry's own placeholder, while the Text
 * callback does the same when text is set from code or a binding. Completion is forwarded through
 * the Completed field after the Entry is unfocused.
 */
using CalmeRia.CustomControl.Effects;
using CalmeRia.CustomControl.Triggers;
using System;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.CustomControl
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainEntry : ContentView
    {
        #region Bindable Property Entry
        /// <summary>
        /// When the new value is NumberOnly, a TextChanged event trigger running
        /// NumberValidationTrigger is attached to EntryField. The callback only adds triggers, so a
        /// trigger attached here stays in place if Restriction is later set to another value.
        /// </summary>
        public static BindableProperty RestrictionProperty =
            BindableProperty.Create("Restriction", typeof(RestrictionType), typeof(MainEntry), null, BindingMode.OneWay,
                propertyChanged: (bindable, oldVal, newVal) =>
                {
                    if (oldVal != newVal)
                    {
                        if ((RestrictionType)newVal == RestrictionType.NumberOnly)
                        {
                            EventTrigger eventTrigger = new EventTrigger() { Event = "TextChanged" };
                            eventTrigger.Actions.Add(new NumberValidationTrigger());
                            (bindable as MainEntry).EntryField.Triggers.Add(eventTrigger);
                        }
                    }
                });

        /// <summary>
        /// Copies the value straight onto EntryField.MaxLength, so the inner Entry does the length
        /// limiting.
        /// </summary>
        public static BindableProperty MaxLengthProperty =
            BindableProperty.Create("MaxLength", typeof(int), typeof(MainEntry), null, BindingMode.OneWay,
                propertyChanged: (bindable, oldVal, newVal) =>
                {
                    if (oldVal != newVal)
                    {
                        (bindable as MainEntry).EntryField.MaxLength = (int)newVal;
                    }
                });

        /// <summary>
        /// Whatever the new value, this only recolours the required marker with InvalidColor. Its
        /// visibility is handled by the focus handlers, which show it on unfocus with empty text
        /// only when Required is true.
        /// </summary>
        public static BindableProperty RequiredProperty =
            BindableProperty.Create("Required", typeof(bool), typeof(MainEntry), false, propertyChanged: (bindable, oldVal, newVal) =>
            {
                var entry = bindable as MainEntry;
                entry.RequiredMarkerEntry.TextColor = entry.InvalidColor;
            }, defaultBindingMode: BindingMode.OneWay);

        /// <summary>
        /// Mirrors the value into LabelStickyText; the label is the only place this text is
        /// displayed.
        /// </summary>
        public static BindableProperty StickyTextProperty =
            BindableProperty.Create("StickyText", typeof(string), typeof(MainEntry), string.Empty, propertyChanged: (bindable, oldVal, newVal) =>
            {
                if (oldVal != newVal)
                {
                    var entry = bindable as MainEntry;
                    entry.LabelStickyText.Text = (string)newVal;
                }
            }, defaultBindingMode: BindingMode.OneWay);

        public static BindableProperty StickyTextColorProperty =
            BindableProperty.Create("StickyTextColor", typeof(Color), typeof(MainEntry), Color.Black, propertyChanged: (bindable, oldVal, newVal) =>
            {
                if (oldVal != newVal)
                {
                    var entry = bindable as MainEntry;
                    entry.LabelStickyText.TextColor = (Color)newVal;
                }
            }, defaultBindingMode: BindingMode.OneWay);

        /// <summary>
        /// Has no change callback: its colour is read when Invalid or Required changes, so changing
        /// it while Invalid is already true does not repaint until Invalid toggles.
        /// </summary>
        public static BindableProperty InvalidColorProperty =
            BindableProperty.Create("InvalidColor", typeof(Color), typeof(MainEntry), Color.Red, BindingMode.OneWay);

        /// <summary>
        /// Two-way, so a view model can both set and observe it; the focus handler resets it to
        /// false, which pushes false back through the binding.
        /// </summary>
        public static BindableProperty InvalidProperty =
            BindableProperty.Create("Invalid", typeof(bool), typeof(MainEntry), null, BindingMode.TwoWay, propertyChanged: (bindable, oldVal, newVal) =>
           {
               if (oldVal != newVal)
               {
                   var entry = bindable as MainEntry;
                   // True paints text, placeholder and frame border in InvalidColor; false
                   // restores TextColor, PlaceHolderColor and BorderColor, so those three colours
                   // are re-applied at that point.
                   if ((bool)newVal)
                   {
                       entry.EntryField.TextColor = entry.InvalidColor;
                       entry.EntryField.PlaceholderColor = entry.InvalidColor;
                       entry.frame.BorderColor = entry.InvalidColor;
                   }
                   else
                   {
                       entry.EntryField.TextColor = entry.TextColor;
                       entry.EntryField.PlaceholderColor = entry.PlaceHolderColor;
                       entry.frame.BorderColor = entry.BorderColor;
                   }
               }
           });

        /// <summary>
        /// Adds an AllCapsEntryEffect to EntryField when set to true. Setting false adds nothing
        /// and does not remove an effect added earlier, and each further true adds another
        /// instance.
        /// </summary>
        public static BindableProperty AllCapsProperty =
            BindableProperty.Create("AllCaps", typeof(bool), typeof(MainEntry), false, BindingMode.OneWay, propertyChanged: (bindable, oldVal, newVal) =>
             {
                 var entry = bindable as MainEntry;
                 if ((bool)newVal)
                 {
                     entry.EntryField.Effects.Add(new AllCapsEntryEffect());
                 }
             });
        #endregion
        /// <summary>
        /// Backed by StickyTextBoldProperty, which defaults to true.
        /// </summary>
        public bool StickyTextBold
        {
            get => (bool)GetValue(StickyTextBoldProperty);
            set => SetValue(StickyTextBoldProperty, value);
        }

        public double FontSize
        {
            get => (double)GetValue(FontSizeProperty);
            set
            {
                SetValue(FontSizeProperty, value);
            }
        }

        public bool AllCaps
        {
            get => (bool)GetValue(AllCapsProperty);
            set
            {
                SetValue(AllCapsProperty, value);
            }
        }

        public bool Invalid
        {
            get => (bool)GetValue(InvalidProperty);
            set
            {
                SetValue(InvalidProperty, value);
            }
        }

        public RestrictionType Restriction
        {
            get => (RestrictionType)GetValue(RestrictionProperty);
            set
            {
                SetValue(RestrictionProperty, value);
            }
        }

        public int MaxLength
        {
            get => (int)GetValue(MaxLengthProperty);
            set
            {
                SetValue(MaxLengthProperty, value);
            }
        }

        public bool Required
        {
            get => (bool)GetValue(RequiredProperty);
            set
            {
                SetValue(RequiredProperty, value);
            }
        }

        public string StickyText
        {
            get => (string)GetValue(StickyTextProperty);
            set
            {
                SetValue(StickyTextProperty, value);
            }
        }

        public Color StickyTextColor
        {
            get => (Color)GetValue(StickyTextColorProperty);
            set
            {
                SetValue(StickyTextColorProperty, value);
            }
        }

        public Color InvalidColor
        {
            get => (Color)GetValue(InvalidColorProperty);
            set
            {
                SetValue(InvalidColorProperty, value);
            }
        }

        /// <summary>
        /// Backed by IsPasswordProperty, whose callback copies the value onto
        /// EntryField.IsPassword.
        /// </summary>
        public bool IsPassword
        {
            get => (bool)GetValue(IsPasswordProperty);
            set
            {
                SetValue(IsPasswordProperty, value);
            }
        }

        /// <summary>
        /// Two-way text value. Non-empty text raises the header label to full opacity with the
        /// Placeholder text in HeaderColor, so text set by code shows its header without a focus
        /// event. Null or empty text hides the header and puts the placeholder back on EntryField.
        /// For example, a value going from "abc" to "" takes the second branch.
        /// </summary>
        public static BindableProperty TextProperty =
            BindableProperty.Create("Text", typeof(string), typeof(MainEntry), null, BindingMode.TwoWay, propertyChanged: (bindable, oldVal, newVal) =>
            {
                if (oldVal != newVal && !string.IsNullOrEmpty((string)newVal))
                {
                    (bindable as MainEntry).HiddenLabel.Text = (bindable as MainEntry).Placeholder;
                    (bindable as MainEntry).HiddenLabel.TextColor = (bindable as MainEntry).HeaderColor;
                    (bindable as MainEntry).HiddenLabel.Opacity = 1;
                }
                else if (string.IsNullOrEmpty((string)newVal))
                {
                    (bindable as MainEntry).HiddenLabel.Opacity = 0;
                    (bindable as MainEntry).EntryField.Placeholder = (bindable as MainEntry).Placeholder;
                }
            });

        /// <summary>
        /// Sets the placeholder on EntryField and also rebuilds HiddenLabel's FormattedText as a
        /// single span holding the same string, so the header and placeholder always start with
        /// matching text.
        /// </summary>
        public static BindableProperty PlaceholderProperty =
            BindableProperty.Create("Placeholder", typeof(string), typeof(MainEntry), null, BindingMode.TwoWay,
                propertyChanged: (bindable, oldVal, newVal) =>
            {
                var entry = (MainEntry)bindable;
                entry.EntryField.Placeholder = (string)newVal;
                entry.HiddenLabel.FormattedText = new FormattedString();
                entry.HiddenLabel.FormattedText.Spans.Insert(0, new Span() { Text = (string)newVal });
            });

        public static BindableProperty IsPasswordProperty =
            BindableProperty.Create("IsPassword", typeof(bool), typeof(MainEntry), false,
                propertyChanged: (bindable, oldVal, newVal) =>
                {
                    var entry = (MainEntry)bindable;
                    entry.EntryField.IsPassword = (bool)newVal;
                });

        public static BindableProperty KeyboardProperty =
            BindableProperty.Create("Keyboard", typeof(Keyboard), typeof(MainEntry), Keyboard.Default,
                propertyChanged: (bindable, oldVal, newVal) =>
                {
                    var entry = (MainEntry)bindable;
                    entry.EntryField.Keyboard = (Keyboard)newVal;
                });

        public static BindableProperty IconProperty = BindableProperty.Create("Icon", typeof(string), typeof(MainEntry), string.Empty, BindingMode.OneWay);

        /// <summary>
        /// Backing store for BorderColor, which the focus handlers and the Invalid=false branch
        /// apply to Border and frame.
        /// </summary>
        public static BindableProperty BorderColorProperty = BindableProperty.Create("BorderColor", typeof(Color), typeof(MainModalPicker), null, BindingMode.TwoWay);

        public static BindableProperty BackgroundProperty = BindableProperty.Create("Background", typeof(Color), typeof(MainModalPicker), null, BindingMode.TwoWay);

        /// <summary>
        /// Exposed through ShowBottomBorder; nothing in this class reads it beyond the accessor.
        /// </summary>
        public static BindableProperty ShowBottomBorderProperty = BindableProperty.Create("ShowBottomBorder", typeof(bool), typeof(MainEntry), false, BindingMode.OneWay);

        public static BindableProperty FontSizeProperty = BindableProperty.Create("FontSize", typeof(double), typeof(MainEntry), 16d, BindingMode.OneWay);

        /// <summary>
        /// Only the change to false is handled, by clearing LabelStickyText's FontAttributes;
        /// changing back to true does not set bold here.
        /// </summary>
        public static BindableProperty StickyTextBoldProperty = BindableProperty.Create("StickyTextBold", typeof(bool), typeof(MainEntry), true, BindingMode.OneWay,
            propertyChanged: (b, o, n) =>
            {
                var main = b as MainEntry;
                if ((bool)n != (bool)o)
                {
                    var newValue = (bool)n;
                    if (!newValue)
                        main.LabelStickyText.FontAttributes = FontAttributes.None;
                }
            });

        public static BindableProperty IconColorProperty = BindableProperty.Create("IconColor", typeof(Color), typeof(MainEntry), Color.LightGray, BindingMode.OneWay);

        /// <summary>
        /// Plain delegate field rather than an event; the focus handler invokes it with this
        /// control as sender after Invalid has been reset.
        /// </summary>
        public EventHandler EntryFocused;

        /// <summary>
        /// Read by the Text callback and both focus handlers to colour the floating header label.
        /// </summary>
        public static BindableProperty HeaderColorProperty = BindableProperty.Create("HeaderColorProperty", typeof(Color), typeof(MainEntry), null, BindingMode.OneWay);


        /// <summary>
        /// These three colours have no change callbacks; the constructor copies their values once,
        /// and the Invalid=false branch re-applies TextColor and PlaceHolderColor.
        /// </summary>
        public static BindableProperty PlaceHolderColorProperty = BindableProperty.Create("PlaceHolderColor", typeof(Color), typeof(MainEntry), null, BindingMode.OneWay);
        public static BindableProperty TextColorProperty = BindableProperty.Create("TextColor", typeof(Color), typeof(MainEntry), null, BindingMode.OneWay);
        public static BindableProperty RequiredTextColorProperty = BindableProperty.Create("RequiredTextColor", typeof(Color), typeof(MainEntry), null, BindingMode.OneWay);




        public string Icon
        {
            get => (string)GetValue(IconProperty);
            set
            {
                SetValue(IconProperty, value);
            }
        }

        public string Placeholder
        {
            get => (string)GetValue(PlaceholderProperty);
            set
            {
                SetValue(PlaceholderProperty, value);
            }
        }

        public string Text
        {
            get => (string)GetValue(TextProperty);
            set
            {
                SetValue(TextProperty, value);
            }
        }

        public Keyboard Keyboard
        {
            get => (Keyboard)GetValue(KeyboardProperty);
            set
            {
                SetValue(KeyboardProperty, value);
            }
        }

        public Color IconColor
        {
            get => (Color)GetValue(IconColorProperty);
            set
            {
                SetValue(IconColorProperty, value);
            }
        }


        /// <summary>
        /// Builds the XAML tree, points the child views' BindingContext at this control so their
        /// XAML bindings resolve against its properties, and wires focus, unfocus, completion and
        /// tap handling.
        /// </summary>
        public MainEntry()
        {
            InitializeComponent();

            // Container.Y is read here, before any layout pass has run.
            HiddenLabel.TranslationY = Container.Y;

            this.EntryField.BindingContext = this;
            this.Border.BindingContext = this;
            this.frame.BindingContext = this;

            // Properties assigned in XAML are applied after the constructor returns, so these
            // lines copy the values current at construction time, which are the defaults.
            this.EntryField.PlaceholderColor = this.PlaceHolderColor;
            this.EntryField.TextColor = this.TextColor;
            this.LabelStickyText.TextColor = this.TextColor;
            this.RequiredMarkerEntry.TextColor = this.RequiredTextColor;


            this.EntryField.Completed += OnCompleted;
            // On focus, the required marker is hidden and Invalid is cleared first, so the Invalid
            // callback restores normal colours before listeners hear of the focus.
            this.EntryField.Focused += async (s, a) =>
            {

                this.RequiredMarkerEntry.IsVisible = false;
                Invalid = false;
                EntryFocused?.Invoke(this, new EventArgs());

                var focused = this.EntryField.Focus();

                Border.Color = BorderColor;
                // With empty text the header fades in over 250 ms before taking HeaderColor; with
                // text present it is already visible from the Text callback.
                if (string.IsNullOrEmpty(EntryField.Text))
                {
                    await Task.WhenAll(HiddenLabel.FadeTo(1, 250));
                    HiddenLabel.TextColor = HeaderColor;
                }

                // The inner placeholder is cleared so only the header label shows the hint while
                // focused.
                EntryField.Placeholder = null;
            };

            // Reverses the focus handling: the header and border colours are reset, and if no text
            // was entered the header fades out over 180 ms.
            this.EntryField.Unfocused += async (s, a) =>
            {
                HiddenLabel.TextColor = HeaderColor;

                Border.Color = BorderColor;

                if (string.IsNullOrEmpty(EntryField.Text))
                {
                    await Task.WhenAll(HiddenLabel.FadeTo(0, 180));
                    // The placeholder is restored and the required marker shown only after the
                    // fade finishes, so they do not overlap the fading header.
                    EntryField.Placeholder = Placeholder;
                    this.RequiredMarkerEntry.IsVisible = this.Required;
                }
            };

            // Tapping anywhere on the control, not only on the inner Entry, moves focus to
            // EntryField.
            this.GestureRecognizers.Add(new TapGestureRecognizer() { Command = new Command(() => this.EntryField.Focus()) });
        }

        /// <summary>
        /// Runs when the inner Entry raises Completed. Unfocusing first runs the unfocus handling
        /// before Completed listeners are invoked, with this control as sender. It is virtual so
        /// subclasses can change the completion behaviour.
        /// </summary>
        protected virtual void OnCompleted(object sender, EventArgs args)
        {
            this.EntryField.Unfocus();
            Completed?.Invoke(this, args);
        }

        /// <summary>
        /// Returns the bool from EntryField.Focus, which tells the caller whether focus was taken.
        /// </summary>
        public bool GetFocus()
        {
            return this.EntryField.Focus();
        }

        public void Unfocus()
        {
            this.EntryField.Unfocus();
        }

        /// <summary>
        /// Plain delegate field raised only from OnCompleted; callers attach with += like an event,
        /// but any code holding the control can also replace or invoke it.
        /// </summary>
        public EventHandler Completed;

        /// <summary>
        /// Backed by BackgroundProperty; this class does not read the value outside the accessor.
        /// </summary>
        public Color Background
        {
            get => (Color)GetValue(BackgroundProperty);
            set => SetValue(BackgroundProperty, value);
        }

        /// <summary>
        /// Border colour used for both Border.Color on focus changes and frame.BorderColor when
        /// Invalid is false.
        /// </summary>
        public Color BorderColor
        {
            get => (Color)GetValue(BorderColorProperty);
            set => SetValue(BorderColorProperty, value);
        }

        public bool ShowBottomBorder
        {
            get => (bool)GetValue(ShowBottomBorderProperty);
            set => SetValue(ShowBottomBorderProperty, value);
        }

        /// <summary>
        /// Colour for the floating header label, applied by the Text callback and both focus
        /// handlers.
        /// </summary>
        public Color HeaderColor
        {
            get => (Color)GetValue(HeaderColorProperty);
            set => SetValue(HeaderColorProperty, value);
        }

        public Color PlaceHolderColor
        {
            get => (Color)GetValue(PlaceHolderColorProperty);
            set => SetValue(PlaceHolderColorProperty, value);
        }

        public Color TextColor
        {
            get => (Color)GetValue(TextColorProperty);
            set => SetValue(TextColorProperty, value);
        }

        /// <summary>
        /// Copied onto the required marker once in the constructor; the Required callback later
        /// overrides it with InvalidColor.
        /// </summary>
        public Color RequiredTextColor
        {
            get => (Color)GetValue(RequiredTextColorProperty);
            set => SetValue(RequiredTextColorProperty, value);
        }

    }
}
