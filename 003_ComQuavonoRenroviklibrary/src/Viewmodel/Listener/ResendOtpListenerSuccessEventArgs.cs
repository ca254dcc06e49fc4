/*
 * Wraps the SSLCResendOtpModel handed to the resend success callback so handlers can read it
 * through P0; the constructor stores it without checks and nothing replaces it later.
 */
using System;
using Android.Runtime;

namespace Com.Quavono.Renroviklibrary.Viewmodel.Listener {
	public class ResendOtpListenerSuccessEventArgs : global::System.EventArgs {

		public ResendOtpListenerSuccessEventArgs (global::Com.Quavono.Renroviklibrary.Model.Response.SSLCResendOtpModel p0)
		{
			this.p0 = p0;
		}
		global::Com.Quavono.Renroviklibrary.Model.Response.SSLCResendOtpModel p0;
		public global::Com.Quavono.Renroviklibrary.Model.Response.SSLCResendOtpModel P0 {
			get { return p0; }
		}
	}
}
