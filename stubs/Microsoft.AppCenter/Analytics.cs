// Stands in for Microsoft.AppCenter.Analytics.Analytics (package Microsoft.AppCenter.Analytics): each event is written to the console.
using System;
using System.Collections.Generic;

namespace Microsoft.AppCenter.Analytics
{
    public static class Analytics
    {
        public static void TrackEvent(string name, IDictionary<string, string> properties = null)
        {
            Console.WriteLine("[Analytics] " + name + AppCenter.Format(properties));
        }
    }
}
