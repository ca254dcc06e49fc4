/*
 * Connects the card-deletion listener in both directions between Java and C#. Outbound calls on an
 * instance resolve the Java method ID on class_ref the first time, marshal the argument into a
 * one-slot JValue buffer, and call the void Java method on Handle. Inbound calls from Java arrive
 * at the static n_ methods through delegates built once by the Get...Handler methods. The n_
 * methods map the Java this and the argument to C# objects and call the implementation. The
 * constructor depends on Validate having passed, and Dispose frees the global class reference that
 * the constructor made.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Quavono.Renroviklibrary.Viewmodel.Listener {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.quavono.renroviklibrary.viewmodel.listener']/interface[@name='SSLCCardDeleteListener']"
	[Register ("com/quavono/renroviklibrary/viewmodel/listener/SSLCCardDeleteListener", DoNotGenerateAcw=true)]
	internal class ISSLCCardDeleteListenerInvoker : Java.Lang.Object, ISSLCCardDeleteListener {
		/// <summary>
		/// Member table for the interface's Java class. Validate uses its handle to check whether a
		/// wrapped object implements the interface.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavono/renroviklibrary/viewmodel/listener/SSLCCardDeleteListener", typeof (ISSLCCardDeleteListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base class the wrapped object's concrete Java class, which is not the
		/// interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's Java class. It lives from the constructor until
		/// Dispose, which sets it back to zero.
		/// </summary>
		IntPtr class_ref;

		public static ISSLCCardDeleteListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<ISSLCCardDeleteListener> (handle, transfer);
		}

		/// <summary>
		/// Evaluated as the base constructor's argument, so a non-implementing Java object throws
		/// InvalidCastException, naming its real class, before any wrapper state is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.quavono.renroviklibrary.viewmodel.listener.SSLCCardDeleteListener"));
			return handle;
		}

		/// <summary>
		/// Deleting only a non-zero reference and then zeroing it makes a repeated Dispose harmless
		/// for this field.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The class is obtained as a local reference and promoted to a global one, so it stays
		/// valid after the current native call. The local reference is then released.
		/// </summary>
		public ISSLCCardDeleteListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_cardDeleteFail_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for cardDeleteFail on the first request and caches it in the static
		/// field for every later request.
		/// </summary>
		static Delegate GetCardDeleteFail_Ljava_lang_String_Handler ()
		{
			if (cb_cardDeleteFail_Ljava_lang_String_ == null)
				cb_cardDeleteFail_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CardDeleteFail_Ljava_lang_String_);
			return cb_cardDeleteFail_Ljava_lang_String_;
		}

		/// <summary>
		/// Both incoming references are borrowed, hence DoNotTransfer. A null Java string arrives
		/// as a null C# string, and the call goes to the C# implementation's CardDeleteFail.
		/// </summary>
		static void n_CardDeleteFail_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCCardDeleteListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CardDeleteFail (p0);
		}

#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache; zero until the first outbound call looks it up.
		/// </summary>
		IntPtr id_cardDeleteFail_Ljava_lang_String_;
		public unsafe void CardDeleteFail (string? p0)
		{
			if (id_cardDeleteFail_Ljava_lang_String_ == IntPtr.Zero)
				id_cardDeleteFail_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "cardDeleteFail", "(Ljava/lang/String;)V");
			// The temporary Java string is a local reference owned here. It is deleted after the
			// call so that it does not stay held until the native frame ends.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_cardDeleteFail_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_cardDeleteSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCCardDeleteModel_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as the failure handler, here for cardDeleteSuccess.
		/// </summary>
		static Delegate GetCardDeleteSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCCardDeleteModel_Handler ()
		{
			if (cb_cardDeleteSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCCardDeleteModel_ == null)
				cb_cardDeleteSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCCardDeleteModel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CardDeleteSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCCardDeleteModel_);
			return cb_cardDeleteSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCCardDeleteModel_;
		}

		/// <summary>
		/// The model handle is borrowed. GetObject returns its existing C# peer or a new wrapper,
		/// and a zero handle gives null.
		/// </summary>
		static void n_CardDeleteSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCCardDeleteModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCCardDeleteListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = Java.Lang.Object.GetObject<Com.Quavono.Renroviklibrary.Model.Response.SSLCCardDeleteModel> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CardDeleteSuccess (p0);
		}

#pragma warning restore 0169

		IntPtr id_cardDeleteSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCCardDeleteModel_;
		public unsafe void CardDeleteSuccess (Com.Quavono.Renroviklibrary.Model.Response.SSLCCardDeleteModel? p0)
		{
			if (id_cardDeleteSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCCardDeleteModel_ == IntPtr.Zero)
				id_cardDeleteSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCCardDeleteModel_ = JNIEnv.GetMethodID (class_ref, "cardDeleteSuccess", "(Lcom/quavono/renroviklibrary/model/response/SSLCCardDeleteModel;)V");
			JValue* __args = stackalloc JValue [1];
			// A null model becomes a null Java reference. Otherwise the model's own Handle is
			// passed, so there is no temporary reference to delete afterwards.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod  (Handle, id_cardDeleteSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCCardDeleteModel_, __args);
		}

	}
}
