/*
 * Lets managed code hold and call a Java object that implements the pay-now listener, and exposes
 * a static entry point for Java calls into the managed side. The constructor validates the
 * handle's Java type and stores a global reference to its class, which Dispose later frees.
 * OnPayClick resolves the Java method ID on that class once and calls it with no arguments.
 * GetOnPayClickHandler caches a delegate over n_OnPayClick, which looks up the managed peer for
 * the Java object and calls its OnPayClick.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Quavono.Renroviklibrary.Viewmodel.Listener {
	[Android.Runtime.Register ("com/quavono/renroviklibrary/viewmodel/listener/SSLCPayNowListener", DoNotGenerateAcw=true)]
	internal class ISSLCPayNowListenerInvoker : global::Java.Lang.Object, global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCPayNowListener {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavono/renroviklibrary/viewmodel/listener/SSLCPayNowListener", typeof (ISSLCPayNowListenerInvoker));

		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the runtime class of this particular object rather than the interface type,
		/// matching the class the method IDs were resolved on.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static ISSLCPayNowListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ISSLCPayNowListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Evaluated before the base constructor takes the handle, so a mismatched Java type
			// fails with InvalidCastException naming both classes.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format (global::System.Globalization.CultureInfo.CurrentCulture,
							"Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.quavono.renroviklibrary.viewmodel.listener.SSLCPayNowListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISSLCPayNowListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference expires when control returns to Java, so a global copy is
			// kept and the local is freed immediately.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onPayClick;
#pragma warning disable 0169
		static Delegate GetOnPayClickHandler ()
		{
			// Lazily created and then shared by all calls, so the same delegate instance is always
			// returned after the first.
			if (cb_onPayClick == null)
				cb_onPayClick = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnPayClick);
			return cb_onPayClick;
		}

		static void n_OnPayClick (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves ownership of the incoming reference with the caller.
			global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCPayNowListener? __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCPayNowListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnPayClick ();
		}
#pragma warning restore 0169

		IntPtr id_onPayClick;
		public void OnPayClick ()
		{
			// Looked up on the first call only; the "()V" signature means no arguments and no
			// return value.
			if (id_onPayClick == IntPtr.Zero)
				id_onPayClick = JNIEnv.GetMethodID (class_ref, "onPayClick", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onPayClick);
		}

	}
}
