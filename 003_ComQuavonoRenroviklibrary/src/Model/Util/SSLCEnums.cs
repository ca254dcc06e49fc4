/*
 * Binds the outer Java class SSLCEnums, which holds the nested enums CardType, Common, StatusType
 * and TransactionType, and also lets managed code create an instance of it through the Java
 * no-argument constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Quavono.Renroviklibrary.Model.Util
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCEnums']"
	[global::Android.Runtime.Register ("com/quavono/renroviklibrary/model/util/SSLCEnums", DoNotGenerateAcw=true)]
	public partial class SSLCEnums : global::Java.Lang.Object {

		internal static IntPtr class_ref {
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

		protected SSLCEnums (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCEnums']/constructor[@name='SSLCEnums' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SSLCEnums () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound to this wrapper, so a second
			// one is not created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;

				// Passing GetType() rather than typeof(SSLCEnums) means a managed subclass is
				// created as its own registered Java type; "()V" selects the no-argument Java
				// constructor.
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle must be set before FinishCreateInstance, which is given this wrapper
				// and runs the Java constructor against its reference.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavono/renroviklibrary/model/util/SSLCEnums", typeof (SSLCEnums));
	}
}
