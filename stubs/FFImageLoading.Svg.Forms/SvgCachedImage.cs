// Stands in for FFImageLoading.Svg.Forms.SvgCachedImage: a CachedImage whose source is SVG art.
using FFImageLoading.Forms;

namespace FFImageLoading.Svg.Forms
{
    public class SvgCachedImage : CachedImage
    {
    }
}

// The app names this namespace in a using without using a type from it.
namespace FFImageLoading.Svg { static class Namespace { } }
