/*
 * A concrete, internal subclass of the abstract currency type. The runtime can use it to wrap Java
 * instances of that class, since the abstract type cannot be instantiated directly.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Quavono.Renroviklibrary.Model.Util {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCCurrencyType']"
	[global::Android.Runtime.Register ("com/quavono/renroviklibrary/model/util/SSLCCurrencyType", DoNotGenerateAcw=true)]
	internal class SSLCCurrencyTypeInvoker : SSLCCurrencyType {

		/// <summary>
		/// Keyed to the invoker's own managed type, so `ManagedPeerType` reports
		/// `SSLCCurrencyTypeInvoker`.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavono/renroviklibrary/model/util/SSLCCurrencyType", typeof (SSLCCurrencyTypeInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only forwards the handle and the ownership choice to the base wrapping constructor.
		/// </summary>
		public SSLCCurrencyTypeInvoker (nint handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}
