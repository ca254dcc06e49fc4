/*
 * Binds the Java class SSLCMethodIndentification, which carries the two HTTP method name constants
 * "GET" and "POST" as C# consts copied into callers at build time, plus the standard handle
 * getters and a no-argument constructor. Changing either string here does not change the Java
 * library's own field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Quavono.Renroviklibrary.Model.Util
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCMethodIndentification']"
	[global::Android.Runtime.Register ("com/quavono/renroviklibrary/model/util/SSLCMethodIndentification", DoNotGenerateAcw=true)]
	public class SSLCMethodIndentification : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCMethodIndentification']/field[@name='METHOD_GET']"
		[Register ("METHOD_GET")]
		public const string MethodGet = (string) "GET";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCMethodIndentification']/field[@name='METHOD_POST']"
		[Register ("METHOD_POST")]
		public const string MethodPost = (string) "POST";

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

		/// <summary>
		/// Wraps a Java reference that already exists; transfer decides whether this wrapper owns
		/// it.
		/// </summary>
		protected SSLCMethodIndentification (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCMethodIndentification']/constructor[@name='SSLCMethodIndentification' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SSLCMethodIndentification () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early if a Java object is already bound, so construction never creates a
			// second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;

				// Creates the Java object for the runtime type, so managed subclasses map to their
				// own Java type.
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Binds the local reference to this wrapper, which takes ownership, before the
				// constructor call completes.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Built once per type; all Java lookups for this class go through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavono/renroviklibrary/model/util/SSLCMethodIndentification", typeof (SSLCMethodIndentification));
	}
}
