/*
 * Turns the two Java resend listener callbacks into .NET handler calls. The constructor creates
 * the Java peer and keeps the sender. Each callback then passes that sender, plus an EventArgs
 * wrapping its argument, to the attached handler, if there is one.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Quavono.Renroviklibrary.Viewmodel.Listener {
	[Register ("mono/com/quavono/renroviklibrary/viewmodel/listener/SSLCResendOtpListenerImplementor")]
	internal sealed class ISSLCResendOtpListenerImplementor : global::Java.Lang.Object, global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCResendOtpListener {
		/// <summary>
		/// Handed to every handler as its sender.
		/// </summary>
		object sender;

		public ISSLCResendOtpListenerImplementor (object sender) :
			base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/quavono/renroviklibrary/viewmodel/listener/SSLCResendOtpListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0169

		public EventHandler<global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ResendOtpListenerFailEventArgs>? ResendOtpFailHandler;
		public void ResendOtpFail (string p0)
		{
			// Reading the field once into a local keeps the null check and the call on the same
			// delegate, even if the field changes meanwhile.
			var __h = ResendOtpFailHandler;
			if (__h != null)
				__h (sender, new global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ResendOtpListenerFailEventArgs (p0));
		}

		public EventHandler<global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ResendOtpListenerSuccessEventArgs>? ResendOtpSuccessHandler;
		public void ResendOtpSuccess (global::Com.Quavono.Renroviklibrary.Model.Response.SSLCResendOtpModel p0)
		{
			var __h = ResendOtpSuccessHandler;
			if (__h != null)
				__h (sender, new global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ResendOtpListenerSuccessEventArgs (p0));
		}

#pragma warning restore 0169

		/// <summary>
		/// True only when neither handler is attached.
		/// </summary>
		internal static bool __IsEmpty (ISSLCResendOtpListenerImplementor value)
		{
			return value.ResendOtpFailHandler == null && value.ResendOtpSuccessHandler == null;
		}
	}
}
