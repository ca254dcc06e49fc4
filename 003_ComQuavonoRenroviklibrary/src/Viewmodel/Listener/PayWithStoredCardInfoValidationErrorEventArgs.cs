/*
 * Holds the string from the stored-card validation error callback for handlers; it is readable
 * through P0 and never changed after construction.
 */
using System;
using Android.Runtime;

namespace Com.Quavono.Renroviklibrary.Viewmodel.Listener {
	public class PayWithStoredCardInfoValidationErrorEventArgs : global::System.EventArgs {

		public PayWithStoredCardInfoValidationErrorEventArgs (string p0)
		{
			this.p0 = p0;
		}
		string p0;
		public string P0 {
			get { return p0; }
		}
	}
}
