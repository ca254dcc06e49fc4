// Stands in for Microsoft.AppCenter.Crashes.Crashes and ErrorReport (package Microsoft.AppCenter.Crashes):
// each tracked error is written to the console; no crash reports are kept from one session to the next.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Microsoft.AppCenter.Crashes
{
    public static class Crashes
    {
        public static void TrackError(Exception exception, IDictionary<string, string> properties = null)
        {
            Console.WriteLine("[Crashes] " + exception + AppCenter.Format(properties));
        }

        public static Task<ErrorReport> GetLastSessionCrashReportAsync() => Task.FromResult<ErrorReport>(null);
    }

    public class ErrorReport
    {
        public Exception Exception { get; set; }
    }
}
