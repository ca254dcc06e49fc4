/*
 * Exposes one call that adjusts the font scale.
 */
#nullable disable
namespace CalmeRia.Utils
{
    public interface IFontSizeReset
    {
        void AdjustFontScale();
    }
}
