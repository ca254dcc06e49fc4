/*
 * Carries the single string argument of the stored-card payment fail callback to event handlers;
 * P0 exposes it read-only.
 */
using System;
using Android.Runtime;

namespace Com.Quavono.Renroviklibrary.Viewmodel.Listener {
	public class PayWithStoredCardInfoFailEventArgs : global::System.EventArgs {

		public PayWithStoredCardInfoFailEventArgs (string p0)
		{
			this.p0 = p0;
		}
		string p0;
		public string P0 {
			get { return p0; }
		}
	}
}
