namespace CalmeRia.Converters
{
    /// <summary>
    /// The name the XAML gives PaxCountTotalFareConverter (the code-built templates register it
    /// under the key "PaxFareConverter").
    /// </summary>
    public class PaxFareConverter : PaxCountTotalFareConverter
    {
    }
}
