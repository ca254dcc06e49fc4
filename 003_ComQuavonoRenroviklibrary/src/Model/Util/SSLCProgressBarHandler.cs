/*
 * Wraps a Java progress-bar handler so .NET code can construct it from a Context, optionally with
 * an int color or a string text, and then call show and hide on it. Each constructor creates the
 * matching Java object through its JNI signature. Show and Hide call the Java methods of the same
 * names. Both are virtual and registered with connector methods, so a .NET subclass that overrides
 * them also receives calls made from Java. Those calls travel through a cached delegate into
 * n_Show or n_Hide, which find the .NET wrapper and call the override.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Quavono.Renroviklibrary.Model.Util
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCProgressBarHandler']"
	[global::Android.Runtime.Register ("com/quavono/renroviklibrary/model/util/SSLCProgressBarHandler", DoNotGenerateAcw=true)]
	public class SSLCProgressBarHandler : global::Java.Lang.Object {
		/// <summary>
		/// Holds the JNI class name and managed type that every constructor and method below uses
		/// for lookup.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/quavono/renroviklibrary/model/util/SSLCProgressBarHandler", typeof (SSLCProgressBarHandler));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected SSLCProgressBarHandler (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCProgressBarHandler']/constructor[@name='SSLCProgressBarHandler' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe SSLCProgressBarHandler (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle is already set, since the Java object then already
			// exists.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The same argument array goes to both JNI steps: StartCreateInstance creates the
				// Java object, and FinishCreateInstance completes the constructor call. SetHandle
				// in between takes over the new local reference.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps the context alive until both JNI steps have finished.
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCProgressBarHandler']/constructor[@name='SSLCProgressBarHandler' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;I)V", "")]
		public unsafe SSLCProgressBarHandler (global::Android.Content.Context context, int color) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (color);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;I)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCProgressBarHandler']/constructor[@name='SSLCProgressBarHandler' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public unsafe SSLCProgressBarHandler (global::Android.Content.Context context, string text) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The Java string is made before the try block so the finally block can delete its
			// local reference even when construction throws.
			IntPtr native_text = global::Android.Runtime.JNIEnv.NewString (text);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_text);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Caches the delegate for the Java-to-.NET route of hide. It is created on the first
		/// request and reused after that.
		/// </summary>
		static Delegate cb_hide;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on Hide. It supplies the delegate that
		/// lets Java reach a .NET override of Hide.
		/// </summary>
		static Delegate GetHideHandler ()
		{
			if (cb_hide == null)
				cb_hide = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Hide);
			return cb_hide;
		}

		/// <summary>
		/// Entry point for calls from Java. It fetches the .NET wrapper for the Java object without
		/// taking ownership of the reference, then calls Hide virtually so any override runs.
		/// </summary>
		static void n_Hide (IntPtr jnienv, IntPtr native__this)
		{
			SSLCProgressBarHandler __this = global::Java.Lang.Object.GetObject<Com.Quavono.Renroviklibrary.Model.Util.SSLCProgressBarHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Hide ();
		}
#pragma warning restore 0169

		[Register ("hide", "()V", "GetHideHandler")]
		public virtual unsafe void Hide ()
		{
			const string __id = "hide.()V";

			// InvokeVirtualVoidMethod uses _members to choose between a virtual and a non-virtual
			// Java call. Because of this, base.Hide() inside an override reaches the Java method
			// instead of looping back through n_Hide.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_show;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as for hide, here for the show route.
		/// </summary>
		static Delegate GetShowHandler ()
		{
			if (cb_show == null)
				cb_show = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Show);
			return cb_show;
		}

		/// <summary>
		/// Routes a Java show call to the .NET Show, or to its override in a subclass.
		/// </summary>
		static void n_Show (IntPtr jnienv, IntPtr native__this)
		{
			SSLCProgressBarHandler __this = global::Java.Lang.Object.GetObject<Com.Quavono.Renroviklibrary.Model.Util.SSLCProgressBarHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Show ();
		}
#pragma warning restore 0169

		[Register ("show", "()V", "GetShowHandler")]
		public virtual unsafe void Show ()
		{
			const string __id = "show.()V";

			// Dispatches like Hide, so base.Show() in an override reaches the Java method.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
	}
}
#pragma warning restore 1591
