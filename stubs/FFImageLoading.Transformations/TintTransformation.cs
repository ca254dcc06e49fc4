// Stands in for FFImageLoading.Transformations.TintTransformation: the tint colour an image is given (0-255 a channel).
using FFImageLoading.Work;

namespace FFImageLoading.Transformations
{
    public class TintTransformation : ITransformation
    {
        public int R { get; set; }
        public int G { get; set; }
        public int B { get; set; }
        public int A { get; set; }
        public bool EnableSolidColor { get; set; }
    }
}
