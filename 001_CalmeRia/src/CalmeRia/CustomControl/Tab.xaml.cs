/*
 * A tab view whose background and label colors switch between a selected pair and an unselected
 * pair. The text and each color are bindable properties. The Selected property's change callback
 * copies the matching pair onto the named background and label elements. The constructor sets
 * those elements' binding context to the tab itself, so their bindings resolve against its
 * properties.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.CustomControl
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Tab : ContentView
    {
        public static BindableProperty TextProperty =
            BindableProperty.Create(nameof(Text), typeof(string), typeof(Tab), string.Empty);

        /// <summary>
        /// The unselected defaults are white text on dark gray, and the selected defaults are black
        /// text on light gray.
        /// </summary>
        public static BindableProperty TextColorSelectedProperty =
            BindableProperty.Create(
                nameof(TextColorSelected),
                typeof(Xamarin.Forms.Color),
                typeof(Tab),
                Xamarin.Forms.Color.Black);

        public static BindableProperty TextColorProperty =
            BindableProperty.Create(
                nameof(TextColor),
                typeof(Xamarin.Forms.Color),
                typeof(Tab),
                Xamarin.Forms.Color.White);

        /// <summary>
        /// This is a separate BindableProperty from VisualElement.BackgroundColorProperty, and the
        /// Selected callback applies it to the background element.
        /// </summary>
        public static BindableProperty BackgroundColorProperty =
            BindableProperty.Create(
                nameof(BackgroundColor),
                typeof(Xamarin.Forms.Color),
                typeof(Tab),
                Xamarin.Forms.Color.DarkGray);

        public static BindableProperty BackgroundColorSelectedProperty =
            BindableProperty.Create(
                nameof(BackgroundColorSelected),
                typeof(Xamarin.Forms.Color),
                typeof(Tab),
                Xamarin.Forms.Color.LightGray);

        public static BindableProperty SelectedProperty =
            BindableProperty.Create(
                nameof(Selected),
                typeof(bool),
                typeof(Tab),
                false,
                BindingMode.OneWay,
                propertyChanged: (bindable, oldVal, newVal) =>
               {
                   // Colors are copied only when Selected changes, so a color property set while
                   // the tab keeps its selection is not applied here.
                   if (oldVal != newVal && bindable is Tab tab)
                   {
                       var selected = (bool)newVal;
                       // With the defaults, selecting the tab gives a light gray background and
                       // black text; deselecting it restores dark gray and white.
                       tab.background.BackgroundColor = selected ? tab.BackgroundColorSelected : tab.BackgroundColor;
                       tab.label.TextColor = selected ? tab.TextColorSelected : tab.TextColor;
                   }
               });

        public bool Selected
        {
            get { return (bool)GetValue(SelectedProperty); }
            set { SetValue(SelectedProperty, value); }
        }

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        public Xamarin.Forms.Color TextColorSelected
        {
            get { return (Xamarin.Forms.Color)GetValue(TextColorSelectedProperty); }
            set { SetValue(TextColorSelectedProperty, value); }
        }

        public Xamarin.Forms.Color TextColor
        {
            get { return (Xamarin.Forms.Color)GetValue(TextColorProperty); }
            set { SetValue(TextColorProperty, value); }
        }

        public Xamarin.Forms.Color BackgroundColorSelected
        {
            get { return (Xamarin.Forms.Color)GetValue(BackgroundColorSelectedProperty); }
            set { SetValue(BackgroundColorSelectedProperty, value); }
        }

        public Xamarin.Forms.Color BackgroundColor
        {
            get { return (Xamarin.Forms.Color)GetValue(BackgroundColorProperty); }
            set { SetValue(BackgroundColorProperty, value); }
        }

        public Tab ()
        {
            InitializeComponent();
            // These lines must follow InitializeComponent, which creates the named background and
            // label elements; their bindings then resolve against this tab.
            background.BindingContext = this;
            label.BindingContext = this;
        }
    }
}
