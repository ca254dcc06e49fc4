/*
 * Carries the failure message from a card-info payment failure to event handlers, unchanged.
 */
using Android.Runtime;

namespace Com.Quavono.Renroviklibrary.Viewmodel.Listener {
	public class PayWithCardInfoFailEventArgs : global::System.EventArgs {

		public PayWithCardInfoFailEventArgs (string p0)
		{
			this.p0 = p0;
		}

		string p0;
		public string P0 {
			get { return p0; }
		}
	}
}
