/*
 * Wraps a Java object that implements the resend listener interface, so managed code can call its
 * two methods, and maps Java calls back onto a managed implementation. The constructor checks the
 * handle's type and keeps a global class reference. Outgoing calls use that class to find and
 * cache method IDs. Incoming calls go through static n_ callbacks whose delegates are created
 * lazily and cached. Dispose frees the class reference.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Quavono.Renroviklibrary.Viewmodel.Listener {
	[global::Android.Runtime.Register ("com/quavono/renroviklibrary/viewmodel/listener/SSLCResendOtpListener", DoNotGenerateAcw=true)]
	internal class ISSLCResendOtpListenerInvoker : global::Java.Lang.Object, ISSLCResendOtpListener {
		/// <summary>
		/// Shared peer metadata for the Java interface; the static class handle used in Validate
		/// comes from here.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/quavono/renroviklibrary/viewmodel/listener/SSLCResendOtpListener", typeof (ISSLCResendOtpListenerInvoker));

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

		public static new global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCResendOtpListener? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCResendOtpListener> (handle, transfer);
		}

		/// <summary>
		/// Called from the base constructor argument, so a handle that is not an instance of the
		/// listener interface throws InvalidCastException, naming its real class, before the
		/// wrapper is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.quavono.renroviklibrary.viewmodel.listener.SSLCResendOtpListener"));
			return handle;
		}

		/// <summary>
		/// Zeroing after the delete keeps a repeated Dispose from deleting the same global
		/// reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate has already run by this point. The object's class arrives as a frame-local
		/// reference, is promoted to a global reference kept in class_ref, and the local copy is
		/// deleted.
		/// </summary>
		public ISSLCResendOtpListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_resendOtpFail_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached native callback delegate, building it from
		/// n_ResendOtpFail_Ljava_lang_String_ the first time it is asked for.
		/// </summary>
		static Delegate GetResendOtpFail_Ljava_lang_String_Handler ()
		{
			if (cb_resendOtpFail_Ljava_lang_String_ == null)
				cb_resendOtpFail_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ResendOtpFail_Ljava_lang_String_);
			return cb_resendOtpFail_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java this reference and string argument to managed values without taking
		/// ownership of them, then calls the managed ResendOtpFail.
		/// </summary>
		static void n_ResendOtpFail_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCResendOtpListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.ResendOtpFail (p0);
		}
#pragma warning restore 0169

		IntPtr id_resendOtpFail_Ljava_lang_String_;
		/// <summary>
		/// The method ID is looked up on class_ref on the first call only. The Java string made for
		/// p0 is a local reference and is deleted right after the call returns.
		/// </summary>
		public unsafe void ResendOtpFail (string? p0)
		{
			if (id_resendOtpFail_Ljava_lang_String_ == IntPtr.Zero)
				id_resendOtpFail_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "resendOtpFail", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_resendOtpFail_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_resendOtpSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCResendOtpModel_;
#pragma warning disable 0169
		static Delegate GetResendOtpSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCResendOtpModel_Handler ()
		{
			if (cb_resendOtpSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCResendOtpModel_ == null)
				cb_resendOtpSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCResendOtpModel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ResendOtpSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCResendOtpModel_);
			return cb_resendOtpSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCResendOtpModel_;
		}

		static void n_ResendOtpSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCResendOtpModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCResendOtpListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The model argument is wrapped as a managed object, borrowing the JNI reference
			// rather than owning it.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCResendOtpModel> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.ResendOtpSuccess (p0);
		}
#pragma warning restore 0169

		IntPtr id_resendOtpSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCResendOtpModel_;
		/// <summary>
		/// Passes Java null when p0 is null, otherwise the object's own handle, so there is no
		/// temporary reference to free.
		/// </summary>
		public unsafe void ResendOtpSuccess (global::Com.Quavono.Renroviklibrary.Model.Response.SSLCResendOtpModel? p0)
		{
			if (id_resendOtpSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCResendOtpModel_ == IntPtr.Zero)
				id_resendOtpSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCResendOtpModel_ = JNIEnv.GetMethodID (class_ref, "resendOtpSuccess", "(Lcom/quavono/renroviklibrary/model/response/SSLCResendOtpModel;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_resendOtpSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCResendOtpModel_, __args);
		}

	}
}
