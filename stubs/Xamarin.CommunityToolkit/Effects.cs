// Stands in for Xamarin.CommunityToolkit.Effects TouchEffect and RemoveBorderEffect. A touch on a view given a
// TouchEffect.Command runs that command with TouchEffect.CommandParameter. The pressed animation and the border are
// drawing only, which this headless stand-in does not do.
using System.Windows.Input;
using Xamarin.Forms;

namespace Xamarin.CommunityToolkit.Effects
{
    /// <summary>
    /// Command, CommandParameter, PressedScale and AnimationDuration are attached properties, and
    /// only Command has any effect: setting it on a View adds a tap recognizer that runs the
    /// command at tap time.
    /// </summary>
    public static class TouchEffect
    {
        public static readonly BindableProperty CommandProperty = BindableProperty.CreateAttached("Command", typeof(ICommand), typeof(TouchEffect), null,
            propertyChanged: (b, o, n) => AddTouch(b as View));

        public static readonly BindableProperty CommandParameterProperty = BindableProperty.CreateAttached("CommandParameter", typeof(object), typeof(TouchEffect), null);

        public static readonly BindableProperty PressedScaleProperty = BindableProperty.CreateAttached("PressedScale", typeof(double), typeof(TouchEffect), 1d);

        public static readonly BindableProperty AnimationDurationProperty = BindableProperty.CreateAttached("AnimationDuration", typeof(int), typeof(TouchEffect), 0);

        static readonly BindableProperty TouchProperty = BindableProperty.CreateAttached("Touch", typeof(TapGestureRecognizer), typeof(TouchEffect), null);

        public static ICommand GetCommand(BindableObject view) => (ICommand)view.GetValue(CommandProperty);

        public static void SetCommand(BindableObject view, ICommand value) => view.SetValue(CommandProperty, value);

        public static object GetCommandParameter(BindableObject view) => view.GetValue(CommandParameterProperty);

        public static void SetCommandParameter(BindableObject view, object value) => view.SetValue(CommandParameterProperty, value);

        public static double GetPressedScale(BindableObject view) => (double)view.GetValue(PressedScaleProperty);

        public static void SetPressedScale(BindableObject view, double value) => view.SetValue(PressedScaleProperty, value);

        public static int GetAnimationDuration(BindableObject view) => (int)view.GetValue(AnimationDurationProperty);

        public static void SetAnimationDuration(BindableObject view, int value) => view.SetValue(AnimationDurationProperty, value);

        /// <summary>
        /// Unlike the toolkit, which handles touches through a platform effect, this adds one
        /// TapGestureRecognizer per View, visible in its GestureRecognizers and never removed, even
        /// if Command is later set to null. A BindableObject that is not a View gets no recognizer.
        /// </summary>
        static void AddTouch(View view)
        {
            if (view == null || view.GetValue(TouchProperty) != null)
                return;
            var touch = new TapGestureRecognizer();
            touch.Tapped += (sender, e) =>
            {
                var command = GetCommand(view);
                var parameter = GetCommandParameter(view);
                if (command?.CanExecute(parameter) ?? false)
                    command.Execute(parameter);
            };
            view.SetValue(TouchProperty, touch);
            view.GestureRecognizers.Add(touch);
        }
    }

    public class RemoveBorderEffect : RoutingEffect
    {
        public RemoveBorderEffect() : base("Xamarin.CommunityToolkit.RemoveBorderEffect")
        {
        }
    }
}
