/*
 * Contract for a service that closes the running application.
 */
namespace CalmeRia
{
    public interface ICloseApplication
    {
        void closeApplication();
    }
}
