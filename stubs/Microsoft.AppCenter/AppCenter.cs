// Stands in for Microsoft.AppCenter.AppCenter (package Microsoft.AppCenter): starting the service is reported on the console.
using System;
using System.Linq;

namespace Microsoft.AppCenter
{
    public static class AppCenter
    {
        public static void Start(string appSecret, params Type[] services)
        {
            Console.WriteLine("[AppCenter] Start " + string.Join(", ", services.Select(s => s.Name)));
        }

        internal static string Format(System.Collections.Generic.IDictionary<string, string> properties) =>
            properties == null ? "" : " {" + string.Join(", ", properties.Select(p => p.Key + "=" + p.Value)) + "}";
    }
}
