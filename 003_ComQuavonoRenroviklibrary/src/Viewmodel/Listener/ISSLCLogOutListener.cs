/*
 * Connects the Java logout listener to managed code, with a failure callback taking a string and a
 * success callback taking an SSLCLogOutModel. The invoker lets managed code call a Java
 * implementation of the interface through cached method IDs. Its static n_ callbacks turn calls
 * from Java into calls on the managed object found from the native handle. The implementor is a
 * Java-visible object that raises LogOutFailHandler or LogOutSuccessHandler with its stored sender
 * and the argument wrapped in event args.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Quavono.Renroviklibrary.Viewmodel.Listener {
	[global::Android.Runtime.Register ("com/quavono/renroviklibrary/viewmodel/listener/SSLCLogOutListener", DoNotGenerateAcw=true)]
	internal class ISSLCLogOutListenerInvoker : global::Java.Lang.Object, ISSLCLogOutListener {

		/// <summary>
		/// One metadata instance for the whole type; the interface class handle taken from it is
		/// what Validate tests handles against.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavono/renroviklibrary/viewmodel/listener/SSLCLogOutListener", typeof (ISSLCLogOutListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Class reference owned by this instance: created as a global reference in the constructor
		/// and zeroed after release in Dispose.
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

		public static new ISSLCLogOutListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ISSLCLogOutListener> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException naming the object's actual Java class when the handle does
		/// not implement the logout listener; otherwise it returns the handle unchanged to the base
		/// constructor.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.quavono.renroviklibrary.viewmodel.listener.SSLCLogOutListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete makes repeated Dispose calls harmless for this field before
			// the base dispose runs.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISSLCLogOutListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is kept only long enough to create the global one, then
			// deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_logOutFail_Ljava_lang_String_;
		/// <summary>
		/// The wrapper delegate is created once and stored statically, so every request returns the
		/// same object.
		/// </summary>
		static Delegate GetLogOutFail_Ljava_lang_String_Handler ()
		{
			if (cb_logOutFail_Ljava_lang_String_ == null)
				cb_logOutFail_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_LogOutFail_Ljava_lang_String_);
			return cb_logOutFail_Ljava_lang_String_;
		}

		/// <summary>
		/// Resolves the managed listener for native__this and reads the Java string, both with
		/// DoNotTransfer so the caller keeps its references, then calls LogOutFail.
		/// </summary>
		static void n_LogOutFail_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCLogOutListener __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCLogOutListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LogOutFail (p0);
		}

		IntPtr id_logOutFail_Ljava_lang_String_;
		public unsafe void LogOutFail (string p0)
		{
			// The first call resolves logOutFail against class_ref and stores the ID; later calls
			// reuse it.
			if (id_logOutFail_Ljava_lang_String_ == IntPtr.Zero)
				id_logOutFail_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "logOutFail", "(Ljava/lang/String;)V");
			// NewString creates a Java string local reference for p0; it is deleted after
			// CallVoidMethod to free it before returning.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_logOutFail_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_logOutSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCLogOutModel_;
		static Delegate GetLogOutSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCLogOutModel_Handler ()
		{
			if (cb_logOutSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCLogOutModel_ == null)
				cb_logOutSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCLogOutModel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_LogOutSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCLogOutModel_);
			return cb_logOutSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCLogOutModel_;
		}

		static void n_LogOutSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCLogOutModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCLogOutListener __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCLogOutListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The model argument is looked up as a managed peer without taking ownership of its
			// handle.
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCLogOutModel p0 = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCLogOutModel> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LogOutSuccess (p0);
		}

		IntPtr id_logOutSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCLogOutModel_;
		public unsafe void LogOutSuccess (global::Com.Quavono.Renroviklibrary.Model.Response.SSLCLogOutModel p0)
		{
			if (id_logOutSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCLogOutModel_ == IntPtr.Zero)
				id_logOutSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCLogOutModel_ = JNIEnv.GetMethodID (class_ref, "logOutSuccess", "(Lcom/quavono/renroviklibrary/model/response/SSLCLogOutModel;)V");
			JValue* __args = stackalloc JValue [1];
			// A null model becomes a zero handle, which Java receives as null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_logOutSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCLogOutModel_, __args);
		}

	}

	/// <summary>
	/// Carries the failure string of one LogOutFail callback, readable through P0.
	/// </summary>
	public class LogOutFailEventArgs : global::System.EventArgs {
		public LogOutFailEventArgs (string p0)
		{
			this.p0 = p0;
		}

		string p0;
		public string P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Carries the SSLCLogOutModel of one LogOutSuccess callback, readable through P0.
	/// </summary>
	public class LogOutSuccessEventArgs : global::System.EventArgs {
		public LogOutSuccessEventArgs (global::Com.Quavono.Renroviklibrary.Model.Response.SSLCLogOutModel p0)
		{
			this.p0 = p0;
		}

		global::Com.Quavono.Renroviklibrary.Model.Response.SSLCLogOutModel p0;
		public global::Com.Quavono.Renroviklibrary.Model.Response.SSLCLogOutModel P0 {
			get { return p0; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/quavono/renroviklibrary/viewmodel/listener/SSLCLogOutListenerImplementor")]
	internal sealed class ISSLCLogOutListenerImplementor : global::Java.Lang.Object, ISSLCLogOutListener {

		object sender;
		public EventHandler<LogOutFailEventArgs> LogOutFailHandler;
		public EventHandler<LogOutSuccessEventArgs> LogOutSuccessHandler;

		/// <summary>
		/// Creates the Java side through its no-argument constructor, passing the new local
		/// reference to the base, then stores the sender used for both events.
		/// </summary>
		public ISSLCLogOutListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/quavono/renroviklibrary/viewmodel/listener/SSLCLogOutListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
}
		
		public void LogOutFail (string p0)
		{
			// The local copy avoids a null invocation if the handler is detached concurrently;
			// with no handler the call does nothing.
			var __h = LogOutFailHandler;
			if (__h != null)
				__h (sender, new LogOutFailEventArgs (p0)  );
		}

		public void LogOutSuccess (global::Com.Quavono.Renroviklibrary.Model.Response.SSLCLogOutModel p0)
		{
			var __h = LogOutSuccessHandler;
			if (__h != null)
				__h (sender, new LogOutSuccessEventArgs (p0)  );
		}
		
		internal static bool __IsEmpty (ISSLCLogOutListenerImplementor value)
		{
			// Reports whether both handler fields are null, meaning no subscriber remains for
			// either outcome.
			return value.LogOutFailHandler == null && value.LogOutSuccessHandler == null;
		}
	}
}
