/*
 * Binds an abstract Java class to managed code. It exposes the constructors needed to create or
 * wrap instances, plus two string constants. Because the constants are `const`, their values are
 * compiled into calling code and never read from Java at run time.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Quavono.Renroviklibrary.Model.Util {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCCurrencyType']"
	[global::Android.Runtime.Register ("com/quavono/renroviklibrary/model/util/SSLCCurrencyType", DoNotGenerateAcw=true)]
	public abstract class SSLCCurrencyType : global::Java.Lang.Object {

		/// <summary>
		/// This member table resolves the Java class named here. The constructor and the property
		/// overrides below both use it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavono/renroviklibrary/model/util/SSLCCurrencyType", typeof (SSLCCurrencyType));

		/// <summary>
		/// Gives the JNI class handle for the Java class from `_members`.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. The runtime reaches it through the concrete invoker
		/// subclass, because this class is abstract.
		/// </summary>
		protected SSLCCurrencyType (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCCurrencyType']/constructor[@name='SSLCCurrencyType' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SSLCCurrencyType () : base (
			global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a subclass has already attached a Java object, so that a second
			// instance is not created.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// `GetType()` is the concrete subclass type, so the Java object is created for that
			// subclass.
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCCurrencyType']/field[@name='BDT']"
		[Register ("BDT")]
		public const string Bdt = (string) "BDT";
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCCurrencyType']/field[@name='USD']"
		[Register ("USD")]
		public const string Usd = (string) "USD";
			
	}
}
