/*
 * Lets .NET code create an instance of a Java class from an Android Context. The wrapper exposes
 * no methods, so its only work is the constructor. That constructor creates the Java object
 * through the shared _members lookup, binds it to this wrapper and keeps the context alive until
 * the JNI calls end.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Quavono.Renroviklibrary.Model.Util
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCSdkMerchantUiChanger']"
	[global::Android.Runtime.Register ("com/quavono/renroviklibrary/model/util/SSLCSdkMerchantUiChanger", DoNotGenerateAcw=true)]
	public class SSLCSdkMerchantUiChanger : global::Java.Lang.Object {
		/// <summary>
		/// Maps the JNI class name to this managed type, which the constructor uses to find the
		/// Java constructor.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/quavono/renroviklibrary/model/util/SSLCSdkMerchantUiChanger", typeof (SSLCSdkMerchantUiChanger));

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

		protected SSLCSdkMerchantUiChanger (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCSdkMerchantUiChanger']/constructor[@name='SSLCSdkMerchantUiChanger' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe SSLCSdkMerchantUiChanger (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A preset handle means the Java object already exists, so no second object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Object creation, handle binding and constructor completion must run in this
				// order, with the same argument array for both JNI steps.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps the context wrapper from being collected before the Java constructor has
				// finished.
				global::System.GC.KeepAlive (context);
			}
		}
	}
}
#pragma warning restore 1591
