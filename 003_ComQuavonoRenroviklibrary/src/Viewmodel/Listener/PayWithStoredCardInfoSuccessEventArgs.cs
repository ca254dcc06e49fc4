/*
 * Carries the SSLCTransactionInfo from the stored-card payment success callback to event handlers;
 * it is stored as given, null included, and P0 only reads it.
 */
using System;
using Android.Runtime;

namespace Com.Quavono.Renroviklibrary.Viewmodel.Listener {
	public class PayWithStoredCardInfoSuccessEventArgs : global::System.EventArgs {

		public PayWithStoredCardInfoSuccessEventArgs (global::Com.Quavono.Renroviklibrary.Model.Response.SSLCTransactionInfo p0)
		{
			this.p0 = p0;
		}
		global::Com.Quavono.Renroviklibrary.Model.Response.SSLCTransactionInfo p0;
		public global::Com.Quavono.Renroviklibrary.Model.Response.SSLCTransactionInfo P0 {
			get { return p0; }
		}
	}
}
