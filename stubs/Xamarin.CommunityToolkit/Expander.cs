// Stands in for Xamarin.CommunityToolkit.UI.Views.Expander: a header that, when tapped, shows or hides the content
// below it, then runs Command and raises Tapped.
using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace Xamarin.CommunityToolkit.UI.Views
{
    public class Expander : StackLayout
    {
        public static readonly BindableProperty HeaderProperty = BindableProperty.Create(nameof(Header), typeof(View), typeof(Expander),
            propertyChanged: (b, o, n) => ((Expander)b).Replace((View)o, (View)n, true));

        public static readonly BindableProperty ContentProperty = BindableProperty.Create(nameof(Content), typeof(View), typeof(Expander),
            propertyChanged: (b, o, n) => ((Expander)b).Replace((View)o, (View)n, false));

        public static readonly BindableProperty IsExpandedProperty = BindableProperty.Create(nameof(IsExpanded), typeof(bool), typeof(Expander), false,
            BindingMode.TwoWay, propertyChanged: (b, o, n) => ((Expander)b).ShowContent());

        public static readonly BindableProperty CommandProperty = BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(Expander));

        public static readonly BindableProperty CommandParameterProperty = BindableProperty.Create(nameof(CommandParameter), typeof(object), typeof(Expander));

        readonly TapGestureRecognizer headerTap = new TapGestureRecognizer();

        public Expander()
        {
            Spacing = 0;
            headerTap.Tapped += (sender, e) => OnHeaderTapped();
        }

        public event EventHandler Tapped;

        public View Header { get => (View)GetValue(HeaderProperty); set => SetValue(HeaderProperty, value); }

        public View Content { get => (View)GetValue(ContentProperty); set => SetValue(ContentProperty, value); }

        public bool IsExpanded { get => (bool)GetValue(IsExpandedProperty); set => SetValue(IsExpandedProperty, value); }

        public ICommand Command { get => (ICommand)GetValue(CommandProperty); set => SetValue(CommandProperty, value); }

        public object CommandParameter { get => GetValue(CommandParameterProperty); set => SetValue(CommandParameterProperty, value); }

        public void ForceUpdateSize() => InvalidateLayout();

        void Replace(View old, View now, bool header)
        {
            if (old != null)
            {
                Children.Remove(old);
                if (header) old.GestureRecognizers.Remove(headerTap);
            }
            if (now != null && header)
            {
                Children.Insert(0, now);
                now.GestureRecognizers.Add(headerTap);
            }
            ShowContent();
        }

        // The content is in the layout only while expanded.
        void ShowContent()
        {
            // Expanding and collapsing take effect at once here by adding or removing the content,
            // whereas the toolkit's Expander animates the change over its animation length
            // properties.
            if (Content == null)
                return;
            if (!IsExpanded)
                Children.Remove(Content);
            else if (!Children.Contains(Content))
                Children.Add(Content);
        }

        void OnHeaderTapped()
        {
            if (!IsEnabled)
                return;
            IsExpanded = !IsExpanded;
            if (Command?.CanExecute(CommandParameter) ?? false)
                Command.Execute(CommandParameter);
            Tapped?.Invoke(this, EventArgs.Empty);
        }
    }
}
