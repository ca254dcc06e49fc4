namespace CustomUITools.Interfaces
{
    /// <summary>
    /// Interface class that defines methods for local image processing.
    /// Platform-specific implementations of this class will be available in Android and iOS platforms.
    /// </summary>
    public interface IImageService
    {
        /// <summary>
        /// This method takes a local path to an image, reads the binary content of that image, 
        /// converts it to a Bitmap, rotates it to match the orientation the image was taken if necessary, 
        /// saves it to a local storage, and return the new image file path back to the caller.
        /// </summary>
        /// <param name="imagePath"></param>
        /// <returns></returns>
        string OrientImage(string imagePath);


        
    }
}
