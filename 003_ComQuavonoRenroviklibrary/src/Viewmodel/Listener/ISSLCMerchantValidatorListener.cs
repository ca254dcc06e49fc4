/*
 * Connects the Java merchant-validation listener to managed code. Failure arrives as a string and
 * success as an SSLCTransactionInfoModel. The invoker wraps an existing Java implementation:
 * Validate checks the handle type, the constructor pins the object's class as a global reference,
 * and each call resolves its method ID once before invoking through JNI. The static n_ methods are
 * the path from Java into a managed implementation. The implementor is a Java peer that turns both
 * callbacks into .NET events carrying the argument and the sender given at construction.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Quavono.Renroviklibrary.Viewmodel.Listener {
	[global::Android.Runtime.Register ("com/quavono/renroviklibrary/viewmodel/listener/SSLCMerchantValidatorListener", DoNotGenerateAcw=true)]
	internal class ISSLCMerchantValidatorListenerInvoker : global::Java.Lang.Object, ISSLCMerchantValidatorListener {

		/// <summary>
		/// Static peer metadata for this invoker type, also the source of ManagedPeerType for
		/// ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavono/renroviklibrary/viewmodel/listener/SSLCMerchantValidatorListener", typeof (ISSLCMerchantValidatorListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Used as ThresholdClass and as the class for GetMethodID lookups; it stays zero only
		/// before construction finishes or after Dispose.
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

		/// <summary>
		/// Hides the base GetObject so callers get the handle typed as the listener interface, with
		/// ownership handled as transfer specifies.
		/// </summary>
		public static new ISSLCMerchantValidatorListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ISSLCMerchantValidatorListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// The check runs against the interface class, so any Java class that implements it
			// passes; other objects cause InvalidCastException with both class names in the
			// message.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.quavono.renroviklibrary.viewmodel.listener.SSLCMerchantValidatorListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Releases the global class reference once; the zero test skips the delete when it was
			// already freed.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISSLCMerchantValidatorListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// A local reference from GetObjectClass does not outlive the current JNI frame, so a
			// global reference is kept in its place and the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_merchantValidatorFail_Ljava_lang_String_;
		/// <summary>
		/// Lazily wraps n_MerchantValidatorFail in a delegate and keeps it in a static field for
		/// reuse across all instances.
		/// </summary>
		static Delegate GetMerchantValidatorFail_Ljava_lang_String_Handler ()
		{
			if (cb_merchantValidatorFail_Ljava_lang_String_ == null)
				cb_merchantValidatorFail_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_MerchantValidatorFail_Ljava_lang_String_);
			return cb_merchantValidatorFail_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java with raw handles. It looks up the managed listener and the string
		/// without owning their references, then forwards to MerchantValidatorFail.
		/// </summary>
		static void n_MerchantValidatorFail_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCMerchantValidatorListener __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCMerchantValidatorListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MerchantValidatorFail (p0);
		}

		IntPtr id_merchantValidatorFail_Ljava_lang_String_;
		public unsafe void MerchantValidatorFail (string p0)
		{
			// The ID is cached in an instance field, so each invoker resolves
			// merchantValidatorFail at most once while the field remains set.
			if (id_merchantValidatorFail_Ljava_lang_String_ == IntPtr.Zero)
				id_merchantValidatorFail_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "merchantValidatorFail", "(Ljava/lang/String;)V");
			// The Java string for p0 is a local reference created just for this call and deleted
			// right after it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_merchantValidatorFail_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_merchantValidatorSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCTransactionInfoModel_;
		static Delegate GetMerchantValidatorSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCTransactionInfoModel_Handler ()
		{
			if (cb_merchantValidatorSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCTransactionInfoModel_ == null)
				cb_merchantValidatorSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCTransactionInfoModel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_MerchantValidatorSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCTransactionInfoModel_);
			return cb_merchantValidatorSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCTransactionInfoModel_;
		}

		/// <summary>
		/// Same path as the failure callback, except the argument is mapped to its
		/// SSLCTransactionInfoModel peer instead of being converted to a string.
		/// </summary>
		static void n_MerchantValidatorSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCTransactionInfoModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCMerchantValidatorListener __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCMerchantValidatorListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCTransactionInfoModel p0 = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCTransactionInfoModel> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MerchantValidatorSuccess (p0);
		}

		IntPtr id_merchantValidatorSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCTransactionInfoModel_;
		public unsafe void MerchantValidatorSuccess (global::Com.Quavono.Renroviklibrary.Model.Response.SSLCTransactionInfoModel p0)
		{
			// Resolves merchantValidatorSuccess with its model signature on the first call only.
			if (id_merchantValidatorSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCTransactionInfoModel_ == IntPtr.Zero)
				id_merchantValidatorSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCTransactionInfoModel_ = JNIEnv.GetMethodID (class_ref, "merchantValidatorSuccess", "(Lcom/quavono/renroviklibrary/model/response/SSLCTransactionInfoModel;)V");
			JValue* __args = stackalloc JValue [1];
			// A null model is sent as a zero handle; otherwise the model's own handle is passed
			// and no new reference is made.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_merchantValidatorSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCTransactionInfoModel_, __args);
		}

	}

	/// <summary>
	/// Immutable wrapper for the failure string of one MerchantValidatorFail callback.
	/// </summary>
	public class MerchantValidatorFailEventArgs : global::System.EventArgs {
		public MerchantValidatorFailEventArgs (string p0)
		{
			this.p0 = p0;
		}

		string p0;
		public string P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Immutable wrapper for the SSLCTransactionInfoModel of one MerchantValidatorSuccess callback.
	/// </summary>
	public class MerchantValidatorSuccessEventArgs : global::System.EventArgs {
		public MerchantValidatorSuccessEventArgs (global::Com.Quavono.Renroviklibrary.Model.Response.SSLCTransactionInfoModel p0)
		{
			this.p0 = p0;
		}

		global::Com.Quavono.Renroviklibrary.Model.Response.SSLCTransactionInfoModel p0;
		public global::Com.Quavono.Renroviklibrary.Model.Response.SSLCTransactionInfoModel P0 {
			get { return p0; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/quavono/renroviklibrary/viewmodel/listener/SSLCMerchantValidatorListenerImplementor")]
	internal sealed class ISSLCMerchantValidatorListenerImplementor : global::Java.Lang.Object, ISSLCMerchantValidatorListener {

		/// <summary>
		/// Sender given to every handler call; it is fixed at construction.
		/// </summary>
		object sender;
		public EventHandler<MerchantValidatorFailEventArgs> MerchantValidatorFailHandler;
		public EventHandler<MerchantValidatorSuccessEventArgs> MerchantValidatorSuccessHandler;

		/// <summary>
		/// Java object creation is split: StartCreateInstance gives a local reference that the base
		/// takes over (TransferLocalRef), and FinishCreateInstance completes the no-argument
		/// construction before the sender is stored.
		/// </summary>
		public ISSLCMerchantValidatorListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/quavono/renroviklibrary/viewmodel/listener/SSLCMerchantValidatorListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
}
		
		public void MerchantValidatorFail (string p0)
		{
			// The handler is read once into a local, so a concurrent unsubscribe cannot cause a
			// null invocation; if nothing is subscribed the callback is ignored.
			var __h = MerchantValidatorFailHandler;
			if (__h != null)
				__h (sender, new MerchantValidatorFailEventArgs (p0)  );
		}

		public void MerchantValidatorSuccess (global::Com.Quavono.Renroviklibrary.Model.Response.SSLCTransactionInfoModel p0)
		{
			var __h = MerchantValidatorSuccessHandler;
			if (__h != null)
				__h (sender, new MerchantValidatorSuccessEventArgs (p0)  );
		}
		
		internal static bool __IsEmpty (ISSLCMerchantValidatorListenerImplementor value)
		{
			// True only when both the failure and success handlers are null.
			return value.MerchantValidatorFailHandler == null && value.MerchantValidatorSuccessHandler == null;
		}
	}
}
