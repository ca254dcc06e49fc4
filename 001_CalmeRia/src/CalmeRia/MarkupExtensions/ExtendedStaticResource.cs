/*
 * Resolves a XAML static resource by key and returns it as a string, optionally lower-cased and
 * then passed through a format string, so markup can reuse one resource text in several shapes.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.MarkupExtensions
{
    [ContentProperty(nameof(StaticResourceKey))]
    public class ExtendedStaticResource : IMarkupExtension
    {
        public string StringFormat { get; set; }
        public string StaticResourceKey { get; set; }
        public bool MakeResourceLowerCase { get; set; }

        public object ProvideValue(IServiceProvider serviceProvider)
        {
            string result = null;
            if (serviceProvider == null) throw new ArgumentNullException("serviceProvider");

            // Resolve StaticResource value
            if (StaticResourceKey!=null)
            {
                var extension = new StaticResourceExtension { Key = StaticResourceKey };
                result = (string)extension.ProvideValue(serviceProvider);

                // Lower-casing runs before formatting, so only the resource text changes case:
                // with resource text "Miles", StringFormat "{0}:" and this flag on, the result is
                // "miles:".
                if (MakeResourceLowerCase) result = result.ToLower();

                // Format
                if (!string.IsNullOrEmpty(StringFormat))
                    result = string.Format(StringFormat, result);
            }
            // Without a key the extension yields null.
            return result;
        }
    }
}
