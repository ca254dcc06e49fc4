/*
 * Lets managed code hold and call a Java object that implements the stored-card payment listener
 * interface, and routes calls arriving from Java to a managed implementation. Construction checks
 * the handle's type and keeps a global reference to the object's runtime class. Each outgoing call
 * uses that class to look up and cache its JNI method ID. Each of the three listener methods has a
 * pair: a static n_ callback that turns JNI arguments into managed values, and an instance method
 * that does the reverse and calls into Java. Dispose releases the class reference.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Quavono.Renroviklibrary.Viewmodel.Listener {
	[global::Android.Runtime.Register ("com/quavono/renroviklibrary/viewmodel/listener/SSLCPayWithStoredCardListener", DoNotGenerateAcw=true)]
	internal class ISSLCPayWithStoredCardListenerInvoker : global::Java.Lang.Object, ISSLCPayWithStoredCardListener {
		/// <summary>
		/// Peer metadata for the Java interface, shared by all instances; java_class_ref and
		/// ThresholdType both read from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/quavono/renroviklibrary/viewmodel/listener/SSLCPayWithStoredCardListener", typeof (ISSLCPayWithStoredCardListenerInvoker));

		/// <summary>
		/// Global reference to the wrapped object's runtime class, set in the constructor and
		/// released in Dispose; zero means none is held.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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

		public static new global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCPayWithStoredCardListener? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCPayWithStoredCardListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call. A handle whose object is not an instance of the
		/// listener interface is therefore rejected with an InvalidCastException naming its actual
		/// Java class before any wrapper state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.quavono.renroviklibrary.viewmodel.listener.SSLCPayWithStoredCardListener"));
			return handle;
		}

		/// <summary>
		/// The field is zeroed after deletion, so a second Dispose skips the delete. The class
		/// reference is released before the base class disposes the object itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference that is valid only in the current JNI frame.
		/// Promoting it to a global reference lets class_ref outlive this call, and the local one
		/// is then deleted.
		/// </summary>
		public ISSLCPayWithStoredCardListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed fail callback, created on the first request by
		/// the getter below and reused afterwards.
		/// </summary>
		static Delegate? cb_payWithStoredCardInfoFail_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetPayWithStoredCardInfoFail_Ljava_lang_String_Handler ()
		{
			if (cb_payWithStoredCardInfoFail_Ljava_lang_String_ == null)
				cb_payWithStoredCardInfoFail_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PayWithStoredCardInfoFail_Ljava_lang_String_);
			return cb_payWithStoredCardInfoFail_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for calls from Java. It resolves the managed listener behind native__this
		/// and the string argument without taking ownership of either JNI reference, then calls the
		/// interface method.
		/// </summary>
		static void n_PayWithStoredCardInfoFail_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCPayWithStoredCardListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.PayWithStoredCardInfoFail (p0);
		}
#pragma warning restore 0169

		IntPtr id_payWithStoredCardInfoFail_Ljava_lang_String_;
		/// <summary>
		/// Looks up the Java method by name and signature on class_ref only once per instance; zero
		/// means not yet looked up. It then builds a Java string, passes it as the one JNI
		/// argument, and deletes that local reference after the call, so repeated calls do not pile
		/// up references.
		/// </summary>
		public unsafe void PayWithStoredCardInfoFail (string? p0)
		{
			if (id_payWithStoredCardInfoFail_Ljava_lang_String_ == IntPtr.Zero)
				id_payWithStoredCardInfoFail_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "payWithStoredCardInfoFail", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_payWithStoredCardInfoFail_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_payWithStoredCardInfoSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCTransactionInfo_;
#pragma warning disable 0169
		static Delegate GetPayWithStoredCardInfoSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCTransactionInfo_Handler ()
		{
			if (cb_payWithStoredCardInfoSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCTransactionInfo_ == null)
				cb_payWithStoredCardInfoSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCTransactionInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PayWithStoredCardInfoSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCTransactionInfo_);
			return cb_payWithStoredCardInfoSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCTransactionInfo_;
		}

		/// <summary>
		/// Same flow as the fail callback, except that the argument is wrapped as a managed
		/// SSLCTransactionInfo object rather than converted to a string.
		/// </summary>
		static void n_PayWithStoredCardInfoSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCTransactionInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCPayWithStoredCardListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCTransactionInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.PayWithStoredCardInfoSuccess (p0);
		}
#pragma warning restore 0169

		IntPtr id_payWithStoredCardInfoSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCTransactionInfo_;
		/// <summary>
		/// A null p0 reaches Java as a null reference; otherwise the object's existing handle is
		/// passed. No local reference is created here, so none needs deleting.
		/// </summary>
		public unsafe void PayWithStoredCardInfoSuccess (global::Com.Quavono.Renroviklibrary.Model.Response.SSLCTransactionInfo? p0)
		{
			if (id_payWithStoredCardInfoSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCTransactionInfo_ == IntPtr.Zero)
				id_payWithStoredCardInfoSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCTransactionInfo_ = JNIEnv.GetMethodID (class_ref, "payWithStoredCardInfoSuccess", "(Lcom/quavono/renroviklibrary/model/response/SSLCTransactionInfo;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_payWithStoredCardInfoSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCTransactionInfo_, __args);
		}

		static Delegate? cb_payWithStoredCardInfoValidationError_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetPayWithStoredCardInfoValidationError_Ljava_lang_String_Handler ()
		{
			if (cb_payWithStoredCardInfoValidationError_Ljava_lang_String_ == null)
				cb_payWithStoredCardInfoValidationError_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PayWithStoredCardInfoValidationError_Ljava_lang_String_);
			return cb_payWithStoredCardInfoValidationError_Ljava_lang_String_;
		}

		static void n_PayWithStoredCardInfoValidationError_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCPayWithStoredCardListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.PayWithStoredCardInfoValidationError (p0);
		}
#pragma warning restore 0169

		IntPtr id_payWithStoredCardInfoValidationError_Ljava_lang_String_;
		/// <summary>
		/// Mirrors PayWithStoredCardInfoFail: a cached method ID, a temporary Java string, a
		/// one-argument void call, then the local reference is freed.
		/// </summary>
		public unsafe void PayWithStoredCardInfoValidationError (string? p0)
		{
			if (id_payWithStoredCardInfoValidationError_Ljava_lang_String_ == IntPtr.Zero)
				id_payWithStoredCardInfoValidationError_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "payWithStoredCardInfoValidationError", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_payWithStoredCardInfoValidationError_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
