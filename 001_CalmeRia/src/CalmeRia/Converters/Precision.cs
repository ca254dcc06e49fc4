namespace CalmeRia.Converters
{
    /// <summary>
    /// The name the XAML gives CurrencyPrecisionConverter (App.xaml registers it under the key
    /// "Precision").
    /// </summary>
    class Precision : CurrencyPrecisionConverter
    {
    }
}
