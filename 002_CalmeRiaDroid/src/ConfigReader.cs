/*
 * Reads the bundled config.xml asset in two ways. LoadConfig loads a whole XDocument and reports
 * load failures to App Center before rethrowing. LoadConfigElement reads the raw text and parses
 * only the root element, with no reporting.
 */
using System.IO;
using System.Xml.Linq;
using Microsoft.AppCenter.Crashes;

[assembly: Xamarin.Forms.Dependency(typeof(CalmeRia.Droid.ConfigReader))]
namespace CalmeRia.Droid
{
    internal class ConfigReader : CalmeRia.Utils.IConfigReader
    {
        public XDocument LoadConfig()
        {
            try
            {
                return XDocument.Load(Android.App.Application.Context.Assets.Open("config.xml"));
            }
            catch (System.Exception ex)
            {
                Crashes.TrackError(ex);
                throw ex;
            }
        }

        public XElement LoadConfigElement()
        {
            string xmlText;

            // The using block disposes the reader and the asset stream before the text is parsed.
            using (StreamReader sr = new StreamReader(Android.App.Application.Context.Assets.Open("config.xml")))
            {
                xmlText = sr.ReadToEnd();
            }
            return XElement.Parse(xmlText);
        }

    }
}
