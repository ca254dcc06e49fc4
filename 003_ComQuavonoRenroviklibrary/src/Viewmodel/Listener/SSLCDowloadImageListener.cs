/*
 * Connects the Java image-download listener interface to .NET in both directions.
 * ISSLCDowloadImageListenerInvoker wraps a Java object that implements the interface, so managed
 * calls to DownloadFailed or DownloadSuccess go out through JNI. Its static n_ methods take calls
 * arriving from Java and pass them to the managed object behind the Java reference.
 * ISSLCDowloadImageListenerImplementor is a managed implementation with its own Java peer that can
 * be handed to Java code. It turns each callback into a .NET event carrying a
 * DownloadFailedEventArgs or DownloadSuccessEventArgs. Callback delegates are cached per type, and
 * JNI method IDs per Invoker instance.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Quavono.Renroviklibrary.Viewmodel.Listener
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.quavono.renroviklibrary.viewmodel.listener']/interface[@name='SSLCDowloadImageListener']"
	[global::Android.Runtime.Register ("com/quavono/renroviklibrary/viewmodel/listener/SSLCDowloadImageListener", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {})]
	internal class ISSLCDowloadImageListenerInvoker : global::Java.Lang.Object, global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCDowloadImageListener
	{
		// Holds the JNI type and member lookups for the Java interface; java_class_ref reads the
		// interface class handle from here, and Validate checks incoming objects against it.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavono/renroviklibrary/viewmodel/listener/SSLCDowloadImageListener", typeof (ISSLCDowloadImageListenerInvoker));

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

		// Global reference to the runtime class of the wrapped object, taken in the constructor
		// and released in Dispose; every GetMethodID lookup below runs against it.
		IntPtr class_ref;

		public static global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCDowloadImageListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCDowloadImageListener> (handle, transfer);
		}

		// Runs as the base constructor argument, so an object that does not implement the Java
		// interface is rejected with InvalidCastException before any peer takes ownership of the
		// handle.
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.quavono.renroviklibrary.viewmodel.listener.SSLCDowloadImageListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// class_ref is zeroed after release, so a second Dispose skips the delete instead of
			// freeing the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISSLCDowloadImageListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// A local reference is only valid in the current native frame, so the class is
			// promoted to a global reference that outlives it, and then the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		// Static, so one delegate is shared by all instances; it is built on the first request and
		// reused afterwards.
		static Delegate cb_downloadFailed_Ljava_lang_String_;
#pragma warning disable 0169
		// Found by name through the Register attribute on
		// ISSLCDowloadImageListener.DownloadFailed, so renaming it cuts the path from Java to
		// .NET.
		static Delegate GetDownloadFailed_Ljava_lang_String_Handler ()
		{
			if (cb_downloadFailed_Ljava_lang_String_ == null)
				cb_downloadFailed_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DownloadFailed_Ljava_lang_String_);
			return cb_downloadFailed_Ljava_lang_String_;
		}

		// Entry point for calls from Java. Example: Java calls downloadFailed("timeout") on an
		// Implementor's peer, this resolves native__this to that Implementor, converts the string,
		// and DownloadFailedHandler is raised with P0 "timeout".
		static void n_DownloadFailed_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCDowloadImageListener __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCDowloadImageListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer leaves the incoming references owned by the JNI caller; the ! only
			// silences nullable analysis and adds no runtime check.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.DownloadFailed (p0);
		}
#pragma warning restore 0169

		// Zero means the method ID has not been looked up yet; the first call fills it and later
		// calls reuse it.
		IntPtr id_downloadFailed_Ljava_lang_String_;
		public unsafe void DownloadFailed (string p0)
		{
			if (id_downloadFailed_Ljava_lang_String_ == IntPtr.Zero)
				id_downloadFailed_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "downloadFailed", "(Ljava/lang/String;)V");
			// The .NET string becomes a new Java string local reference, which is deleted after
			// the call so repeated callbacks do not pile up local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_downloadFailed_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_downloadSuccess_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		static Delegate GetDownloadSuccess_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_downloadSuccess_Landroid_graphics_Bitmap_ == null)
				cb_downloadSuccess_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DownloadSuccess_Landroid_graphics_Bitmap_);
			return cb_downloadSuccess_Landroid_graphics_Bitmap_;
		}

		// Same path as the failure callback, except that the Bitmap wrapper may be null when Java
		// passes null, and DownloadSuccess is then called with null.
		static void n_DownloadSuccess_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCDowloadImageListener __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCDowloadImageListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Bitmap? p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DownloadSuccess (p0);
		}
#pragma warning restore 0169

		IntPtr id_downloadSuccess_Landroid_graphics_Bitmap_;
		public unsafe void DownloadSuccess (global::Android.Graphics.Bitmap? p0)
		{
			if (id_downloadSuccess_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_downloadSuccess_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "downloadSuccess", "(Landroid/graphics/Bitmap;)V");
			JValue* __args = stackalloc JValue [1];
			// A null Bitmap is passed to Java as a zero handle, which is Java null; no new
			// reference is created here, so none is deleted afterwards.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_downloadSuccess_Landroid_graphics_Bitmap_, __args);
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.quavono.renroviklibrary.viewmodel.listener']/interface[@name='SSLCDowloadImageListener']"
	[Register ("com/quavono/renroviklibrary/viewmodel/listener/SSLCDowloadImageListener", "", "Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCDowloadImageListenerInvoker")]
	public partial interface ISSLCDowloadImageListener : IJavaObject, IJavaPeerable
	{

		/// <summary>
		/// Binds this method to the Java name and signature (one String argument, void return) and
		/// names the Invoker handler that routes Java calls to it.
		/// </summary>
		[Register ("downloadFailed", "(Ljava/lang/String;)V", "GetDownloadFailed_Ljava_lang_String_Handler:Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCDowloadImageListenerInvoker, RenroVikAndroidBindings")]
		void DownloadFailed (string? p0);

		[Register ("downloadSuccess", "(Landroid/graphics/Bitmap;)V", "GetDownloadSuccess_Landroid_graphics_Bitmap_Handler:Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCDowloadImageListenerInvoker, RenroVikAndroidBindings")]
		void DownloadSuccess (global::Android.Graphics.Bitmap? p0);

	}

	/// <summary>
	/// Carries the failure string from DownloadFailed to subscribers; set once in the constructor
	/// and read-only afterwards.
	/// </summary>
	public class DownloadFailedEventArgs : global::System.EventArgs {
		public DownloadFailedEventArgs (string? p0)
		{
			this.p0 = p0;
		}

		string? p0;
		public string? P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Carries the possibly null Bitmap from DownloadSuccess to subscribers, read-only after
	/// construction.
	/// </summary>
	public class DownloadSuccessEventArgs : global::System.EventArgs {
		public DownloadSuccessEventArgs (global::Android.Graphics.Bitmap? p0)
		{
			this.p0 = p0;
		}

		global::Android.Graphics.Bitmap? p0;
		public global::Android.Graphics.Bitmap? P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Managed implementation with a Java peer class of its own; each Java callback is forwarded to
	/// the matching handler field along with the sender given at construction.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/quavono/renroviklibrary/viewmodel/listener/SSLCDowloadImageListenerImplementor")]
	internal sealed class ISSLCDowloadImageListenerImplementor : global::Java.Lang.Object, global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCDowloadImageListener {
		object sender;

		public ISSLCDowloadImageListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/quavono/renroviklibrary/viewmodel/listener/SSLCDowloadImageListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// The Java object is created in two steps around the base constructor, and "()V"
			// selects the Java constructor that takes no arguments; sender is stored only after
			// the peer exists.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public global::System.EventHandler<global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.DownloadFailedEventArgs>? DownloadFailedHandler;
		public void DownloadFailed (string? p0)
		{
			// The delegate is copied to a local first, so a handler removed between the null check
			// and the call cannot lead to a null invocation; with no handler attached, the
			// callback is dropped.
			global::System.EventHandler<global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.DownloadFailedEventArgs>? handler = DownloadFailedHandler;
			if (handler != null)
				handler (sender, new global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.DownloadFailedEventArgs (p0));
		}

		public global::System.EventHandler<global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.DownloadSuccessEventArgs>? DownloadSuccessHandler;
		public void DownloadSuccess (global::Android.Graphics.Bitmap? p0)
		{
			global::System.EventHandler<global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.DownloadSuccessEventArgs>? handler = DownloadSuccessHandler;
			if (handler != null)
				handler (sender, new global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.DownloadSuccessEventArgs (p0));
		}

		/// <summary>
		/// True when neither handler is set, so the instance would forward nothing.
		/// </summary>
		internal static bool __IsEmpty (ISSLCDowloadImageListenerImplementor value)
		{
			return value.DownloadFailedHandler == null && value.DownloadSuccessHandler == null;
		}
	}

}
