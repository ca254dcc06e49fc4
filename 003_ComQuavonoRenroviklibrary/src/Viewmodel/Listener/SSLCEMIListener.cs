/*
 * Bridges the Java EMI result listener interface to .NET. ISSLCEMIListenerInvoker wraps a Java
 * implementation and calls its emiFail and emiSuccess methods through JNI. Its static n_ methods
 * receive the same calls from Java and dispatch them to the managed object behind the Java
 * reference. ISSLCEMIListenerImplementor gives managed code a Java-visible listener that raises
 * EmiFailHandler or EmiSuccessHandler with EmiFailEventArgs or EmiSuccessEventArgs. A success
 * carries an SSLCEMIModel wrapper and a failure carries a string.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Quavono.Renroviklibrary.Viewmodel.Listener
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.quavono.renroviklibrary.viewmodel.listener']/interface[@name='SSLCEMIListener']"
	[global::Android.Runtime.Register ("com/quavono/renroviklibrary/viewmodel/listener/SSLCEMIListener", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {})]
	internal class ISSLCEMIListenerInvoker : global::Java.Lang.Object, global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCEMIListener
	{
		// Shared JNI lookups for the Java interface type; java_class_ref, used by Validate, reads
		// the class handle from here.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavono/renroviklibrary/viewmodel/listener/SSLCEMIListener", typeof (ISSLCEMIListenerInvoker));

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

		// Global reference to the concrete class of the wrapped object; method IDs are resolved
		// against it, and Dispose frees it.
		IntPtr class_ref;

		public static global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCEMIListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCEMIListener> (handle, transfer);
		}

		// Evaluated before the base constructor, so a handle whose object does not implement
		// SSLCEMIListener throws InvalidCastException and no wrapper is created around it.
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.quavono.renroviklibrary.viewmodel.listener.SSLCEMIListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Releasing only a non-zero reference and then zeroing it keeps repeated Dispose calls
			// from deleting the same global reference again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISSLCEMIListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Turns the local class reference into a global one before freeing the local, because
			// local references stop being valid when the current native frame ends.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		// Static cache shared by every instance; created lazily on the first handler request.
		static Delegate cb_emiFail_Ljava_lang_String_;
#pragma warning disable 0169
		// Located by name through the Register attribute on ISSLCEMIListener.EmiFail; the name and
		// this method must stay in step.
		static Delegate GetEmiFail_Ljava_lang_String_Handler ()
		{
			if (cb_emiFail_Ljava_lang_String_ == null)
				cb_emiFail_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_EmiFail_Ljava_lang_String_);
			return cb_emiFail_Ljava_lang_String_;
		}

		// Called from Java: native__this is mapped back to the managed implementation and the Java
		// string is converted to .NET before EmiFail runs. Example: emiFail("bad input") arriving
		// on an Implementor's peer raises EmiFailHandler with P0 "bad input".
		static void n_EmiFail_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCEMIListener __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCEMIListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The ! only silences nullable warnings; a Java null still reaches EmiFail unchanged.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.EmiFail (p0);
		}
#pragma warning restore 0169

		// Per-instance method ID, looked up once on the first call and reused after that.
		IntPtr id_emiFail_Ljava_lang_String_;
		public unsafe void EmiFail (string p0)
		{
			if (id_emiFail_Ljava_lang_String_ == IntPtr.Zero)
				id_emiFail_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "emiFail", "(Ljava/lang/String;)V");
			// Creates a Java string local reference for the argument and deletes it once the call
			// returns, so repeated calls do not leak local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_emiFail_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_emiSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCEMIModel_;
#pragma warning disable 0169
		static Delegate GetEmiSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCEMIModel_Handler ()
		{
			if (cb_emiSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCEMIModel_ == null)
				cb_emiSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCEMIModel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_EmiSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCEMIModel_);
			return cb_emiSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCEMIModel_;
		}

		// Wraps the incoming model reference without taking ownership (DoNotTransfer); a Java null
		// becomes a null SSLCEMIModel passed on to EmiSuccess.
		static void n_EmiSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCEMIModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCEMIListener __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCEMIListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel? p0 = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.EmiSuccess (p0);
		}
#pragma warning restore 0169

		IntPtr id_emiSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCEMIModel_;
		// Outgoing call: the model's existing handle is passed as is, so nothing needs deleting
		// afterwards.
		public unsafe void EmiSuccess (global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel? p0)
		{
			if (id_emiSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCEMIModel_ == IntPtr.Zero)
				id_emiSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCEMIModel_ = JNIEnv.GetMethodID (class_ref, "emiSuccess", "(Lcom/quavono/renroviklibrary/model/response/SSLCEMIModel;)V");
			JValue* __args = stackalloc JValue [1];
			// Null maps to a zero handle, which Java receives as null.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_emiSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCEMIModel_, __args);
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.quavono.renroviklibrary.viewmodel.listener']/interface[@name='SSLCEMIListener']"
	[Register ("com/quavono/renroviklibrary/viewmodel/listener/SSLCEMIListener", "", "Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCEMIListenerInvoker")]
	public partial interface ISSLCEMIListener : IJavaObject, IJavaPeerable
	{

		/// <summary>
		/// Maps EmiFail to the Java method emiFail, which takes a String and returns void, and
		/// names the Invoker handler used for calls from Java.
		/// </summary>
		[Register ("emiFail", "(Ljava/lang/String;)V", "GetEmiFail_Ljava_lang_String_Handler:Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCEMIListenerInvoker, RenroVikAndroidBindings")]
		void EmiFail (string? p0);

		/// <summary>
		/// Maps EmiSuccess to emiSuccess taking an SSLCEMIModel; the handler named here turns Java
		/// calls into calls on the managed implementation.
		/// </summary>
		[Register ("emiSuccess", "(Lcom/quavono/renroviklibrary/model/response/SSLCEMIModel;)V", "GetEmiSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCEMIModel_Handler:Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCEMIListenerInvoker, RenroVikAndroidBindings")]
		void EmiSuccess (global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel? p0);

	}

	/// <summary>
	/// Read-only holder for the failure string passed to EmiFail.
	/// </summary>
	public class EmiFailEventArgs : global::System.EventArgs {
		public EmiFailEventArgs (string? p0)
		{
			this.p0 = p0;
		}

		string? p0;
		public string? P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Read-only holder for the possibly null SSLCEMIModel passed to EmiSuccess.
	/// </summary>
	public class EmiSuccessEventArgs : global::System.EventArgs {
		public EmiSuccessEventArgs (global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel? p0)
		{
			this.p0 = p0;
		}

		global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel? p0;
		public global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel? P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Java peer class name under which this implementor is visible to Java code.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/quavono/renroviklibrary/viewmodel/listener/SSLCEMIListenerImplementor")]
	internal sealed class ISSLCEMIListenerImplementor : global::Java.Lang.Object, global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCEMIListener {
		object sender;

		public ISSLCEMIListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/quavono/renroviklibrary/viewmodel/listener/SSLCEMIListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// Completes the Java object with its no-argument constructor after the base class has
			// taken the handle; sender is stored after that and passed to every event raised.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public global::System.EventHandler<global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.EmiFailEventArgs>? EmiFailHandler;
		public void EmiFail (string? p0)
		{
			// Reading the field into a local once makes the null check and the call see the same
			// delegate even if subscribers change in between.
			global::System.EventHandler<global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.EmiFailEventArgs>? handler = EmiFailHandler;
			if (handler != null)
				handler (sender, new global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.EmiFailEventArgs (p0));
		}

		public global::System.EventHandler<global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.EmiSuccessEventArgs>? EmiSuccessHandler;
		public void EmiSuccess (global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel? p0)
		{
			// No subscriber means the success callback is ignored; otherwise the handler receives
			// sender and an EmiSuccessEventArgs wrapping p0.
			global::System.EventHandler<global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.EmiSuccessEventArgs>? handler = EmiSuccessHandler;
			if (handler != null)
				handler (sender, new global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.EmiSuccessEventArgs (p0));
		}

		/// <summary>
		/// Reports whether both handlers are unset.
		/// </summary>
		internal static bool __IsEmpty (ISSLCEMIListenerImplementor value)
		{
			return value.EmiFailHandler == null && value.EmiSuccessHandler == null;
		}
	}

}
