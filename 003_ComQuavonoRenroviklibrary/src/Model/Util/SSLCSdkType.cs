/*
 * Mirrors a Java class that holds two string constants, Live and Testbox, whose values equal their
 * Java field names. It also offers a no-argument constructor, though the constants are reached
 * without an instance. As C# constants, their values are built into any assembly that uses them,
 * so changing them requires those callers to be recompiled.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Quavono.Renroviklibrary.Model.Util
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCSdkType']"
	[global::Android.Runtime.Register ("com/quavono/renroviklibrary/model/util/SSLCSdkType", DoNotGenerateAcw=true)]
	public class SSLCSdkType : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCSdkType']/field[@name='LIVE']"
		[Register ("LIVE")]
		public const string Live = "LIVE";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCSdkType']/field[@name='TESTBOX']"
		[Register ("TESTBOX")]
		public const string Testbox = "TESTBOX";

		/// <summary>
		/// Ties the JNI class name to this type. Apart from the peer properties, only the
		/// constructor uses it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/quavono/renroviklibrary/model/util/SSLCSdkType", typeof (SSLCSdkType));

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

		protected SSLCSdkType (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCSdkType']/constructor[@name='SSLCSdkType' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SSLCSdkType () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the Java object already exists, so only one peer is created.
			if (Handle != IntPtr.Zero)
				return;

			// The ()V signature takes no arguments, so null is passed as the argument array to
			// both JNI steps.
			global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
#pragma warning restore 1591
