/*
 * Wraps Java product-description objects so .NET code can build and read them over JNI: the outer
 * SSLCProductInitializer holds a name, a category, four double amounts, cart text and a profile
 * object, and the nested ProductProfile kinds hold only strings. Every accessor and method
 * forwards to the Java method named in its Register attribute through its type's cached
 * JniPeerMembers, converting strings to local references and objects to handles and releasing what
 * it created. Each bound accessor and method also has a static n_ callback behind a lazily built
 * delegate, so Java calls reach managed overrides. Constructors create the Java object first and
 * then attach its handle; all values live on the Java side.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Quavono.Renroviklibrary.Model.Initializer {
	/// <summary>
	/// Ties this managed type to the Java class named in the string, so the runtime can map
	/// instances in both directions. DoNotGenerateAcw=true means no Java callable wrapper class is
	/// emitted for this type, because the Java class it names already exists. Renaming the Java
	/// class without changing this string breaks every lookup below.
	/// </summary>
	[global::Android.Runtime.Register ("com/quavono/renroviklibrary/model/initializer/SSLCProductInitializer", DoNotGenerateAcw=true)]
	public class SSLCProductInitializer : global::Java.Lang.Object {
		/// <summary>
		/// Per-type cache of the Java class reference and of the method and constructor IDs. Each
		/// ID is looked up once by its encoded "name.signature" string and reused by every
		/// instance. The class name here must equal the one in the Register attribute, or the first
		/// member call fails to resolve.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavono/renroviklibrary/model/initializer/SSLCProductInitializer", typeof (SSLCProductInitializer));
		/// <summary>
		/// Raw JNI handle of the Java class, taken from the shared member cache. The new modifier
		/// hides the base class member of the same name, so code inside this type gets this class
		/// rather than java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object machinery this type's cache instead of the base one, so
		/// inherited helpers resolve members against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType below, lets the runtime tell whether an instance is exactly
		/// this bound type or a managed subclass. That decides whether the Invoke calls dispatch
		/// virtually or call this Java class's implementation directly, so a subclass override that
		/// calls base does not loop back into itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type the cache was built for; it is compared against the instance's runtime
		/// type in the dispatch decision described above.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, for example one returned by AddCart or created
		/// on the Java side. The transfer flag says whether the wrapper takes ownership of the
		/// given reference or copies it. It never creates a Java object.
		/// </summary>
		protected SSLCProductInitializer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer']/constructor[@name='SSLCProductInitializer' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.quavono.renroviklibrary.model.initializer.SSLCProductInitializer.ProductProfile.AirlinesTicket']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/quavono/renroviklibrary/model/initializer/SSLCProductInitializer$ProductProfile$AirlinesTicket;)V", "")]
		public unsafe SSLCProductInitializer (string? productName, string? productCategory, global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.AirlinesTicket? productProfile) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call left Handle at zero. A non-zero Handle here means the runtime is
			// activating this wrapper for a Java object that already exists, so building a second
			// Java object would detach the wrapper from the one Java is using.
			if (Handle != IntPtr.Zero)
				return;

			// Each call creates a local JNI reference to a new Java string. A null argument yields
			// a zero handle, which Java receives as null. Both references are released in the
			// finally block, whether construction succeeds or throws.
			IntPtr native_productName = JNIEnv.NewString (productName);
			IntPtr native_productCategory = JNIEnv.NewString (productCategory);
			// JNI signature of the Java constructor that takes String, String and the
			// AirlinesTicket profile and returns void. It selects the Java overload and keys the
			// cached constructor ID, so it must match the Java declaration character for
			// character.
			const string __id = "(Ljava/lang/String;Ljava/lang/String;Lcom/quavono/renroviklibrary/model/initializer/SSLCProductInitializer$ProductProfile$AirlinesTicket;)V";
			try {
				// Three argument slots on the stack, avoiding a heap allocation per call. Their
				// order must follow the parameter order in the signature above; a swapped slot
				// would hand Java a category where it expects a name.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_productName);
				__args [1] = new JniArgumentValue (native_productCategory);
				// The profile is a managed peer, so its existing Java reference is passed directly
				// without making a copy. A null profile becomes a zero handle, that is Java null.
				// The cast reaches the Handle member of the Java.Lang.Object base.
				__args [2] = new JniArgumentValue (productProfile == null ? IntPtr.Zero : ((global::Java.Lang.Object) productProfile).Handle);
				// Passes the runtime type rather than the declared one. For an instance of exactly
				// this type the Java object is built here. For a managed subclass an object of the
				// subclass's Java type is allocated instead, and its constructor runs in
				// FinishCreateInstance.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Attaches the new Java object before FinishCreateInstance, so that any call the
				// Java constructor makes back into managed code finds this registered peer.
				// TransferLocalRef hands the local reference to the wrapper, which keeps its own
				// longer-lived reference and frees the local one.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction; for a managed subclass this is where the Java
				// constructor runs on the allocated object, using the same signature and
				// arguments.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Frees the two string references made above. The JNI local reference table is
				// limited, so leaking them on every construction could overflow it in a long-lived
				// native frame.
				JNIEnv.DeleteLocalRef (native_productName);
				JNIEnv.DeleteLocalRef (native_productCategory);
				// Keeps the profile wrapper reachable until the JNI call has returned. Otherwise
				// the garbage collector could finalize it mid-call and release the handle that was
				// passed in args[2].
				global::System.GC.KeepAlive (productProfile);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer']/constructor[@name='SSLCProductInitializer' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.quavono.renroviklibrary.model.initializer.SSLCProductInitializer.ProductProfile.General']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/quavono/renroviklibrary/model/initializer/SSLCProductInitializer$ProductProfile$General;)V", "")]
		public unsafe SSLCProductInitializer (string? productName, string? productCategory, global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.General? productProfile) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same creation sequence as the AirlinesTicket overload; only the type of the third
			// argument differs. Overloads are chosen at compile time from that argument's static
			// type, so a caller passing a bare null literal gets an ambiguity error and must cast
			// it to one profile type.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_productName = JNIEnv.NewString (productName);
			IntPtr native_productCategory = JNIEnv.NewString (productCategory);
			// The General type in this signature is what makes JNI pick the matching Java
			// constructor; the cached ID for it is distinct from the other five overloads.
			const string __id = "(Ljava/lang/String;Ljava/lang/String;Lcom/quavono/renroviklibrary/model/initializer/SSLCProductInitializer$ProductProfile$General;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_productName);
				__args [1] = new JniArgumentValue (native_productCategory);
				// A null General profile is sent as Java null; whether the Java constructor
				// accepts that is decided on the Java side.
				__args [2] = new JniArgumentValue (productProfile == null ? IntPtr.Zero : ((global::Java.Lang.Object) productProfile).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// As in the first overload, the peer must be registered here before
				// FinishCreateInstance can run a Java constructor that might call managed
				// overrides.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_productName);
				JNIEnv.DeleteLocalRef (native_productCategory);
				// Holds the General wrapper alive across the JNI call so its handle stays valid
				// until Java has received it.
				global::System.GC.KeepAlive (productProfile);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer']/constructor[@name='SSLCProductInitializer' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.quavono.renroviklibrary.model.initializer.SSLCProductInitializer.ProductProfile.NonPhysicalGoods']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/quavono/renroviklibrary/model/initializer/SSLCProductInitializer$ProductProfile$NonPhysicalGoods;)V", "")]
		public unsafe SSLCProductInitializer (string? productName, string? productCategory, global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.NonPhysicalGoods? productProfile) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Overload for a NonPhysicalGoods profile; it follows the same guard, convert, create
			// and release order as the constructors above.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_productName = JNIEnv.NewString (productName);
			IntPtr native_productCategory = JNIEnv.NewString (productCategory);
			// Signature ending in the NonPhysicalGoods Java class; a mismatch with the Java
			// declaration makes the constructor lookup fail at run time.
			const string __id = "(Ljava/lang/String;Ljava/lang/String;Lcom/quavono/renroviklibrary/model/initializer/SSLCProductInitializer$ProductProfile$NonPhysicalGoods;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_productName);
				__args [1] = new JniArgumentValue (native_productCategory);
				// Reads the handle of the managed NonPhysicalGoods wrapper; zero when the argument
				// is null.
				__args [2] = new JniArgumentValue (productProfile == null ? IntPtr.Zero : ((global::Java.Lang.Object) productProfile).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Releases the two strings on every path; the profile handle is not deleted here
				// because the profile wrapper owns it.
				JNIEnv.DeleteLocalRef (native_productName);
				JNIEnv.DeleteLocalRef (native_productCategory);
				global::System.GC.KeepAlive (productProfile);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer']/constructor[@name='SSLCProductInitializer' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.quavono.renroviklibrary.model.initializer.SSLCProductInitializer.ProductProfile.PhysicalGoods']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/quavono/renroviklibrary/model/initializer/SSLCProductInitializer$ProductProfile$PhysicalGoods;)V", "")]
		public unsafe SSLCProductInitializer (string? productName, string? productCategory, global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.PhysicalGoods? productProfile) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Overload for a PhysicalGoods profile; same creation steps, only the third
			// parameter's Java type changes.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_productName = JNIEnv.NewString (productName);
			IntPtr native_productCategory = JNIEnv.NewString (productCategory);
			// Signature ending in the PhysicalGoods Java class, which also names the cached
			// constructor ID.
			const string __id = "(Ljava/lang/String;Ljava/lang/String;Lcom/quavono/renroviklibrary/model/initializer/SSLCProductInitializer$ProductProfile$PhysicalGoods;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_productName);
				__args [1] = new JniArgumentValue (native_productCategory);
				// A null PhysicalGoods becomes a zero handle, which Java sees as null.
				__args [2] = new JniArgumentValue (productProfile == null ? IntPtr.Zero : ((global::Java.Lang.Object) productProfile).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// String references are released here; the PhysicalGoods reference remains owned
				// by its wrapper, and only KeepAlive below applies to it.
				JNIEnv.DeleteLocalRef (native_productName);
				JNIEnv.DeleteLocalRef (native_productCategory);
				global::System.GC.KeepAlive (productProfile);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer']/constructor[@name='SSLCProductInitializer' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.quavono.renroviklibrary.model.initializer.SSLCProductInitializer.ProductProfile.TelecomVertical']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/quavono/renroviklibrary/model/initializer/SSLCProductInitializer$ProductProfile$TelecomVertical;)V", "")]
		public unsafe SSLCProductInitializer (string? productName, string? productCategory, global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.TelecomVertical? productProfile) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Overload for a TelecomVertical profile, using the same guard against a wrapper that
			// Java has already activated.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_productName = JNIEnv.NewString (productName);
			IntPtr native_productCategory = JNIEnv.NewString (productCategory);
			// Signature ending in the TelecomVertical Java class.
			const string __id = "(Ljava/lang/String;Ljava/lang/String;Lcom/quavono/renroviklibrary/model/initializer/SSLCProductInitializer$ProductProfile$TelecomVertical;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_productName);
				__args [1] = new JniArgumentValue (native_productCategory);
				__args [2] = new JniArgumentValue (productProfile == null ? IntPtr.Zero : ((global::Java.Lang.Object) productProfile).Handle);
				// Runtime type again selects between building this class directly and allocating a
				// subclass's Java type.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Local string references are freed even if StartCreateInstance throws, because
				// both were created before the try block.
				JNIEnv.DeleteLocalRef (native_productName);
				JNIEnv.DeleteLocalRef (native_productCategory);
				global::System.GC.KeepAlive (productProfile);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer']/constructor[@name='SSLCProductInitializer' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.quavono.renroviklibrary.model.initializer.SSLCProductInitializer.ProductProfile.TravelVertical']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/quavono/renroviklibrary/model/initializer/SSLCProductInitializer$ProductProfile$TravelVertical;)V", "")]
		public unsafe SSLCProductInitializer (string? productName, string? productCategory, global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.TravelVertical? productProfile) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Overload for a TravelVertical profile; the last of the six, all sharing one creation
			// pattern.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_productName = JNIEnv.NewString (productName);
			IntPtr native_productCategory = JNIEnv.NewString (productCategory);
			// Signature ending in the TravelVertical Java class.
			const string __id = "(Ljava/lang/String;Ljava/lang/String;Lcom/quavono/renroviklibrary/model/initializer/SSLCProductInitializer$ProductProfile$TravelVertical;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_productName);
				__args [1] = new JniArgumentValue (native_productCategory);
				__args [2] = new JniArgumentValue (productProfile == null ? IntPtr.Zero : ((global::Java.Lang.Object) productProfile).Handle);
				// Allocates or constructs the Java object as described in the first overload.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_productName);
				JNIEnv.DeleteLocalRef (native_productCategory);
				// Keeps the TravelVertical wrapper reachable until Java holds its own reference.
				global::System.GC.KeepAlive (productProfile);
			}
		}

		/// <summary>
		/// Cached callback for Java's getAirlinesTicket; null until the handler below first builds
		/// it. It is static, so one delegate serves all instances.
		/// </summary>
		static Delegate? cb_getAirlinesTicket;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the getAirlinesTicket Register attribute. The runtime
		/// calls it when registering native methods for a managed subclass, and the delegate it
		/// returns routes Java's call into n_GetAirlinesTicket.
		/// </summary>
		static Delegate GetGetAirlinesTicketHandler ()
		{
			// Builds the delegate on first use only. There is no lock, so two threads may each
			// build one; the last assignment wins and both wrap the same method. JNINativeWrapper
			// wraps the call so a managed exception is handed to Java instead of crossing the
			// native boundary unhandled.
			if (cb_getAirlinesTicket == null)
				cb_getAirlinesTicket = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAirlinesTicket);
			return cb_getAirlinesTicket;
		}

		/// <summary>
		/// Entry point Java calls for getAirlinesTicket on a managed subclass. It receives the JNI
		/// environment and the Java this reference, and returns a reference for Java to use.
		/// </summary>
		static IntPtr n_GetAirlinesTicket (IntPtr jnienv, IntPtr native__this)
		{
			// Finds or creates the managed peer for the Java this reference. DoNotTransfer leaves
			// the reference owned by the JNI caller, so it is not deleted here.
			global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the virtual property, so a managed override runs. The result's Java object is
			// returned as a new local reference, or zero for null, which Java frees when the
			// native call ends.
			return JNIEnv.ToLocalJniHandle (__this.AirlinesTicket);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for Java's setAirlinesTicket, built on first request like the getter's.
		/// </summary>
		static Delegate? cb_setAirlinesTicket_Lcom_quavono_renroviklibrary_model_initializer_SSLCProductInitializer_ProductProfile_AirlinesTicket_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the setAirlinesTicket Register attribute; it returns the delegate that
		/// wraps the n_ setter below.
		/// </summary>
		static Delegate GetSetAirlinesTicket_Lcom_quavono_renroviklibrary_model_initializer_SSLCProductInitializer_ProductProfile_AirlinesTicket_Handler ()
		{
			if (cb_setAirlinesTicket_Lcom_quavono_renroviklibrary_model_initializer_SSLCProductInitializer_ProductProfile_AirlinesTicket_ == null)
				cb_setAirlinesTicket_Lcom_quavono_renroviklibrary_model_initializer_SSLCProductInitializer_ProductProfile_AirlinesTicket_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAirlinesTicket_Lcom_quavono_renroviklibrary_model_initializer_SSLCProductInitializer_ProductProfile_AirlinesTicket_);
			return cb_setAirlinesTicket_Lcom_quavono_renroviklibrary_model_initializer_SSLCProductInitializer_ProductProfile_AirlinesTicket_;
		}

		/// <summary>
		/// Java entry point for setAirlinesTicket: the third argument is a reference to the
		/// AirlinesTicket object Java passed in.
		/// </summary>
		static void n_SetAirlinesTicket_Lcom_quavono_renroviklibrary_model_initializer_SSLCProductInitializer_ProductProfile_AirlinesTicket_ (IntPtr jnienv, IntPtr native__this, IntPtr native_airlinesTicket)
		{
			global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming argument without taking ownership. A zero reference gives null,
			// which is why the local is declared nullable.
			global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.AirlinesTicket? airlinesTicket = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.AirlinesTicket> (native_airlinesTicket, JniHandleOwnership.DoNotTransfer);
			// Assigns through the virtual property, so an override's setter runs; an unoverridden
			// setter forwards straight back to the Java implementation.
			__this.AirlinesTicket = airlinesTicket;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for Java's getCart.
		/// </summary>
		static Delegate? cb_getCart;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the getCart Register attribute; returns the delegate around n_GetCart.
		/// </summary>
		static Delegate GetGetCartHandler ()
		{
			if (cb_getCart == null)
				cb_getCart = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCart);
			return cb_getCart;
		}

		/// <summary>
		/// Java entry point for getCart; it must return a Java string reference.
		/// </summary>
		static IntPtr n_GetCart (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed string into a new Java string local reference; a null Cart
			// becomes zero, which Java receives as null.
			return JNIEnv.NewString (__this.Cart);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for Java's setCart.
		/// </summary>
		static Delegate? cb_setCart_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the setCart Register attribute.
		/// </summary>
		static Delegate GetSetCart_Ljava_lang_String_Handler ()
		{
			if (cb_setCart_Ljava_lang_String_ == null)
				cb_setCart_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCart_Ljava_lang_String_);
			return cb_setCart_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry point for setCart; native_cart is a reference to the Java string argument.
		/// </summary>
		static void n_SetCart_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cart)
		{
			global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a managed string without deleting the caller's
			// reference. A null argument yields null despite the non-null declaration, and that
			// null reaches the nullable Cart setter.
			string cart = JNIEnv.GetString (native_cart, JniHandleOwnership.DoNotTransfer)!;
			// Runs the possibly overridden Cart setter with the converted value.
			__this.Cart = cart;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for Java's getConvenienceFee.
		/// </summary>
		static Delegate? cb_getConvenienceFee;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the getConvenienceFee Register attribute; this delegate returns a double,
		/// not a reference.
		/// </summary>
		static Delegate GetGetConvenienceFeeHandler ()
		{
			if (cb_getConvenienceFee == null)
				cb_getConvenienceFee = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetConvenienceFee);
			return cb_getConvenienceFee;
		}

		/// <summary>
		/// Java entry point for getConvenienceFee; primitives cross JNI by value, so no reference
		/// handling is needed.
		/// </summary>
		static double n_GetConvenienceFee (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed property's value as is; a subclass override's result reaches
			// Java unchanged.
			return __this.ConvenienceFee;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for Java's setConvenienceFee.
		/// </summary>
		static Delegate? cb_setConvenienceFee_D;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the setConvenienceFee Register attribute.
		/// </summary>
		static Delegate GetSetConvenienceFee_DHandler ()
		{
			if (cb_setConvenienceFee_D == null)
				cb_setConvenienceFee_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetConvenienceFee_D);
			return cb_setConvenienceFee_D;
		}

		/// <summary>
		/// Java entry point for setConvenienceFee; the double arrives by value.
		/// </summary>
		static void n_SetConvenienceFee_D (IntPtr jnienv, IntPtr native__this, double convenienceFee)
		{
			global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Passes the value to the virtual setter; nothing is allocated, so there is nothing to
			// release.
			__this.ConvenienceFee = convenienceFee;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for Java's getDiscountAmount.
		/// </summary>
		static Delegate? cb_getDiscountAmount;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the getDiscountAmount Register attribute.
		/// </summary>
		static Delegate GetGetDiscountAmountHandler ()
		{
			if (cb_getDiscountAmount == null)
				cb_getDiscountAmount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetDiscountAmount);
			return cb_getDiscountAmount;
		}

		/// <summary>
		/// Java entry point for getDiscountAmount, returning a primitive double.
		/// </summary>
		static double n_GetDiscountAmount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the managed property, which reaches Java's implementation unless a subclass
			// overrides it.
			return __this.DiscountAmount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for Java's setDiscountAmount.
		/// </summary>
		static Delegate? cb_setDiscountAmount_D;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the setDiscountAmount Register attribute.
		/// </summary>
		static Delegate GetSetDiscountAmount_DHandler ()
		{
			if (cb_setDiscountAmount_D == null)
				cb_setDiscountAmount_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetDiscountAmount_D);
			return cb_setDiscountAmount_D;
		}

		/// <summary>
		/// Java entry point for setDiscountAmount.
		/// </summary>
		static void n_SetDiscountAmount_D (IntPtr jnienv, IntPtr native__this, double discountAmount)
		{
			global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the double to the virtual setter.
			__this.DiscountAmount = discountAmount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for Java's getGeneral on the outer class, which is separate from the
		/// string getGeneral of the nested General class.
		/// </summary>
		static Delegate? cb_getGeneral;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the outer getGeneral Register attribute.
		/// </summary>
		static Delegate GetGetGeneralHandler ()
		{
			if (cb_getGeneral == null)
				cb_getGeneral = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGeneral);
			return cb_getGeneral;
		}

		/// <summary>
		/// Java entry point for getGeneral; returns an object reference for a General profile.
		/// </summary>
		static IntPtr n_GetGeneral (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference to the General profile's Java object, or zero when the
			// property is null.
			return JNIEnv.ToLocalJniHandle (__this.General);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for Java's setGeneral taking a General profile.
		/// </summary>
		static Delegate? cb_setGeneral_Lcom_quavono_renroviklibrary_model_initializer_SSLCProductInitializer_ProductProfile_General_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the setGeneral Register attribute whose parameter is the General profile
		/// type.
		/// </summary>
		static Delegate GetSetGeneral_Lcom_quavono_renroviklibrary_model_initializer_SSLCProductInitializer_ProductProfile_General_Handler ()
		{
			if (cb_setGeneral_Lcom_quavono_renroviklibrary_model_initializer_SSLCProductInitializer_ProductProfile_General_ == null)
				cb_setGeneral_Lcom_quavono_renroviklibrary_model_initializer_SSLCProductInitializer_ProductProfile_General_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetGeneral_Lcom_quavono_renroviklibrary_model_initializer_SSLCProductInitializer_ProductProfile_General_);
			return cb_setGeneral_Lcom_quavono_renroviklibrary_model_initializer_SSLCProductInitializer_ProductProfile_General_;
		}

		/// <summary>
		/// Java entry point for setGeneral; native_general refers to the profile object Java
		/// passed.
		/// </summary>
		static void n_SetGeneral_Lcom_quavono_renroviklibrary_model_initializer_SSLCProductInitializer_ProductProfile_General_ (IntPtr jnienv, IntPtr native__this, IntPtr native_general)
		{
			global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the argument as a General peer without taking ownership; zero gives null.
			global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.General? general = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.General> (native_general, JniHandleOwnership.DoNotTransfer);
			// Hands the profile to the virtual General setter.
			__this.General = general;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for Java's getNonPhysicalGoods.
		/// </summary>
		static Delegate? cb_getNonPhysicalGoods;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the getNonPhysicalGoods Register attribute.
		/// </summary>
		static Delegate GetGetNonPhysicalGoodsHandler ()
		{
			if (cb_getNonPhysicalGoods == null)
				cb_getNonPhysicalGoods = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNonPhysicalGoods);
			return cb_getNonPhysicalGoods;
		}

		/// <summary>
		/// Java entry point for getNonPhysicalGoods.
		/// </summary>
		static IntPtr n_GetNonPhysicalGoods (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the profile's Java object as a new local reference, zero when null.
			return JNIEnv.ToLocalJniHandle (__this.NonPhysicalGoods);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for Java's setNonPhysicalGoods.
		/// </summary>
		static Delegate? cb_setNonPhysicalGoods_Lcom_quavono_renroviklibrary_model_initializer_SSLCProductInitializer_ProductProfile_NonPhysicalGoods_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the setNonPhysicalGoods Register attribute.
		/// </summary>
		static Delegate GetSetNonPhysicalGoods_Lcom_quavono_renroviklibrary_model_initializer_SSLCProductInitializer_ProductProfile_NonPhysicalGoods_Handler ()
		{
			if (cb_setNonPhysicalGoods_Lcom_quavono_renroviklibrary_model_initializer_SSLCProductInitializer_ProductProfile_NonPhysicalGoods_ == null)
				cb_setNonPhysicalGoods_Lcom_quavono_renroviklibrary_model_initializer_SSLCProductInitializer_ProductProfile_NonPhysicalGoods_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetNonPhysicalGoods_Lcom_quavono_renroviklibrary_model_initializer_SSLCProductInitializer_ProductProfile_NonPhysicalGoods_);
			return cb_setNonPhysicalGoods_Lcom_quavono_renroviklibrary_model_initializer_SSLCProductInitializer_ProductProfile_NonPhysicalGoods_;
		}

		/// <summary>
		/// Java entry point for setNonPhysicalGoods.
		/// </summary>
		static void n_SetNonPhysicalGoods_Lcom_quavono_renroviklibrary_model_initializer_SSLCProductInitializer_ProductProfile_NonPhysicalGoods_ (IntPtr jnienv, IntPtr native__this, IntPtr native_nonPhysicalGoods)
		{
			global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming NonPhysicalGoods reference; DoNotTransfer leaves it owned by JNI.
			global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.NonPhysicalGoods? nonPhysicalGoods = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.NonPhysicalGoods> (native_nonPhysicalGoods, JniHandleOwnership.DoNotTransfer);
			__this.NonPhysicalGoods = nonPhysicalGoods;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for Java's getPhysicalGoods.
		/// </summary>
		static Delegate? cb_getPhysicalGoods;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the getPhysicalGoods Register attribute.
		/// </summary>
		static Delegate GetGetPhysicalGoodsHandler ()
		{
			if (cb_getPhysicalGoods == null)
				cb_getPhysicalGoods = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPhysicalGoods);
			return cb_getPhysicalGoods;
		}

		/// <summary>
		/// Java entry point for getPhysicalGoods.
		/// </summary>
		static IntPtr n_GetPhysicalGoods (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed PhysicalGoods result back into a Java reference for the caller.
			return JNIEnv.ToLocalJniHandle (__this.PhysicalGoods);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for Java's setPhysicalGoods.
		/// </summary>
		static Delegate? cb_setPhysicalGoods_Lcom_quavono_renroviklibrary_model_initializer_SSLCProductInitializer_ProductProfile_PhysicalGoods_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the setPhysicalGoods Register attribute.
		/// </summary>
		static Delegate GetSetPhysicalGoods_Lcom_quavono_renroviklibrary_model_initializer_SSLCProductInitializer_ProductProfile_PhysicalGoods_Handler ()
		{
			if (cb_setPhysicalGoods_Lcom_quavono_renroviklibrary_model_initializer_SSLCProductInitializer_ProductProfile_PhysicalGoods_ == null)
				cb_setPhysicalGoods_Lcom_quavono_renroviklibrary_model_initializer_SSLCProductInitializer_ProductProfile_PhysicalGoods_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPhysicalGoods_Lcom_quavono_renroviklibrary_model_initializer_SSLCProductInitializer_ProductProfile_PhysicalGoods_);
			return cb_setPhysicalGoods_Lcom_quavono_renroviklibrary_model_initializer_SSLCProductInitializer_ProductProfile_PhysicalGoods_;
		}

		/// <summary>
		/// Java entry point for setPhysicalGoods.
		/// </summary>
		static void n_SetPhysicalGoods_Lcom_quavono_renroviklibrary_model_initializer_SSLCProductInitializer_ProductProfile_PhysicalGoods_ (IntPtr jnienv, IntPtr native__this, IntPtr native_physicalGoods)
		{
			global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Turns the argument into its managed peer, reusing the existing one when that Java
			// object already has a wrapper.
			global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.PhysicalGoods? physicalGoods = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.PhysicalGoods> (native_physicalGoods, JniHandleOwnership.DoNotTransfer);
			__this.PhysicalGoods = physicalGoods;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for Java's getProductAmount.
		/// </summary>
		static Delegate? cb_getProductAmount;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the getProductAmount Register attribute.
		/// </summary>
		static Delegate GetGetProductAmountHandler ()
		{
			if (cb_getProductAmount == null)
				cb_getProductAmount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetProductAmount);
			return cb_getProductAmount;
		}

		/// <summary>
		/// Java entry point for getProductAmount, returning a double by value.
		/// </summary>
		static double n_GetProductAmount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns whatever the possibly overridden property yields.
			return __this.ProductAmount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for Java's setProductAmount.
		/// </summary>
		static Delegate? cb_setProductAmount_D;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the setProductAmount Register attribute.
		/// </summary>
		static Delegate GetSetProductAmount_DHandler ()
		{
			if (cb_setProductAmount_D == null)
				cb_setProductAmount_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetProductAmount_D);
			return cb_setProductAmount_D;
		}

		/// <summary>
		/// Java entry point for setProductAmount.
		/// </summary>
		static void n_SetProductAmount_D (IntPtr jnienv, IntPtr native__this, double productAmount)
		{
			global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Passes the double straight to the virtual setter.
			__this.ProductAmount = productAmount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for Java's getProductCategory.
		/// </summary>
		static Delegate? cb_getProductCategory;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the getProductCategory Register attribute.
		/// </summary>
		static Delegate GetGetProductCategoryHandler ()
		{
			if (cb_getProductCategory == null)
				cb_getProductCategory = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProductCategory);
			return cb_getProductCategory;
		}

		/// <summary>
		/// Java entry point for getProductCategory.
		/// </summary>
		static IntPtr n_GetProductCategory (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Makes a fresh Java string from the managed value; null maps to Java null.
			return JNIEnv.NewString (__this.ProductCategory);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for Java's setProductCategory.
		/// </summary>
		static Delegate? cb_setProductCategory_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the setProductCategory Register attribute.
		/// </summary>
		static Delegate GetSetProductCategory_Ljava_lang_String_Handler ()
		{
			if (cb_setProductCategory_Ljava_lang_String_ == null)
				cb_setProductCategory_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetProductCategory_Ljava_lang_String_);
			return cb_setProductCategory_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry point for setProductCategory.
		/// </summary>
		static void n_SetProductCategory_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_productCategory)
		{
			global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string without deleting the caller's reference; a Java null becomes
			// a managed null.
			string productCategory = JNIEnv.GetString (native_productCategory, JniHandleOwnership.DoNotTransfer)!;
			__this.ProductCategory = productCategory;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for Java's getProductName.
		/// </summary>
		static Delegate? cb_getProductName;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the getProductName Register attribute.
		/// </summary>
		static Delegate GetGetProductNameHandler ()
		{
			if (cb_getProductName == null)
				cb_getProductName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProductName);
			return cb_getProductName;
		}

		/// <summary>
		/// Java entry point for getProductName.
		/// </summary>
		static IntPtr n_GetProductName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new Java string local reference built from the managed property.
			return JNIEnv.NewString (__this.ProductName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for Java's setProductName.
		/// </summary>
		static Delegate? cb_setProductName_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the setProductName Register attribute.
		/// </summary>
		static Delegate GetSetProductName_Ljava_lang_String_Handler ()
		{
			if (cb_setProductName_Ljava_lang_String_ == null)
				cb_setProductName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetProductName_Ljava_lang_String_);
			return cb_setProductName_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry point for setProductName.
		/// </summary>
		static void n_SetProductName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_productName)
		{
			global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the incoming Java string; the reference stays owned by the JNI caller.
			string productName = JNIEnv.GetString (native_productName, JniHandleOwnership.DoNotTransfer)!;
			__this.ProductName = productName;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for Java's getTelecomVertical.
		/// </summary>
		static Delegate? cb_getTelecomVertical;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the getTelecomVertical Register attribute.
		/// </summary>
		static Delegate GetGetTelecomVerticalHandler ()
		{
			if (cb_getTelecomVertical == null)
				cb_getTelecomVertical = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTelecomVertical);
			return cb_getTelecomVertical;
		}

		/// <summary>
		/// Java entry point for getTelecomVertical.
		/// </summary>
		static IntPtr n_GetTelecomVertical (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the TelecomVertical profile's Java object, or zero for null.
			return JNIEnv.ToLocalJniHandle (__this.TelecomVertical);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for Java's setTelecomVertical.
		/// </summary>
		static Delegate? cb_setTelecomVertical_Lcom_quavono_renroviklibrary_model_initializer_SSLCProductInitializer_ProductProfile_TelecomVertical_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the setTelecomVertical Register attribute.
		/// </summary>
		static Delegate GetSetTelecomVertical_Lcom_quavono_renroviklibrary_model_initializer_SSLCProductInitializer_ProductProfile_TelecomVertical_Handler ()
		{
			if (cb_setTelecomVertical_Lcom_quavono_renroviklibrary_model_initializer_SSLCProductInitializer_ProductProfile_TelecomVertical_ == null)
				cb_setTelecomVertical_Lcom_quavono_renroviklibrary_model_initializer_SSLCProductInitializer_ProductProfile_TelecomVertical_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTelecomVertical_Lcom_quavono_renroviklibrary_model_initializer_SSLCProductInitializer_ProductProfile_TelecomVertical_);
			return cb_setTelecomVertical_Lcom_quavono_renroviklibrary_model_initializer_SSLCProductInitializer_ProductProfile_TelecomVertical_;
		}

		/// <summary>
		/// Java entry point for setTelecomVertical.
		/// </summary>
		static void n_SetTelecomVertical_Lcom_quavono_renroviklibrary_model_initializer_SSLCProductInitializer_ProductProfile_TelecomVertical_ (IntPtr jnienv, IntPtr native__this, IntPtr native_telecomVertical)
		{
			global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming profile reference as its managed peer without taking ownership.
			global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.TelecomVertical? telecomVertical = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.TelecomVertical> (native_telecomVertical, JniHandleOwnership.DoNotTransfer);
			__this.TelecomVertical = telecomVertical;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for Java's getTravelVertical.
		/// </summary>
		static Delegate? cb_getTravelVertical;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the getTravelVertical Register attribute.
		/// </summary>
		static Delegate GetGetTravelVerticalHandler ()
		{
			if (cb_getTravelVertical == null)
				cb_getTravelVertical = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTravelVertical);
			return cb_getTravelVertical;
		}

		/// <summary>
		/// Java entry point for getTravelVertical.
		/// </summary>
		static IntPtr n_GetTravelVertical (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the TravelVertical profile as a new local reference for the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.TravelVertical);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for Java's setTravelVertical.
		/// </summary>
		static Delegate? cb_setTravelVertical_Lcom_quavono_renroviklibrary_model_initializer_SSLCProductInitializer_ProductProfile_TravelVertical_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the setTravelVertical Register attribute.
		/// </summary>
		static Delegate GetSetTravelVertical_Lcom_quavono_renroviklibrary_model_initializer_SSLCProductInitializer_ProductProfile_TravelVertical_Handler ()
		{
			if (cb_setTravelVertical_Lcom_quavono_renroviklibrary_model_initializer_SSLCProductInitializer_ProductProfile_TravelVertical_ == null)
				cb_setTravelVertical_Lcom_quavono_renroviklibrary_model_initializer_SSLCProductInitializer_ProductProfile_TravelVertical_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTravelVertical_Lcom_quavono_renroviklibrary_model_initializer_SSLCProductInitializer_ProductProfile_TravelVertical_);
			return cb_setTravelVertical_Lcom_quavono_renroviklibrary_model_initializer_SSLCProductInitializer_ProductProfile_TravelVertical_;
		}

		/// <summary>
		/// Java entry point for setTravelVertical.
		/// </summary>
		static void n_SetTravelVertical_Lcom_quavono_renroviklibrary_model_initializer_SSLCProductInitializer_ProductProfile_TravelVertical_ (IntPtr jnienv, IntPtr native__this, IntPtr native_travelVertical)
		{
			global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Turns the argument into a TravelVertical peer; a zero reference becomes null.
			global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.TravelVertical? travelVertical = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.TravelVertical> (native_travelVertical, JniHandleOwnership.DoNotTransfer);
			__this.TravelVertical = travelVertical;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for Java's getVat.
		/// </summary>
		static Delegate? cb_getVat;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the getVat Register attribute.
		/// </summary>
		static Delegate GetGetVatHandler ()
		{
			if (cb_getVat == null)
				cb_getVat = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetVat);
			return cb_getVat;
		}

		/// <summary>
		/// Java entry point for getVat, returning a double.
		/// </summary>
		static double n_GetVat (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the virtual Vat property.
			return __this.Vat;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for Java's setVat.
		/// </summary>
		static Delegate? cb_setVat_D;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the setVat Register attribute.
		/// </summary>
		static Delegate GetSetVat_DHandler ()
		{
			if (cb_setVat_D == null)
				cb_setVat_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetVat_D);
			return cb_setVat_D;
		}

		/// <summary>
		/// Java entry point for setVat.
		/// </summary>
		static void n_SetVat_D (IntPtr jnienv, IntPtr native__this, double vat)
		{
			global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the double to the virtual Vat setter.
			__this.Vat = vat;
		}
#pragma warning restore 0169

		/// <summary>
		/// Airline-ticket profile held by the Java object. Reads call Java's getAirlinesTicket and
		/// writes call setAirlinesTicket; virtual so a subclass can override, with
		/// n_GetAirlinesTicket and its setter counterpart routing Java-side calls to the override.
		/// </summary>
		public virtual unsafe global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.AirlinesTicket? AirlinesTicket {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer']/method[@name='getAirlinesTicket' and count(parameter)=0]"
			[Register ("getAirlinesTicket", "()Lcom/quavono/renroviklibrary/model/initializer/SSLCProductInitializer$ProductProfile$AirlinesTicket;", "GetGetAirlinesTicketHandler")]
			get {
				// Encoded as "name.signature": the Java method name plus its JNI signature with no
				// parameters and an AirlinesTicket return. The string keys the cached method ID.
				const string __id = "getAirlinesTicket.()Lcom/quavono/renroviklibrary/model/initializer/SSLCProductInitializer$ProductProfile$AirlinesTicket;";
				// Calls the Java getter with no arguments and gets back a local reference to the
				// result; dispatch is virtual or direct as decided by the Threshold members.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes ownership of the returned local reference and gives back the managed peer,
				// reusing an existing wrapper when one exists. A Java null gives null even though
				// the null-forgiving operator hides it, so callers should still check.
				return global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.AirlinesTicket> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer']/method[@name='setAirlinesTicket' and count(parameter)=1 and parameter[1][@type='com.quavono.renroviklibrary.model.initializer.SSLCProductInitializer.ProductProfile.AirlinesTicket']]"
			[Register ("setAirlinesTicket", "(Lcom/quavono/renroviklibrary/model/initializer/SSLCProductInitializer$ProductProfile$AirlinesTicket;)V", "GetSetAirlinesTicket_Lcom_quavono_renroviklibrary_model_initializer_SSLCProductInitializer_ProductProfile_AirlinesTicket_Handler")]
			set {
				// Signature for the one-argument void setter taking an AirlinesTicket.
				const string __id = "setAirlinesTicket.(Lcom/quavono/renroviklibrary/model/initializer/SSLCProductInitializer$ProductProfile$AirlinesTicket;)V";
				// The try exists only so KeepAlive runs after the call, including when the call
				// throws.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the wrapper's existing reference; null becomes Java null. No
					// reference is created, so none is deleted.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the value's wrapper alive until Java has the reference, so its handle
					// cannot be released during the call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cart text stored in the Java object, read through getCart and written through setCart.
		/// </summary>
		public virtual unsafe string? Cart {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer']/method[@name='getCart' and count(parameter)=0]"
			[Register ("getCart", "()Ljava/lang/String;", "GetGetCartHandler")]
			get {
				// Signature for the no-argument getter returning java.lang.String.
				const string __id = "getCart.()Ljava/lang/String;";
				// The returned string arrives as a local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the Java string to a managed one and deletes the local reference, since
				// TransferLocalRef gives it to the converter. A Java null gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer']/method[@name='setCart' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setCart", "(Ljava/lang/String;)V", "GetSetCart_Ljava_lang_String_Handler")]
			set {
				// Signature for the setter taking one java.lang.String.
				const string __id = "setCart.(Ljava/lang/String;)V";
				// Creates a Java copy of the managed string; null gives a zero handle, so Java
				// receives null.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The one argument slot holds the new string reference.
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deletes the temporary string reference whether or not the Java call threw.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Convenience fee held as a double in the Java object; no conversion is needed in either
		/// direction.
		/// </summary>
		public virtual unsafe double ConvenienceFee {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer']/method[@name='getConvenienceFee' and count(parameter)=0]"
			[Register ("getConvenienceFee", "()D", "GetGetConvenienceFeeHandler")]
			get {
				// Signature for a no-argument method returning a double.
				const string __id = "getConvenienceFee.()D";
				// Returns the double directly, so no reference is created or freed.
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer']/method[@name='setConvenienceFee' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("setConvenienceFee", "(D)V", "GetSetConvenienceFee_DHandler")]
			set {
				// Signature for a setter taking one double.
				const string __id = "setConvenienceFee.(D)V";
				// No try/finally is needed because nothing here allocates a JNI reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The double is stored by value in the argument slot.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Discount amount held as a double on the Java side.
		/// </summary>
		public virtual unsafe double DiscountAmount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer']/method[@name='getDiscountAmount' and count(parameter)=0]"
			[Register ("getDiscountAmount", "()D", "GetGetDiscountAmountHandler")]
			get {
				// Signature for the discount getter returning a double.
				const string __id = "getDiscountAmount.()D";
				// Reads the primitive result straight from the JNI call.
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer']/method[@name='setDiscountAmount' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("setDiscountAmount", "(D)V", "GetSetDiscountAmount_DHandler")]
			set {
				// Signature for the discount setter taking a double.
				const string __id = "setDiscountAmount.(D)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Calls Java's setDiscountAmount; any check on the value is done there, not here.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// General profile held by the Java object, exchanged as a reference to a General wrapper.
		/// </summary>
		public virtual unsafe global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.General? General {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer']/method[@name='getGeneral' and count(parameter)=0]"
			[Register ("getGeneral", "()Lcom/quavono/renroviklibrary/model/initializer/SSLCProductInitializer$ProductProfile$General;", "GetGetGeneralHandler")]
			get {
				// Signature for getGeneral returning the nested General class; the $ separators
				// are how JNI names nested classes.
				const string __id = "getGeneral.()Lcom/quavono/renroviklibrary/model/initializer/SSLCProductInitializer$ProductProfile$General;";
				// The result comes back as a local reference owned by this getter until it is
				// handed on.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the result, taking over the local reference; null when Java returns null.
				return global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.General> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer']/method[@name='setGeneral' and count(parameter)=1 and parameter[1][@type='com.quavono.renroviklibrary.model.initializer.SSLCProductInitializer.ProductProfile.General']]"
			[Register ("setGeneral", "(Lcom/quavono/renroviklibrary/model/initializer/SSLCProductInitializer$ProductProfile$General;)V", "GetSetGeneral_Lcom_quavono_renroviklibrary_model_initializer_SSLCProductInitializer_ProductProfile_General_Handler")]
			set {
				// Signature for setGeneral taking the General profile.
				const string __id = "setGeneral.(Lcom/quavono/renroviklibrary/model/initializer/SSLCProductInitializer$ProductProfile$General;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the General wrapper's reference, or Java null.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the General wrapper alive until the call has finished.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Non-physical-goods profile held by the Java object.
		/// </summary>
		public virtual unsafe global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.NonPhysicalGoods? NonPhysicalGoods {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer']/method[@name='getNonPhysicalGoods' and count(parameter)=0]"
			[Register ("getNonPhysicalGoods", "()Lcom/quavono/renroviklibrary/model/initializer/SSLCProductInitializer$ProductProfile$NonPhysicalGoods;", "GetGetNonPhysicalGoodsHandler")]
			get {
				// Signature for getNonPhysicalGoods returning the nested NonPhysicalGoods class.
				const string __id = "getNonPhysicalGoods.()Lcom/quavono/renroviklibrary/model/initializer/SSLCProductInitializer$ProductProfile$NonPhysicalGoods;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the returned reference into the managed wrapper, taking ownership of
				// it.
				return global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.NonPhysicalGoods> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer']/method[@name='setNonPhysicalGoods' and count(parameter)=1 and parameter[1][@type='com.quavono.renroviklibrary.model.initializer.SSLCProductInitializer.ProductProfile.NonPhysicalGoods']]"
			[Register ("setNonPhysicalGoods", "(Lcom/quavono/renroviklibrary/model/initializer/SSLCProductInitializer$ProductProfile$NonPhysicalGoods;)V", "GetSetNonPhysicalGoods_Lcom_quavono_renroviklibrary_model_initializer_SSLCProductInitializer_ProductProfile_NonPhysicalGoods_Handler")]
			set {
				// Signature for setNonPhysicalGoods.
				const string __id = "setNonPhysicalGoods.(Lcom/quavono/renroviklibrary/model/initializer/SSLCProductInitializer$ProductProfile$NonPhysicalGoods;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value becomes a zero handle, which Java receives as null.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Holds the value's wrapper reachable across the JNI call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Physical-goods profile held by the Java object.
		/// </summary>
		public virtual unsafe global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.PhysicalGoods? PhysicalGoods {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer']/method[@name='getPhysicalGoods' and count(parameter)=0]"
			[Register ("getPhysicalGoods", "()Lcom/quavono/renroviklibrary/model/initializer/SSLCProductInitializer$ProductProfile$PhysicalGoods;", "GetGetPhysicalGoodsHandler")]
			get {
				// Signature for getPhysicalGoods returning the nested PhysicalGoods class.
				const string __id = "getPhysicalGoods.()Lcom/quavono/renroviklibrary/model/initializer/SSLCProductInitializer$ProductProfile$PhysicalGoods;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Returns the managed peer for the Java result; a Java null gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.PhysicalGoods> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer']/method[@name='setPhysicalGoods' and count(parameter)=1 and parameter[1][@type='com.quavono.renroviklibrary.model.initializer.SSLCProductInitializer.ProductProfile.PhysicalGoods']]"
			[Register ("setPhysicalGoods", "(Lcom/quavono/renroviklibrary/model/initializer/SSLCProductInitializer$ProductProfile$PhysicalGoods;)V", "GetSetPhysicalGoods_Lcom_quavono_renroviklibrary_model_initializer_SSLCProductInitializer_ProductProfile_PhysicalGoods_Handler")]
			set {
				// Signature for setPhysicalGoods.
				const string __id = "setPhysicalGoods.(Lcom/quavono/renroviklibrary/model/initializer/SSLCProductInitializer$ProductProfile$PhysicalGoods;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Sends the wrapper's handle without copying the reference.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Prevents the wrapper from being collected before Java has received the
					// handle.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Product amount held as a double on the Java side.
		/// </summary>
		public virtual unsafe double ProductAmount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer']/method[@name='getProductAmount' and count(parameter)=0]"
			[Register ("getProductAmount", "()D", "GetGetProductAmountHandler")]
			get {
				// Signature for getProductAmount returning a double.
				const string __id = "getProductAmount.()D";
				// Primitive result, so there is no reference handling.
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer']/method[@name='setProductAmount' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("setProductAmount", "(D)V", "GetSetProductAmount_DHandler")]
			set {
				// Signature for setProductAmount taking a double.
				const string __id = "setProductAmount.(D)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Forwards the value to Java's setProductAmount.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Product category string; the constructors also pass it to Java.
		/// </summary>
		public virtual unsafe string? ProductCategory {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer']/method[@name='getProductCategory' and count(parameter)=0]"
			[Register ("getProductCategory", "()Ljava/lang/String;", "GetGetProductCategoryHandler")]
			get {
				// Signature for getProductCategory returning a String.
				const string __id = "getProductCategory.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts and frees the returned local reference in one step.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer']/method[@name='setProductCategory' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setProductCategory", "(Ljava/lang/String;)V", "GetSetProductCategory_Ljava_lang_String_Handler")]
			set {
				// Signature for setProductCategory taking a String.
				const string __id = "setProductCategory.(Ljava/lang/String;)V";
				// Temporary Java string for the argument; zero when value is null.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the temporary string after the call.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Product name string; the constructors pass it to Java as their first argument.
		/// </summary>
		public virtual unsafe string? ProductName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer']/method[@name='getProductName' and count(parameter)=0]"
			[Register ("getProductName", "()Ljava/lang/String;", "GetGetProductNameHandler")]
			get {
				// Signature for getProductName returning a String.
				const string __id = "getProductName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Java null comes back as a managed null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer']/method[@name='setProductName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setProductName", "(Ljava/lang/String;)V", "GetSetProductName_Ljava_lang_String_Handler")]
			set {
				// Signature for setProductName taking a String.
				const string __id = "setProductName.(Ljava/lang/String;)V";
				// Makes the Java copy of the new name that Java will receive.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the temporary reference on every path.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Telecom profile held by the Java object.
		/// </summary>
		public virtual unsafe global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.TelecomVertical? TelecomVertical {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer']/method[@name='getTelecomVertical' and count(parameter)=0]"
			[Register ("getTelecomVertical", "()Lcom/quavono/renroviklibrary/model/initializer/SSLCProductInitializer$ProductProfile$TelecomVertical;", "GetGetTelecomVerticalHandler")]
			get {
				// Signature for getTelecomVertical returning the nested TelecomVertical class.
				const string __id = "getTelecomVertical.()Lcom/quavono/renroviklibrary/model/initializer/SSLCProductInitializer$ProductProfile$TelecomVertical;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned TelecomVertical reference, taking ownership of it.
				return global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.TelecomVertical> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer']/method[@name='setTelecomVertical' and count(parameter)=1 and parameter[1][@type='com.quavono.renroviklibrary.model.initializer.SSLCProductInitializer.ProductProfile.TelecomVertical']]"
			[Register ("setTelecomVertical", "(Lcom/quavono/renroviklibrary/model/initializer/SSLCProductInitializer$ProductProfile$TelecomVertical;)V", "GetSetTelecomVertical_Lcom_quavono_renroviklibrary_model_initializer_SSLCProductInitializer_ProductProfile_TelecomVertical_Handler")]
			set {
				// Signature for setTelecomVertical.
				const string __id = "setTelecomVertical.(Lcom/quavono/renroviklibrary/model/initializer/SSLCProductInitializer$ProductProfile$TelecomVertical;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the profile's handle, or Java null.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the profile wrapper alive until the Java call returns.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Travel profile held by the Java object.
		/// </summary>
		public virtual unsafe global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.TravelVertical? TravelVertical {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer']/method[@name='getTravelVertical' and count(parameter)=0]"
			[Register ("getTravelVertical", "()Lcom/quavono/renroviklibrary/model/initializer/SSLCProductInitializer$ProductProfile$TravelVertical;", "GetGetTravelVerticalHandler")]
			get {
				// Signature for getTravelVertical returning the nested TravelVertical class.
				const string __id = "getTravelVertical.()Lcom/quavono/renroviklibrary/model/initializer/SSLCProductInitializer$ProductProfile$TravelVertical;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Returns the managed TravelVertical peer for the Java result.
				return global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.TravelVertical> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer']/method[@name='setTravelVertical' and count(parameter)=1 and parameter[1][@type='com.quavono.renroviklibrary.model.initializer.SSLCProductInitializer.ProductProfile.TravelVertical']]"
			[Register ("setTravelVertical", "(Lcom/quavono/renroviklibrary/model/initializer/SSLCProductInitializer$ProductProfile$TravelVertical;)V", "GetSetTravelVertical_Lcom_quavono_renroviklibrary_model_initializer_SSLCProductInitializer_ProductProfile_TravelVertical_Handler")]
			set {
				// Signature for setTravelVertical.
				const string __id = "setTravelVertical.(Lcom/quavono/renroviklibrary/model/initializer/SSLCProductInitializer$ProductProfile$TravelVertical;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as Java null.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Holds the value reachable across the call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// VAT held as a double in the Java object.
		/// </summary>
		public virtual unsafe double Vat {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer']/method[@name='getVat' and count(parameter)=0]"
			[Register ("getVat", "()D", "GetGetVatHandler")]
			get {
				// Signature for getVat returning a double.
				const string __id = "getVat.()D";
				// The double comes back by value.
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer']/method[@name='setVat' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("setVat", "(D)V", "GetSetVat_DHandler")]
			set {
				// Signature for setVat taking a double.
				const string __id = "setVat.(D)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Forwards the value to Java's setVat.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached callback for Java's addCart; unlike the setters, its delegate returns a
		/// reference.
		/// </summary>
		static Delegate? cb_addCart_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the addCart Register attribute; the runtime calls it when a managed
		/// subclass overrides AddCart.
		/// </summary>
		static Delegate GetAddCart_Ljava_lang_String_Handler ()
		{
			// Builds the delegate once; the cast shows its shape: environment, this and one
			// reference argument in, one reference out.
			if (cb_addCart_Ljava_lang_String_ == null)
				cb_addCart_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddCart_Ljava_lang_String_);
			return cb_addCart_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry point for addCart on a managed subclass: converts the argument, runs the
		/// managed method and returns its result to Java.
		/// </summary>
		static IntPtr n_AddCart_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cart)
		{
			global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string argument; the reference stays owned by JNI.
			string cart = JNIEnv.GetString (native_cart, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual AddCart and returns its result as a new local reference, or zero
			// when the result is null.
			return JNIEnv.ToLocalJniHandle (__this.AddCart (cart));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer']/method[@name='addCart' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("addCart", "(Ljava/lang/String;)Lcom/quavono/renroviklibrary/model/initializer/SSLCProductInitializer;", "GetAddCart_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer? AddCart (string? cart)
		{
			// Signature for addCart: takes a String and returns an SSLCProductInitializer, which
			// allows the calls to be chained.
			const string __id = "addCart.(Ljava/lang/String;)Lcom/quavono/renroviklibrary/model/initializer/SSLCProductInitializer;";
			// Temporary Java string for the cart text; zero for null.
			var native_cart = JNIEnv.NewString (cart);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_cart);
				// The Java method returns an object reference, received as a local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned object. If Java returns the same instance this method was
				// called on, the existing wrapper is found and returned rather than a new one.
				return global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Deletes the temporary cart string; the returned reference was already handed to
				// GetObject.
				JNIEnv.DeleteLocalRef (native_cart);
			}
		}

		/// <summary>
		/// Cached callback for Java's addConvenienceFee.
		/// </summary>
		static Delegate? cb_addConvenienceFee_D;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the addConvenienceFee Register attribute.
		/// </summary>
		static Delegate GetAddConvenienceFee_DHandler ()
		{
			// The delegate takes a double and returns a reference, matching the Java method's
			// shape.
			if (cb_addConvenienceFee_D == null)
				cb_addConvenienceFee_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_L) n_AddConvenienceFee_D);
			return cb_addConvenienceFee_D;
		}

		/// <summary>
		/// Java entry point for addConvenienceFee; the fee arrives as a primitive double.
		/// </summary>
		static IntPtr n_AddConvenienceFee_D (IntPtr jnienv, IntPtr native__this, double convenienceFee)
		{
			global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Runs the managed method and hands its SSLCProductInitializer result back to Java as
			// a local reference.
			return JNIEnv.ToLocalJniHandle (__this.AddConvenienceFee (convenienceFee));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer']/method[@name='addConvenienceFee' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("addConvenienceFee", "(D)Lcom/quavono/renroviklibrary/model/initializer/SSLCProductInitializer;", "GetAddConvenienceFee_DHandler")]
		public virtual unsafe global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer? AddConvenienceFee (double convenienceFee)
		{
			// Signature for addConvenienceFee: a double in, an SSLCProductInitializer out.
			const string __id = "addConvenienceFee.(D)Lcom/quavono/renroviklibrary/model/initializer/SSLCProductInitializer;";
			// A single argument slot; no references are created, so there is no try/finally.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (convenienceFee);
			// Calls Java's addConvenienceFee. How the fee is combined with the stored value is
			// decided on the Java side.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Wraps the returned object and takes ownership of its local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cached callback for Java's addDiscountAmount.
		/// </summary>
		static Delegate? cb_addDiscountAmount_D;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the addDiscountAmount Register attribute.
		/// </summary>
		static Delegate GetAddDiscountAmount_DHandler ()
		{
			if (cb_addDiscountAmount_D == null)
				cb_addDiscountAmount_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_L) n_AddDiscountAmount_D);
			return cb_addDiscountAmount_D;
		}

		/// <summary>
		/// Java entry point for addDiscountAmount.
		/// </summary>
		static IntPtr n_AddDiscountAmount_D (IntPtr jnienv, IntPtr native__this, double discountAmount)
		{
			global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed method's result to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.AddDiscountAmount (discountAmount));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer']/method[@name='addDiscountAmount' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("addDiscountAmount", "(D)Lcom/quavono/renroviklibrary/model/initializer/SSLCProductInitializer;", "GetAddDiscountAmount_DHandler")]
		public virtual unsafe global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer? AddDiscountAmount (double discountAmount)
		{
			// Signature for addDiscountAmount: a double in, the initializer type out.
			const string __id = "addDiscountAmount.(D)Lcom/quavono/renroviklibrary/model/initializer/SSLCProductInitializer;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (discountAmount);
			// Invokes the Java method with the discount.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Gives back the managed peer of the returned Java object.
			return global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cached callback for Java's addProductAmount.
		/// </summary>
		static Delegate? cb_addProductAmount_D;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the addProductAmount Register attribute.
		/// </summary>
		static Delegate GetAddProductAmount_DHandler ()
		{
			if (cb_addProductAmount_D == null)
				cb_addProductAmount_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_L) n_AddProductAmount_D);
			return cb_addProductAmount_D;
		}

		/// <summary>
		/// Java entry point for addProductAmount.
		/// </summary>
		static IntPtr n_AddProductAmount_D (IntPtr jnienv, IntPtr native__this, double productAmount)
		{
			global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the managed method and converts its result for Java.
			return JNIEnv.ToLocalJniHandle (__this.AddProductAmount (productAmount));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer']/method[@name='addProductAmount' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("addProductAmount", "(D)Lcom/quavono/renroviklibrary/model/initializer/SSLCProductInitializer;", "GetAddProductAmount_DHandler")]
		public virtual unsafe global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer? AddProductAmount (double productAmount)
		{
			// Signature for addProductAmount: a double in, the initializer type out.
			const string __id = "addProductAmount.(D)Lcom/quavono/renroviklibrary/model/initializer/SSLCProductInitializer;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (productAmount);
			// Invokes Java's addProductAmount with the amount.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Wraps the returned object; a Java null gives null despite the null-forgiving
			// operator.
			return global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cached callback for Java's addVat.
		/// </summary>
		static Delegate? cb_addVat_D;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the addVat Register attribute.
		/// </summary>
		static Delegate GetAddVat_DHandler ()
		{
			if (cb_addVat_D == null)
				cb_addVat_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_L) n_AddVat_D);
			return cb_addVat_D;
		}

		/// <summary>
		/// Java entry point for addVat.
		/// </summary>
		static IntPtr n_AddVat_D (IntPtr jnienv, IntPtr native__this, double vat)
		{
			global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Runs the managed AddVat and returns its result to Java.
			return JNIEnv.ToLocalJniHandle (__this.AddVat (vat));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer']/method[@name='addVat' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("addVat", "(D)Lcom/quavono/renroviklibrary/model/initializer/SSLCProductInitializer;", "GetAddVat_DHandler")]
		public virtual unsafe global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer? AddVat (double vat)
		{
			// Signature for addVat: a double in, the initializer type out.
			const string __id = "addVat.(D)Lcom/quavono/renroviklibrary/model/initializer/SSLCProductInitializer;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (vat);
			// Invokes Java's addVat with the value.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Returns the managed peer of the Java result.
			return global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cached callback for Java's getProductProfile on the outer class. The nested profile
		/// classes keep their own fields of the same name.
		/// </summary>
		static Delegate? cb_getProductProfile;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the getProductProfile Register attribute of the outer class.
		/// </summary>
		static Delegate GetGetProductProfileHandler ()
		{
			if (cb_getProductProfile == null)
				cb_getProductProfile = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProductProfile);
			return cb_getProductProfile;
		}

		/// <summary>
		/// Java entry point for getProductProfile; returns a ProductProfile reference.
		/// </summary>
		static IntPtr n_GetProductProfile (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual GetProductProfile and returns its result as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetProductProfile ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer']/method[@name='getProductProfile' and count(parameter)=0]"
		[Register ("getProductProfile", "()Lcom/quavono/renroviklibrary/model/initializer/SSLCProductInitializer$ProductProfile;", "GetGetProductProfileHandler")]
		public virtual unsafe global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile? GetProductProfile ()
		{
			// These are plain Get and Set methods rather than a property, because C# does not let
			// a property share its name with the nested ProductProfile class declared in this
			// type. Signature: no arguments, returns the ProductProfile Java class.
			const string __id = "getProductProfile.()Lcom/quavono/renroviklibrary/model/initializer/SSLCProductInitializer$ProductProfile;";
			// The Java result arrives as a local reference.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Wraps the result with the declared type ProductProfile and takes ownership of the
			// reference.
			return global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cached callback for Java's setProductProfile.
		/// </summary>
		static Delegate? cb_setProductProfile_Lcom_quavono_renroviklibrary_model_initializer_SSLCProductInitializer_ProductProfile_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the setProductProfile Register attribute.
		/// </summary>
		static Delegate GetSetProductProfile_Lcom_quavono_renroviklibrary_model_initializer_SSLCProductInitializer_ProductProfile_Handler ()
		{
			if (cb_setProductProfile_Lcom_quavono_renroviklibrary_model_initializer_SSLCProductInitializer_ProductProfile_ == null)
				cb_setProductProfile_Lcom_quavono_renroviklibrary_model_initializer_SSLCProductInitializer_ProductProfile_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetProductProfile_Lcom_quavono_renroviklibrary_model_initializer_SSLCProductInitializer_ProductProfile_);
			return cb_setProductProfile_Lcom_quavono_renroviklibrary_model_initializer_SSLCProductInitializer_ProductProfile_;
		}

		/// <summary>
		/// Java entry point for setProductProfile; the argument refers to a ProductProfile object.
		/// </summary>
		static void n_SetProductProfile_Lcom_quavono_renroviklibrary_model_initializer_SSLCProductInitializer_ProductProfile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_productProfile)
		{
			global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the argument without taking ownership; zero gives null.
			global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile? productProfile = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile> (native_productProfile, JniHandleOwnership.DoNotTransfer);
			// Runs the virtual SetProductProfile with the wrapped profile.
			__this.SetProductProfile (productProfile);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer']/method[@name='setProductProfile' and count(parameter)=1 and parameter[1][@type='com.quavono.renroviklibrary.model.initializer.SSLCProductInitializer.ProductProfile']]"
		[Register ("setProductProfile", "(Lcom/quavono/renroviklibrary/model/initializer/SSLCProductInitializer$ProductProfile;)V", "GetSetProductProfile_Lcom_quavono_renroviklibrary_model_initializer_SSLCProductInitializer_ProductProfile_Handler")]
		public virtual unsafe void SetProductProfile (global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile? productProfile)
		{
			// Signature for setProductProfile taking the base ProductProfile Java class.
			const string __id = "setProductProfile.(Lcom/quavono/renroviklibrary/model/initializer/SSLCProductInitializer$ProductProfile;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Sends the profile's handle, or Java null.
				__args [0] = new JniArgumentValue (productProfile == null ? IntPtr.Zero : ((global::Java.Lang.Object) productProfile).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the profile wrapper reachable until Java has its own reference.
				global::System.GC.KeepAlive (productProfile);
			}
		}

		/// <summary>
		/// Maps the nested managed class to the Java nested class, written with a $ separator as
		/// JNI names nested classes; no wrapper class is emitted for it.
		/// </summary>
		[global::Android.Runtime.Register ("com/quavono/renroviklibrary/model/initializer/SSLCProductInitializer$ProductProfile", DoNotGenerateAcw=true)]
		public class ProductProfile : global::Java.Lang.Object {
			/// <summary>
			/// This class's own member cache. Declaring it here hides the outer _members, so calls
			/// inside this class resolve against this Java class and not against
			/// SSLCProductInitializer.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavono/renroviklibrary/model/initializer/SSLCProductInitializer$ProductProfile", typeof (ProductProfile));
			/// <summary>
			/// JNI class handle of the Java ProductProfile class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Supplies this nested type's cache to the base class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class compared against the instance when choosing between virtual and direct
			/// dispatch.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type the dispatch check compares with the instance's runtime type.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java ProductProfile, for example the one returned by
			/// GetProductProfile.
			/// </summary>
			protected ProductProfile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer.ProductProfile']/constructor[@name='SSLCProductInitializer.ProductProfile' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe ProductProfile () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when the runtime is activating this wrapper for a Java object
				// that already exists.
				if (Handle != IntPtr.Zero)
					return;

				// The finally block is empty because a parameterless constructor creates no
				// temporary references.
				try {
					// "()V" is the no-argument constructor signature; null means there are no
					// arguments to pass.
					var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					// Attaches the new Java object before the Java constructor can call back into
					// managed code.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Completes construction for a managed subclass; for this exact type the
					// object is already built.
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			/// <summary>
			/// Maps the airline-ticket profile to its Java nested class. In C# it derives from
			/// Java.Lang.Object and is not a subclass of ProductProfile.
			/// </summary>
			[global::Android.Runtime.Register ("com/quavono/renroviklibrary/model/initializer/SSLCProductInitializer$ProductProfile$AirlinesTicket", DoNotGenerateAcw=true)]
			public class AirlinesTicket : global::Java.Lang.Object {
				/// <summary>
				/// Cache for the AirlinesTicket Java class; it hides the outer caches, so every
				/// member below resolves on this class.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavono/renroviklibrary/model/initializer/SSLCProductInitializer$ProductProfile$AirlinesTicket", typeof (AirlinesTicket));
				/// <summary>
				/// JNI handle of the AirlinesTicket Java class.
				/// </summary>
				internal static new IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				/// <summary>
				/// Hands this type's cache to the base class.
				/// </summary>
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				/// <summary>
				/// Java class used in the dispatch decision for AirlinesTicket instances.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				/// <summary>
				/// Managed type used in the same dispatch decision.
				/// </summary>
				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// Wraps an AirlinesTicket that already exists on the Java side, for example one
				/// read from SSLCProductInitializer.AirlinesTicket.
				/// </summary>
				protected AirlinesTicket (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer.ProductProfile.AirlinesTicket']/constructor[@name='SSLCProductInitializer.ProductProfile.AirlinesTicket' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String']]"
				[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
				public unsafe AirlinesTicket (string? productProfile, string? hoursTillDeparture, string? flightType, string? pnr, string? journeyFromTo, string? thirdPartyBooking) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// Returns early when the runtime has already bound a Java object to this
					// wrapper.
					if (Handle != IntPtr.Zero)
						return;

					// Six string arguments, each becoming a local reference or zero for null. All
					// six are deleted in the finally block, so adding a parameter means adding its
					// delete too.
					IntPtr native_productProfile = JNIEnv.NewString (productProfile);
					IntPtr native_hoursTillDeparture = JNIEnv.NewString (hoursTillDeparture);
					IntPtr native_flightType = JNIEnv.NewString (flightType);
					IntPtr native_pnr = JNIEnv.NewString (pnr);
					IntPtr native_journeyFromTo = JNIEnv.NewString (journeyFromTo);
					IntPtr native_thirdPartyBooking = JNIEnv.NewString (thirdPartyBooking);
					// Signature of the Java constructor taking six Strings; the argument order
					// below must follow it.
					const string __id = "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
					try {
						// Six stack slots, one per constructor parameter.
						JniArgumentValue* __args = stackalloc JniArgumentValue [6];
						// Slot 0 is the profile string, matching the first String in the
						// signature.
						__args [0] = new JniArgumentValue (native_productProfile);
						__args [1] = new JniArgumentValue (native_hoursTillDeparture);
						__args [2] = new JniArgumentValue (native_flightType);
						__args [3] = new JniArgumentValue (native_pnr);
						__args [4] = new JniArgumentValue (native_journeyFromTo);
						// Slot 5 is the last String in the signature, the third-party booking
						// value.
						__args [5] = new JniArgumentValue (native_thirdPartyBooking);
						// Builds or allocates the Java object as the outer constructors do;
						// GetType() here also yields the runtime type.
						var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
						// Takes over the new object's local reference and registers this wrapper
						// as its peer.
						SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
						// Runs the Java constructor when a subclass's Java type was only
						// allocated.
						_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
					} finally {
						// Frees every string reference made above; no KeepAlive is needed because
						// no managed peers were passed.
						JNIEnv.DeleteLocalRef (native_productProfile);
						JNIEnv.DeleteLocalRef (native_hoursTillDeparture);
						JNIEnv.DeleteLocalRef (native_flightType);
						JNIEnv.DeleteLocalRef (native_pnr);
						JNIEnv.DeleteLocalRef (native_journeyFromTo);
						JNIEnv.DeleteLocalRef (native_thirdPartyBooking);
					}
				}

				/// <summary>
				/// Cached callback for Java's getFlightType on AirlinesTicket.
				/// </summary>
				static Delegate? cb_getFlightType;
#pragma warning disable 0169
				/// <summary>
				/// Handler named in the getFlightType Register attribute.
				/// </summary>
				static Delegate GetGetFlightTypeHandler ()
				{
					if (cb_getFlightType == null)
						cb_getFlightType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFlightType);
					return cb_getFlightType;
				}

				/// <summary>
				/// Java entry point for getFlightType on a managed subclass of AirlinesTicket.
				/// </summary>
				static IntPtr n_GetFlightType (IntPtr jnienv, IntPtr native__this)
				{
					// Finds the AirlinesTicket peer for the Java this reference without taking
					// ownership.
					global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.AirlinesTicket __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.AirlinesTicket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
					// Returns the managed value as a new Java string; null becomes Java null.
					return JNIEnv.NewString (__this.FlightType);
				}
#pragma warning restore 0169

				/// <summary>
				/// Cached callback for Java's setFlightType.
				/// </summary>
				static Delegate? cb_setFlightType_Ljava_lang_String_;
#pragma warning disable 0169
				/// <summary>
				/// Handler named in the setFlightType Register attribute.
				/// </summary>
				static Delegate GetSetFlightType_Ljava_lang_String_Handler ()
				{
					if (cb_setFlightType_Ljava_lang_String_ == null)
						cb_setFlightType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFlightType_Ljava_lang_String_);
					return cb_setFlightType_Ljava_lang_String_;
				}

				/// <summary>
				/// Java entry point for setFlightType.
				/// </summary>
				static void n_SetFlightType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_flightType)
				{
					global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.AirlinesTicket __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.AirlinesTicket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
					// Copies the Java string argument; a Java null gives a managed null.
					string flightType = JNIEnv.GetString (native_flightType, JniHandleOwnership.DoNotTransfer)!;
					// Runs the virtual FlightType setter.
					__this.FlightType = flightType;
				}
#pragma warning restore 0169

				/// <summary>
				/// Cached callback for Java's getHoursTillDeparture.
				/// </summary>
				static Delegate? cb_getHoursTillDeparture;
#pragma warning disable 0169
				/// <summary>
				/// Handler named in the getHoursTillDeparture Register attribute.
				/// </summary>
				static Delegate GetGetHoursTillDepartureHandler ()
				{
					if (cb_getHoursTillDeparture == null)
						cb_getHoursTillDeparture = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHoursTillDeparture);
					return cb_getHoursTillDeparture;
				}

				/// <summary>
				/// Java entry point for getHoursTillDeparture; the value is a string, not a number.
				/// </summary>
				static IntPtr n_GetHoursTillDeparture (IntPtr jnienv, IntPtr native__this)
				{
					global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.AirlinesTicket __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.AirlinesTicket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
					// Converts the managed string into a Java string for the caller.
					return JNIEnv.NewString (__this.HoursTillDeparture);
				}
#pragma warning restore 0169

				/// <summary>
				/// Cached callback for Java's setHoursTillDeparture.
				/// </summary>
				static Delegate? cb_setHoursTillDeparture_Ljava_lang_String_;
#pragma warning disable 0169
				/// <summary>
				/// Handler named in the setHoursTillDeparture Register attribute.
				/// </summary>
				static Delegate GetSetHoursTillDeparture_Ljava_lang_String_Handler ()
				{
					if (cb_setHoursTillDeparture_Ljava_lang_String_ == null)
						cb_setHoursTillDeparture_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetHoursTillDeparture_Ljava_lang_String_);
					return cb_setHoursTillDeparture_Ljava_lang_String_;
				}

				/// <summary>
				/// Java entry point for setHoursTillDeparture.
				/// </summary>
				static void n_SetHoursTillDeparture_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_hoursTillDeparture)
				{
					global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.AirlinesTicket __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.AirlinesTicket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
					// Copies the argument without deleting the caller's reference.
					string hoursTillDeparture = JNIEnv.GetString (native_hoursTillDeparture, JniHandleOwnership.DoNotTransfer)!;
					__this.HoursTillDeparture = hoursTillDeparture;
				}
#pragma warning restore 0169

				/// <summary>
				/// Cached callback for Java's getJourneyFromTo.
				/// </summary>
				static Delegate? cb_getJourneyFromTo;
#pragma warning disable 0169
				/// <summary>
				/// Handler named in the getJourneyFromTo Register attribute.
				/// </summary>
				static Delegate GetGetJourneyFromToHandler ()
				{
					if (cb_getJourneyFromTo == null)
						cb_getJourneyFromTo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetJourneyFromTo);
					return cb_getJourneyFromTo;
				}

				/// <summary>
				/// Java entry point for getJourneyFromTo.
				/// </summary>
				static IntPtr n_GetJourneyFromTo (IntPtr jnienv, IntPtr native__this)
				{
					global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.AirlinesTicket __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.AirlinesTicket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
					// Returns a new Java string built from the managed value.
					return JNIEnv.NewString (__this.JourneyFromTo);
				}
#pragma warning restore 0169

				/// <summary>
				/// Cached callback for Java's setJourneyFromTo.
				/// </summary>
				static Delegate? cb_setJourneyFromTo_Ljava_lang_String_;
#pragma warning disable 0169
				/// <summary>
				/// Handler named in the setJourneyFromTo Register attribute.
				/// </summary>
				static Delegate GetSetJourneyFromTo_Ljava_lang_String_Handler ()
				{
					if (cb_setJourneyFromTo_Ljava_lang_String_ == null)
						cb_setJourneyFromTo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetJourneyFromTo_Ljava_lang_String_);
					return cb_setJourneyFromTo_Ljava_lang_String_;
				}

				/// <summary>
				/// Java entry point for setJourneyFromTo.
				/// </summary>
				static void n_SetJourneyFromTo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_journeyFromTo)
				{
					global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.AirlinesTicket __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.AirlinesTicket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
					// Converts the incoming Java string.
					string journeyFromTo = JNIEnv.GetString (native_journeyFromTo, JniHandleOwnership.DoNotTransfer)!;
					__this.JourneyFromTo = journeyFromTo;
				}
#pragma warning restore 0169

				/// <summary>
				/// Cached callback for Java's getPnr.
				/// </summary>
				static Delegate? cb_getPnr;
#pragma warning disable 0169
				/// <summary>
				/// Handler named in the getPnr Register attribute.
				/// </summary>
				static Delegate GetGetPnrHandler ()
				{
					if (cb_getPnr == null)
						cb_getPnr = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPnr);
					return cb_getPnr;
				}

				/// <summary>
				/// Java entry point for getPnr.
				/// </summary>
				static IntPtr n_GetPnr (IntPtr jnienv, IntPtr native__this)
				{
					global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.AirlinesTicket __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.AirlinesTicket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
					// Returns the managed Pnr as a Java string.
					return JNIEnv.NewString (__this.Pnr);
				}
#pragma warning restore 0169

				/// <summary>
				/// Cached callback for Java's setPnr.
				/// </summary>
				static Delegate? cb_setPnr_Ljava_lang_String_;
#pragma warning disable 0169
				/// <summary>
				/// Handler named in the setPnr Register attribute.
				/// </summary>
				static Delegate GetSetPnr_Ljava_lang_String_Handler ()
				{
					if (cb_setPnr_Ljava_lang_String_ == null)
						cb_setPnr_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPnr_Ljava_lang_String_);
					return cb_setPnr_Ljava_lang_String_;
				}

				/// <summary>
				/// Java entry point for setPnr.
				/// </summary>
				static void n_SetPnr_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pnr)
				{
					global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.AirlinesTicket __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.AirlinesTicket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
					// Copies the Java string argument into managed memory.
					string pnr = JNIEnv.GetString (native_pnr, JniHandleOwnership.DoNotTransfer)!;
					__this.Pnr = pnr;
				}
#pragma warning restore 0169

				/// <summary>
				/// Cached callback for this class's string getProductProfile. It hides the outer
				/// class's field of the same name, so the handler below fills AirlinesTicket's own
				/// cache.
				/// </summary>
				static Delegate? cb_getProductProfile;
#pragma warning disable 0169
				/// <summary>
				/// Handler named in AirlinesTicket's getProductProfile Register attribute, separate
				/// from the outer class's handler of the same name.
				/// </summary>
				static Delegate GetGetProductProfileHandler ()
				{
					if (cb_getProductProfile == null)
						cb_getProductProfile = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProductProfile);
					return cb_getProductProfile;
				}

				/// <summary>
				/// Java entry point for AirlinesTicket.getProductProfile, which returns a String
				/// here, unlike the outer method.
				/// </summary>
				static IntPtr n_GetProductProfile (IntPtr jnienv, IntPtr native__this)
				{
					global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.AirlinesTicket __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.AirlinesTicket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
					// Returns the managed string as a Java string.
					return JNIEnv.NewString (__this.ProductProfile);
				}
#pragma warning restore 0169

				/// <summary>
				/// Cached callback for AirlinesTicket's setProductProfile.
				/// </summary>
				static Delegate? cb_setProductProfile_Ljava_lang_String_;
#pragma warning disable 0169
				/// <summary>
				/// Handler named in AirlinesTicket's setProductProfile Register attribute.
				/// </summary>
				static Delegate GetSetProductProfile_Ljava_lang_String_Handler ()
				{
					if (cb_setProductProfile_Ljava_lang_String_ == null)
						cb_setProductProfile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetProductProfile_Ljava_lang_String_);
					return cb_setProductProfile_Ljava_lang_String_;
				}

				/// <summary>
				/// Java entry point for setProductProfile taking a String.
				/// </summary>
				static void n_SetProductProfile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_productProfile)
				{
					global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.AirlinesTicket __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.AirlinesTicket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
					// Converts the string argument; the reference stays owned by JNI.
					string productProfile = JNIEnv.GetString (native_productProfile, JniHandleOwnership.DoNotTransfer)!;
					__this.ProductProfile = productProfile;
				}
#pragma warning restore 0169

				/// <summary>
				/// Cached callback for Java's getThirdPartyBooking.
				/// </summary>
				static Delegate? cb_getThirdPartyBooking;
#pragma warning disable 0169
				/// <summary>
				/// Handler named in the getThirdPartyBooking Register attribute.
				/// </summary>
				static Delegate GetGetThirdPartyBookingHandler ()
				{
					if (cb_getThirdPartyBooking == null)
						cb_getThirdPartyBooking = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetThirdPartyBooking);
					return cb_getThirdPartyBooking;
				}

				/// <summary>
				/// Java entry point for getThirdPartyBooking.
				/// </summary>
				static IntPtr n_GetThirdPartyBooking (IntPtr jnienv, IntPtr native__this)
				{
					global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.AirlinesTicket __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.AirlinesTicket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
					// Returns a string here rather than a boolean, matching the Java signature.
					return JNIEnv.NewString (__this.ThirdPartyBooking);
				}
#pragma warning restore 0169

				/// <summary>
				/// Cached callback for Java's setThirdPartyBooking.
				/// </summary>
				static Delegate? cb_setThirdPartyBooking_Ljava_lang_String_;
#pragma warning disable 0169
				/// <summary>
				/// Handler named in the setThirdPartyBooking Register attribute.
				/// </summary>
				static Delegate GetSetThirdPartyBooking_Ljava_lang_String_Handler ()
				{
					if (cb_setThirdPartyBooking_Ljava_lang_String_ == null)
						cb_setThirdPartyBooking_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetThirdPartyBooking_Ljava_lang_String_);
					return cb_setThirdPartyBooking_Ljava_lang_String_;
				}

				/// <summary>
				/// Java entry point for setThirdPartyBooking.
				/// </summary>
				static void n_SetThirdPartyBooking_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_thirdPartyBooking)
				{
					global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.AirlinesTicket __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.AirlinesTicket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
					// Copies the incoming string value.
					string thirdPartyBooking = JNIEnv.GetString (native_thirdPartyBooking, JniHandleOwnership.DoNotTransfer)!;
					__this.ThirdPartyBooking = thirdPartyBooking;
				}
#pragma warning restore 0169

				/// <summary>
				/// Flight type string held by the Java AirlinesTicket.
				/// </summary>
				public virtual unsafe string? FlightType {
					// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer.ProductProfile.AirlinesTicket']/method[@name='getFlightType' and count(parameter)=0]"
					[Register ("getFlightType", "()Ljava/lang/String;", "GetGetFlightTypeHandler")]
					get {
						// Signature for getFlightType returning a String.
						const string __id = "getFlightType.()Ljava/lang/String;";
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// Converts the result and frees its local reference; null stays null.
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
					// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer.ProductProfile.AirlinesTicket']/method[@name='setFlightType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
					[Register ("setFlightType", "(Ljava/lang/String;)V", "GetSetFlightType_Ljava_lang_String_Handler")]
					set {
						// Signature for setFlightType taking a String.
						const string __id = "setFlightType.(Ljava/lang/String;)V";
						// Temporary Java string for the new value.
						IntPtr native_value = JNIEnv.NewString (value);
						try {
							JniArgumentValue* __args = stackalloc JniArgumentValue [1];
							__args [0] = new JniArgumentValue (native_value);
							_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
						} finally {
							// Deletes the temporary string after the call returns or throws.
							JNIEnv.DeleteLocalRef (native_value);
						}
					}
				}

				/// <summary>
				/// Hours until departure, held as a string.
				/// </summary>
				public virtual unsafe string? HoursTillDeparture {
					// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer.ProductProfile.AirlinesTicket']/method[@name='getHoursTillDeparture' and count(parameter)=0]"
					[Register ("getHoursTillDeparture", "()Ljava/lang/String;", "GetGetHoursTillDepartureHandler")]
					get {
						// Signature for getHoursTillDeparture returning a String.
						const string __id = "getHoursTillDeparture.()Ljava/lang/String;";
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// Any parsing of the text into a number is left to callers.
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
					// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer.ProductProfile.AirlinesTicket']/method[@name='setHoursTillDeparture' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
					[Register ("setHoursTillDeparture", "(Ljava/lang/String;)V", "GetSetHoursTillDeparture_Ljava_lang_String_Handler")]
					set {
						// Signature for setHoursTillDeparture taking a String.
						const string __id = "setHoursTillDeparture.(Ljava/lang/String;)V";
						// Null is passed as Java null, not as an empty string.
						IntPtr native_value = JNIEnv.NewString (value);
						try {
							JniArgumentValue* __args = stackalloc JniArgumentValue [1];
							__args [0] = new JniArgumentValue (native_value);
							_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
						} finally {
							// Releases the temporary reference.
							JNIEnv.DeleteLocalRef (native_value);
						}
					}
				}

				/// <summary>
				/// Journey route text held by the Java object.
				/// </summary>
				public virtual unsafe string? JourneyFromTo {
					// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer.ProductProfile.AirlinesTicket']/method[@name='getJourneyFromTo' and count(parameter)=0]"
					[Register ("getJourneyFromTo", "()Ljava/lang/String;", "GetGetJourneyFromToHandler")]
					get {
						// Signature for getJourneyFromTo returning a String.
						const string __id = "getJourneyFromTo.()Ljava/lang/String;";
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// Converts the returned Java string into a managed one.
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
					// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer.ProductProfile.AirlinesTicket']/method[@name='setJourneyFromTo' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
					[Register ("setJourneyFromTo", "(Ljava/lang/String;)V", "GetSetJourneyFromTo_Ljava_lang_String_Handler")]
					set {
						// Signature for setJourneyFromTo taking a String.
						const string __id = "setJourneyFromTo.(Ljava/lang/String;)V";
						// Creates the Java copy of the route text.
						IntPtr native_value = JNIEnv.NewString (value);
						try {
							JniArgumentValue* __args = stackalloc JniArgumentValue [1];
							__args [0] = new JniArgumentValue (native_value);
							_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
						} finally {
							// Deletes the temporary reference on every path.
							JNIEnv.DeleteLocalRef (native_value);
						}
					}
				}

				/// <summary>
				/// Pnr string held by the Java object.
				/// </summary>
				public virtual unsafe string? Pnr {
					// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer.ProductProfile.AirlinesTicket']/method[@name='getPnr' and count(parameter)=0]"
					[Register ("getPnr", "()Ljava/lang/String;", "GetGetPnrHandler")]
					get {
						// Signature for getPnr returning a String.
						const string __id = "getPnr.()Ljava/lang/String;";
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// Converts and releases the returned reference.
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
					// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer.ProductProfile.AirlinesTicket']/method[@name='setPnr' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
					[Register ("setPnr", "(Ljava/lang/String;)V", "GetSetPnr_Ljava_lang_String_Handler")]
					set {
						// Signature for setPnr taking a String.
						const string __id = "setPnr.(Ljava/lang/String;)V";
						// Temporary Java string, zero for null.
						IntPtr native_value = JNIEnv.NewString (value);
						try {
							JniArgumentValue* __args = stackalloc JniArgumentValue [1];
							__args [0] = new JniArgumentValue (native_value);
							_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
						} finally {
							// Releases the temporary reference.
							JNIEnv.DeleteLocalRef (native_value);
						}
					}
				}

				/// <summary>
				/// String-valued ProductProfile. The name is allowed here because the enclosing
				/// class is AirlinesTicket; the same Java method name returns an object on the
				/// outer class.
				/// </summary>
				public virtual unsafe string? ProductProfile {
					// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer.ProductProfile.AirlinesTicket']/method[@name='getProductProfile' and count(parameter)=0]"
					[Register ("getProductProfile", "()Ljava/lang/String;", "GetGetProductProfileHandler")]
					get {
						// Signature for getProductProfile returning a String, looked up on the
						// AirlinesTicket class through this class's own cache.
						const string __id = "getProductProfile.()Ljava/lang/String;";
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// Converts the returned string.
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
					// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer.ProductProfile.AirlinesTicket']/method[@name='setProductProfile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
					[Register ("setProductProfile", "(Ljava/lang/String;)V", "GetSetProductProfile_Ljava_lang_String_Handler")]
					set {
						// Signature for setProductProfile taking a String.
						const string __id = "setProductProfile.(Ljava/lang/String;)V";
						// Makes the Java copy of the value.
						IntPtr native_value = JNIEnv.NewString (value);
						try {
							JniArgumentValue* __args = stackalloc JniArgumentValue [1];
							__args [0] = new JniArgumentValue (native_value);
							_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
						} finally {
							// Releases the temporary reference.
							JNIEnv.DeleteLocalRef (native_value);
						}
					}
				}

				/// <summary>
				/// Third-party booking value, held as a string.
				/// </summary>
				public virtual unsafe string? ThirdPartyBooking {
					// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer.ProductProfile.AirlinesTicket']/method[@name='getThirdPartyBooking' and count(parameter)=0]"
					[Register ("getThirdPartyBooking", "()Ljava/lang/String;", "GetGetThirdPartyBookingHandler")]
					get {
						// Signature for getThirdPartyBooking returning a String.
						const string __id = "getThirdPartyBooking.()Ljava/lang/String;";
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// Converts and frees the returned reference.
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
					// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer.ProductProfile.AirlinesTicket']/method[@name='setThirdPartyBooking' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
					[Register ("setThirdPartyBooking", "(Ljava/lang/String;)V", "GetSetThirdPartyBooking_Ljava_lang_String_Handler")]
					set {
						// Signature for setThirdPartyBooking taking a String.
						const string __id = "setThirdPartyBooking.(Ljava/lang/String;)V";
						// Creates the temporary argument string.
						IntPtr native_value = JNIEnv.NewString (value);
						try {
							JniArgumentValue* __args = stackalloc JniArgumentValue [1];
							__args [0] = new JniArgumentValue (native_value);
							_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
						} finally {
							// Releases the temporary reference.
							JNIEnv.DeleteLocalRef (native_value);
						}
					}
				}

			}

			/// <summary>
			/// Maps the general profile to its Java nested class.
			/// </summary>
			[global::Android.Runtime.Register ("com/quavono/renroviklibrary/model/initializer/SSLCProductInitializer$ProductProfile$General", DoNotGenerateAcw=true)]
			public class General : global::Java.Lang.Object {
				/// <summary>
				/// Cache for the General Java class; it hides the outer caches so lookups below
				/// target General.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavono/renroviklibrary/model/initializer/SSLCProductInitializer$ProductProfile$General", typeof (General));
				/// <summary>
				/// JNI handle of the General Java class.
				/// </summary>
				internal static new IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				/// <summary>
				/// Hands the General cache to the base class.
				/// </summary>
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				/// <summary>
				/// Java class used in General's dispatch decision.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				/// <summary>
				/// Managed type used in the same decision.
				/// </summary>
				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// Wraps an existing Java General object, such as one read from
				/// SSLCProductInitializer.General.
				/// </summary>
				protected General (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer.ProductProfile.General']/constructor[@name='SSLCProductInitializer.ProductProfile.General' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
				[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
				public unsafe General (string? productProfile, string? general) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// Skips creation when the runtime has already bound a Java object to this
					// wrapper.
					if (Handle != IntPtr.Zero)
						return;

					// Two string arguments, each a local reference or zero for null.
					IntPtr native_productProfile = JNIEnv.NewString (productProfile);
					IntPtr native_general = JNIEnv.NewString (general);
					// Signature of the two-String constructor; slot 0 is the profile string and
					// slot 1 the general value.
					const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";
					try {
						// Two stack slots in signature order.
						JniArgumentValue* __args = stackalloc JniArgumentValue [2];
						__args [0] = new JniArgumentValue (native_productProfile);
						__args [1] = new JniArgumentValue (native_general);
						// Builds or allocates the Java General object using the runtime type.
						var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
						// Registers this wrapper with the new Java object before construction
						// finishes.
						SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
						// Completes construction for a managed subclass.
						_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
					} finally {
						// Frees both string references, whether or not construction succeeded.
						JNIEnv.DeleteLocalRef (native_productProfile);
						JNIEnv.DeleteLocalRef (native_general);
					}
				}

				/// <summary>
				/// Cached callback for General's getProductProfile; it hides the outer field of the
				/// same name.
				/// </summary>
				static Delegate? cb_getProductProfile;
#pragma warning disable 0169
				/// <summary>
				/// Handler named in General's getProductProfile Register attribute.
				/// </summary>
				static Delegate GetGetProductProfileHandler ()
				{
					if (cb_getProductProfile == null)
						cb_getProductProfile = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProductProfile);
					return cb_getProductProfile;
				}

				/// <summary>
				/// Java entry point for General.getProductProfile.
				/// </summary>
				static IntPtr n_GetProductProfile (IntPtr jnienv, IntPtr native__this)
				{
					global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.General __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.General> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
					// Returns the managed string as a Java string.
					return JNIEnv.NewString (__this.ProductProfile);
				}
#pragma warning restore 0169

				/// <summary>
				/// Cached callback for General's setProductProfile.
				/// </summary>
				static Delegate? cb_setProductProfile_Ljava_lang_String_;
#pragma warning disable 0169
				/// <summary>
				/// Handler named in General's setProductProfile Register attribute.
				/// </summary>
				static Delegate GetSetProductProfile_Ljava_lang_String_Handler ()
				{
					if (cb_setProductProfile_Ljava_lang_String_ == null)
						cb_setProductProfile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetProductProfile_Ljava_lang_String_);
					return cb_setProductProfile_Ljava_lang_String_;
				}

				/// <summary>
				/// Java entry point for General.setProductProfile.
				/// </summary>
				static void n_SetProductProfile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_productProfile)
				{
					global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.General __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.General> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
					// Copies the string argument without deleting the caller's reference.
					string productProfile = JNIEnv.GetString (native_productProfile, JniHandleOwnership.DoNotTransfer)!;
					__this.ProductProfile = productProfile;
				}
#pragma warning restore 0169

				/// <summary>
				/// Cached callback for General's string getGeneral.
				/// </summary>
				static Delegate? cb_getGeneral;
#pragma warning disable 0169
				/// <summary>
				/// Handler named in General's getGeneral Register attribute.
				/// </summary>
				static Delegate GetGetGeneralHandler ()
				{
					if (cb_getGeneral == null)
						cb_getGeneral = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGeneral);
					return cb_getGeneral;
				}

				/// <summary>
				/// Java entry point for getGeneral; it calls the method, since there is no
				/// property.
				/// </summary>
				static IntPtr n_GetGeneral (IntPtr jnienv, IntPtr native__this)
				{
					global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.General __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.General> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
					// Calls the virtual GetGeneral and returns its result as a Java string.
					return JNIEnv.NewString (__this.GetGeneral ());
				}
#pragma warning restore 0169

				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer.ProductProfile.General']/method[@name='getGeneral' and count(parameter)=0]"
				[Register ("getGeneral", "()Ljava/lang/String;", "GetGetGeneralHandler")]
				public virtual unsafe string? GetGeneral ()
				{
					// A method rather than a property because C# forbids a member named General
					// inside the class General. Signature: no arguments, returns a String.
					const string __id = "getGeneral.()Ljava/lang/String;";
					// Invokes Java's getGeneral with no arguments.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Converts and frees the returned string reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}

				/// <summary>
				/// Cached callback for General's setGeneral.
				/// </summary>
				static Delegate? cb_setGeneral_Ljava_lang_String_;
#pragma warning disable 0169
				/// <summary>
				/// Handler named in General's setGeneral Register attribute.
				/// </summary>
				static Delegate GetSetGeneral_Ljava_lang_String_Handler ()
				{
					if (cb_setGeneral_Ljava_lang_String_ == null)
						cb_setGeneral_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetGeneral_Ljava_lang_String_);
					return cb_setGeneral_Ljava_lang_String_;
				}

				/// <summary>
				/// Java entry point for setGeneral.
				/// </summary>
				static void n_SetGeneral_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_general)
				{
					global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.General __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.General> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
					// Copies the incoming string.
					string general = JNIEnv.GetString (native_general, JniHandleOwnership.DoNotTransfer)!;
					// Calls the virtual SetGeneral, so an override receives the value.
					__this.SetGeneral (general);
				}
#pragma warning restore 0169

				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer.ProductProfile.General']/method[@name='setGeneral' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setGeneral", "(Ljava/lang/String;)V", "GetSetGeneral_Ljava_lang_String_Handler")]
				public virtual unsafe void SetGeneral (string? general)
				{
					// Signature for setGeneral taking a String; it pairs with GetGeneral above.
					const string __id = "setGeneral.(Ljava/lang/String;)V";
					// Temporary Java string for the argument.
					IntPtr native_general = JNIEnv.NewString (general);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_general);
						// Calls Java's setGeneral.
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						// Deletes the temporary reference.
						JNIEnv.DeleteLocalRef (native_general);
					}
				}

				/// <summary>
				/// Profile string held by the General object.
				/// </summary>
				public virtual unsafe string? ProductProfile {
					// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer.ProductProfile.General']/method[@name='getProductProfile' and count(parameter)=0]"
					[Register ("getProductProfile", "()Ljava/lang/String;", "GetGetProductProfileHandler")]
					get {
						// Signature for getProductProfile returning a String on the General class.
						const string __id = "getProductProfile.()Ljava/lang/String;";
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// Converts the returned reference.
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
					// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer.ProductProfile.General']/method[@name='setProductProfile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
					[Register ("setProductProfile", "(Ljava/lang/String;)V", "GetSetProductProfile_Ljava_lang_String_Handler")]
					set {
						// Signature for setProductProfile taking a String.
						const string __id = "setProductProfile.(Ljava/lang/String;)V";
						// Creates the argument string, zero for null.
						IntPtr native_value = JNIEnv.NewString (value);
						try {
							JniArgumentValue* __args = stackalloc JniArgumentValue [1];
							__args [0] = new JniArgumentValue (native_value);
							_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
						} finally {
							// Releases the temporary reference.
							JNIEnv.DeleteLocalRef (native_value);
						}
					}
				}

			}

			/// <summary>
			/// Maps the non-physical-goods profile to its Java nested class.
			/// </summary>
			[global::Android.Runtime.Register ("com/quavono/renroviklibrary/model/initializer/SSLCProductInitializer$ProductProfile$NonPhysicalGoods", DoNotGenerateAcw=true)]
			public class NonPhysicalGoods : global::Java.Lang.Object {
				/// <summary>
				/// Cache for the NonPhysicalGoods Java class; it hides the outer caches.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavono/renroviklibrary/model/initializer/SSLCProductInitializer$ProductProfile$NonPhysicalGoods", typeof (NonPhysicalGoods));
				/// <summary>
				/// JNI handle of the NonPhysicalGoods Java class.
				/// </summary>
				internal static new IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				/// <summary>
				/// Hands this class's cache to the base class.
				/// </summary>
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				/// <summary>
				/// Java class used in NonPhysicalGoods dispatch.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				/// <summary>
				/// Managed type used in the same decision.
				/// </summary>
				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// Wraps an existing Java NonPhysicalGoods object.
				/// </summary>
				protected NonPhysicalGoods (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer.ProductProfile.NonPhysicalGoods']/constructor[@name='SSLCProductInitializer.ProductProfile.NonPhysicalGoods' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
				[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
				public unsafe NonPhysicalGoods (string? productProfile, string? nonPhysicalGoods) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// Skips creation when a Java object is already bound to this wrapper.
					if (Handle != IntPtr.Zero)
						return;

					// Local references for the two string arguments.
					IntPtr native_productProfile = JNIEnv.NewString (productProfile);
					IntPtr native_nonPhysicalGoods = JNIEnv.NewString (nonPhysicalGoods);
					// Signature of the two-String constructor: the profile string first, then the
					// goods text.
					const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";
					try {
						// Two stack slots in signature order.
						JniArgumentValue* __args = stackalloc JniArgumentValue [2];
						__args [0] = new JniArgumentValue (native_productProfile);
						__args [1] = new JniArgumentValue (native_nonPhysicalGoods);
						// Builds or allocates the Java object.
						var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
						// Attaches the new object to this wrapper.
						SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
						// Completes construction for a managed subclass.
						_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
					} finally {
						// Frees both temporary strings.
						JNIEnv.DeleteLocalRef (native_productProfile);
						JNIEnv.DeleteLocalRef (native_nonPhysicalGoods);
					}
				}

				/// <summary>
				/// Cached callback for NonPhysicalGoods' getProductProfile; it hides the outer
				/// field of the same name.
				/// </summary>
				static Delegate? cb_getProductProfile;
#pragma warning disable 0169
				/// <summary>
				/// Handler named in this class's getProductProfile Register attribute.
				/// </summary>
				static Delegate GetGetProductProfileHandler ()
				{
					if (cb_getProductProfile == null)
						cb_getProductProfile = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProductProfile);
					return cb_getProductProfile;
				}

				/// <summary>
				/// Java entry point for NonPhysicalGoods.getProductProfile.
				/// </summary>
				static IntPtr n_GetProductProfile (IntPtr jnienv, IntPtr native__this)
				{
					global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.NonPhysicalGoods __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.NonPhysicalGoods> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
					// Returns the managed string as a Java string.
					return JNIEnv.NewString (__this.ProductProfile);
				}
#pragma warning restore 0169

				/// <summary>
				/// Cached callback for this class's setProductProfile.
				/// </summary>
				static Delegate? cb_setProductProfile_Ljava_lang_String_;
#pragma warning disable 0169
				/// <summary>
				/// Handler named in this class's setProductProfile Register attribute.
				/// </summary>
				static Delegate GetSetProductProfile_Ljava_lang_String_Handler ()
				{
					if (cb_setProductProfile_Ljava_lang_String_ == null)
						cb_setProductProfile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetProductProfile_Ljava_lang_String_);
					return cb_setProductProfile_Ljava_lang_String_;
				}

				/// <summary>
				/// Java entry point for setProductProfile.
				/// </summary>
				static void n_SetProductProfile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_productProfile)
				{
					global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.NonPhysicalGoods __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.NonPhysicalGoods> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
					// Copies the incoming string.
					string productProfile = JNIEnv.GetString (native_productProfile, JniHandleOwnership.DoNotTransfer)!;
					__this.ProductProfile = productProfile;
				}
#pragma warning restore 0169

				/// <summary>
				/// Cached callback for getNonPhysicalGoods.
				/// </summary>
				static Delegate? cb_getNonPhysicalGoods;
#pragma warning disable 0169
				/// <summary>
				/// Handler named in the getNonPhysicalGoods Register attribute.
				/// </summary>
				static Delegate GetGetNonPhysicalGoodsHandler ()
				{
					if (cb_getNonPhysicalGoods == null)
						cb_getNonPhysicalGoods = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNonPhysicalGoods);
					return cb_getNonPhysicalGoods;
				}

				/// <summary>
				/// Java entry point for getNonPhysicalGoods.
				/// </summary>
				static IntPtr n_GetNonPhysicalGoods (IntPtr jnienv, IntPtr native__this)
				{
					global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.NonPhysicalGoods __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.NonPhysicalGoods> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
					// Calls the virtual GetNonPhysicalGoods and converts its result.
					return JNIEnv.NewString (__this.GetNonPhysicalGoods ());
				}
#pragma warning restore 0169

				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer.ProductProfile.NonPhysicalGoods']/method[@name='getNonPhysicalGoods' and count(parameter)=0]"
				[Register ("getNonPhysicalGoods", "()Ljava/lang/String;", "GetGetNonPhysicalGoodsHandler")]
				public virtual unsafe string? GetNonPhysicalGoods ()
				{
					// A method rather than a property, because a member may not share the
					// enclosing class's name. Signature: no arguments, returns a String.
					const string __id = "getNonPhysicalGoods.()Ljava/lang/String;";
					// Invokes Java's getNonPhysicalGoods.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Converts and frees the returned reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}

				/// <summary>
				/// Cached callback for setNonPhysicalGoods.
				/// </summary>
				static Delegate? cb_setNonPhysicalGoods_Ljava_lang_String_;
#pragma warning disable 0169
				/// <summary>
				/// Handler named in the setNonPhysicalGoods Register attribute.
				/// </summary>
				static Delegate GetSetNonPhysicalGoods_Ljava_lang_String_Handler ()
				{
					if (cb_setNonPhysicalGoods_Ljava_lang_String_ == null)
						cb_setNonPhysicalGoods_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetNonPhysicalGoods_Ljava_lang_String_);
					return cb_setNonPhysicalGoods_Ljava_lang_String_;
				}

				/// <summary>
				/// Java entry point for setNonPhysicalGoods.
				/// </summary>
				static void n_SetNonPhysicalGoods_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_nonPhysicalGoods)
				{
					global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.NonPhysicalGoods __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.NonPhysicalGoods> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
					// Copies the string argument.
					string nonPhysicalGoods = JNIEnv.GetString (native_nonPhysicalGoods, JniHandleOwnership.DoNotTransfer)!;
					// Calls the virtual SetNonPhysicalGoods.
					__this.SetNonPhysicalGoods (nonPhysicalGoods);
				}
#pragma warning restore 0169

				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer.ProductProfile.NonPhysicalGoods']/method[@name='setNonPhysicalGoods' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setNonPhysicalGoods", "(Ljava/lang/String;)V", "GetSetNonPhysicalGoods_Ljava_lang_String_Handler")]
				public virtual unsafe void SetNonPhysicalGoods (string? nonPhysicalGoods)
				{
					// Signature for setNonPhysicalGoods taking a String.
					const string __id = "setNonPhysicalGoods.(Ljava/lang/String;)V";
					// Temporary argument string, zero for null.
					IntPtr native_nonPhysicalGoods = JNIEnv.NewString (nonPhysicalGoods);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_nonPhysicalGoods);
						// Calls Java's setter.
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						// Releases the temporary reference.
						JNIEnv.DeleteLocalRef (native_nonPhysicalGoods);
					}
				}

				/// <summary>
				/// Profile string held by the NonPhysicalGoods object.
				/// </summary>
				public virtual unsafe string? ProductProfile {
					// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer.ProductProfile.NonPhysicalGoods']/method[@name='getProductProfile' and count(parameter)=0]"
					[Register ("getProductProfile", "()Ljava/lang/String;", "GetGetProductProfileHandler")]
					get {
						// Signature for getProductProfile returning a String.
						const string __id = "getProductProfile.()Ljava/lang/String;";
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// Converts the result.
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
					// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer.ProductProfile.NonPhysicalGoods']/method[@name='setProductProfile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
					[Register ("setProductProfile", "(Ljava/lang/String;)V", "GetSetProductProfile_Ljava_lang_String_Handler")]
					set {
						// Signature for setProductProfile taking a String.
						const string __id = "setProductProfile.(Ljava/lang/String;)V";
						// Creates the argument string.
						IntPtr native_value = JNIEnv.NewString (value);
						try {
							JniArgumentValue* __args = stackalloc JniArgumentValue [1];
							__args [0] = new JniArgumentValue (native_value);
							_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
						} finally {
							// Releases the temporary reference.
							JNIEnv.DeleteLocalRef (native_value);
						}
					}
				}

			}

			/// <summary>
			/// Maps the physical-goods profile to its Java nested class.
			/// </summary>
			[global::Android.Runtime.Register ("com/quavono/renroviklibrary/model/initializer/SSLCProductInitializer$ProductProfile$PhysicalGoods", DoNotGenerateAcw=true)]
			public class PhysicalGoods : global::Java.Lang.Object {
				/// <summary>
				/// Cache for the PhysicalGoods Java class; it hides the outer caches.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavono/renroviklibrary/model/initializer/SSLCProductInitializer$ProductProfile$PhysicalGoods", typeof (PhysicalGoods));
				/// <summary>
				/// JNI handle of the PhysicalGoods Java class.
				/// </summary>
				internal static new IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				/// <summary>
				/// Hands this class's cache to the base class.
				/// </summary>
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				/// <summary>
				/// Java class used in PhysicalGoods dispatch.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				/// <summary>
				/// Managed type used in the same decision.
				/// </summary>
				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// Wraps an existing Java PhysicalGoods object.
				/// </summary>
				protected PhysicalGoods (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer.ProductProfile.PhysicalGoods']/constructor[@name='SSLCProductInitializer.ProductProfile.PhysicalGoods' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
				[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
				public unsafe PhysicalGoods (string? productProfile, string? physicalGoods) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// Skips creation when a Java object is already bound.
					if (Handle != IntPtr.Zero)
						return;

					// Local references for the profile string and the goods text.
					IntPtr native_productProfile = JNIEnv.NewString (productProfile);
					IntPtr native_physicalGoods = JNIEnv.NewString (physicalGoods);
					// Signature of the two-String constructor.
					const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";
					try {
						// Two stack slots in signature order.
						JniArgumentValue* __args = stackalloc JniArgumentValue [2];
						__args [0] = new JniArgumentValue (native_productProfile);
						__args [1] = new JniArgumentValue (native_physicalGoods);
						// Builds or allocates the Java object.
						var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
						// Takes over the new local reference and registers this peer.
						SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
						// Completes construction for a managed subclass.
						_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
					} finally {
						// Frees both temporary strings.
						JNIEnv.DeleteLocalRef (native_productProfile);
						JNIEnv.DeleteLocalRef (native_physicalGoods);
					}
				}

				/// <summary>
				/// Cached callback for PhysicalGoods' getProductProfile; it hides the outer field
				/// of the same name.
				/// </summary>
				static Delegate? cb_getProductProfile;
#pragma warning disable 0169
				/// <summary>
				/// Handler named in this class's getProductProfile Register attribute.
				/// </summary>
				static Delegate GetGetProductProfileHandler ()
				{
					if (cb_getProductProfile == null)
						cb_getProductProfile = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProductProfile);
					return cb_getProductProfile;
				}

				/// <summary>
				/// Java entry point for PhysicalGoods.getProductProfile.
				/// </summary>
				static IntPtr n_GetProductProfile (IntPtr jnienv, IntPtr native__this)
				{
					global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.PhysicalGoods __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.PhysicalGoods> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
					// Returns the managed string to Java.
					return JNIEnv.NewString (__this.ProductProfile);
				}
#pragma warning restore 0169

				/// <summary>
				/// Cached callback for this class's setProductProfile.
				/// </summary>
				static Delegate? cb_setProductProfile_Ljava_lang_String_;
#pragma warning disable 0169
				/// <summary>
				/// Handler named in this class's setProductProfile Register attribute.
				/// </summary>
				static Delegate GetSetProductProfile_Ljava_lang_String_Handler ()
				{
					if (cb_setProductProfile_Ljava_lang_String_ == null)
						cb_setProductProfile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetProductProfile_Ljava_lang_String_);
					return cb_setProductProfile_Ljava_lang_String_;
				}

				/// <summary>
				/// Java entry point for setProductProfile.
				/// </summary>
				static void n_SetProductProfile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_productProfile)
				{
					global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.PhysicalGoods __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.PhysicalGoods> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
					// Copies the incoming string.
					string productProfile = JNIEnv.GetString (native_productProfile, JniHandleOwnership.DoNotTransfer)!;
					__this.ProductProfile = productProfile;
				}
#pragma warning restore 0169

				/// <summary>
				/// Cached callback for getPhysicalGoods.
				/// </summary>
				static Delegate? cb_getPhysicalGoods;
#pragma warning disable 0169
				/// <summary>
				/// Handler named in the getPhysicalGoods Register attribute.
				/// </summary>
				static Delegate GetGetPhysicalGoodsHandler ()
				{
					if (cb_getPhysicalGoods == null)
						cb_getPhysicalGoods = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPhysicalGoods);
					return cb_getPhysicalGoods;
				}

				/// <summary>
				/// Java entry point for getPhysicalGoods.
				/// </summary>
				static IntPtr n_GetPhysicalGoods (IntPtr jnienv, IntPtr native__this)
				{
					global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.PhysicalGoods __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.PhysicalGoods> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
					// Calls the virtual GetPhysicalGoods and converts its result.
					return JNIEnv.NewString (__this.GetPhysicalGoods ());
				}
#pragma warning restore 0169

				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer.ProductProfile.PhysicalGoods']/method[@name='getPhysicalGoods' and count(parameter)=0]"
				[Register ("getPhysicalGoods", "()Ljava/lang/String;", "GetGetPhysicalGoodsHandler")]
				public virtual unsafe string? GetPhysicalGoods ()
				{
					// A method rather than a property, because a member may not share the class
					// name PhysicalGoods. Signature: no arguments, returns a String.
					const string __id = "getPhysicalGoods.()Ljava/lang/String;";
					// Invokes Java's getPhysicalGoods.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Converts and frees the returned reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}

				/// <summary>
				/// Cached callback for setPhysicalGoods.
				/// </summary>
				static Delegate? cb_setPhysicalGoods_Ljava_lang_String_;
#pragma warning disable 0169
				/// <summary>
				/// Handler named in the setPhysicalGoods Register attribute.
				/// </summary>
				static Delegate GetSetPhysicalGoods_Ljava_lang_String_Handler ()
				{
					if (cb_setPhysicalGoods_Ljava_lang_String_ == null)
						cb_setPhysicalGoods_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPhysicalGoods_Ljava_lang_String_);
					return cb_setPhysicalGoods_Ljava_lang_String_;
				}

				/// <summary>
				/// Java entry point for setPhysicalGoods.
				/// </summary>
				static void n_SetPhysicalGoods_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_physicalGoods)
				{
					global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.PhysicalGoods __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.PhysicalGoods> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
					// Copies the string argument.
					string physicalGoods = JNIEnv.GetString (native_physicalGoods, JniHandleOwnership.DoNotTransfer)!;
					// Calls the virtual SetPhysicalGoods.
					__this.SetPhysicalGoods (physicalGoods);
				}
#pragma warning restore 0169

				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer.ProductProfile.PhysicalGoods']/method[@name='setPhysicalGoods' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setPhysicalGoods", "(Ljava/lang/String;)V", "GetSetPhysicalGoods_Ljava_lang_String_Handler")]
				public virtual unsafe void SetPhysicalGoods (string? physicalGoods)
				{
					// Signature for setPhysicalGoods taking a String.
					const string __id = "setPhysicalGoods.(Ljava/lang/String;)V";
					// Temporary argument string.
					IntPtr native_physicalGoods = JNIEnv.NewString (physicalGoods);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_physicalGoods);
						// Calls Java's setter.
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						// Releases the temporary reference.
						JNIEnv.DeleteLocalRef (native_physicalGoods);
					}
				}

				/// <summary>
				/// Profile string held by the PhysicalGoods object.
				/// </summary>
				public virtual unsafe string? ProductProfile {
					// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer.ProductProfile.PhysicalGoods']/method[@name='getProductProfile' and count(parameter)=0]"
					[Register ("getProductProfile", "()Ljava/lang/String;", "GetGetProductProfileHandler")]
					get {
						// Signature for getProductProfile returning a String.
						const string __id = "getProductProfile.()Ljava/lang/String;";
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// Converts the result.
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
					// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer.ProductProfile.PhysicalGoods']/method[@name='setProductProfile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
					[Register ("setProductProfile", "(Ljava/lang/String;)V", "GetSetProductProfile_Ljava_lang_String_Handler")]
					set {
						// Signature for setProductProfile taking a String.
						const string __id = "setProductProfile.(Ljava/lang/String;)V";
						// Creates the argument string.
						IntPtr native_value = JNIEnv.NewString (value);
						try {
							JniArgumentValue* __args = stackalloc JniArgumentValue [1];
							__args [0] = new JniArgumentValue (native_value);
							_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
						} finally {
							// Releases the temporary reference.
							JNIEnv.DeleteLocalRef (native_value);
						}
					}
				}

			}

			/// <summary>
			/// Maps the telecom profile to its Java nested class.
			/// </summary>
			[global::Android.Runtime.Register ("com/quavono/renroviklibrary/model/initializer/SSLCProductInitializer$ProductProfile$TelecomVertical", DoNotGenerateAcw=true)]
			public class TelecomVertical : global::Java.Lang.Object {
				/// <summary>
				/// Cache for the TelecomVertical Java class; it hides the outer caches.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavono/renroviklibrary/model/initializer/SSLCProductInitializer$ProductProfile$TelecomVertical", typeof (TelecomVertical));
				/// <summary>
				/// JNI handle of the TelecomVertical Java class.
				/// </summary>
				internal static new IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				/// <summary>
				/// Hands this class's cache to the base class.
				/// </summary>
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				/// <summary>
				/// Java class used in TelecomVertical dispatch.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				/// <summary>
				/// Managed type used in the same decision.
				/// </summary>
				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// Wraps an existing Java TelecomVertical object.
				/// </summary>
				protected TelecomVertical (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer.ProductProfile.TelecomVertical']/constructor[@name='SSLCProductInitializer.ProductProfile.TelecomVertical' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
				[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
				public unsafe TelecomVertical (string? productProfile, string? productType, string? topUpNumber, string? countryTopUp) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// Skips creation when the runtime has already bound a Java object.
					if (Handle != IntPtr.Zero)
						return;

					// Four string arguments as local references; each null becomes zero.
					IntPtr native_productProfile = JNIEnv.NewString (productProfile);
					IntPtr native_productType = JNIEnv.NewString (productType);
					IntPtr native_topUpNumber = JNIEnv.NewString (topUpNumber);
					IntPtr native_countryTopUp = JNIEnv.NewString (countryTopUp);
					// Signature of the four-String constructor: profile, product type, top-up
					// number, then country top-up.
					const string __id = "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
					try {
						// Four stack slots matching that order.
						JniArgumentValue* __args = stackalloc JniArgumentValue [4];
						__args [0] = new JniArgumentValue (native_productProfile);
						__args [1] = new JniArgumentValue (native_productType);
						__args [2] = new JniArgumentValue (native_topUpNumber);
						__args [3] = new JniArgumentValue (native_countryTopUp);
						// Builds or allocates the Java object.
						var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
						// Attaches the new object to this wrapper.
						SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
						// Completes construction for a managed subclass.
						_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
					} finally {
						// Frees all four temporary strings, whether or not construction succeeded.
						JNIEnv.DeleteLocalRef (native_productProfile);
						JNIEnv.DeleteLocalRef (native_productType);
						JNIEnv.DeleteLocalRef (native_topUpNumber);
						JNIEnv.DeleteLocalRef (native_countryTopUp);
					}
				}

				/// <summary>
				/// Cached callback for getCountryTopUp.
				/// </summary>
				static Delegate? cb_getCountryTopUp;
#pragma warning disable 0169
				/// <summary>
				/// Handler named in the getCountryTopUp Register attribute.
				/// </summary>
				static Delegate GetGetCountryTopUpHandler ()
				{
					if (cb_getCountryTopUp == null)
						cb_getCountryTopUp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCountryTopUp);
					return cb_getCountryTopUp;
				}

				/// <summary>
				/// Java entry point for getCountryTopUp.
				/// </summary>
				static IntPtr n_GetCountryTopUp (IntPtr jnienv, IntPtr native__this)
				{
					global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.TelecomVertical __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.TelecomVertical> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
					// Returns the managed value as a Java string.
					return JNIEnv.NewString (__this.CountryTopUp);
				}
#pragma warning restore 0169

				/// <summary>
				/// Cached callback for setCountryTopUp.
				/// </summary>
				static Delegate? cb_setCountryTopUp_Ljava_lang_String_;
#pragma warning disable 0169
				/// <summary>
				/// Handler named in the setCountryTopUp Register attribute.
				/// </summary>
				static Delegate GetSetCountryTopUp_Ljava_lang_String_Handler ()
				{
					if (cb_setCountryTopUp_Ljava_lang_String_ == null)
						cb_setCountryTopUp_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCountryTopUp_Ljava_lang_String_);
					return cb_setCountryTopUp_Ljava_lang_String_;
				}

				/// <summary>
				/// Java entry point for setCountryTopUp.
				/// </summary>
				static void n_SetCountryTopUp_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_countryTopUp)
				{
					global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.TelecomVertical __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.TelecomVertical> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
					// Copies the incoming string.
					string countryTopUp = JNIEnv.GetString (native_countryTopUp, JniHandleOwnership.DoNotTransfer)!;
					__this.CountryTopUp = countryTopUp;
				}
#pragma warning restore 0169

				/// <summary>
				/// Cached callback for TelecomVertical's getProductProfile; it hides the outer
				/// field of the same name.
				/// </summary>
				static Delegate? cb_getProductProfile;
#pragma warning disable 0169
				/// <summary>
				/// Handler named in this class's getProductProfile Register attribute.
				/// </summary>
				static Delegate GetGetProductProfileHandler ()
				{
					if (cb_getProductProfile == null)
						cb_getProductProfile = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProductProfile);
					return cb_getProductProfile;
				}

				/// <summary>
				/// Java entry point for TelecomVertical.getProductProfile.
				/// </summary>
				static IntPtr n_GetProductProfile (IntPtr jnienv, IntPtr native__this)
				{
					global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.TelecomVertical __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.TelecomVertical> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
					// Returns the managed string to Java.
					return JNIEnv.NewString (__this.ProductProfile);
				}
#pragma warning restore 0169

				/// <summary>
				/// Cached callback for this class's setProductProfile.
				/// </summary>
				static Delegate? cb_setProductProfile_Ljava_lang_String_;
#pragma warning disable 0169
				/// <summary>
				/// Handler named in this class's setProductProfile Register attribute.
				/// </summary>
				static Delegate GetSetProductProfile_Ljava_lang_String_Handler ()
				{
					if (cb_setProductProfile_Ljava_lang_String_ == null)
						cb_setProductProfile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetProductProfile_Ljava_lang_String_);
					return cb_setProductProfile_Ljava_lang_String_;
				}

				/// <summary>
				/// Java entry point for setProductProfile.
				/// </summary>
				static void n_SetProductProfile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_productProfile)
				{
					global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.TelecomVertical __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.TelecomVertical> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
					// Copies the incoming string.
					string productProfile = JNIEnv.GetString (native_productProfile, JniHandleOwnership.DoNotTransfer)!;
					__this.ProductProfile = productProfile;
				}
#pragma warning restore 0169

				/// <summary>
				/// Cached callback for getProductType.
				/// </summary>
				static Delegate? cb_getProductType;
#pragma warning disable 0169
				/// <summary>
				/// Handler named in the getProductType Register attribute.
				/// </summary>
				static Delegate GetGetProductTypeHandler ()
				{
					if (cb_getProductType == null)
						cb_getProductType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProductType);
					return cb_getProductType;
				}

				/// <summary>
				/// Java entry point for getProductType.
				/// </summary>
				static IntPtr n_GetProductType (IntPtr jnienv, IntPtr native__this)
				{
					global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.TelecomVertical __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.TelecomVertical> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
					// Returns the managed value as a Java string.
					return JNIEnv.NewString (__this.ProductType);
				}
#pragma warning restore 0169

				/// <summary>
				/// Cached callback for setProductType.
				/// </summary>
				static Delegate? cb_setProductType_Ljava_lang_String_;
#pragma warning disable 0169
				/// <summary>
				/// Handler named in the setProductType Register attribute.
				/// </summary>
				static Delegate GetSetProductType_Ljava_lang_String_Handler ()
				{
					if (cb_setProductType_Ljava_lang_String_ == null)
						cb_setProductType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetProductType_Ljava_lang_String_);
					return cb_setProductType_Ljava_lang_String_;
				}

				/// <summary>
				/// Java entry point for setProductType.
				/// </summary>
				static void n_SetProductType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_productType)
				{
					global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.TelecomVertical __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.TelecomVertical> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
					// Copies the incoming string.
					string productType = JNIEnv.GetString (native_productType, JniHandleOwnership.DoNotTransfer)!;
					__this.ProductType = productType;
				}
#pragma warning restore 0169

				/// <summary>
				/// Cached callback for getTopUpNumber.
				/// </summary>
				static Delegate? cb_getTopUpNumber;
#pragma warning disable 0169
				/// <summary>
				/// Handler named in the getTopUpNumber Register attribute.
				/// </summary>
				static Delegate GetGetTopUpNumberHandler ()
				{
					if (cb_getTopUpNumber == null)
						cb_getTopUpNumber = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTopUpNumber);
					return cb_getTopUpNumber;
				}

				/// <summary>
				/// Java entry point for getTopUpNumber.
				/// </summary>
				static IntPtr n_GetTopUpNumber (IntPtr jnienv, IntPtr native__this)
				{
					global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.TelecomVertical __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.TelecomVertical> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
					// Returns the number as a Java string, so leading zeros or a plus sign survive
					// unchanged.
					return JNIEnv.NewString (__this.TopUpNumber);
				}
#pragma warning restore 0169

				/// <summary>
				/// Cached callback for setTopUpNumber.
				/// </summary>
				static Delegate? cb_setTopUpNumber_Ljava_lang_String_;
#pragma warning disable 0169
				/// <summary>
				/// Handler named in the setTopUpNumber Register attribute.
				/// </summary>
				static Delegate GetSetTopUpNumber_Ljava_lang_String_Handler ()
				{
					if (cb_setTopUpNumber_Ljava_lang_String_ == null)
						cb_setTopUpNumber_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTopUpNumber_Ljava_lang_String_);
					return cb_setTopUpNumber_Ljava_lang_String_;
				}

				/// <summary>
				/// Java entry point for setTopUpNumber.
				/// </summary>
				static void n_SetTopUpNumber_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_topUpNumber)
				{
					global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.TelecomVertical __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.TelecomVertical> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
					// Copies the incoming string.
					string topUpNumber = JNIEnv.GetString (native_topUpNumber, JniHandleOwnership.DoNotTransfer)!;
					__this.TopUpNumber = topUpNumber;
				}
#pragma warning restore 0169

				/// <summary>
				/// Country top-up value held as a string.
				/// </summary>
				public virtual unsafe string? CountryTopUp {
					// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer.ProductProfile.TelecomVertical']/method[@name='getCountryTopUp' and count(parameter)=0]"
					[Register ("getCountryTopUp", "()Ljava/lang/String;", "GetGetCountryTopUpHandler")]
					get {
						// Signature for getCountryTopUp returning a String.
						const string __id = "getCountryTopUp.()Ljava/lang/String;";
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// Converts and frees the returned reference.
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
					// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer.ProductProfile.TelecomVertical']/method[@name='setCountryTopUp' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
					[Register ("setCountryTopUp", "(Ljava/lang/String;)V", "GetSetCountryTopUp_Ljava_lang_String_Handler")]
					set {
						// Signature for setCountryTopUp taking a String.
						const string __id = "setCountryTopUp.(Ljava/lang/String;)V";
						// Creates the argument string.
						IntPtr native_value = JNIEnv.NewString (value);
						try {
							JniArgumentValue* __args = stackalloc JniArgumentValue [1];
							__args [0] = new JniArgumentValue (native_value);
							_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
						} finally {
							// Releases the temporary reference.
							JNIEnv.DeleteLocalRef (native_value);
						}
					}
				}

				/// <summary>
				/// Profile string held by the TelecomVertical object.
				/// </summary>
				public virtual unsafe string? ProductProfile {
					// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer.ProductProfile.TelecomVertical']/method[@name='getProductProfile' and count(parameter)=0]"
					[Register ("getProductProfile", "()Ljava/lang/String;", "GetGetProductProfileHandler")]
					get {
						// Signature for getProductProfile returning a String.
						const string __id = "getProductProfile.()Ljava/lang/String;";
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// Converts the result.
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
					// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer.ProductProfile.TelecomVertical']/method[@name='setProductProfile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
					[Register ("setProductProfile", "(Ljava/lang/String;)V", "GetSetProductProfile_Ljava_lang_String_Handler")]
					set {
						// Signature for setProductProfile taking a String.
						const string __id = "setProductProfile.(Ljava/lang/String;)V";
						// Creates the argument string.
						IntPtr native_value = JNIEnv.NewString (value);
						try {
							JniArgumentValue* __args = stackalloc JniArgumentValue [1];
							__args [0] = new JniArgumentValue (native_value);
							_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
						} finally {
							// Releases the temporary reference.
							JNIEnv.DeleteLocalRef (native_value);
						}
					}
				}

				/// <summary>
				/// Product type string held by the TelecomVertical object.
				/// </summary>
				public virtual unsafe string? ProductType {
					// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer.ProductProfile.TelecomVertical']/method[@name='getProductType' and count(parameter)=0]"
					[Register ("getProductType", "()Ljava/lang/String;", "GetGetProductTypeHandler")]
					get {
						// Signature for getProductType returning a String.
						const string __id = "getProductType.()Ljava/lang/String;";
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// Converts the result; null stays null.
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
					// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer.ProductProfile.TelecomVertical']/method[@name='setProductType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
					[Register ("setProductType", "(Ljava/lang/String;)V", "GetSetProductType_Ljava_lang_String_Handler")]
					set {
						// Signature for setProductType taking a String.
						const string __id = "setProductType.(Ljava/lang/String;)V";
						// Creates the argument string.
						IntPtr native_value = JNIEnv.NewString (value);
						try {
							JniArgumentValue* __args = stackalloc JniArgumentValue [1];
							__args [0] = new JniArgumentValue (native_value);
							_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
						} finally {
							// Releases the temporary reference.
							JNIEnv.DeleteLocalRef (native_value);
						}
					}
				}

				/// <summary>
				/// Top-up number, kept as text rather than a numeric type.
				/// </summary>
				public virtual unsafe string? TopUpNumber {
					// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer.ProductProfile.TelecomVertical']/method[@name='getTopUpNumber' and count(parameter)=0]"
					[Register ("getTopUpNumber", "()Ljava/lang/String;", "GetGetTopUpNumberHandler")]
					get {
						// Signature for getTopUpNumber returning a String.
						const string __id = "getTopUpNumber.()Ljava/lang/String;";
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// Converts the result.
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
					// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer.ProductProfile.TelecomVertical']/method[@name='setTopUpNumber' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
					[Register ("setTopUpNumber", "(Ljava/lang/String;)V", "GetSetTopUpNumber_Ljava_lang_String_Handler")]
					set {
						// Signature for setTopUpNumber taking a String.
						const string __id = "setTopUpNumber.(Ljava/lang/String;)V";
						// Creates the argument string, zero for null.
						IntPtr native_value = JNIEnv.NewString (value);
						try {
							JniArgumentValue* __args = stackalloc JniArgumentValue [1];
							__args [0] = new JniArgumentValue (native_value);
							_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
						} finally {
							// Releases the temporary reference.
							JNIEnv.DeleteLocalRef (native_value);
						}
					}
				}

			}

			/// <summary>
			/// Maps the travel profile to its Java nested class.
			/// </summary>
			[global::Android.Runtime.Register ("com/quavono/renroviklibrary/model/initializer/SSLCProductInitializer$ProductProfile$TravelVertical", DoNotGenerateAcw=true)]
			public class TravelVertical : global::Java.Lang.Object {
				/// <summary>
				/// Cache for the TravelVertical Java class; it hides the outer caches.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavono/renroviklibrary/model/initializer/SSLCProductInitializer$ProductProfile$TravelVertical", typeof (TravelVertical));
				/// <summary>
				/// JNI handle of the TravelVertical Java class.
				/// </summary>
				internal static new IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				/// <summary>
				/// Hands this class's cache to the base class.
				/// </summary>
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				/// <summary>
				/// Java class used in TravelVertical dispatch.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				/// <summary>
				/// Managed type used in the same decision.
				/// </summary>
				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// Wraps an existing Java TravelVertical object.
				/// </summary>
				protected TravelVertical (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer.ProductProfile.TravelVertical']/constructor[@name='SSLCProductInitializer.ProductProfile.TravelVertical' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String']]"
				[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
				public unsafe TravelVertical (string? productProfile, string? hotelName, string? lengthOfStay, string? checkInTime, string? hotelCity) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// Skips creation when a Java object is already bound.
					if (Handle != IntPtr.Zero)
						return;

					// Five string arguments as local references; null values become zero handles.
					IntPtr native_productProfile = JNIEnv.NewString (productProfile);
					IntPtr native_hotelName = JNIEnv.NewString (hotelName);
					IntPtr native_lengthOfStay = JNIEnv.NewString (lengthOfStay);
					IntPtr native_checkInTime = JNIEnv.NewString (checkInTime);
					IntPtr native_hotelCity = JNIEnv.NewString (hotelCity);
					// Signature of the five-String constructor: profile, hotel name, length of
					// stay, check-in time, hotel city.
					const string __id = "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
					try {
						// Five stack slots in that order.
						JniArgumentValue* __args = stackalloc JniArgumentValue [5];
						__args [0] = new JniArgumentValue (native_productProfile);
						__args [1] = new JniArgumentValue (native_hotelName);
						__args [2] = new JniArgumentValue (native_lengthOfStay);
						__args [3] = new JniArgumentValue (native_checkInTime);
						__args [4] = new JniArgumentValue (native_hotelCity);
						// Builds or allocates the Java object.
						var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
						// Attaches the new object to this wrapper.
						SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
						// Completes construction for a managed subclass.
						_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
					} finally {
						// Frees all five temporary strings on every path.
						JNIEnv.DeleteLocalRef (native_productProfile);
						JNIEnv.DeleteLocalRef (native_hotelName);
						JNIEnv.DeleteLocalRef (native_lengthOfStay);
						JNIEnv.DeleteLocalRef (native_checkInTime);
						JNIEnv.DeleteLocalRef (native_hotelCity);
					}
				}

				/// <summary>
				/// Cached callback for getCheckInTime.
				/// </summary>
				static Delegate? cb_getCheckInTime;
#pragma warning disable 0169
				/// <summary>
				/// Handler named in the getCheckInTime Register attribute.
				/// </summary>
				static Delegate GetGetCheckInTimeHandler ()
				{
					if (cb_getCheckInTime == null)
						cb_getCheckInTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCheckInTime);
					return cb_getCheckInTime;
				}

				/// <summary>
				/// Java entry point for getCheckInTime.
				/// </summary>
				static IntPtr n_GetCheckInTime (IntPtr jnienv, IntPtr native__this)
				{
					global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.TravelVertical __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.TravelVertical> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
					// Returns the value as a Java string; no date parsing happens here.
					return JNIEnv.NewString (__this.CheckInTime);
				}
#pragma warning restore 0169

				/// <summary>
				/// Cached callback for setCheckInTime.
				/// </summary>
				static Delegate? cb_setCheckInTime_Ljava_lang_String_;
#pragma warning disable 0169
				/// <summary>
				/// Handler named in the setCheckInTime Register attribute.
				/// </summary>
				static Delegate GetSetCheckInTime_Ljava_lang_String_Handler ()
				{
					if (cb_setCheckInTime_Ljava_lang_String_ == null)
						cb_setCheckInTime_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCheckInTime_Ljava_lang_String_);
					return cb_setCheckInTime_Ljava_lang_String_;
				}

				/// <summary>
				/// Java entry point for setCheckInTime.
				/// </summary>
				static void n_SetCheckInTime_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_checkInTime)
				{
					global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.TravelVertical __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.TravelVertical> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
					// Copies the incoming string.
					string checkInTime = JNIEnv.GetString (native_checkInTime, JniHandleOwnership.DoNotTransfer)!;
					__this.CheckInTime = checkInTime;
				}
#pragma warning restore 0169

				/// <summary>
				/// Cached callback for getHotelCity.
				/// </summary>
				static Delegate? cb_getHotelCity;
#pragma warning disable 0169
				/// <summary>
				/// Handler named in the getHotelCity Register attribute.
				/// </summary>
				static Delegate GetGetHotelCityHandler ()
				{
					if (cb_getHotelCity == null)
						cb_getHotelCity = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHotelCity);
					return cb_getHotelCity;
				}

				/// <summary>
				/// Java entry point for getHotelCity.
				/// </summary>
				static IntPtr n_GetHotelCity (IntPtr jnienv, IntPtr native__this)
				{
					global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.TravelVertical __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.TravelVertical> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
					// Returns the managed value as a Java string.
					return JNIEnv.NewString (__this.HotelCity);
				}
#pragma warning restore 0169

				/// <summary>
				/// Cached callback for setHotelCity.
				/// </summary>
				static Delegate? cb_setHotelCity_Ljava_lang_String_;
#pragma warning disable 0169
				/// <summary>
				/// Handler named in the setHotelCity Register attribute.
				/// </summary>
				static Delegate GetSetHotelCity_Ljava_lang_String_Handler ()
				{
					if (cb_setHotelCity_Ljava_lang_String_ == null)
						cb_setHotelCity_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetHotelCity_Ljava_lang_String_);
					return cb_setHotelCity_Ljava_lang_String_;
				}

				/// <summary>
				/// Java entry point for setHotelCity.
				/// </summary>
				static void n_SetHotelCity_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_hotelCity)
				{
					global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.TravelVertical __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.TravelVertical> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
					// Copies the incoming string.
					string hotelCity = JNIEnv.GetString (native_hotelCity, JniHandleOwnership.DoNotTransfer)!;
					__this.HotelCity = hotelCity;
				}
#pragma warning restore 0169

				/// <summary>
				/// Cached callback for getHotelName.
				/// </summary>
				static Delegate? cb_getHotelName;
#pragma warning disable 0169
				/// <summary>
				/// Handler named in the getHotelName Register attribute.
				/// </summary>
				static Delegate GetGetHotelNameHandler ()
				{
					if (cb_getHotelName == null)
						cb_getHotelName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHotelName);
					return cb_getHotelName;
				}

				/// <summary>
				/// Java entry point for getHotelName.
				/// </summary>
				static IntPtr n_GetHotelName (IntPtr jnienv, IntPtr native__this)
				{
					global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.TravelVertical __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.TravelVertical> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
					// Returns the managed value as a Java string.
					return JNIEnv.NewString (__this.HotelName);
				}
#pragma warning restore 0169

				/// <summary>
				/// Cached callback for setHotelName.
				/// </summary>
				static Delegate? cb_setHotelName_Ljava_lang_String_;
#pragma warning disable 0169
				/// <summary>
				/// Handler named in the setHotelName Register attribute.
				/// </summary>
				static Delegate GetSetHotelName_Ljava_lang_String_Handler ()
				{
					if (cb_setHotelName_Ljava_lang_String_ == null)
						cb_setHotelName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetHotelName_Ljava_lang_String_);
					return cb_setHotelName_Ljava_lang_String_;
				}

				/// <summary>
				/// Java entry point for setHotelName.
				/// </summary>
				static void n_SetHotelName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_hotelName)
				{
					global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.TravelVertical __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.TravelVertical> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
					// Copies the incoming string.
					string hotelName = JNIEnv.GetString (native_hotelName, JniHandleOwnership.DoNotTransfer)!;
					__this.HotelName = hotelName;
				}
#pragma warning restore 0169

				/// <summary>
				/// Cached callback for getLengthOfStay.
				/// </summary>
				static Delegate? cb_getLengthOfStay;
#pragma warning disable 0169
				/// <summary>
				/// Handler named in the getLengthOfStay Register attribute.
				/// </summary>
				static Delegate GetGetLengthOfStayHandler ()
				{
					if (cb_getLengthOfStay == null)
						cb_getLengthOfStay = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLengthOfStay);
					return cb_getLengthOfStay;
				}

				/// <summary>
				/// Java entry point for getLengthOfStay.
				/// </summary>
				static IntPtr n_GetLengthOfStay (IntPtr jnienv, IntPtr native__this)
				{
					global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.TravelVertical __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.TravelVertical> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
					// Returns the text as a Java string; it is not converted to a number.
					return JNIEnv.NewString (__this.LengthOfStay);
				}
#pragma warning restore 0169

				/// <summary>
				/// Cached callback for setLengthOfStay.
				/// </summary>
				static Delegate? cb_setLengthOfStay_Ljava_lang_String_;
#pragma warning disable 0169
				/// <summary>
				/// Handler named in the setLengthOfStay Register attribute.
				/// </summary>
				static Delegate GetSetLengthOfStay_Ljava_lang_String_Handler ()
				{
					if (cb_setLengthOfStay_Ljava_lang_String_ == null)
						cb_setLengthOfStay_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLengthOfStay_Ljava_lang_String_);
					return cb_setLengthOfStay_Ljava_lang_String_;
				}

				/// <summary>
				/// Java entry point for setLengthOfStay.
				/// </summary>
				static void n_SetLengthOfStay_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lengthOfStay)
				{
					global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.TravelVertical __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.TravelVertical> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
					// Copies the incoming string.
					string lengthOfStay = JNIEnv.GetString (native_lengthOfStay, JniHandleOwnership.DoNotTransfer)!;
					__this.LengthOfStay = lengthOfStay;
				}
#pragma warning restore 0169

				/// <summary>
				/// Cached callback for TravelVertical's getProductProfile; it hides the outer field
				/// of the same name.
				/// </summary>
				static Delegate? cb_getProductProfile;
#pragma warning disable 0169
				/// <summary>
				/// Handler named in this class's getProductProfile Register attribute.
				/// </summary>
				static Delegate GetGetProductProfileHandler ()
				{
					if (cb_getProductProfile == null)
						cb_getProductProfile = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProductProfile);
					return cb_getProductProfile;
				}

				/// <summary>
				/// Java entry point for TravelVertical.getProductProfile.
				/// </summary>
				static IntPtr n_GetProductProfile (IntPtr jnienv, IntPtr native__this)
				{
					global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.TravelVertical __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.TravelVertical> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
					// Returns the managed string to Java.
					return JNIEnv.NewString (__this.ProductProfile);
				}
#pragma warning restore 0169

				/// <summary>
				/// Cached callback for this class's setProductProfile.
				/// </summary>
				static Delegate? cb_setProductProfile_Ljava_lang_String_;
#pragma warning disable 0169
				/// <summary>
				/// Handler named in this class's setProductProfile Register attribute.
				/// </summary>
				static Delegate GetSetProductProfile_Ljava_lang_String_Handler ()
				{
					if (cb_setProductProfile_Ljava_lang_String_ == null)
						cb_setProductProfile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetProductProfile_Ljava_lang_String_);
					return cb_setProductProfile_Ljava_lang_String_;
				}

				/// <summary>
				/// Java entry point for setProductProfile.
				/// </summary>
				static void n_SetProductProfile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_productProfile)
				{
					global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.TravelVertical __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer.ProductProfile.TravelVertical> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
					// Copies the incoming string.
					string productProfile = JNIEnv.GetString (native_productProfile, JniHandleOwnership.DoNotTransfer)!;
					__this.ProductProfile = productProfile;
				}
#pragma warning restore 0169

				/// <summary>
				/// Check-in time held as a string.
				/// </summary>
				public virtual unsafe string? CheckInTime {
					// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer.ProductProfile.TravelVertical']/method[@name='getCheckInTime' and count(parameter)=0]"
					[Register ("getCheckInTime", "()Ljava/lang/String;", "GetGetCheckInTimeHandler")]
					get {
						// Signature for getCheckInTime returning a String.
						const string __id = "getCheckInTime.()Ljava/lang/String;";
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// Converts and frees the returned reference.
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
					// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer.ProductProfile.TravelVertical']/method[@name='setCheckInTime' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
					[Register ("setCheckInTime", "(Ljava/lang/String;)V", "GetSetCheckInTime_Ljava_lang_String_Handler")]
					set {
						// Signature for setCheckInTime taking a String.
						const string __id = "setCheckInTime.(Ljava/lang/String;)V";
						// Creates the argument string.
						IntPtr native_value = JNIEnv.NewString (value);
						try {
							JniArgumentValue* __args = stackalloc JniArgumentValue [1];
							__args [0] = new JniArgumentValue (native_value);
							_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
						} finally {
							// Releases the temporary reference.
							JNIEnv.DeleteLocalRef (native_value);
						}
					}
				}

				/// <summary>
				/// Hotel city string held by the TravelVertical object.
				/// </summary>
				public virtual unsafe string? HotelCity {
					// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer.ProductProfile.TravelVertical']/method[@name='getHotelCity' and count(parameter)=0]"
					[Register ("getHotelCity", "()Ljava/lang/String;", "GetGetHotelCityHandler")]
					get {
						// Signature for getHotelCity returning a String.
						const string __id = "getHotelCity.()Ljava/lang/String;";
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// Converts the result.
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
					// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer.ProductProfile.TravelVertical']/method[@name='setHotelCity' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
					[Register ("setHotelCity", "(Ljava/lang/String;)V", "GetSetHotelCity_Ljava_lang_String_Handler")]
					set {
						// Signature for setHotelCity taking a String.
						const string __id = "setHotelCity.(Ljava/lang/String;)V";
						// Creates the argument string.
						IntPtr native_value = JNIEnv.NewString (value);
						try {
							JniArgumentValue* __args = stackalloc JniArgumentValue [1];
							__args [0] = new JniArgumentValue (native_value);
							_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
						} finally {
							// Releases the temporary reference.
							JNIEnv.DeleteLocalRef (native_value);
						}
					}
				}

				/// <summary>
				/// Hotel name string held by the TravelVertical object.
				/// </summary>
				public virtual unsafe string? HotelName {
					// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer.ProductProfile.TravelVertical']/method[@name='getHotelName' and count(parameter)=0]"
					[Register ("getHotelName", "()Ljava/lang/String;", "GetGetHotelNameHandler")]
					get {
						// Signature for getHotelName returning a String.
						const string __id = "getHotelName.()Ljava/lang/String;";
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// Converts the result.
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
					// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer.ProductProfile.TravelVertical']/method[@name='setHotelName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
					[Register ("setHotelName", "(Ljava/lang/String;)V", "GetSetHotelName_Ljava_lang_String_Handler")]
					set {
						// Signature for setHotelName taking a String.
						const string __id = "setHotelName.(Ljava/lang/String;)V";
						// Creates the argument string.
						IntPtr native_value = JNIEnv.NewString (value);
						try {
							JniArgumentValue* __args = stackalloc JniArgumentValue [1];
							__args [0] = new JniArgumentValue (native_value);
							_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
						} finally {
							// Releases the temporary reference.
							JNIEnv.DeleteLocalRef (native_value);
						}
					}
				}

				/// <summary>
				/// Length of stay, held as text.
				/// </summary>
				public virtual unsafe string? LengthOfStay {
					// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer.ProductProfile.TravelVertical']/method[@name='getLengthOfStay' and count(parameter)=0]"
					[Register ("getLengthOfStay", "()Ljava/lang/String;", "GetGetLengthOfStayHandler")]
					get {
						// Signature for getLengthOfStay returning a String.
						const string __id = "getLengthOfStay.()Ljava/lang/String;";
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// Converts the result; null stays null.
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
					// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer.ProductProfile.TravelVertical']/method[@name='setLengthOfStay' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
					[Register ("setLengthOfStay", "(Ljava/lang/String;)V", "GetSetLengthOfStay_Ljava_lang_String_Handler")]
					set {
						// Signature for setLengthOfStay taking a String.
						const string __id = "setLengthOfStay.(Ljava/lang/String;)V";
						// Creates the argument string.
						IntPtr native_value = JNIEnv.NewString (value);
						try {
							JniArgumentValue* __args = stackalloc JniArgumentValue [1];
							__args [0] = new JniArgumentValue (native_value);
							_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
						} finally {
							// Releases the temporary reference.
							JNIEnv.DeleteLocalRef (native_value);
						}
					}
				}

				/// <summary>
				/// Profile string held by the TravelVertical object.
				/// </summary>
				public virtual unsafe string? ProductProfile {
					// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer.ProductProfile.TravelVertical']/method[@name='getProductProfile' and count(parameter)=0]"
					[Register ("getProductProfile", "()Ljava/lang/String;", "GetGetProductProfileHandler")]
					get {
						// Signature for getProductProfile returning a String on the TravelVertical
						// class.
						const string __id = "getProductProfile.()Ljava/lang/String;";
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// Converts and frees the returned reference.
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
					// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCProductInitializer.ProductProfile.TravelVertical']/method[@name='setProductProfile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
					[Register ("setProductProfile", "(Ljava/lang/String;)V", "GetSetProductProfile_Ljava_lang_String_Handler")]
					set {
						// Signature for setProductProfile taking a String.
						const string __id = "setProductProfile.(Ljava/lang/String;)V";
						// Creates the argument string, zero for null.
						IntPtr native_value = JNIEnv.NewString (value);
						try {
							JniArgumentValue* __args = stackalloc JniArgumentValue [1];
							__args [0] = new JniArgumentValue (native_value);
							_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
						} finally {
							// Releases the temporary reference whether or not the Java call threw.
							JNIEnv.DeleteLocalRef (native_value);
						}
					}
				}

			}

		}
	}
}
