/*
 * Exposes the constants of a Java configuration class to C# as const fields, and wraps that Java
 * class as a managed peer. Because the values are C# constants, they are copied into calling code
 * when it is compiled and are never read from the Java side at run time. A single static
 * JniPeerMembers resolves the Java class, and every property plus the parameterless constructor
 * reads through it. The parameterless constructor creates a new Java instance. The IntPtr
 * constructor wraps a Java reference that already exists.
 */
using System;
using Android.Runtime;

namespace Com.Quavono.Renroviklibrary {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.quavono.renroviklibrary']/class[@name='BuildConfig']"
	[Register ("com/quavono/renroviklibrary/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quavono.renroviklibrary']/class[@name='BuildConfig']/field[@name='BASE_URL']"
		[Register ("BASE_URL")]
		public const string BaseUrl = @"https://securepay.renrovik.com/gwprocess/v4/";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quavono.renroviklibrary']/class[@name='BuildConfig']/field[@name='BASE_URL_SANDBOX']"
		[Register ("BASE_URL_SANDBOX")]
		public const string BaseUrlSandbox = @"https://sandbox.renrovik.com/gwprocess/v4/";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quavono.renroviklibrary']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[Register ("BUILD_TYPE")]
		public const string BuildType = @"release";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quavono.renroviklibrary']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[Register ("DEBUG")]
		public const bool Debug = (bool) false;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quavono.renroviklibrary']/class[@name='BuildConfig']/field[@name='LIBRARY_PACKAGE_NAME']"
		[Register ("LIBRARY_PACKAGE_NAME")]
		public const string LibraryPackageName = @"com.quavono.renroviklibrary";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quavono.renroviklibrary']/class[@name='BuildConfig']/field[@name='MAIN_LIVE_URL']"
		[Register ("MAIN_LIVE_URL")]
		public const string MainLiveUrl = @"https://api-epay.renrovik.com/securepay/api.php/";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quavono.renroviklibrary']/class[@name='BuildConfig']/field[@name='MAIN_SANDBOX_URL']"
		[Register ("MAIN_SANDBOX_URL")]
		public const string MainSandboxUrl = @"https://sandbox.renrovik.com/securepay/api.php/";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quavono.renroviklibrary']/class[@name='BuildConfig']/field[@name='MERCHANT_VALIDATOR_LIVE_URL']"
		[Register ("MERCHANT_VALIDATOR_LIVE_URL")]
		public const string MerchantValidatorLiveUrl = @"https://securepay.renrovik.com/validator/api/";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quavono.renroviklibrary']/class[@name='BuildConfig']/field[@name='MERCHANT_VALIDATOR_SANDBOX_URL']"
		[Register ("MERCHANT_VALIDATOR_SANDBOX_URL")]
		public const string MerchantValidatorSandboxUrl = @"https://sandbox.renrovik.com/validator/api/";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quavono.renroviklibrary']/class[@name='BuildConfig']/field[@name='VERSION_CODE']"
		[Register ("VERSION_CODE")]
		public const int VersionCode = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quavono.renroviklibrary']/class[@name='BuildConfig']/field[@name='VERSION_NAME']"
		[Register ("VERSION_NAME")]
		public const string VersionName = @"1.0";

		/// <summary>
		/// One member table per type, keyed by the Java class name. class_ref, JniPeerMembers,
		/// ThresholdClass, ThresholdType and the parameterless constructor all read this single
		/// object, so the Java class is resolved once for the type rather than once per instance.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/quavono/renroviklibrary/BuildConfig", typeof (BuildConfig));

		/// <summary>
		/// Raw JNI handle of the Java class for code in this assembly; it is the same handle that
		/// ThresholdClass returns.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells the base Java.Lang.Object which Java class and
		/// managed type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. transfer decides whether this wrapper takes over the
		/// reference it is given or leaves it with the caller.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quavono.renroviklibrary']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound to this wrapper. Going on
			// would create a second Java object for the same managed instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() rather than typeof(BuildConfig) lets a subclass get its own
				// Java type. TransferLocalRef makes this wrapper own the returned local reference.
				// FinishCreateInstance must come after SetHandle, because it runs the ()V
				// constructor on the handle just stored.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
