namespace CalmeRia.Droid
{
    using CalmeRia.Utils;

    public partial class WalletFileReader : IWalletFileReader
    {
    }
}
