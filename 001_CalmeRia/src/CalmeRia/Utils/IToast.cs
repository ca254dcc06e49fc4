/*
 * Shows a short message to the user as a toast.
 */
namespace CalmeRia.Utils
{
    public interface IToast
    {
        void ShowToast(string message);
    }
}
