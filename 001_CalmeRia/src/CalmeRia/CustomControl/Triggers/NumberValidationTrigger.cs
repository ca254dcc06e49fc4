/*
 * Restores an Entry's last accepted text whenever the new text is not a valid int; empty or
 * whitespace text counts as accepted.
 */
using Xamarin.Forms;

namespace CalmeRia.CustomControl.Triggers
{
    class NumberValidationTrigger : TriggerAction<Entry>
    {
        private string _prevValue = string.Empty;

        protected override void Invoke(Entry sender)
        {
            bool isNumberValid = int.TryParse(sender.Text, out int number);
            if (!string.IsNullOrWhiteSpace(sender.Text) && !isNumberValid)
            {
                // After "12", typing "12a" puts back "12".
                sender.Text = _prevValue;
            }
            else
                _prevValue = sender.Text;
        }
    }
}
