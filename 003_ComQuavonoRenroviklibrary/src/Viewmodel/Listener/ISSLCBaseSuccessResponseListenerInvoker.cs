/*
 * Connects the listener interface in both directions between Java and C#. Outbound calls on an
 * instance look up the Java method ID on class_ref the first time, put the argument into a
 * one-slot JValue buffer on the stack, and call the void Java method on Handle. Inbound calls from
 * Java reach the static n_ methods through delegates that the Get...Handler methods build once and
 * cache. Each n_ method maps the Java this to its C# implementation, converts the argument, and
 * calls the interface method. Validate must pass before the base constructor runs, and Dispose
 * releases the global class reference that the constructor creates.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Quavono.Renroviklibrary.Viewmodel.Listener {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.quavono.renroviklibrary.viewmodel.listener']/interface[@name='SSLCBaseSuccessResponseListener']"
	[Register ("com/quavono/renroviklibrary/viewmodel/listener/SSLCBaseSuccessResponseListener", DoNotGenerateAcw=true)]
	internal class ISSLCBaseSuccessResponseListenerInvoker : Java.Lang.Object, ISSLCBaseSuccessResponseListener {
		/// <summary>
		/// Member table for the interface's Java class. Its handle, java_class_ref, is used only by
		/// Validate for the instance check.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavono/renroviklibrary/viewmodel/listener/SSLCBaseSuccessResponseListener", typeof (ISSLCBaseSuccessResponseListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the per-instance class_ref, which is the concrete Java class of the wrapped
		/// object and not the interface class. The method IDs below are looked up on this same
		/// class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's Java class. It is created in the constructor
		/// and deleted in Dispose, so it is zero after disposal.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the existing C# peer for handle, or a new wrapper for it. transfer decides who
		/// owns the reference afterwards.
		/// </summary>
		public static ISSLCBaseSuccessResponseListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<ISSLCBaseSuccessResponseListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, before the base sees handle. A Java object that
		/// does not implement the interface is therefore rejected with an InvalidCastException that
		/// names its actual class, instead of being wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.quavono.renroviklibrary.viewmodel.listener.SSLCBaseSuccessResponseListener"));
			return handle;
		}

		/// <summary>
		/// The zero check together with the reset stops a second Dispose from deleting the same
		/// global reference twice. The reset happens before base.Dispose runs.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISSLCBaseSuccessResponseListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only until the current native
			// frame ends. Promoting it to a global reference keeps the class usable for later
			// calls, and the local reference is deleted immediately.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate that is built on the first request and returned unchanged on every later
		/// request.
		/// </summary>
		static Delegate? cb_failResponse_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Java obtains the failResponse callback through this method, which the Register attribute
		/// on the interface names. JNINativeWrapper.CreateDelegate wraps
		/// n_FailResponse_Ljava_lang_String_ for calls from native code.
		/// </summary>
		static Delegate GetFailResponse_Ljava_lang_String_Handler ()
		{
			if (cb_failResponse_Ljava_lang_String_ == null)
				cb_failResponse_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_FailResponse_Ljava_lang_String_);
			return cb_failResponse_Ljava_lang_String_;
		}

		/// <summary>
		/// Both references arrive borrowed from Java, so DoNotTransfer leaves them with Java. A
		/// null Java string becomes a null C# string. The ! assumes that native__this always maps
		/// to a C# implementation.
		/// </summary>
		static void n_FailResponse_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCBaseSuccessResponseListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FailResponse (p0);
		}

#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the Java method ID; zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_failResponse_Ljava_lang_String_;
		public unsafe void FailResponse (string? p0)
		{
			if (id_failResponse_Ljava_lang_String_ == IntPtr.Zero)
				id_failResponse_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "failResponse", "(Ljava/lang/String;)V");
			// NewString creates a local reference owned by this method. It is deleted once
			// CallVoidMethod returns, so repeated calls do not pile up local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_failResponse_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_successResponse_Lcom_quavono_renroviklibrary_model_response_SSLCSdkMainResponseModel_;
#pragma warning disable 0169
		static Delegate GetSuccessResponse_Lcom_quavono_renroviklibrary_model_response_SSLCSdkMainResponseModel_Handler ()
		{
			if (cb_successResponse_Lcom_quavono_renroviklibrary_model_response_SSLCSdkMainResponseModel_ == null)
				cb_successResponse_Lcom_quavono_renroviklibrary_model_response_SSLCSdkMainResponseModel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SuccessResponse_Lcom_quavono_renroviklibrary_model_response_SSLCSdkMainResponseModel_);
			return cb_successResponse_Lcom_quavono_renroviklibrary_model_response_SSLCSdkMainResponseModel_;
		}

		/// <summary>
		/// The model reference is borrowed. GetObject with DoNotTransfer either returns its C# peer
		/// or wraps it, and a zero handle gives null.
		/// </summary>
		static void n_SuccessResponse_Lcom_quavono_renroviklibrary_model_response_SSLCSdkMainResponseModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCBaseSuccessResponseListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = Java.Lang.Object.GetObject<Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SuccessResponse (p0);
		}

#pragma warning restore 0169

		IntPtr id_successResponse_Lcom_quavono_renroviklibrary_model_response_SSLCSdkMainResponseModel_;
		public unsafe void SuccessResponse (Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel? p0)
		{
			if (id_successResponse_Lcom_quavono_renroviklibrary_model_response_SSLCSdkMainResponseModel_ == IntPtr.Zero)
				id_successResponse_Lcom_quavono_renroviklibrary_model_response_SSLCSdkMainResponseModel_ = JNIEnv.GetMethodID (class_ref, "successResponse", "(Lcom/quavono/renroviklibrary/model/response/SSLCSdkMainResponseModel;)V");
			JValue* __args = stackalloc JValue [1];
			// A null model is sent as a null Java reference. Otherwise the model's existing Handle
			// is sent as it is, so no local reference is created here and none needs deleting,
			// unlike in the two string methods.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod  (Handle, id_successResponse_Lcom_quavono_renroviklibrary_model_response_SSLCSdkMainResponseModel_, __args);
		}

		static Delegate? cb_validationError_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetValidationError_Ljava_lang_String_Handler ()
		{
			if (cb_validationError_Ljava_lang_String_ == null)
				cb_validationError_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ValidationError_Ljava_lang_String_);
			return cb_validationError_Ljava_lang_String_;
		}

		/// <summary>
		/// Same path as the failure callback: borrowed references, a null string becomes null, and
		/// the call is forwarded to the C# implementation's ValidationError.
		/// </summary>
		static void n_ValidationError_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCBaseSuccessResponseListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ValidationError (p0);
		}

#pragma warning restore 0169

		IntPtr id_validationError_Ljava_lang_String_;
		public unsafe void ValidationError (string? p0)
		{
			if (id_validationError_Ljava_lang_String_ == IntPtr.Zero)
				id_validationError_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "validationError", "(Ljava/lang/String;)V");
			// The string's local reference is freed right after the Java call, as in FailResponse.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_validationError_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
