/*
 * Holds a Java object whose onPayClick reaches OnPayClick, which raises Handler with the sender
 * given at construction; __IsEmpty reports whether any handler is attached.
 */
using System;
using Android.Runtime;

namespace Com.Quavono.Renroviklibrary.Viewmodel.Listener {
	[global::Android.Runtime.Register ("mono/com/quavono/renroviklibrary/viewmodel/listener/SSLCPayNowListenerImplementor")]
	internal sealed class ISSLCPayNowListenerImplementor : global::Java.Lang.Object, global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCPayNowListener {
				object sender;

		/// <summary>
		/// The Java object is made with its no-argument constructor in two steps, and
		/// TransferLocalRef hands the new local reference to the base object.
		/// </summary>
		public ISSLCPayNowListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/quavono/renroviklibrary/viewmodel/listener/SSLCPayNowListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void OnPayClick ()
		{
			// Copying the delegate to a local first means an unsubscribe between the null check
			// and the call cannot cause a null invoke.
			EventHandler __h = Handler;
			if (__h != null)
				__h (sender, new global::System.EventArgs ());
		}

		internal static bool __IsEmpty (ISSLCPayNowListenerImplementor value)
		{
			return value.Handler == null;
		}

		public EventHandler Handler;
	}
}
