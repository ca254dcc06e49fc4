/*
 * Carries the transaction info from a successful card-info payment to event handlers; the object
 * is stored as passed, including null.
 */
using Android.Runtime;

namespace Com.Quavono.Renroviklibrary.Viewmodel.Listener {
	public class PayWithCardInfoSuccessEventArgs : global::System.EventArgs {

		public PayWithCardInfoSuccessEventArgs (global::Com.Quavono.Renroviklibrary.Model.Response.SSLCTransactionInfo p0)
		{
			this.p0 = p0;
		}

		global::Com.Quavono.Renroviklibrary.Model.Response.SSLCTransactionInfo p0;
		public global::Com.Quavono.Renroviklibrary.Model.Response.SSLCTransactionInfo P0 {
			get { return p0; }
		}
	}
}
