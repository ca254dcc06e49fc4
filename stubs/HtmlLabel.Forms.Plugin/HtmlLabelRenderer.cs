// Stands in for LabelHtml.Forms.Plugin.Droid.HtmlLabelRenderer (the Android renderer): HtmlLabel makes its own text
// headless, so there is nothing to set up.
namespace LabelHtml.Forms.Plugin.Droid
{
    public static class HtmlLabelRenderer
    {
        public static void Initialize()
        {
        }
    }
}
