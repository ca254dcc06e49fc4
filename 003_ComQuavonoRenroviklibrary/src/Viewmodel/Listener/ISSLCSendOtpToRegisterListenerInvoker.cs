/*
 * Wraps a Java object that implements the SendOtpToRegister listener interface, so managed code
 * can invoke its fail and success methods, and maps calls from Java onto a managed implementation.
 * Construction rejects handles of the wrong type and keeps a global reference to the runtime
 * class. Method IDs are resolved against that class and cached on first use. Static n_ callbacks,
 * reached through lazily created delegates, carry Java calls inward. Dispose drops the class
 * reference before the base disposal.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Quavono.Renroviklibrary.Viewmodel.Listener {
	[global::Android.Runtime.Register ("com/quavono/renroviklibrary/viewmodel/listener/SSLCSendOtpToRegisterListener", DoNotGenerateAcw=true)]
	internal class ISSLCSendOtpToRegisterListenerInvoker : global::Java.Lang.Object, ISSLCSendOtpToRegisterListener {
		/// <summary>
		/// Peer metadata for the interface type, shared across all instances and read by
		/// java_class_ref and ThresholdType.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/quavono/renroviklibrary/viewmodel/listener/SSLCSendOtpToRegisterListener", typeof (ISSLCSendOtpToRegisterListenerInvoker));

		/// <summary>
		/// Global class reference owned by this instance; zero once released or never set.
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

		public static new global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCSendOtpToRegisterListener? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCSendOtpToRegisterListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Evaluated before the base constructor runs. A handle of any other Java type fails
			// with InvalidCastException, and the message carries both class names.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.quavono.renroviklibrary.viewmodel.listener.SSLCSendOtpToRegisterListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference only if one is held, and clears the field so that a
		/// second Dispose is harmless.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Turns the frame-local class reference from GetObjectClass into a long-lived global one,
		/// then frees the local reference.
		/// </summary>
		public ISSLCSendOtpToRegisterListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_sendOtpToRegFail_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the fail callback delegate on the first request and returns the same instance on
		/// later ones.
		/// </summary>
		static Delegate GetSendOtpToRegFail_Ljava_lang_String_Handler ()
		{
			if (cb_sendOtpToRegFail_Ljava_lang_String_ == null)
				cb_sendOtpToRegFail_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SendOtpToRegFail_Ljava_lang_String_);
			return cb_sendOtpToRegFail_Ljava_lang_String_;
		}

		/// <summary>
		/// Resolves the managed listener and the string argument from their JNI handles, borrowing
		/// rather than owning them, and forwards the call.
		/// </summary>
		static void n_SendOtpToRegFail_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCSendOtpToRegisterListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SendOtpToRegFail (p0);
		}
#pragma warning restore 0169

		IntPtr id_sendOtpToRegFail_Ljava_lang_String_;
		/// <summary>
		/// The first call resolves and stores the method ID; zero means not yet resolved. The
		/// string is copied into a new Java string whose local reference is released once
		/// CallVoidMethod returns.
		/// </summary>
		public unsafe void SendOtpToRegFail (string? p0)
		{
			if (id_sendOtpToRegFail_Ljava_lang_String_ == IntPtr.Zero)
				id_sendOtpToRegFail_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "sendOtpToRegFail", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_sendOtpToRegFail_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_sendOtpToRegSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCSendOtpToRegisterModel_;
#pragma warning disable 0169
		static Delegate GetSendOtpToRegSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCSendOtpToRegisterModel_Handler ()
		{
			if (cb_sendOtpToRegSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCSendOtpToRegisterModel_ == null)
				cb_sendOtpToRegSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCSendOtpToRegisterModel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SendOtpToRegSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCSendOtpToRegisterModel_);
			return cb_sendOtpToRegSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCSendOtpToRegisterModel_;
		}

		/// <summary>
		/// Like the fail callback, except that the argument becomes a managed
		/// SSLCSendOtpToRegisterModel wrapper instead of a string.
		/// </summary>
		static void n_SendOtpToRegSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCSendOtpToRegisterModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCSendOtpToRegisterListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSendOtpToRegisterModel> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SendOtpToRegSuccess (p0);
		}
#pragma warning restore 0169

		IntPtr id_sendOtpToRegSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCSendOtpToRegisterModel_;
		/// <summary>
		/// A null p0 becomes a Java null; otherwise the object's handle is passed directly, so no
		/// local reference is created or freed.
		/// </summary>
		public unsafe void SendOtpToRegSuccess (global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSendOtpToRegisterModel? p0)
		{
			if (id_sendOtpToRegSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCSendOtpToRegisterModel_ == IntPtr.Zero)
				id_sendOtpToRegSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCSendOtpToRegisterModel_ = JNIEnv.GetMethodID (class_ref, "sendOtpToRegSuccess", "(Lcom/quavono/renroviklibrary/model/response/SSLCSendOtpToRegisterModel;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_sendOtpToRegSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCSendOtpToRegisterModel_, __args);
		}

	}
}
