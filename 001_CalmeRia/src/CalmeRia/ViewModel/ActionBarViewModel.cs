/*
 * Declares an empty view-model class whose only member is a parameterless constructor that does
 * nothing.
 */
namespace CalmeRia.ViewModel
{
    public class ActionBarViewModel
    {
        public ActionBarViewModel()
        {
        }
    }
}
