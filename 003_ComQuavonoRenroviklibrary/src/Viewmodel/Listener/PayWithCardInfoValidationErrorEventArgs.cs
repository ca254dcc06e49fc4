/*
 * Carries the validation error message from a card-info payment to event handlers, unchanged.
 */
using Android.Runtime;

namespace Com.Quavono.Renroviklibrary.Viewmodel.Listener {
	public class PayWithCardInfoValidationErrorEventArgs : global::System.EventArgs {

		public PayWithCardInfoValidationErrorEventArgs (string p0)
		{
			this.p0 = p0;
		}

		string p0;
		public string P0 {
			get { return p0; }
		}
	}
}
