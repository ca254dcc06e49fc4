/*
 * Connects three Java listener interfaces (OTP-to-register, transaction response and login-session
 * verification) to .NET through JNI. Each Invoker wraps an existing Java object that implements a
 * listener. Calls made from managed code are passed to that object through method IDs, which are
 * looked up on its runtime class and cached. The static n_ callbacks run the other way: they
 * resolve the managed peer of a Java object and call the matching interface method on it. Each
 * Implementor creates its own Java peer, and each callback on it raises the matching EventHandler
 * field with the stored sender and an EventArgs that wraps the single argument.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Quavono.Renroviklibrary.Viewmodel.Listener
{
	/// <summary>
	/// Managed side of a Java-side OTP-to-register listener; each Java callback becomes an
	/// invocation of one of the two handler fields below.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/quavono/renroviklibrary/viewmodel/listener/SSLCSendOtpToRegisterListenerImplementor")]
	internal sealed class ISSLCSendOtpToRegisterListenerImplementor : global::Java.Lang.Object, global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCSendOtpToRegisterListener {
		/// <summary>
		/// Passed as the sender to every handler. It is fixed at construction and never changes.
		/// </summary>
		object sender;

		/// <summary>
		/// These are plain public fields, not events, so callers assign or combine delegates
		/// directly; while a field is null, the matching callback does nothing.
		/// </summary>
		public EventHandler<SendOtpToRegFailEventArgs> SendOtpToRegFailHandler;
		public EventHandler<SendOtpToRegSuccessEventArgs> SendOtpToRegSuccessHandler;

		/// <summary>
		/// StartCreateInstance builds the Java object through its no-argument constructor, "()V",
		/// and this peer takes over the returned local reference. FinishCreateInstance completes
		/// the link to this managed instance and must follow the base constructor, because it uses
		/// Handle.
		/// </summary>
		public ISSLCSendOtpToRegisterListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/quavono/renroviklibrary/viewmodel/listener/SSLCSendOtpToRegisterListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void SendOtpToRegFail (string p0)
		{
			// The field is copied to a local first, so a handler removed on another thread between
			// the null check and the call cannot cause a NullReferenceException.
			global::System.EventHandler<SendOtpToRegFailEventArgs> handler = this.SendOtpToRegFailHandler;
			if (handler != null)
				handler (this.sender, new SendOtpToRegFailEventArgs (p0));
		}

		public void SendOtpToRegSuccess (global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSendOtpToRegisterModel p0)
		{
			global::System.EventHandler<SendOtpToRegSuccessEventArgs> handler = this.SendOtpToRegSuccessHandler;
			if (handler != null)
				handler (this.sender, new SendOtpToRegSuccessEventArgs (p0));
		}

		/// <summary>
		/// Returns true only when both handler fields are null; a single attached handler makes it
		/// false.
		/// </summary>
		internal static bool __IsEmpty (ISSLCSendOtpToRegisterListenerImplementor value)
		{
			return value.SendOtpToRegFailHandler == null && value.SendOtpToRegSuccessHandler == null;
		}
	}


	/// <summary>
	/// DoNotGenerateAcw=true means this type only wraps a Java object that already exists and does
	/// not produce a Java class of its own.
	/// </summary>
	[Register ("com/quavono/renroviklibrary/viewmodel/listener/SSLCTransactionResponseListener", DoNotGenerateAcw=true)]
	internal class ISSLCTransactionResponseListenerInvoker : global::Java.Lang.Object, ISSLCTransactionResponseListener {

		/// <summary>
		/// Global reference to the runtime class of the wrapped object. It is used for every
		/// method-ID lookup and as ThresholdClass, and it is released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Class reference of the listener interface itself, taken from _members; Validate checks
		/// incoming handles against it.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the wrapped object's actual class, not the interface, as the class that
		/// base-class member dispatch works against.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed wrapper for a Java handle through Java.Lang.Object.GetObject; the
		/// transfer argument decides who owns the handle afterwards.
		/// </summary>
		public static ISSLCTransactionResponseListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ISSLCTransactionResponseListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base call, before the handle is adopted, so an object that
		/// does not implement the interface is rejected with an InvalidCastException naming its
		/// real class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", JNIEnv.GetClassNameFromInstance (handle), "com.quavono.renroviklibrary.viewmodel.listener.SSLCTransactionResponseListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference once and then zeroes it, so a second Dispose skips
		/// the delete instead of freeing it twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference, which is valid only for the current JNI frame.
		/// It is promoted to a global reference so later calls can still use it, and the local
		/// reference is then deleted.
		/// </summary>
		public ISSLCTransactionResponseListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of merchantValidationError. It is created on first
		/// request and held in this static field, so every later request returns the same instance.
		/// </summary>
		static Delegate cb_merchantValidationError_Ljava_lang_String_;
		static Delegate GetMerchantValidationError_Ljava_lang_String_Handler ()
		{
			if (cb_merchantValidationError_Ljava_lang_String_ == null)
				cb_merchantValidationError_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_MerchantValidationError_Ljava_lang_String_);
			return cb_merchantValidationError_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point used when Java calls merchantValidationError. It resolves the managed peer
		/// without taking ownership of the reference and converts the Java string; the ! operator
		/// only silences nullability checks, so a Java null still arrives as null.
		/// </summary>
		static void n_MerchantValidationError_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCTransactionResponseListener __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCTransactionResponseListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MerchantValidationError (p0!);
		}

		/// <summary>
		/// Method ID, looked up on the first call and reused afterwards. The signature
		/// "(Ljava/lang/String;)V" selects the overload that takes one String and returns void.
		/// </summary>
		IntPtr id_merchantValidationError_Ljava_lang_String_;
		public unsafe void MerchantValidationError (string p0)
		{
			if (id_merchantValidationError_Ljava_lang_String_ == IntPtr.Zero)
				id_merchantValidationError_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "merchantValidationError", "(Ljava/lang/String;)V");
			// NewString creates a local reference, which is placed in a one-element JValue array
			// on the stack and deleted after the call so that repeated calls do not build up local
			// references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_merchantValidationError_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Same lazy, cached-delegate pattern as merchantValidationError, here for transactionFail.
		/// </summary>
		static Delegate cb_transactionFail_Ljava_lang_String_;
		static Delegate GetTransactionFail_Ljava_lang_String_Handler ()
		{
			if (cb_transactionFail_Ljava_lang_String_ == null)
				cb_transactionFail_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_TransactionFail_Ljava_lang_String_);
			return cb_transactionFail_Ljava_lang_String_;
		}

		static void n_TransactionFail_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCTransactionResponseListener __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCTransactionResponseListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TransactionFail (p0!);
		}

		IntPtr id_transactionFail_Ljava_lang_String_;
		/// <summary>
		/// Marshals exactly as MerchantValidationError does: cached method ID, a temporary Java
		/// string, a void call, then deletion of the local reference.
		/// </summary>
		public unsafe void TransactionFail (string p0)
		{
			if (id_transactionFail_Ljava_lang_String_ == IntPtr.Zero)
				id_transactionFail_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "transactionFail", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_transactionFail_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of transactionSuccess, cached in the same way as the
		/// string callbacks.
		/// </summary>
		static Delegate cb_transactionSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCTransactionInfoModel_;
		static Delegate GetTransactionSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCTransactionInfoModel_Handler ()
		{
			if (cb_transactionSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCTransactionInfoModel_ == null)
				cb_transactionSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCTransactionInfoModel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_TransactionSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCTransactionInfoModel_);
			return cb_transactionSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCTransactionInfoModel_;
		}

		/// <summary>
		/// The model argument is resolved to its managed wrapper with DoNotTransfer, so the Java
		/// caller keeps ownership of that reference.
		/// </summary>
		static void n_TransactionSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCTransactionInfoModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCTransactionResponseListener __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCTransactionResponseListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCTransactionInfoModel> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TransactionSuccess (p0!);
		}

		IntPtr id_transactionSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCTransactionInfoModel_;
		/// <summary>
		/// The argument's own Handle is passed, and a null model becomes IntPtr.Zero, a Java null.
		/// No local reference is created here, so unlike the string methods there is nothing to
		/// delete.
		/// </summary>
		public unsafe void TransactionSuccess (global::Com.Quavono.Renroviklibrary.Model.Response.SSLCTransactionInfoModel p0)
		{
			if (id_transactionSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCTransactionInfoModel_ == IntPtr.Zero)
				id_transactionSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCTransactionInfoModel_ = JNIEnv.GetMethodID (class_ref, "transactionSuccess", "(Lcom/quavono/renroviklibrary/model/response/SSLCTransactionInfoModel;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod  (Handle, id_transactionSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCTransactionInfoModel_, __args);
		}

		/// <summary>
		/// Ties the Java interface name to this invoker type. It supplies both JniPeerType, used by
		/// java_class_ref, and ManagedPeerType, used by ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavono/renroviklibrary/viewmodel/listener/SSLCTransactionResponseListener", typeof (ISSLCTransactionResponseListenerInvoker));
	}

	/// <summary>
	/// Carries the single string from merchantValidationError. It is set once in the constructor
	/// and exposed read-only as P0.
	/// </summary>
	public class MerchantValidationErrorEventArgs : global::System.EventArgs {

		public MerchantValidationErrorEventArgs (string p0)
		{
			this.p0 = p0;
		}

		string p0;
		public string P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Carries the string from transactionFail; it can only be read after construction.
	/// </summary>
	public class TransactionFailEventArgs : global::System.EventArgs {

		public TransactionFailEventArgs (string p0)
		{
			this.p0 = p0;
		}

		string p0;
		public string P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Carries the model from transactionSuccess, unchanged. It may be null if Java passed null.
	/// </summary>
	public class TransactionSuccessEventArgs : global::System.EventArgs {

		public TransactionSuccessEventArgs (global::Com.Quavono.Renroviklibrary.Model.Response.SSLCTransactionInfoModel p0)
		{
			this.p0 = p0;
		}

		global::Com.Quavono.Renroviklibrary.Model.Response.SSLCTransactionInfoModel p0;
		public global::Com.Quavono.Renroviklibrary.Model.Response.SSLCTransactionInfoModel P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Java peer for the transaction listener. Each of its three callbacks raises one matching
	/// handler field with the sender given at construction.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/quavono/renroviklibrary/viewmodel/listener/SSLCTransactionResponseListenerImplementor")]
	internal sealed class ISSLCTransactionResponseListenerImplementor : global::Java.Lang.Object, global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCTransactionResponseListener {
		object sender;

		public EventHandler<MerchantValidationErrorEventArgs> MerchantValidationErrorHandler;
		public EventHandler<TransactionFailEventArgs> TransactionFailHandler;
		public EventHandler<TransactionSuccessEventArgs> TransactionSuccessHandler;

		/// <summary>
		/// Creates the Java instance and links it to this object, in the same two-step order as the
		/// OTP implementor, then stores the sender.
		/// </summary>
		public ISSLCTransactionResponseListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/quavono/renroviklibrary/viewmodel/listener/SSLCTransactionResponseListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void MerchantValidationError (string p0)
		{
			// Every callback here copies its handler into a local before the null check and then
			// raises it; an unset field is skipped silently.
			global::System.EventHandler<MerchantValidationErrorEventArgs> handler = this.MerchantValidationErrorHandler;
			if (handler != null)
				handler (this.sender, new MerchantValidationErrorEventArgs (p0));
		}

		public void TransactionFail (string p0)
		{
			global::System.EventHandler<TransactionFailEventArgs> handler = this.TransactionFailHandler;
			if (handler != null)
				handler (this.sender, new TransactionFailEventArgs (p0));
		}

		public void TransactionSuccess (global::Com.Quavono.Renroviklibrary.Model.Response.SSLCTransactionInfoModel p0)
		{
			global::System.EventHandler<TransactionSuccessEventArgs> handler = this.TransactionSuccessHandler;
			if (handler != null)
				handler (this.sender, new TransactionSuccessEventArgs (p0));
		}

		/// <summary>
		/// True only when all three handler fields are null; any single attached handler makes it
		/// false.
		/// </summary>
		internal static bool __IsEmpty (ISSLCTransactionResponseListenerImplementor value)
		{
			return value.MerchantValidationErrorHandler == null && value.TransactionFailHandler == null && value.TransactionSuccessHandler == null;
		}
	}


	/// <summary>
	/// Wraps an existing Java login-session listener. It follows the transaction invoker's pattern:
	/// the handle is validated, a global class reference is kept, and method IDs are looked up
	/// lazily.
	/// </summary>
	[Register ("com/quavono/renroviklibrary/viewmodel/listener/SSLCVerifyLoginSessionListener", DoNotGenerateAcw=true)]
	internal class ISSLCVerifyLoginSessionListenerInvoker : global::Java.Lang.Object, ISSLCVerifyLoginSessionListener {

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

		public static ISSLCVerifyLoginSessionListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ISSLCVerifyLoginSessionListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", JNIEnv.GetClassNameFromInstance (handle), "com.quavono.renroviklibrary.viewmodel.listener.SSLCVerifyLoginSessionListener"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference at most once before base disposal, the same rule as
		/// the transaction invoker.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first, so only objects implementing SSLCVerifyLoginSessionListener are
		/// adopted; the class reference is then made global and the local one freed.
		/// </summary>
		public ISSLCVerifyLoginSessionListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_verifyLoginSessionFail_Ljava_lang_String_;
		static Delegate GetVerifyLoginSessionFail_Ljava_lang_String_Handler ()
		{
			if (cb_verifyLoginSessionFail_Ljava_lang_String_ == null)
				cb_verifyLoginSessionFail_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_VerifyLoginSessionFail_Ljava_lang_String_);
			return cb_verifyLoginSessionFail_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry point for verifyLoginSessionFail. It resolves the peer and the
		/// string without taking ownership, then forwards both.
		/// </summary>
		static void n_VerifyLoginSessionFail_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCVerifyLoginSessionListener __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCVerifyLoginSessionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.VerifyLoginSessionFail (p0!);
		}

		IntPtr id_verifyLoginSessionFail_Ljava_lang_String_;
		public unsafe void VerifyLoginSessionFail (string p0)
		{
			if (id_verifyLoginSessionFail_Ljava_lang_String_ == IntPtr.Zero)
				id_verifyLoginSessionFail_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "verifyLoginSessionFail", "(Ljava/lang/String;)V");
			// The temporary Java string exists only for this call and its local reference is
			// deleted right after CallVoidMethod.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_verifyLoginSessionFail_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_verifyLoginSessionSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCVerifyLoginSessionModel_;
		static Delegate GetVerifyLoginSessionSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCVerifyLoginSessionModel_Handler ()
		{
			if (cb_verifyLoginSessionSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCVerifyLoginSessionModel_ == null)
				cb_verifyLoginSessionSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCVerifyLoginSessionModel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_VerifyLoginSessionSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCVerifyLoginSessionModel_);
			return cb_verifyLoginSessionSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCVerifyLoginSessionModel_;
		}

		/// <summary>
		/// Resolves both the listener and the session model to managed wrappers, leaving ownership
		/// of both references with the caller.
		/// </summary>
		static void n_VerifyLoginSessionSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCVerifyLoginSessionModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCVerifyLoginSessionListener __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCVerifyLoginSessionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.VerifyLoginSessionSuccess (p0!);
		}

		IntPtr id_verifyLoginSessionSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCVerifyLoginSessionModel_;
		/// <summary>
		/// Passes the model's handle straight through, with null mapped to IntPtr.Zero. No local
		/// reference is created, so none is freed.
		/// </summary>
		public unsafe void VerifyLoginSessionSuccess (global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel p0)
		{
			if (id_verifyLoginSessionSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCVerifyLoginSessionModel_ == IntPtr.Zero)
				id_verifyLoginSessionSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCVerifyLoginSessionModel_ = JNIEnv.GetMethodID (class_ref, "verifyLoginSessionSuccess", "(Lcom/quavono/renroviklibrary/model/response/SSLCVerifyLoginSessionModel;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod  (Handle, id_verifyLoginSessionSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCVerifyLoginSessionModel_, __args);
		}

		/// <summary>
		/// Binds the Java interface name to this invoker for type checks and peer lookups.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavono/renroviklibrary/viewmodel/listener/SSLCVerifyLoginSessionListener", typeof (ISSLCVerifyLoginSessionListenerInvoker));
	}

	/// <summary>
	/// Carries the string from verifyLoginSessionFail; it is read-only after construction.
	/// </summary>
	public class VerifyLoginSessionFailEventArgs : global::System.EventArgs {

		public VerifyLoginSessionFailEventArgs (string p0)
		{
			this.p0 = p0;
		}

		string p0;
		public string P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Carries the session model from verifyLoginSessionSuccess; it can be null if Java passed
	/// null.
	/// </summary>
	public class VerifyLoginSessionSuccessEventArgs : global::System.EventArgs {

		public VerifyLoginSessionSuccessEventArgs (global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel p0)
		{
			this.p0 = p0;
		}

		global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel p0;
		public global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Java peer for the login-session listener. It turns the two callbacks into calls to the two
	/// handler fields below, using the sender from construction.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/quavono/renroviklibrary/viewmodel/listener/SSLCVerifyLoginSessionListenerImplementor")]
	internal sealed class ISSLCVerifyLoginSessionListenerImplementor : global::Java.Lang.Object, global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCVerifyLoginSessionListener {
		object sender;

		public EventHandler<VerifyLoginSessionFailEventArgs> VerifyLoginSessionFailHandler;
		public EventHandler<VerifyLoginSessionSuccessEventArgs> VerifyLoginSessionSuccessHandler;

		/// <summary>
		/// The Java object is created and linked to this instance before the sender is stored; no
		/// callback can reach this object before the link is made.
		/// </summary>
		public ISSLCVerifyLoginSessionListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/quavono/renroviklibrary/viewmodel/listener/SSLCVerifyLoginSessionListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void VerifyLoginSessionFail (string p0)
		{
			global::System.EventHandler<VerifyLoginSessionFailEventArgs> handler = this.VerifyLoginSessionFailHandler;
			if (handler != null)
				handler (this.sender, new VerifyLoginSessionFailEventArgs (p0));
		}

		public void VerifyLoginSessionSuccess (global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel p0)
		{
			global::System.EventHandler<VerifyLoginSessionSuccessEventArgs> handler = this.VerifyLoginSessionSuccessHandler;
			if (handler != null)
				handler (this.sender, new VerifyLoginSessionSuccessEventArgs (p0));
		}

		/// <summary>
		/// True only when neither login-session handler is set.
		/// </summary>
		internal static bool __IsEmpty (ISSLCVerifyLoginSessionListenerImplementor value)
		{
			return value.VerifyLoginSessionFailHandler == null && value.VerifyLoginSessionSuccessHandler == null;
		}
	}
}
