// Stands in for Xamarin.CommunityToolkit.UI.Views TabView, TabViewItem and TabStripPlacement: a strip of tabs, above or
// below the selected tab's content; tapping a tab selects it, shows its content and runs its TapCommand.
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows.Input;
using Xamarin.Forms;

namespace Xamarin.CommunityToolkit.UI.Views
{
    public enum TabStripPlacement { Top, Bottom }

    [ContentProperty(nameof(TabItems))]
    public class TabView : ContentView
    {
        /// <summary>
        /// No indicator is drawn here, so TabIndicatorColor and TabIndicatorWidth are kept but
        /// never read, whereas the toolkit's TabView draws one under the selected tab.
        /// </summary>
        public static readonly BindableProperty TabIndicatorColorProperty = BindableProperty.Create(nameof(TabIndicatorColor), typeof(Color), typeof(TabView), Color.Default);

        public static readonly BindableProperty TabIndicatorWidthProperty = BindableProperty.Create(nameof(TabIndicatorWidth), typeof(double), typeof(TabView), -1d);

        public static readonly BindableProperty TabStripPlacementProperty = BindableProperty.Create(nameof(TabStripPlacement), typeof(TabStripPlacement), typeof(TabView),
            TabStripPlacement.Top, propertyChanged: (b, o, n) => ((TabView)b).PlaceStrip());

        readonly StackLayout layout = new StackLayout { Spacing = 0 };
        readonly ContentView selectedContent = new ContentView();
        readonly StackLayout strip = new StackLayout { Orientation = StackOrientation.Horizontal, Spacing = 0 };

        public TabView()
        {
            layout.Children.Add(strip);
            layout.Children.Add(selectedContent);
            base.Content = layout;
            TabItems.CollectionChanged += OnTabItemsChanged;
        }

        public ObservableCollection<TabViewItem> TabItems { get; } = new ObservableCollection<TabViewItem>();

        /// <summary>
        /// SelectedIndex changes only on a tap or when the first tab arrives, while the toolkit's
        /// TabView makes it a public bindable property that callers can set.
        /// </summary>
        public int SelectedIndex { get; private set; } = -1;

        public Color TabIndicatorColor { get => (Color)GetValue(TabIndicatorColorProperty); set => SetValue(TabIndicatorColorProperty, value); }

        public double TabIndicatorWidth { get => (double)GetValue(TabIndicatorWidthProperty); set => SetValue(TabIndicatorWidthProperty, value); }

        public TabStripPlacement TabStripPlacement { get => (TabStripPlacement)GetValue(TabStripPlacementProperty); set => SetValue(TabStripPlacementProperty, value); }

        void OnTabItemsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            foreach (TabViewItem item in e.NewItems ?? new TabViewItem[0])
            {
                strip.Children.Add(item);
                item.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(() => OnTabTapped(item)) });
            }
            foreach (TabViewItem item in e.OldItems ?? new TabViewItem[0])
                strip.Children.Remove(item);
            if (SelectedIndex < 0 && TabItems.Count > 0)
                Select(0);
        }

        void OnTabTapped(TabViewItem item)
        {
            Select(TabItems.IndexOf(item));
            if (item.TapCommand?.CanExecute(null) ?? false)
                item.TapCommand.Execute(null);
        }

        void Select(int index)
        {
            SelectedIndex = index;
            for (var i = 0; i < TabItems.Count; i++)
                TabItems[i].IsSelected = i == index;
            selectedContent.Content = TabItems[index].Content;
        }

        void PlaceStrip()
        {
            layout.Children.Remove(strip);
            layout.Children.Insert(TabStripPlacement == TabStripPlacement.Top ? 0 : 1, strip);
        }
    }

    public class TabViewItem : Label
    {
        public static readonly BindableProperty TextColorSelectedProperty = BindableProperty.Create(nameof(TextColorSelected), typeof(Color), typeof(TabViewItem), Color.Default);

        public static readonly BindableProperty TapCommandProperty = BindableProperty.Create(nameof(TapCommand), typeof(ICommand), typeof(TabViewItem));

        public static readonly BindableProperty IsSelectedProperty = BindableProperty.Create(nameof(IsSelected), typeof(bool), typeof(TabViewItem), false);

        /// <summary>
        /// TextColorSelected is never applied to the selected tab's text here, unlike the toolkit.
        /// </summary>
        public Color TextColorSelected { get => (Color)GetValue(TextColorSelectedProperty); set => SetValue(TextColorSelectedProperty, value); }

        public ICommand TapCommand { get => (ICommand)GetValue(TapCommandProperty); set => SetValue(TapCommandProperty, value); }

        public bool IsSelected { get => (bool)GetValue(IsSelectedProperty); set => SetValue(IsSelectedProperty, value); }

        public View Content { get; set; }
    }
}
