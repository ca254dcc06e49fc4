namespace CalmeRia.Converters
{
    public static class Helper
    {
        /// <summary>
        /// A count of minutes as "{hours}h {minutes}m", the app's duration format; any other
        /// text is returned as given.
        /// </summary>
        public static string ConvertMinutesToHours(string minutes)
        {
            return int.TryParse(minutes, out var total) ? string.Format("{0}h {1}m", total / 60, total % 60) : minutes;
        }
    }
}
