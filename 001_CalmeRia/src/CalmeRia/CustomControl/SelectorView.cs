/*
 * Rebuilds its whole content whenever Item or ItemTemplate is set, so the order in which the two
 * are assigned does not matter: the first assignment finds the other still null and does nothing,
 * and the second builds the view.
 */
using Xamarin.Forms;

namespace CalmeRia.CustomControl
{
    /// <summary>
    /// Shows Item through ItemTemplate; a DataTemplateSelector picks the template for the item.
    /// </summary>
    public class SelectorView : ContentView
    {
        public static BindableProperty ItemProperty = BindableProperty.Create(nameof(Item), typeof(object), typeof(SelectorView), null,
            propertyChanged: (bindable, oldVal, newVal) => ((SelectorView)bindable).Show());
        public static BindableProperty ItemTemplateProperty = BindableProperty.Create(nameof(ItemTemplate), typeof(DataTemplate), typeof(SelectorView), null,
            propertyChanged: (bindable, oldVal, newVal) => ((SelectorView)bindable).Show());

        public object Item { get => GetValue(ItemProperty); set => SetValue(ItemProperty, value); }
        public DataTemplate ItemTemplate { get => (DataTemplate)GetValue(ItemTemplateProperty); set => SetValue(ItemTemplateProperty, value); }

        void Show()
        {
            // Setting either property back to null returns here and leaves the last built view as
            // Content.
            if (Item == null || ItemTemplate == null) return;
            var template = ItemTemplate is DataTemplateSelector selector ? selector.SelectTemplate(Item, this) : ItemTemplate;
            // The template's root must be a View; a cell template would throw InvalidCastException
            // here.
            var view = (View)template.CreateContent();
            view.BindingContext = Item;
            Content = view;
        }
    }
}
