// Stands in for FFImageLoading.Forms.Platform.CachedImageRenderer (the Android renderer): nothing is drawn headless,
// so there is nothing to set up.
namespace FFImageLoading.Forms.Platform
{
    public static class CachedImageRenderer
    {
        public static void Init(bool? enableFastRenderer)
        {
        }
    }
}
