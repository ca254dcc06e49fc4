/*
 * Wraps seven Java classes from the SDK's response package as managed peers, so that listener
 * callbacks can hand them to C#. Each class pairs a static XAPeerMembers, keyed by the JNI class
 * name and the managed type, with the three overrides that the Java.Lang.Object base reads. Each
 * also has a handle constructor that the runtime calls when a Java instance first crosses into
 * managed code. None of them has a public constructor, so instances come only from objects that
 * Java passes over.
 */
using System;
using Android.Runtime;

// The response models the listeners hand over; the binding reads none of their members, so each is the bare peer.
namespace Com.Quavono.Renroviklibrary.Model.Response {

	/// <summary>
	/// DoNotGenerateAcw = true means the build writes no Java callable wrapper for this type: the
	/// Java class already exists in the SDK, and this type only mirrors it.
	/// </summary>
	[Register ("com/quavono/renroviklibrary/model/response/SSLCOfferModel", DoNotGenerateAcw = true)]
	public class SSLCOfferModel : global::Java.Lang.Object {
		/// <summary>
		/// Built once per type and shared by every instance. The JNI name here must match the
		/// Register name above, because the Java class reference used for member lookups is
		/// resolved from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavono/renroviklibrary/model/response/SSLCOfferModel", typeof (SSLCOfferModel));

		/// <summary>
		/// Hands the base class this type's own member table, so lookups go to this Java class
		/// rather than to java.lang.Object.
		/// </summary>
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the base class tell whether an instance is exactly
		/// this type or a managed subclass, and so whether a Java method call must be dispatched
		/// virtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Called by the runtime, not by user code, to wrap an existing Java object. javaReference
		/// is the JNI handle, and transfer says whether the wrapper takes over that reference or
		/// makes its own.
		/// </summary>
		protected SSLCOfferModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	/// <summary>
	/// Uses the same layout as SSLCOfferModel. This is the object that both card payment listeners
	/// pass to their success methods.
	/// </summary>
	[Register ("com/quavono/renroviklibrary/model/response/SSLCTransactionInfo", DoNotGenerateAcw = true)]
	public class SSLCTransactionInfo : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavono/renroviklibrary/model/response/SSLCTransactionInfo", typeof (SSLCTransactionInfo));

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected SSLCTransactionInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	/// <summary>
	/// Follows the same pattern, with its own XAPeerMembers so that its class handle is never mixed
	/// with another model's.
	/// </summary>
	[Register ("com/quavono/renroviklibrary/model/response/SSLCGetDeviceTokenModel", DoNotGenerateAcw = true)]
	public class SSLCGetDeviceTokenModel : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavono/renroviklibrary/model/response/SSLCGetDeviceTokenModel", typeof (SSLCGetDeviceTokenModel));

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected SSLCGetDeviceTokenModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	/// <summary>
	/// ISSLCLogOutListener.LogOutSuccess receives an instance of this class.
	/// </summary>
	[Register ("com/quavono/renroviklibrary/model/response/SSLCLogOutModel", DoNotGenerateAcw = true)]
	public class SSLCLogOutModel : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavono/renroviklibrary/model/response/SSLCLogOutModel", typeof (SSLCLogOutModel));

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected SSLCLogOutModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("com/quavono/renroviklibrary/model/response/SSLCCardDeleteModel", DoNotGenerateAcw = true)]
	public class SSLCCardDeleteModel : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavono/renroviklibrary/model/response/SSLCCardDeleteModel", typeof (SSLCCardDeleteModel));

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected SSLCCardDeleteModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	/// <summary>
	/// ISSLCSendOtpToRegisterListener.SendOtpToRegSuccess receives an instance of this class.
	/// </summary>
	[Register ("com/quavono/renroviklibrary/model/response/SSLCSendOtpToRegisterModel", DoNotGenerateAcw = true)]
	public class SSLCSendOtpToRegisterModel : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavono/renroviklibrary/model/response/SSLCSendOtpToRegisterModel", typeof (SSLCSendOtpToRegisterModel));

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected SSLCSendOtpToRegisterModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	/// <summary>
	/// ISSLCResendOtpListener.ResendOtpSuccess receives an instance of this class.
	/// </summary>
	[Register ("com/quavono/renroviklibrary/model/response/SSLCResendOtpModel", DoNotGenerateAcw = true)]
	public class SSLCResendOtpModel : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavono/renroviklibrary/model/response/SSLCResendOtpModel", typeof (SSLCResendOtpModel));

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// As in every class here, the constructor is protected, so only the runtime or a subclass
		/// can create a wrapper.
		/// </summary>
		protected SSLCResendOtpModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
