/*
 * Lets managed code hold and call a Java object implementing the card-info payment listener, with
 * three callbacks for failure, success and validation error. The constructor validates the
 * handle's Java type and keeps a global reference to its class; Dispose releases it. Each managed
 * method resolves its Java method ID on that class the first time, marshals its one argument and
 * calls the Java method. For the reverse direction, each Get...Handler method caches a delegate
 * over its n_ method, which finds the managed peer and forwards the converted argument.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Quavono.Renroviklibrary.Viewmodel.Listener {
	[Android.Runtime.Register ("com/quavono/renroviklibrary/viewmodel/listener/SSLCPayWithCardInfoListener", DoNotGenerateAcw=true)]
	internal class ISSLCPayWithCardInfoListenerInvoker : global::Java.Lang.Object, global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCPayWithCardInfoListener {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavono/renroviklibrary/viewmodel/listener/SSLCPayWithCardInfoListener", typeof (ISSLCPayWithCardInfoListenerInvoker));

		/// <summary>
		/// Global reference to the wrapped object's runtime class; all three method IDs are
		/// resolved against it.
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

		public static ISSLCPayWithCardInfoListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ISSLCPayWithCardInfoListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor accepts the handle, so an object of another Java
			// type raises InvalidCastException.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format (global::System.Globalization.CultureInfo.CurrentCulture,
							"Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.quavono.renroviklibrary.viewmodel.listener.SSLCPayWithCardInfoListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroed after deletion so a repeated Dispose does not free the same global reference
			// again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISSLCPayWithCardInfoListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Local references are only valid until control returns to Java, so the class is
			// promoted to a global reference and the local is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_payWithCardInfoFail_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetPayWithCardInfoFail_Ljava_lang_String_Handler ()
		{
			// Built on first use and reused after that, so the same delegate is always handed
			// back.
			if (cb_payWithCardInfoFail_Ljava_lang_String_ == null)
				cb_payWithCardInfoFail_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PayWithCardInfoFail_Ljava_lang_String_);
			return cb_payWithCardInfoFail_Ljava_lang_String_;
		}

		static void n_PayWithCardInfoFail_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer: the Java references are borrowed from the caller and not released
			// here.
			global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCPayWithCardInfoListener? __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCPayWithCardInfoListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string's content into a managed string.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.PayWithCardInfoFail (p0);
		}
#pragma warning restore 0169

		IntPtr id_payWithCardInfoFail_Ljava_lang_String_;
		public unsafe void PayWithCardInfoFail (string? p0)
		{
			// The method ID is resolved on the first call and cached in this instance.
			if (id_payWithCardInfoFail_Ljava_lang_String_ == IntPtr.Zero)
				id_payWithCardInfoFail_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "payWithCardInfoFail", "(Ljava/lang/String;)V");
			// The new Java string is a local reference, deleted after the call so repeated calls
			// do not pile up local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_payWithCardInfoFail_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_payWithCardInfoSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCTransactionInfo_;
#pragma warning disable 0169
		static Delegate GetPayWithCardInfoSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCTransactionInfo_Handler ()
		{
			// Lazily created and reused, like the other two callback delegates.
			if (cb_payWithCardInfoSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCTransactionInfo_ == null)
				cb_payWithCardInfoSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCTransactionInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PayWithCardInfoSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCTransactionInfo_);
			return cb_payWithCardInfoSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCTransactionInfo_;
		}

		static void n_PayWithCardInfoSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCTransactionInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCPayWithCardInfoListener? __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCPayWithCardInfoListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The transaction info is taken as the managed peer of the Java object, not copied
			// field by field.
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCTransactionInfo? p0 = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCTransactionInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.PayWithCardInfoSuccess (p0);
		}
#pragma warning restore 0169

		IntPtr id_payWithCardInfoSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCTransactionInfo_;
		public unsafe void PayWithCardInfoSuccess (global::Com.Quavono.Renroviklibrary.Model.Response.SSLCTransactionInfo? p0)
		{
			// Resolved once with the full class path of the transaction info type in the
			// signature.
			if (id_payWithCardInfoSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCTransactionInfo_ == IntPtr.Zero)
				id_payWithCardInfoSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCTransactionInfo_ = JNIEnv.GetMethodID (class_ref, "payWithCardInfoSuccess", "(Lcom/quavono/renroviklibrary/model/response/SSLCTransactionInfo;)V");
			JValue* __args = stackalloc JValue [1];
			// A null argument is sent as a zero handle, which Java receives as null; no local
			// reference is created here, so none has to be deleted.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod  (Handle, id_payWithCardInfoSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCTransactionInfo_, __args);
		}

		static Delegate? cb_payWithCardInfoValidationError_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetPayWithCardInfoValidationError_Ljava_lang_String_Handler ()
		{
			// Lazily created once and reused afterwards.
			if (cb_payWithCardInfoValidationError_Ljava_lang_String_ == null)
				cb_payWithCardInfoValidationError_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PayWithCardInfoValidationError_Ljava_lang_String_);
			return cb_payWithCardInfoValidationError_Ljava_lang_String_;
		}

		static void n_PayWithCardInfoValidationError_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCPayWithCardInfoListener? __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCPayWithCardInfoListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the Java string without taking ownership of its reference.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.PayWithCardInfoValidationError (p0);
		}
#pragma warning restore 0169

		IntPtr id_payWithCardInfoValidationError_Ljava_lang_String_;
		public unsafe void PayWithCardInfoValidationError (string? p0)
		{
			// Resolved on the first call and cached per instance, like the other two method IDs.
			if (id_payWithCardInfoValidationError_Ljava_lang_String_ == IntPtr.Zero)
				id_payWithCardInfoValidationError_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "payWithCardInfoValidationError", "(Ljava/lang/String;)V");
			// The local Java string is deleted right after the call returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_payWithCardInfoValidationError_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
