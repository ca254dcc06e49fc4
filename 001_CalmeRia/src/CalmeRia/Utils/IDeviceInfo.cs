/*
 * Exposes the device ID, the system version string and a major.minor version check.
 */
namespace CalmeRia.Utils
{
    public interface IDeviceInfo
    {
        bool IsVersion(int major, int minor);
        string GetSystemVersion();
        string GetDeviceID();
    }
}
