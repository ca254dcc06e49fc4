/*
 * Holds the string for a SendOtpToRegFail handler, set once in the constructor and read through
 * P0.
 */
using System;
using Android.Runtime;

namespace Com.Quavono.Renroviklibrary.Viewmodel.Listener {
	public class SendOtpToRegFailEventArgs : global::System.EventArgs {

		public SendOtpToRegFailEventArgs (string p0)
		{
			this.p0 = p0;
		}
		string p0;
		public string P0 {
			get { return p0; }
		}
	}
}
