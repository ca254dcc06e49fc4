// Stands in for FFImageLoading.Forms CachedImage, CachedImageEvents.FinishEventArgs and ITransformation. The image is
// never drawn here (missing art is a blank placeholder); loading a new source ends at once and raises Finish.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using FFImageLoading.Work;
using Xamarin.Forms;

namespace FFImageLoading.Forms
{
    public class CachedImage : Image
    {
        public List<ITransformation> Transformations { get; set; } = new List<ITransformation>();

        public bool FadeAnimationEnabled { get; set; }

        public int FadeAnimationDuration { get; set; }

        public event EventHandler<CachedImageEvents.FinishEventArgs> Finish;

        protected override void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == SourceProperty.PropertyName && Source != null)
                Device.BeginInvokeOnMainThread(() => Finish?.Invoke(this, new CachedImageEvents.FinishEventArgs()));
        }
    }

    public static class CachedImageEvents
    {
        public class FinishEventArgs : EventArgs
        {
        }
    }

    public class EmbeddedResourceImageSource : ImageSource
    {
        public EmbeddedResourceImageSource(Uri uri) => Uri = uri;

        public Uri Uri { get; }
    }
}

namespace FFImageLoading.Work
{
    public interface ITransformation
    {
    }
}

// The app names this namespace in a using without using a type from it.
namespace FFImageLoading { static class Namespace { } }
