// Stands in for SkiaSharp.Views.Forms SKCanvasView, SKPaintSurfaceEventArgs and Extensions.ToSKColor. InvalidateSurface
// (and a new size) paints: PaintSurface is raised with a real SkiaSharp raster surface of the view's size.
using System;
using SkiaSharp;
using Xamarin.Forms;

namespace SkiaSharp.Views.Forms
{
    /// <summary>
    /// InvalidateSurface paints at once, on a raster surface of the view's unscaled size that is
    /// disposed when the handlers return, whereas SkiaSharp's view only asks the platform for a
    /// later redraw.
    /// </summary>
    public class SKCanvasView : View
    {
        public event EventHandler<SKPaintSurfaceEventArgs> PaintSurface;

        public void InvalidateSurface()
        {
            var width = (int)(Width > 0 ? Width : WidthRequest);
            var height = (int)(Height > 0 ? Height : HeightRequest);
            if (width <= 0 || height <= 0)
                return;
            var info = new SKImageInfo(width, height);
            using var surface = SKSurface.Create(info);
            PaintSurface?.Invoke(this, new SKPaintSurfaceEventArgs(surface, info));
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
            InvalidateSurface();
        }
    }

    public class SKPaintSurfaceEventArgs : EventArgs
    {
        public SKPaintSurfaceEventArgs(SKSurface surface, SKImageInfo info)
        {
            Surface = surface;
            Info = info;
        }

        public SKSurface Surface { get; }

        public SKImageInfo Info { get; }
    }

    public static class Extensions
    {
        public static SKColor ToSKColor(this Color color) =>
            new SKColor((byte)(color.R * 255), (byte)(color.G * 255), (byte)(color.B * 255), (byte)(color.A * 255));
    }
}
