/*
 * Lists an image-only layout, plus text placed outside or inside the image on four sides.
 */
#nullable disable
namespace CalmeRia.Utils
{
    public enum MediaDisplayStyle
    {
        ImageOnly,
        TextOutTop,
        TextOutBottom,
        TextOutLeft,
        TextOutRight,
        TextInTop,
        TextInBottom,
        TextInLeft,
        TextInRight,
    };
}
