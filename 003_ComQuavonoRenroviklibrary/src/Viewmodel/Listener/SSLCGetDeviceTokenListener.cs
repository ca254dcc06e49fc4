/*
 * Binds the Java device-token listener interface to .NET. ISSLCGetDeviceTokenListenerInvoker wraps
 * a Java object implementing it and forwards DeviceTokenFail and DeviceTokenSuccess through JNI,
 * looking up each method ID the first time it is used. Its static n_ methods receive the same
 * callbacks from Java and dispatch them to the managed implementation found for the Java
 * reference. DeviceTokenFailEventArgs and DeviceTokenSuccessEventArgs each hold one callback
 * argument as a read-only P0.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Quavono.Renroviklibrary.Viewmodel.Listener
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.quavono.renroviklibrary.viewmodel.listener']/interface[@name='SSLCGetDeviceTokenListener']"
	[global::Android.Runtime.Register ("com/quavono/renroviklibrary/viewmodel/listener/SSLCGetDeviceTokenListener", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {})]
	internal class ISSLCGetDeviceTokenListenerInvoker : global::Java.Lang.Object, global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCGetDeviceTokenListener
	{
		// Static JNI lookups for the interface type, shared by all instances; java_class_ref reads
		// the class handle from here.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavono/renroviklibrary/viewmodel/listener/SSLCGetDeviceTokenListener", typeof (ISSLCGetDeviceTokenListenerInvoker));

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

		// Global reference to the concrete class of the wrapped object; both method ID lookups use
		// it, and Dispose releases it.
		IntPtr class_ref;

		public static global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCGetDeviceTokenListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCGetDeviceTokenListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws InvalidCastException, naming the actual Java class, when the handle is not an
			// instance of the listener interface; this runs before the base constructor.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.quavono.renroviklibrary.viewmodel.listener.SSLCGetDeviceTokenListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete makes a repeated Dispose skip the release.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISSLCGetDeviceTokenListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Promotes the class reference to a global one so it stays valid after the current
			// native frame, then frees the local reference.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		// One delegate per type, created on first request and reused.
		static Delegate cb_deviceTokenFail_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDeviceTokenFail_Ljava_lang_String_Handler ()
		{
			if (cb_deviceTokenFail_Ljava_lang_String_ == null)
				cb_deviceTokenFail_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DeviceTokenFail_Ljava_lang_String_);
			return cb_deviceTokenFail_Ljava_lang_String_;
		}

		// Receives deviceTokenFail from Java, finds the managed object for native__this, converts
		// the message, and calls DeviceTokenFail on it.
		static void n_DeviceTokenFail_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCGetDeviceTokenListener __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCGetDeviceTokenListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The ! suppresses only nullable warnings; if Java passes null, the value reaches
			// DeviceTokenFail as is.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.DeviceTokenFail (p0);
		}
#pragma warning restore 0169

		IntPtr id_deviceTokenFail_Ljava_lang_String_;
		public unsafe void DeviceTokenFail (string p0)
		{
			if (id_deviceTokenFail_Ljava_lang_String_ == IntPtr.Zero)
				id_deviceTokenFail_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "deviceTokenFail", "(Ljava/lang/String;)V");
			// A Java string local reference is made for the call and deleted after it returns, so
			// local references do not build up across calls.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_deviceTokenFail_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_deviceTokenSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCGetDeviceTokenModel_;
#pragma warning disable 0169
		// Cached handler for the success callback; the runtime reaches it through the Register
		// attribute.
		static Delegate GetDeviceTokenSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCGetDeviceTokenModel_Handler ()
		{
			if (cb_deviceTokenSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCGetDeviceTokenModel_ == null)
				cb_deviceTokenSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCGetDeviceTokenModel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DeviceTokenSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCGetDeviceTokenModel_);
			return cb_deviceTokenSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCGetDeviceTokenModel_;
		}

		// Wraps the incoming model handle without taking ownership; a Java null turns into a null
		// SSLCGetDeviceTokenModel.
		static void n_DeviceTokenSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCGetDeviceTokenModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCGetDeviceTokenListener __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCGetDeviceTokenListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCGetDeviceTokenModel? p0 = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCGetDeviceTokenModel> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DeviceTokenSuccess (p0);
		}
#pragma warning restore 0169

		IntPtr id_deviceTokenSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCGetDeviceTokenModel_;
		public unsafe void DeviceTokenSuccess (global::Com.Quavono.Renroviklibrary.Model.Response.SSLCGetDeviceTokenModel? p0)
		{
			// Looked up once per instance; the signature takes one SSLCGetDeviceTokenModel and
			// returns void.
			if (id_deviceTokenSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCGetDeviceTokenModel_ == IntPtr.Zero)
				id_deviceTokenSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCGetDeviceTokenModel_ = JNIEnv.GetMethodID (class_ref, "deviceTokenSuccess", "(Lcom/quavono/renroviklibrary/model/response/SSLCGetDeviceTokenModel;)V");
			JValue* __args = stackalloc JValue [1];
			// The model's existing handle is passed directly, or zero for null, so nothing is
			// created that would need deleting.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_deviceTokenSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCGetDeviceTokenModel_, __args);
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.quavono.renroviklibrary.viewmodel.listener']/interface[@name='SSLCGetDeviceTokenListener']"
	[Register ("com/quavono/renroviklibrary/viewmodel/listener/SSLCGetDeviceTokenListener", "", "Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCGetDeviceTokenListenerInvoker")]
	public partial interface ISSLCGetDeviceTokenListener : IJavaObject, IJavaPeerable
	{

		/// <summary>
		/// Maps DeviceTokenFail to the Java deviceTokenFail(String) and names its Java-to-.NET
		/// handler in the Invoker.
		/// </summary>
		[Register ("deviceTokenFail", "(Ljava/lang/String;)V", "GetDeviceTokenFail_Ljava_lang_String_Handler:Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCGetDeviceTokenListenerInvoker, RenroVikAndroidBindings")]
		void DeviceTokenFail (string? p0);

		/// <summary>
		/// Maps DeviceTokenSuccess to the Java deviceTokenSuccess with a model argument and names
		/// the matching handler.
		/// </summary>
		[Register ("deviceTokenSuccess", "(Lcom/quavono/renroviklibrary/model/response/SSLCGetDeviceTokenModel;)V", "GetDeviceTokenSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCGetDeviceTokenModel_Handler:Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCGetDeviceTokenListenerInvoker, RenroVikAndroidBindings")]
		void DeviceTokenSuccess (global::Com.Quavono.Renroviklibrary.Model.Response.SSLCGetDeviceTokenModel? p0);

	}

	/// <summary>
	/// Holds the failure string for subscribers; fixed at construction.
	/// </summary>
	public class DeviceTokenFailEventArgs : global::System.EventArgs {
		public DeviceTokenFailEventArgs (string? p0)
		{
			this.p0 = p0;
		}

		string? p0;
		public string? P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Holds the possibly null token model for subscribers; fixed at construction.
	/// </summary>
	public class DeviceTokenSuccessEventArgs : global::System.EventArgs {
		public DeviceTokenSuccessEventArgs (global::Com.Quavono.Renroviklibrary.Model.Response.SSLCGetDeviceTokenModel? p0)
		{
			this.p0 = p0;
		}

		global::Com.Quavono.Renroviklibrary.Model.Response.SSLCGetDeviceTokenModel? p0;
		public global::Com.Quavono.Renroviklibrary.Model.Response.SSLCGetDeviceTokenModel? P0 {
			get { return p0; }
		}
	}

}
