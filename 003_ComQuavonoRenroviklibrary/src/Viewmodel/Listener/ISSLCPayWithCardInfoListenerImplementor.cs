/*
 * Holds a Java object carrying three callbacks, each of which raises its own event field with the
 * sender given at construction and the single argument wrapped in a matching EventArgs. A callback
 * with no subscriber does nothing. __IsEmpty returns true only when all three handlers are null.
 */
using System;
using Android.Runtime;

namespace Com.Quavono.Renroviklibrary.Viewmodel.Listener {
	[global::Android.Runtime.Register ("mono/com/quavono/renroviklibrary/viewmodel/listener/SSLCPayWithCardInfoListenerImplementor")]
	internal sealed class ISSLCPayWithCardInfoListenerImplementor : global::Java.Lang.Object, global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCPayWithCardInfoListener {
				object sender;

		/// <summary>
		/// Creates the Java object through its no-argument constructor in two steps;
		/// TransferLocalRef gives the new local reference to the base object.
		/// </summary>
		public ISSLCPayWithCardInfoListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/quavono/renroviklibrary/viewmodel/listener/SSLCPayWithCardInfoListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void PayWithCardInfoFail (string p0)
		{
			// The handler is read once into a local so an unsubscribe after the null check cannot
			// turn the call into a null invoke.
			EventHandler<PayWithCardInfoFailEventArgs> __h = PayWithCardInfoFailHandler;
			if (__h != null)
				__h (sender, new PayWithCardInfoFailEventArgs (p0));
		}

		public void PayWithCardInfoSuccess (global::Com.Quavono.Renroviklibrary.Model.Response.SSLCTransactionInfo p0)
		{
			EventHandler<PayWithCardInfoSuccessEventArgs> __h = PayWithCardInfoSuccessHandler;
			// Same pattern as the fail callback; the transaction info object is passed through as
			// given.
			if (__h != null)
				__h (sender, new PayWithCardInfoSuccessEventArgs (p0));
		}

		public void PayWithCardInfoValidationError (string p0)
		{
			EventHandler<PayWithCardInfoValidationErrorEventArgs> __h = PayWithCardInfoValidationErrorHandler;
			if (__h != null)
				__h (sender, new PayWithCardInfoValidationErrorEventArgs (p0));
		}

		/// <summary>
		/// Requires every one of the three handlers to be null; any single subscriber makes the
		/// result false.
		/// </summary>
		internal static bool __IsEmpty (ISSLCPayWithCardInfoListenerImplementor value)
		{
			return value.PayWithCardInfoFailHandler == null && value.PayWithCardInfoSuccessHandler == null && value.PayWithCardInfoValidationErrorHandler == null;
		}

		public EventHandler<PayWithCardInfoFailEventArgs> PayWithCardInfoFailHandler;
		public EventHandler<PayWithCardInfoSuccessEventArgs> PayWithCardInfoSuccessHandler;
		public EventHandler<PayWithCardInfoValidationErrorEventArgs> PayWithCardInfoValidationErrorHandler;
	}
}
