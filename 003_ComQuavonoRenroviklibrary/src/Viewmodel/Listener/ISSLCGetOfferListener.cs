/*
 * Connects one Java listener interface to managed code in both directions; it has an OTP-resend
 * failure callback carrying a string and a success callback carrying an SSLCOfferModel. The
 * invoker wraps a Java object that implements the interface, so managed calls reach it through
 * JNI. Its static n_ methods carry calls from Java back to the managed object. The implementor
 * goes the other way: it is a Java peer whose two callbacks become .NET events, with each argument
 * wrapped in one of the event-args classes.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Quavono.Renroviklibrary.Viewmodel.Listener {
	[global::Android.Runtime.Register ("com/quavono/renroviklibrary/viewmodel/listener/SSLCGetOfferListener", DoNotGenerateAcw=true)]
	internal class ISSLCGetOfferListenerInvoker : global::Java.Lang.Object, ISSLCGetOfferListener {

		/// <summary>
		/// Peer metadata shared by every invoker of this interface; java_class_ref reads the
		/// interface's class handle from it for Validate.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavono/renroviklibrary/viewmodel/listener/SSLCGetOfferListener", typeof (ISSLCGetOfferListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, set in the constructor and
		/// released in Dispose; method IDs are looked up against it.
		/// </summary>
		IntPtr class_ref;

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static new ISSLCGetOfferListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ISSLCGetOfferListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle whose object does not implement the Java
		/// interface throws InvalidCastException before any wrapper exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.quavono.renroviklibrary.viewmodel.listener.SSLCGetOfferListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The reference is freed only while still set and is then zeroed, so a second Dispose
			// does not delete it again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISSLCGetOfferListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference tied to the current JNI frame, so it is
			// promoted to a global one and the local is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_resendOtpFail_Ljava_lang_String_;
		/// <summary>
		/// Builds the delegate around n_ResendOtpFail on the first request and caches it in the
		/// static field; later requests get the same instance.
		/// </summary>
		static Delegate GetResendOtpFail_Ljava_lang_String_Handler ()
		{
			if (cb_resendOtpFail_Ljava_lang_String_ == null)
				cb_resendOtpFail_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ResendOtpFail_Ljava_lang_String_);
			return cb_resendOtpFail_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry for calls from Java. It finds the managed object behind native__this without
		/// taking ownership of either handle, converts the Java string and forwards it to
		/// ResendOtpFail.
		/// </summary>
		static void n_ResendOtpFail_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCGetOfferListener __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCGetOfferListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ResendOtpFail (p0);
		}

		IntPtr id_resendOtpFail_Ljava_lang_String_;
		/// <summary>
		/// The method ID is resolved on first use and kept per instance. The Java string made from
		/// p0 is a local reference, deleted once the call returns.
		/// </summary>
		public unsafe void ResendOtpFail (string p0)
		{
			if (id_resendOtpFail_Ljava_lang_String_ == IntPtr.Zero)
				id_resendOtpFail_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "resendOtpFail", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_resendOtpFail_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_resendOtpSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCOfferModel_;
		static Delegate GetResendOtpSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCOfferModel_Handler ()
		{
			if (cb_resendOtpSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCOfferModel_ == null)
				cb_resendOtpSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCOfferModel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ResendOtpSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCOfferModel_);
			return cb_resendOtpSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCOfferModel_;
		}

		static void n_ResendOtpSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCOfferModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCGetOfferListener __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCGetOfferListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCOfferModel p0 = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCOfferModel> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ResendOtpSuccess (p0);
		}

		IntPtr id_resendOtpSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCOfferModel_;
		public unsafe void ResendOtpSuccess (global::Com.Quavono.Renroviklibrary.Model.Response.SSLCOfferModel p0)
		{
			if (id_resendOtpSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCOfferModel_ == IntPtr.Zero)
				id_resendOtpSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCOfferModel_ = JNIEnv.GetMethodID (class_ref, "resendOtpSuccess", "(Lcom/quavono/renroviklibrary/model/response/SSLCOfferModel;)V");
			JValue* __args = stackalloc JValue [1];
			// Passes the model's existing handle, or a zero handle (Java null) when p0 is null; no
			// reference is created here, so none is deleted afterward.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_resendOtpSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCOfferModel_, __args);
		}

	}

	/// <summary>
	/// Holds the string from one ResendOtpFail callback, set once and exposed read-only as P0.
	/// </summary>
	public class ResendOtpFailEventArgs : global::System.EventArgs {
		public ResendOtpFailEventArgs (string p0)
		{
			this.p0 = p0;
		}

		string p0;
		public string P0 {
			get { return p0; }
		}
	}

	public class ResendOtpSuccessEventArgs : global::System.EventArgs {
		public ResendOtpSuccessEventArgs (global::Com.Quavono.Renroviklibrary.Model.Response.SSLCOfferModel p0)
		{
			this.p0 = p0;
		}

		global::Com.Quavono.Renroviklibrary.Model.Response.SSLCOfferModel p0;
		public global::Com.Quavono.Renroviklibrary.Model.Response.SSLCOfferModel P0 {
			get { return p0; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/quavono/renroviklibrary/viewmodel/listener/SSLCGetOfferListenerImplementor")]
	internal sealed class ISSLCGetOfferListenerImplementor : global::Java.Lang.Object, ISSLCGetOfferListener {

		/// <summary>
		/// Passed as the sender of every event this instance raises.
		/// </summary>
		object sender;
		public EventHandler<ResendOtpFailEventArgs> ResendOtpFailHandler;
		public EventHandler<ResendOtpSuccessEventArgs> ResendOtpSuccessHandler;

		/// <summary>
		/// StartCreateInstance yields a local reference that the base takes over under
		/// TransferLocalRef, and FinishCreateInstance completes the no-argument construction on
		/// that handle.
		/// </summary>
		public ISSLCGetOfferListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/quavono/renroviklibrary/viewmodel/listener/SSLCGetOfferListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
}
		
		public void ResendOtpFail (string p0)
		{
			// Reading the handler into a local guards against it being cleared between the check
			// and the call.
			var __h = ResendOtpFailHandler;
			if (__h != null)
				__h (sender, new ResendOtpFailEventArgs (p0)  );
		}

		public void ResendOtpSuccess (global::Com.Quavono.Renroviklibrary.Model.Response.SSLCOfferModel p0)
		{
			var __h = ResendOtpSuccessHandler;
			if (__h != null)
				__h (sender, new ResendOtpSuccessEventArgs (p0)  );
		}
		
		/// <summary>
		/// True only when neither handler is attached.
		/// </summary>
		internal static bool __IsEmpty (ISSLCGetOfferListenerImplementor value)
		{
			return value.ResendOtpFailHandler == null && value.ResendOtpSuccessHandler == null;
		}
	}
}
