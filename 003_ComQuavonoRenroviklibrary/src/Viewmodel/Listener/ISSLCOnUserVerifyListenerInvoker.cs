/*
 * Lets managed code hold and call a Java object that implements the onUserVerify listener, and
 * wraps a static entry point that Java can call into the managed side. The constructor checks the
 * handle's Java type and keeps a global reference to the object's own class. OnUserVerify looks up
 * the Java method on that class once per instance and calls it through JNI. In the other
 * direction, GetOnUserVerify_Ljava_lang_String_Handler caches a delegate over
 * n_OnUserVerify_Ljava_lang_String_, which finds the managed peer and forwards the string to it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Quavono.Renroviklibrary.Viewmodel.Listener {
	[Android.Runtime.Register ("com/quavono/renroviklibrary/viewmodel/listener/SSLCOnUserVerifyListener", DoNotGenerateAcw=true)]
	internal class ISSLCOnUserVerifyListenerInvoker : global::Java.Lang.Object, global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCOnUserVerifyListener {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavono/renroviklibrary/viewmodel/listener/SSLCOnUserVerifyListener", typeof (ISSLCOnUserVerifyListenerInvoker));

		/// <summary>
		/// Global reference to the wrapped object's runtime Java class, owned by this instance and
		/// released in Dispose; method IDs are looked up against it.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static ISSLCOnUserVerifyListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ISSLCOnUserVerifyListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs inside the constructor chain before the base constructor, so a handle of the
			// wrong Java type is rejected with InvalidCastException before any instance wraps it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format (global::System.Globalization.CultureInfo.CurrentCulture,
							"Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.quavono.renroviklibrary.viewmodel.listener.SSLCOnUserVerifyListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after the delete stops a second Dispose from deleting the same
			// global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISSLCOnUserVerifyListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// A local reference is only valid until control returns to Java, so it is promoted to
			// a global one and the local is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onUserVerify_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnUserVerify_Ljava_lang_String_Handler ()
		{
			// The delegate is built on the first request and reused, so later lookups return the
			// same instance.
			if (cb_onUserVerify_Ljava_lang_String_ == null)
				cb_onUserVerify_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnUserVerify_Ljava_lang_String_);
			return cb_onUserVerify_Ljava_lang_String_;
		}

		static void n_OnUserVerify_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer: both incoming references still belong to the caller and are not
			// released here.
			global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCOnUserVerifyListener? __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCOnUserVerifyListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnUserVerify (p0);
		}
#pragma warning restore 0169

		IntPtr id_onUserVerify_Ljava_lang_String_;
		public unsafe void OnUserVerify (string? p0)
		{
			// The method ID is resolved on the first call only and cached in this instance.
			if (id_onUserVerify_Ljava_lang_String_ == IntPtr.Zero)
				id_onUserVerify_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onUserVerify", "(Ljava/lang/String;)V");
			// The Java string is a new local reference, deleted after the call so repeated calls
			// do not accumulate local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_onUserVerify_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
