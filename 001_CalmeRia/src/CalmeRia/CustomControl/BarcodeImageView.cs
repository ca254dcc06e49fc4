/*
 * Turns a text value into a barcode picture. Changing the value, the format or the encoding
 * options redraws it: ZXing's pixel writer renders the code, SkiaSharp encodes the pixels as PNG,
 * and those bytes become the image's Source.
 */
using System.IO;
using System.Runtime.InteropServices;
using SkiaSharp;
using Xamarin.Forms;
using ZXing;
using ZXing.Common;

namespace CalmeRia.Generic_CustomControl
{
    /// <summary>
    /// An image showing BarcodeValue drawn as a BarcodeFormat barcode (PassTemplate's boarding pass barcode).
    /// </summary>
    public class BarcodeImageView : Image
    {
        string _barcodeValue;
        BarcodeFormat _barcodeFormat = BarcodeFormat.QR_CODE;
        EncodingOptions _barcodeOptions = new EncodingOptions();

        public string BarcodeValue { get => _barcodeValue; set { _barcodeValue = value; Regenerate(); } }
        public BarcodeFormat BarcodeFormat { get => _barcodeFormat; set { _barcodeFormat = value; Regenerate(); } }
        public EncodingOptions BarcodeOptions { get => _barcodeOptions; set { _barcodeOptions = value; Regenerate(); } }

        void Regenerate()
        {
            // A null or empty value clears the image instead of encoding anything.
            if (string.IsNullOrEmpty(_barcodeValue))
            {
                Source = null;
                return;
            }
            var pixelData = new BarcodeWriterPixelData { Format = _barcodeFormat, Options = _barcodeOptions }.Write(_barcodeValue);
            // The Bgra8888 layout matches the 32-bit pixels the writer returns, so the bytes copy
            // over unchanged.
            using var bitmap = new SKBitmap(new SKImageInfo(pixelData.Width, pixelData.Height, SKColorType.Bgra8888, SKAlphaType.Premul));
            Marshal.Copy(pixelData.Pixels, 0, bitmap.GetPixels(), pixelData.Pixels.Length);
            var png = bitmap.Encode(SKEncodedImageFormat.Png, 100).ToArray();
            // The bitmap is released once the method ends; the factory opens a new stream over the
            // kept PNG bytes each time the image loads.
            Source = ImageSource.FromStream(() => new MemoryStream(png));
        }
    }
}
