namespace CalmeRia.Model
{
    /// <summary>
    /// One refund or change rule as RefundChangeTextConverter shows it: text before the quote, the
    /// quote, and the airline fee (Offset), if any.
    /// </summary>
    public class RefundChangeTextRule
    {
        public string PreText { get; set; }
        public string Quote { get; set; }
        public string Offset { get; set; }
    }
}
