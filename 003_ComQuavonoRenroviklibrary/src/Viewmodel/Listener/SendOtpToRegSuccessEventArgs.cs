/*
 * Wraps the SSLCSendOtpToRegisterModel for SendOtpToRegSuccess handlers; the constructor stores it
 * as given, with no null check, and P0 returns it unchanged.
 */
using System;
using Android.Runtime;

namespace Com.Quavono.Renroviklibrary.Viewmodel.Listener {
	public class SendOtpToRegSuccessEventArgs : global::System.EventArgs {

		public SendOtpToRegSuccessEventArgs (global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSendOtpToRegisterModel p0)
		{
			this.p0 = p0;
		}
		global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSendOtpToRegisterModel p0;
		public global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSendOtpToRegisterModel P0 {
			get { return p0; }
		}
	}
}
