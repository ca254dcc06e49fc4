/*
 * Defines the event arguments for a user verification and the Java-backed listener object that
 * raises them. OnUserVerify wraps its one string in SSLCOnUserVerifyEventArgs and raises Handler
 * with the sender given at construction. When no handler is attached the call does nothing, which
 * __IsEmpty reports.
 */
using System;
using Android.Runtime;

namespace Com.Quavono.Renroviklibrary.Viewmodel.Listener {
	public class SSLCOnUserVerifyEventArgs : global::System.EventArgs {

		public SSLCOnUserVerifyEventArgs (string p0)
		{
			this.p0 = p0;
		}

		string p0;
		public string P0 {
			get { return p0; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/quavono/renroviklibrary/viewmodel/listener/SSLCOnUserVerifyListenerImplementor")]
	internal sealed class ISSLCOnUserVerifyListenerImplementor : global::Java.Lang.Object, global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCOnUserVerifyListener {
				object sender;

		/// <summary>
		/// Two-step creation of the Java object through its no-argument constructor, with
		/// TransferLocalRef handing the local reference to the base object.
		/// </summary>
		public ISSLCOnUserVerifyListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/quavono/renroviklibrary/viewmodel/listener/SSLCOnUserVerifyListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void OnUserVerify (string p0)
		{
			// The local copy ensures that an unsubscribe between check and call cannot cause a
			// null invoke.
			EventHandler<SSLCOnUserVerifyEventArgs> __h = Handler;
			if (__h != null)
				__h (sender, new SSLCOnUserVerifyEventArgs (p0));
		}

		/// <summary>
		/// True only when no handler is attached.
		/// </summary>
		internal static bool __IsEmpty (ISSLCOnUserVerifyListenerImplementor value)
		{
			return value.Handler == null;
		}

		public EventHandler<SSLCOnUserVerifyEventArgs> Handler;
	}
}
