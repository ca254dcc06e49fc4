/*
 * Looks up a city name by origin code in the list from CitiesService. It returns an empty string
 * when no city matches, when the name is null, or when the lookup throws. An exception is reported
 * to App Center with extra properties noting a null city list or an empty code.
 */
using Microsoft.AppCenter.Crashes;
using System;
using System.Collections.Generic;
using System.Linq;
using CalmeRia.Services;

namespace CalmeRia.Utils
{
    static class OriginCodeToName
    {
        public static string GetName(string code)
        {
            try
            {
                // The code is compared with Equals (ordinal, case-sensitive). A city whose
                // OriginCode is null throws here and ends in the catch block.
                var name = CitiesService.GetCities().FirstOrDefault(c => c.OriginCode.Equals(code))?.Name;
                if (name != null)
                    return string.IsNullOrEmpty(name) ? "" : name;
            }
            catch (Exception ex)
            {
                Dictionary<string, string> props = new Dictionary<string, string>();
                if (CitiesService.GetCities() == null)
                    props.Add("Cities", "Cities is null");
                if (String.IsNullOrEmpty(code))
                    props.Add("Parameter", "Parameter 'code' is null or empty");

                Crashes.TrackError(ex, props);
                ConsoleEx.Error("Cities not found");
            }

            return "";
        }

    }
}
