/*
 * Defines the event arguments for an offer selection and the Java-backed listener object that
 * raises them. The listener's OnOfferSelect packs its four strings and one list into
 * SSLCOnOfferSelectEventArgs and raises Handler with the sender given at construction. Nothing
 * happens when no handler is attached, and __IsEmpty reports exactly that case.
 */
using System;
using Android.Runtime;

namespace Com.Quavono.Renroviklibrary.Viewmodel.Listener {
	public class SSLCOnOfferSelectEventArgs : global::System.EventArgs {

		/// <summary>
		/// Stores all five values as passed, with no null or range checks.
		/// </summary>
		public SSLCOnOfferSelectEventArgs (string p0, string p1, string p2, string p3, global::System.Collections.Generic.IList<string> p4)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
			this.p3 = p3;
			// Keeps a reference to the caller's list, so later changes to that list show through
			// P4.
			this.p4 = p4;
		}

		string p0;
		public string P0 {
			get { return p0; }
		}

		string p1;
		public string P1 {
			get { return p1; }
		}

		string p2;
		public string P2 {
			get { return p2; }
		}

		string p3;
		public string P3 {
			get { return p3; }
		}

		global::System.Collections.Generic.IList<string> p4;
		public global::System.Collections.Generic.IList<string> P4 {
			get { return p4; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/quavono/renroviklibrary/viewmodel/listener/SSLCOnOfferSelectListenerImplementor")]
	internal sealed class ISSLCOnOfferSelectListenerImplementor : global::Java.Lang.Object, global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCOnOfferSelectListener {
				object sender;

		/// <summary>
		/// Creates the Java object with its no-argument constructor in two steps; TransferLocalRef
		/// passes the new local reference to the base object.
		/// </summary>
		public ISSLCOnOfferSelectListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/quavono/renroviklibrary/viewmodel/listener/SSLCOnOfferSelectListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void OnOfferSelect (string p0, string p1, string p2, string p3, System.Collections.Generic.IList<string> p4)
		{
			// Reading the handler into a local first keeps an unsubscribe after the check from
			// causing a null invoke.
			EventHandler<SSLCOnOfferSelectEventArgs> __h = Handler;
			if (__h != null)
				__h (sender, new SSLCOnOfferSelectEventArgs (p0, p1, p2, p3, p4));
		}

		/// <summary>
		/// True only when Handler is null.
		/// </summary>
		internal static bool __IsEmpty (ISSLCOnOfferSelectListenerImplementor value)
		{
			return value.Handler == null;
		}

		public EventHandler<SSLCOnOfferSelectEventArgs> Handler;
	}
}
