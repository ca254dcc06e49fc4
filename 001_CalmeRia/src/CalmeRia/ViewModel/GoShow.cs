namespace CalmeRia.ViewModel
{
    /// <summary>
    /// The go-show ancillary item, which the seat map leaves out of a passenger's extras label.
    /// </summary>
    public static class GoShow
    {
        public const string GOSHOW_ITEM_CODE = "GOSHOW";
    }
}
