/*
 * Receives the Java stored-card payment listener callbacks and turns each one into a .NET handler
 * call. The constructor first creates the Java peer object, then keeps the sender. Each of the
 * three callbacks reads its handler field and, if a handler is attached, invokes it with that
 * sender and an EventArgs object wrapping the callback's single argument. __IsEmpty reports
 * whether no handler is attached at all.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Quavono.Renroviklibrary.Viewmodel.Listener {
	[Register ("mono/com/quavono/renroviklibrary/viewmodel/listener/SSLCPayWithStoredCardListenerImplementor")]
	internal sealed class ISSLCPayWithStoredCardListenerImplementor : global::Java.Lang.Object, global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCPayWithStoredCardListener {
		/// <summary>
		/// Passed as the sender of every handler call; set once in the constructor.
		/// </summary>
		object sender;

		public ISSLCPayWithStoredCardListenerImplementor (object sender) :
			base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/quavono/renroviklibrary/viewmodel/listener/SSLCPayWithStoredCardListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0169

		public EventHandler<global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.PayWithStoredCardInfoFailEventArgs>? PayWithStoredCardInfoFailHandler;
		public void PayWithStoredCardInfoFail (string p0)
		{
			// Copying the field to a local first means a handler removed on another thread between
			// the null check and the call cannot cause a null dereference.
			var __h = PayWithStoredCardInfoFailHandler;
			if (__h != null)
				__h (sender, new global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.PayWithStoredCardInfoFailEventArgs (p0));
		}

		public EventHandler<global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.PayWithStoredCardInfoSuccessEventArgs>? PayWithStoredCardInfoSuccessHandler;
		public void PayWithStoredCardInfoSuccess (global::Com.Quavono.Renroviklibrary.Model.Response.SSLCTransactionInfo p0)
		{
			var __h = PayWithStoredCardInfoSuccessHandler;
			if (__h != null)
				__h (sender, new global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.PayWithStoredCardInfoSuccessEventArgs (p0));
		}

		public EventHandler<global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.PayWithStoredCardInfoValidationErrorEventArgs>? PayWithStoredCardInfoValidationErrorHandler;
		public void PayWithStoredCardInfoValidationError (string p0)
		{
			var __h = PayWithStoredCardInfoValidationErrorHandler;
			if (__h != null)
				__h (sender, new global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.PayWithStoredCardInfoValidationErrorEventArgs (p0));
		}

#pragma warning restore 0169

		/// <summary>
		/// True only when all three handler fields are null, so this listener would forward
		/// nothing.
		/// </summary>
		internal static bool __IsEmpty (ISSLCPayWithStoredCardListenerImplementor value)
		{
			return value.PayWithStoredCardInfoFailHandler == null && value.PayWithStoredCardInfoSuccessHandler == null && value.PayWithStoredCardInfoValidationErrorHandler == null;
		}
	}
}
