/*
 * Holds a barcode's text, encoding and type with gate, sequence number and boarding time, whose
 * nullable fields may be unset.
 */
using System;

namespace CalmeRia.Model
{
    public class BarcodeModel
    {
        public string BarcodeEncoding { get; set; }
        public string BarcodeText { get; set; }
        public string BarcodeType { get; set; }
        public string Gate { get; set; }
        public int? SequenceNumber { get; set; }
        public DateTime? BoardingDateTime { get; set; }
    }
}
