/*
 * Exposes the single-method Java listener for clearing text to .NET.
 * ISSLCEditTextUpdateListenerInvoker forwards ClearText to a wrapped Java object through JNI. Its
 * static n_ClearText receives clearText calls from Java and hands them to the managed
 * implementation. ISSLCEditTextUpdateListenerImplementor is such an implementation: it turns each
 * clearText into its Handler event with empty EventArgs.
 */
using System;
using Android.Runtime;

namespace Com.Quavono.Renroviklibrary.Viewmodel.Listener
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.quavono.renroviklibrary.viewmodel.listener']/interface[@name='SSLCEditTextUpdateListener']"
	[global::Android.Runtime.Register ("com/quavono/renroviklibrary/viewmodel/listener/SSLCEditTextUpdateListener", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {})]
	internal class ISSLCEditTextUpdateListenerInvoker : global::Java.Lang.Object, global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCEditTextUpdateListener
	{
		// JNI lookups for the Java interface; Validate uses the class handle read through
		// java_class_ref.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavono/renroviklibrary/viewmodel/listener/SSLCEditTextUpdateListener", typeof (ISSLCEditTextUpdateListenerInvoker));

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

		// Global reference to the wrapped object's class, needed for the method ID lookup and
		// freed in Dispose.
		IntPtr class_ref;

		public static global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCEditTextUpdateListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCEditTextUpdateListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects, before construction completes, any object that is not an instance of
			// SSLCEditTextUpdateListener.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.quavono.renroviklibrary.viewmodel.listener.SSLCEditTextUpdateListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISSLCEditTextUpdateListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The object's class comes back as a local reference, so it is kept as a global
			// reference and the local is deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		// Lazily created, type-wide delegate for the no-argument callback.
		static Delegate cb_clearText;
#pragma warning disable 0169
		static Delegate GetClearTextHandler ()
		{
			if (cb_clearText == null)
				cb_clearText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearText);
			return cb_clearText;
		}

		// Java-to-.NET path: maps native__this to the managed implementation and calls ClearText;
		// there is no argument to convert.
		static void n_ClearText (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCEditTextUpdateListener __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCEditTextUpdateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ClearText ();
		}
#pragma warning restore 0169

		IntPtr id_clearText;
		public unsafe void ClearText ()
		{
			// The method ID is fetched on the first call and kept; "()V" means no arguments and a
			// void return.
			if (id_clearText == IntPtr.Zero)
				id_clearText = JNIEnv.GetMethodID (class_ref, "clearText", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_clearText);
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.quavono.renroviklibrary.viewmodel.listener']/interface[@name='SSLCEditTextUpdateListener']"
	[Register ("com/quavono/renroviklibrary/viewmodel/listener/SSLCEditTextUpdateListener", "", "Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCEditTextUpdateListenerInvoker")]
	public partial interface ISSLCEditTextUpdateListener : IJavaObject, IJavaPeerable
	{

		/// <summary>
		/// Links ClearText to the Java method clearText and to GetClearTextHandler, which the
		/// runtime finds by the name given here.
		/// </summary>
		[Register ("clearText", "()V", "GetClearTextHandler:Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCEditTextUpdateListenerInvoker, RenroVikAndroidBindings")]
		void ClearText ();

	}

	/// <summary>
	/// Java-visible implementation that forwards clearText to the Handler field.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/quavono/renroviklibrary/viewmodel/listener/SSLCEditTextUpdateListenerImplementor")]
	internal sealed class ISSLCEditTextUpdateListenerImplementor : global::Java.Lang.Object, global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCEditTextUpdateListener {
		object sender;

		public ISSLCEditTextUpdateListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/quavono/renroviklibrary/viewmodel/listener/SSLCEditTextUpdateListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// Runs the Java no-argument constructor once the managed peer has taken the handle,
			// then keeps the sender passed to Handler.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// Plain EventHandler, because the callback carries no data.
		/// </summary>
		public global::System.EventHandler? Handler;
		public void ClearText ()
		{
			// Copying to a local keeps the check and the call on the same delegate; with no
			// subscriber nothing happens.
			global::System.EventHandler? handler = Handler;
			if (handler != null)
				handler (sender, new global::System.EventArgs ());
		}

		/// <summary>
		/// True when no Handler is attached.
		/// </summary>
		internal static bool __IsEmpty (ISSLCEditTextUpdateListenerImplementor value)
		{
			return value.Handler == null;
		}
	}

}
