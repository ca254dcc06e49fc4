/*
 * Keeps one generated barcode image in BarcodeInfoContainer in step with the view's binding
 * context. Whenever the context changes, earlier barcode views are removed. If the new context is
 * a BoardingPassModel, its description text is re-encoded into the pass's named character encoding
 * and shown as an Aztec or PDF417 barcode.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZXing;
using System.Text;

namespace CalmeRia.Views.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PassTemplate : ContentView
    {
        public PassTemplate()
        {
            InitializeComponent();
        }
        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            // Walks backwards so that removing a child does not shift the indices still to be
            // visited; children of other types stay in place.
            for (int i = BarcodeInfoContainer.Children.Count - 1; i >= 0; i--)
            {
                if (BarcodeInfoContainer.Children[i] is Generic_CustomControl.BarcodeImageView)
                    BarcodeInfoContainer.Children.RemoveAt(i);
            }
            if (BindingContext is Model.BoardingPassModel boardingPass)
            {
                try
                {
                    Generic_CustomControl.BarcodeImageView barcodeIV = new Generic_CustomControl.BarcodeImageView();
                    // An unknown encoding name throws here and is caught below, so no barcode is
                    // added.
                    var sourceEncodingName = Encoding.GetEncoding(boardingPass.BarcodeEncoding);
                    var destinationEncodingName = Encoding.UTF8;
                    // Convert the string into a byte[].
                    byte[] eIDBytesConverted = destinationEncodingName.GetBytes(boardingPass.BarcodeDescription);

                    // Perform the conversion from one encoding to the other.
                    byte[] asciimessage = Encoding.Convert(destinationEncodingName, sourceEncodingName, eIDBytesConverted);
                    // Characters the target encoding cannot represent come back as that encoding's
                    // fallback replacement text.
                    string ASCIIMessage = sourceEncodingName.GetString(asciimessage);

                    barcodeIV.BarcodeValue = ASCIIMessage;
                    // Only the exact string "PKBarcodeFormatAztec" selects Aztec; any other value
                    // gives PDF417, and a null type throws into the catch.
                    barcodeIV.BarcodeFormat = boardingPass.BarcodeType.Equals("PKBarcodeFormatAztec") == true ? BarcodeFormat.AZTEC : BarcodeFormat.PDF_417;
                    // The barcode renders at 300×300 pixels but is laid out at 150×150 units.
                    barcodeIV.BarcodeOptions = new ZXing.Common.EncodingOptions() { Height = 300, Width = 300 };
                    barcodeIV.WidthRequest = 150;
                    barcodeIV.HeightRequest = 150;
                    // Each binding-context change adds one barcode view; barcode views from the
                    // previous binding context are removed above.
                    BarcodeInfoContainer.Children.Add(barcodeIV);
                }
                catch (Exception e)
                {
                    Console.WriteLine("Failed to generate barcode: " + e.Message);
                }
            }
        }
    }
}
