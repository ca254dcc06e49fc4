/*
 * Wraps a Java object of the registered model class so managed code can read and write its string
 * values through the Java getters and setters, and so Java can reach managed overrides of those
 * accessors. Every property follows the same path. The getter invokes the Java getter by name and
 * JNI signature through the shared _members table and turns the returned local reference into a
 * .NET string. The setter builds a Java string, passes it as the single argument and deletes that
 * local reference afterwards. In the other direction, each Register attribute names a handler that
 * lazily builds and caches a delegate to an n_ method, which finds the managed peer for the Java
 * object and forwards to the virtual property. Properties call through the instance handle, so an
 * instance needs one, from the public or the protected constructor, before any property is used.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Quavono.Renroviklibrary.Model.Response
{
	/// <summary>
	/// Binds this managed type to the Java class named by its slash-separated JNI path.
	/// DoNotGenerateAcw stops the build from emitting a Java wrapper for this type itself, because
	/// the named Java class already exists. Managed subclasses that override accessors get their
	/// own wrappers, and those wrappers use the connector handlers named on each accessor below.
	/// </summary>
	[Register ("com/quavono/renroviklibrary/model/response/SSLCTransactionInfoModel", DoNotGenerateAcw = true)]
	public class SSLCTransactionInfoModel : global::Java.Lang.Object {

		/// <summary>
		/// Single table shared by every instance and every accessor in the class. It holds the Java
		/// class reference and resolves each method from the name-plus-signature key passed as
		/// __id, caching the lookup so a method is not resolved again on each call. The JNI path
		/// here must match the one in the Register attribute above, or calls would be routed to a
		/// different or missing class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavono/renroviklibrary/model/response/SSLCTransactionInfoModel", typeof (SSLCTransactionInfoModel));

		/// <summary>
		/// JNI handle of the Java class, read through _members, so it is the same class object
		/// every accessor uses; internal, so other types in this assembly can obtain it.
		/// </summary>
		internal static nint class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the base Java.Lang.Object the shared _members table, so inherited members resolve
		/// Java methods against this class.
		/// </summary>
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class handle the base type compares against to tell whether an instance is exactly this
		/// bound class or a managed subclass; it is the same handle class_ref returns.
		/// </summary>
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass, taken from _members, which was built with
		/// typeof(SSLCTransactionInfoModel).
		/// </summary>
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; GetObject in the n_
		/// methods relies on this form when Java calls in with an object that has no managed peer
		/// yet. The transfer value tells the base class whether it takes over the given reference
		/// or leaves it with the caller.
		/// </summary>
		protected SSLCTransactionInfoModel (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Ties this constructor to the Java no-argument constructor, whose JNI signature ()V means
		/// no parameters and a void result.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe SSLCTransactionInfoModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Key used by both StartCreateInstance and FinishCreateInstance; it is the bare
			// signature because constructors are looked up by signature alone, without a method
			// name.
			const string __id = "()V";

			// The base call passes a zero handle, so a nonzero handle here means a Java object was
			// already attached during base construction; returning early avoids allocating a
			// second Java object and overwriting that handle.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() rather than this class lets the library take a managed subclass
			// into account when it decides which Java class to instantiate.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// Adopts the returned local reference as this object's handle; TransferLocalRef makes
			// the base class take ownership and release the local reference once it holds its own.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs only after SetHandle, so the Java object is already paired with this managed
			// instance when construction is completed.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// APIConnect

		static Delegate cb_getAPIConnect;
		/// <summary>
		/// Connector named as the third value of the getAPIConnect Register attribute below; it is
		/// found by that name, so the two must change together. It returns the delegate the Java
		/// side binds to getAPIConnect when a managed subclass overrides APIConnect, building it on
		/// the first request and keeping it in cb_getAPIConnect.
		/// </summary>
		static Delegate GetGetAPIConnectHandler ()
		{
			// Creation happens once; keeping the delegate in a static field also keeps it
			// reachable for as long as native code may call through it. The delegate type matches
			// n_GetAPIConnect's shape of two handles in and one handle out.
			if (cb_getAPIConnect == null)
				cb_getAPIConnect = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetAPIConnect));
			return cb_getAPIConnect;
		}

		/// <summary>
		/// Entry point Java reaches: jnienv is the calling thread's JNI environment and
		/// native__this the Java object whose getter was called. It returns a JNI reference to a
		/// new Java string.
		/// </summary>
		static nint n_GetAPIConnect (nint jnienv, nint native__this)
		{
			// Finds or makes the managed peer for the Java object. DoNotTransfer is used because
			// native__this belongs to the Java caller's frame, and taking ownership would release
			// a reference this code never owned.
			var __this = global::Java.Lang.Object.GetObject<SSLCTransactionInfoModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual property, so a subclass override supplies the value; NewString
			// makes a fresh local reference that becomes the return value, and JNI frees it when
			// the native call returns.
			return JNIEnv.NewString (__this.APIConnect);
		}

		static Delegate cb_setAPIConnect_Ljava_lang_String_;
		/// <summary>
		/// Setter counterpart of the handler above, named in the setAPIConnect Register attribute,
		/// with its delegate cached in cb_setAPIConnect_Ljava_lang_String_ under the same
		/// create-once rule.
		/// </summary>
		static Delegate GetSetAPIConnect_Ljava_lang_String_Handler ()
		{
			if (cb_setAPIConnect_Ljava_lang_String_ == null)
				cb_setAPIConnect_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetAPIConnect_Ljava_lang_String_));
			return cb_setAPIConnect_Ljava_lang_String_;
		}

		/// <summary>
		/// Called by Java with the new value in native_aPIConnect, a reference to a
		/// java.lang.String; the delegate shape here is three handles in and nothing out.
		/// </summary>
		static void n_SetAPIConnect_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_aPIConnect)
		{
			var __this = global::Java.Lang.Object.GetObject<SSLCTransactionInfoModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a .NET string without taking the argument reference,
			// which stays owned by the calling frame.
			var aPIConnect = JNIEnv.GetString (native_aPIConnect, JniHandleOwnership.DoNotTransfer);
			// Assigns through the virtual property, so an override's setter runs instead of the
			// Java call when a subclass provides one.
			__this.APIConnect = aPIConnect;
		}

		/// <summary>
		/// Has no managed backing field: each get and set is a JNI call to the Java accessor, so
		/// two reads can differ if Java code changed the value in between. It is virtual so a
		/// subclass can replace either accessor, with Java callers routed to the override through
		/// the n_ methods above.
		/// </summary>
		public virtual unsafe string APIConnect {
			[Register ("getAPIConnect", "()Ljava/lang/String;", "GetGetAPIConnectHandler")]
			get {
				// Lookup key: method name, a dot, then the JNI signature. Here
				// ()Ljava/lang/String; means no parameters and a java.lang.String result; if it
				// does not match the Java method, the lookup fails at run time.
				const string __id = "getAPIConnect.()Ljava/lang/String;";
				// Passes null for the arguments because the signature takes none; the result is a
				// local reference to the returned Java string.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString release the local reference after copying the
				// text, so repeated reads do not pile up local references.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAPIConnect", "(Ljava/lang/String;)V", "GetSetAPIConnect_Ljava_lang_String_Handler")]
			set {
				// The signature (Ljava/lang/String;)V takes one java.lang.String and returns void,
				// which is why exactly one argument slot is prepared below.
				const string __id = "setAPIConnect.(Ljava/lang/String;)V";
				// Creates a Java string holding the assigned text, as a local reference owned by
				// this setter.
				nint native_value = JNIEnv.NewString (value);
				try {
					// One slot on the stack, matching the single parameter in the signature; it
					// lives until the setter returns, which covers the synchronous call below.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deletes the local reference whether or not the Java call throws; without
					// this, each assignment would leave a reference behind until control returned
					// to Java.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Amount

		static Delegate cb_getAmount;
		/// <summary>
		/// Supplies the getAmount connector delegate with the same create-once-then-reuse rule as
		/// the APIConnect handler: cb_getAmount is null only until the first request.
		/// </summary>
		static Delegate GetGetAmountHandler ()
		{
			if (cb_getAmount == null)
				cb_getAmount = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetAmount));
			return cb_getAmount;
		}

		static nint n_GetAmount (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<SSLCTransactionInfoModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Whatever string the Amount property yields, possibly from an override, goes back to
			// Java as a new string reference.
			return JNIEnv.NewString (__this.Amount);
		}

		static Delegate cb_setAmount_Ljava_lang_String_;
		static Delegate GetSetAmount_Ljava_lang_String_Handler ()
		{
			if (cb_setAmount_Ljava_lang_String_ == null)
				cb_setAmount_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetAmount_Ljava_lang_String_));
			return cb_setAmount_Ljava_lang_String_;
		}

		static void n_SetAmount_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_amount)
		{
			var __this = global::Java.Lang.Object.GetObject<SSLCTransactionInfoModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The value arrives as text; no parsing or numeric check happens here, so any string
			// Java passes is stored as it is.
			var amount = JNIEnv.GetString (native_amount, JniHandleOwnership.DoNotTransfer);
			__this.Amount = amount;
		}

		/// <summary>
		/// Amount travels as a string on both sides; any conversion to a number is left to callers.
		/// </summary>
		public virtual unsafe string Amount {
			[Register ("getAmount", "()Ljava/lang/String;", "GetGetAmountHandler")]
			get {
				const string __id = "getAmount.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAmount", "(Ljava/lang/String;)V", "GetSetAmount_Ljava_lang_String_Handler")]
			set {
				// Key for the Java setter: setAmount with (Ljava/lang/String;)V, one String
				// parameter and a void result.
				const string __id = "setAmount.(Ljava/lang/String;)V";
				nint native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the string made for this call even if setAmount throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// BankTranId

		static Delegate cb_getBankTranId;
		/// <summary>
		/// Connector for getBankTranId; the Register attribute refers to it by the exact text
		/// GetGetBankTranIdHandler, so renaming it breaks the link.
		/// </summary>
		static Delegate GetGetBankTranIdHandler ()
		{
			if (cb_getBankTranId == null)
				cb_getBankTranId = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetBankTranId));
			return cb_getBankTranId;
		}

		static nint n_GetBankTranId (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<SSLCTransactionInfoModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.BankTranId);
		}

		static Delegate cb_setBankTranId_Ljava_lang_String_;
		static Delegate GetSetBankTranId_Ljava_lang_String_Handler ()
		{
			if (cb_setBankTranId_Ljava_lang_String_ == null)
				cb_setBankTranId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetBankTranId_Ljava_lang_String_));
			return cb_setBankTranId_Ljava_lang_String_;
		}

		static void n_SetBankTranId_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_bankTranId)
		{
			// GetObject returns the managed peer paired with this Java object, so the assignment
			// below updates the instance Java is calling on.
			var __this = global::Java.Lang.Object.GetObject<SSLCTransactionInfoModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var bankTranId = JNIEnv.GetString (native_bankTranId, JniHandleOwnership.DoNotTransfer);
			__this.BankTranId = bankTranId;
		}

		/// <summary>
		/// Like the other properties here, BankTranId forwards straight to the Java getBankTranId
		/// and setBankTranId methods.
		/// </summary>
		public virtual unsafe string BankTranId {
			[Register ("getBankTranId", "()Ljava/lang/String;", "GetGetBankTranIdHandler")]
			get {
				const string __id = "getBankTranId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setBankTranId", "(Ljava/lang/String;)V", "GetSetBankTranId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setBankTranId.(Ljava/lang/String;)V";
				nint native_value = JNIEnv.NewString (value);
				try {
					// Single argument slot for setBankTranId's one String parameter.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// BaseFair

		static Delegate cb_getBaseFair;
		/// <summary>
		/// Lazily creates and caches the delegate for getBaseFair; later calls return the cached
		/// cb_getBaseFair.
		/// </summary>
		static Delegate GetGetBaseFairHandler ()
		{
			if (cb_getBaseFair == null)
				cb_getBaseFair = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetBaseFair));
			return cb_getBaseFair;
		}

		static nint n_GetBaseFair (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<SSLCTransactionInfoModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.BaseFair);
		}

		static Delegate cb_setBaseFair_Ljava_lang_String_;
		static Delegate GetSetBaseFair_Ljava_lang_String_Handler ()
		{
			if (cb_setBaseFair_Ljava_lang_String_ == null)
				cb_setBaseFair_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetBaseFair_Ljava_lang_String_));
			return cb_setBaseFair_Ljava_lang_String_;
		}

		static void n_SetBaseFair_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_baseFair)
		{
			// DoNotTransfer again: the incoming Java object reference stays owned by the JNI frame
			// that made the call.
			var __this = global::Java.Lang.Object.GetObject<SSLCTransactionInfoModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var baseFair = JNIEnv.GetString (native_baseFair, JniHandleOwnership.DoNotTransfer);
			__this.BaseFair = baseFair;
		}

		/// <summary>
		/// Reads and writes go to getBaseFair and setBaseFair on the Java object; the name is used
		/// as the Java side spells it.
		/// </summary>
		public virtual unsafe string BaseFair {
			[Register ("getBaseFair", "()Ljava/lang/String;", "GetGetBaseFairHandler")]
			get {
				const string __id = "getBaseFair.()Ljava/lang/String;";
				// Virtual dispatch on the Java side with no arguments; the returned reference is
				// released by the conversion on the next line.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setBaseFair", "(Ljava/lang/String;)V", "GetSetBaseFair_Ljava_lang_String_Handler")]
			set {
				const string __id = "setBaseFair.(Ljava/lang/String;)V";
				nint native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Local reference from NewString released after setBaseFair returns or throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// CardBrand

		static Delegate cb_getCardBrand;
		/// <summary>
		/// Connector for getCardBrand, built once and then reused from cb_getCardBrand.
		/// </summary>
		static Delegate GetGetCardBrandHandler ()
		{
			if (cb_getCardBrand == null)
				cb_getCardBrand = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetCardBrand));
			return cb_getCardBrand;
		}

		/// <summary>
		/// Java-to-managed path for getCardBrand: resolve the peer, read CardBrand, return a new
		/// Java string reference.
		/// </summary>
		static nint n_GetCardBrand (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<SSLCTransactionInfoModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CardBrand);
		}

		static Delegate cb_setCardBrand_Ljava_lang_String_;
		static Delegate GetSetCardBrand_Ljava_lang_String_Handler ()
		{
			if (cb_setCardBrand_Ljava_lang_String_ == null)
				cb_setCardBrand_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetCardBrand_Ljava_lang_String_));
			return cb_setCardBrand_Ljava_lang_String_;
		}

		static void n_SetCardBrand_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_cardBrand)
		{
			var __this = global::Java.Lang.Object.GetObject<SSLCTransactionInfoModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var cardBrand = JNIEnv.GetString (native_cardBrand, JniHandleOwnership.DoNotTransfer);
			__this.CardBrand = cardBrand;
		}

		/// <summary>
		/// CardBrand maps to the Java getCardBrand and setCardBrand pair through the keys below.
		/// </summary>
		public virtual unsafe string CardBrand {
			[Register ("getCardBrand", "()Ljava/lang/String;", "GetGetCardBrandHandler")]
			get {
				const string __id = "getCardBrand.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCardBrand", "(Ljava/lang/String;)V", "GetSetCardBrand_Ljava_lang_String_Handler")]
			set {
				// Key for setCardBrand taking a single java.lang.String.
				const string __id = "setCardBrand.(Ljava/lang/String;)V";
				nint native_value = JNIEnv.NewString (value);
				try {
					// Argument buffer sized 1 to match the one parameter of setCardBrand.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// CardIssuer

		static Delegate cb_getCardIssuer;
		/// <summary>
		/// Connector for getCardIssuer, with its delegate held in cb_getCardIssuer after the first
		/// request.
		/// </summary>
		static Delegate GetGetCardIssuerHandler ()
		{
			if (cb_getCardIssuer == null)
				cb_getCardIssuer = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetCardIssuer));
			return cb_getCardIssuer;
		}

		static nint n_GetCardIssuer (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<SSLCTransactionInfoModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CardIssuer);
		}

		static Delegate cb_setCardIssuer_Ljava_lang_String_;
		static Delegate GetSetCardIssuer_Ljava_lang_String_Handler ()
		{
			if (cb_setCardIssuer_Ljava_lang_String_ == null)
				cb_setCardIssuer_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetCardIssuer_Ljava_lang_String_));
			return cb_setCardIssuer_Ljava_lang_String_;
		}

		/// <summary>
		/// Handles Java calls to setCardIssuer: peer lookup, string copy, then assignment through
		/// the virtual property.
		/// </summary>
		static void n_SetCardIssuer_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_cardIssuer)
		{
			var __this = global::Java.Lang.Object.GetObject<SSLCTransactionInfoModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var cardIssuer = JNIEnv.GetString (native_cardIssuer, JniHandleOwnership.DoNotTransfer);
			__this.CardIssuer = cardIssuer;
		}

		public virtual unsafe string CardIssuer {
			[Register ("getCardIssuer", "()Ljava/lang/String;", "GetGetCardIssuerHandler")]
			get {
				const string __id = "getCardIssuer.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the getCardIssuer result and frees its local reference in one step.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCardIssuer", "(Ljava/lang/String;)V", "GetSetCardIssuer_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCardIssuer.(Ljava/lang/String;)V";
				nint native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Calls setCardIssuer on the Java object with the prepared string argument.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// CardIssuerCountry

		static Delegate cb_getCardIssuerCountry;
		/// <summary>
		/// Connector for getCardIssuerCountry; follows the same lazy caching as the other get
		/// handlers.
		/// </summary>
		static Delegate GetGetCardIssuerCountryHandler ()
		{
			if (cb_getCardIssuerCountry == null)
				cb_getCardIssuerCountry = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetCardIssuerCountry));
			return cb_getCardIssuerCountry;
		}

		/// <summary>
		/// Returns CardIssuerCountry to Java as a new local string reference, which JNI frees when
		/// this call returns.
		/// </summary>
		static nint n_GetCardIssuerCountry (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<SSLCTransactionInfoModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CardIssuerCountry);
		}

		static Delegate cb_setCardIssuerCountry_Ljava_lang_String_;
		static Delegate GetSetCardIssuerCountry_Ljava_lang_String_Handler ()
		{
			if (cb_setCardIssuerCountry_Ljava_lang_String_ == null)
				cb_setCardIssuerCountry_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetCardIssuerCountry_Ljava_lang_String_));
			return cb_setCardIssuerCountry_Ljava_lang_String_;
		}

		static void n_SetCardIssuerCountry_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_cardIssuerCountry)
		{
			var __this = global::Java.Lang.Object.GetObject<SSLCTransactionInfoModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var cardIssuerCountry = JNIEnv.GetString (native_cardIssuerCountry, JniHandleOwnership.DoNotTransfer);
			__this.CardIssuerCountry = cardIssuerCountry;
		}

		/// <summary>
		/// CardIssuerCountry is separate from CardIssuerCountryCode; each has its own Java getter
		/// and setter.
		/// </summary>
		public virtual unsafe string CardIssuerCountry {
			[Register ("getCardIssuerCountry", "()Ljava/lang/String;", "GetGetCardIssuerCountryHandler")]
			get {
				const string __id = "getCardIssuerCountry.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCardIssuerCountry", "(Ljava/lang/String;)V", "GetSetCardIssuerCountry_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCardIssuerCountry.(Ljava/lang/String;)V";
				nint native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Cleans up the Java string passed to setCardIssuerCountry.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// CardIssuerCountryCode

		static Delegate cb_getCardIssuerCountryCode;
		/// <summary>
		/// Connector for getCardIssuerCountryCode, cached in cb_getCardIssuerCountryCode.
		/// </summary>
		static Delegate GetGetCardIssuerCountryCodeHandler ()
		{
			if (cb_getCardIssuerCountryCode == null)
				cb_getCardIssuerCountryCode = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetCardIssuerCountryCode));
			return cb_getCardIssuerCountryCode;
		}

		static nint n_GetCardIssuerCountryCode (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<SSLCTransactionInfoModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CardIssuerCountryCode);
		}

		static Delegate cb_setCardIssuerCountryCode_Ljava_lang_String_;
		static Delegate GetSetCardIssuerCountryCode_Ljava_lang_String_Handler ()
		{
			if (cb_setCardIssuerCountryCode_Ljava_lang_String_ == null)
				cb_setCardIssuerCountryCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetCardIssuerCountryCode_Ljava_lang_String_));
			return cb_setCardIssuerCountryCode_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed setter path for CardIssuerCountryCode, mirroring the other n_Set
		/// methods.
		/// </summary>
		static void n_SetCardIssuerCountryCode_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_cardIssuerCountryCode)
		{
			var __this = global::Java.Lang.Object.GetObject<SSLCTransactionInfoModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var cardIssuerCountryCode = JNIEnv.GetString (native_cardIssuerCountryCode, JniHandleOwnership.DoNotTransfer);
			__this.CardIssuerCountryCode = cardIssuerCountryCode;
		}

		/// <summary>
		/// Forwards to getCardIssuerCountryCode and setCardIssuerCountryCode on the Java object.
		/// </summary>
		public virtual unsafe string CardIssuerCountryCode {
			[Register ("getCardIssuerCountryCode", "()Ljava/lang/String;", "GetGetCardIssuerCountryCodeHandler")]
			get {
				// Key: getCardIssuerCountryCode plus ()Ljava/lang/String;, no parameters and a
				// String result.
				const string __id = "getCardIssuerCountryCode.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCardIssuerCountryCode", "(Ljava/lang/String;)V", "GetSetCardIssuerCountryCode_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCardIssuerCountryCode.(Ljava/lang/String;)V";
				nint native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Void call to setCardIssuerCountryCode; any value handling happens in the
					// Java method.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// CardNo

		static Delegate cb_getCardNo;
		/// <summary>
		/// Connector for getCardNo, created on first use and kept in cb_getCardNo.
		/// </summary>
		static Delegate GetGetCardNoHandler ()
		{
			if (cb_getCardNo == null)
				cb_getCardNo = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetCardNo));
			return cb_getCardNo;
		}

		/// <summary>
		/// Java-to-managed getter path for CardNo.
		/// </summary>
		static nint n_GetCardNo (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<SSLCTransactionInfoModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CardNo);
		}

		static Delegate cb_setCardNo_Ljava_lang_String_;
		static Delegate GetSetCardNo_Ljava_lang_String_Handler ()
		{
			if (cb_setCardNo_Ljava_lang_String_ == null)
				cb_setCardNo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetCardNo_Ljava_lang_String_));
			return cb_setCardNo_Ljava_lang_String_;
		}

		static void n_SetCardNo_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_cardNo)
		{
			var __this = global::Java.Lang.Object.GetObject<SSLCTransactionInfoModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var cardNo = JNIEnv.GetString (native_cardNo, JniHandleOwnership.DoNotTransfer);
			__this.CardNo = cardNo;
		}

		/// <summary>
		/// CardNo is read and written only through the Java getCardNo and setCardNo methods; no
		/// copy is kept on the managed side.
		/// </summary>
		public virtual unsafe string CardNo {
			[Register ("getCardNo", "()Ljava/lang/String;", "GetGetCardNoHandler")]
			get {
				const string __id = "getCardNo.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCardNo", "(Ljava/lang/String;)V", "GetSetCardNo_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCardNo.(Ljava/lang/String;)V";
				// The Java copy of the value exists only for the duration of this setter, released
				// in the finally block.
				nint native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deletes the setter's local string reference.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// CardType

		static Delegate cb_getCardType;
		/// <summary>
		/// Connector for getCardType, built once.
		/// </summary>
		static Delegate GetGetCardTypeHandler ()
		{
			if (cb_getCardType == null)
				cb_getCardType = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetCardType));
			return cb_getCardType;
		}

		static nint n_GetCardType (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<SSLCTransactionInfoModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CardType);
		}

		static Delegate cb_setCardType_Ljava_lang_String_;
		static Delegate GetSetCardType_Ljava_lang_String_Handler ()
		{
			if (cb_setCardType_Ljava_lang_String_ == null)
				cb_setCardType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetCardType_Ljava_lang_String_));
			return cb_setCardType_Ljava_lang_String_;
		}

		/// <summary>
		/// Called by Java for setCardType; the argument reference is read, not owned.
		/// </summary>
		static void n_SetCardType_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_cardType)
		{
			var __this = global::Java.Lang.Object.GetObject<SSLCTransactionInfoModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var cardType = JNIEnv.GetString (native_cardType, JniHandleOwnership.DoNotTransfer);
			__this.CardType = cardType;
		}

		/// <summary>
		/// Forwards to the Java getCardType and setCardType methods.
		/// </summary>
		public virtual unsafe string CardType {
			[Register ("getCardType", "()Ljava/lang/String;", "GetGetCardTypeHandler")]
			get {
				const string __id = "getCardType.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts and releases the getCardType result reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCardType", "(Ljava/lang/String;)V", "GetSetCardType_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCardType.(Ljava/lang/String;)V";
				nint native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// CurrencyAmount

		static Delegate cb_getCurrencyAmount;
		/// <summary>
		/// Connector for getCurrencyAmount, cached in cb_getCurrencyAmount.
		/// </summary>
		static Delegate GetGetCurrencyAmountHandler ()
		{
			if (cb_getCurrencyAmount == null)
				cb_getCurrencyAmount = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetCurrencyAmount));
			return cb_getCurrencyAmount;
		}

		static nint n_GetCurrencyAmount (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<SSLCTransactionInfoModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CurrencyAmount);
		}

		static Delegate cb_setCurrencyAmount_Ljava_lang_String_;
		static Delegate GetSetCurrencyAmount_Ljava_lang_String_Handler ()
		{
			if (cb_setCurrencyAmount_Ljava_lang_String_ == null)
				cb_setCurrencyAmount_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetCurrencyAmount_Ljava_lang_String_));
			return cb_setCurrencyAmount_Ljava_lang_String_;
		}

		/// <summary>
		/// Handles Java calls to setCurrencyAmount by copying the text and assigning it to the
		/// peer's property.
		/// </summary>
		static void n_SetCurrencyAmount_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_currencyAmount)
		{
			var __this = global::Java.Lang.Object.GetObject<SSLCTransactionInfoModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var currencyAmount = JNIEnv.GetString (native_currencyAmount, JniHandleOwnership.DoNotTransfer);
			__this.CurrencyAmount = currencyAmount;
		}

		/// <summary>
		/// Like Amount, CurrencyAmount is text on both sides; nothing here checks or converts it.
		/// </summary>
		public virtual unsafe string CurrencyAmount {
			[Register ("getCurrencyAmount", "()Ljava/lang/String;", "GetGetCurrencyAmountHandler")]
			get {
				// Key: getCurrencyAmount plus the no-argument String-returning signature.
				const string __id = "getCurrencyAmount.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCurrencyAmount", "(Ljava/lang/String;)V", "GetSetCurrencyAmount_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCurrencyAmount.(Ljava/lang/String;)V";
				nint native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the local reference created for setCurrencyAmount.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// CurrencyRate

		static Delegate cb_getCurrencyRate;
		/// <summary>
		/// Connector for getCurrencyRate, created once and reused.
		/// </summary>
		static Delegate GetGetCurrencyRateHandler ()
		{
			if (cb_getCurrencyRate == null)
				cb_getCurrencyRate = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetCurrencyRate));
			return cb_getCurrencyRate;
		}

		/// <summary>
		/// Returns CurrencyRate to Java as a new string reference.
		/// </summary>
		static nint n_GetCurrencyRate (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<SSLCTransactionInfoModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CurrencyRate);
		}

		static Delegate cb_setCurrencyRate_Ljava_lang_String_;
		static Delegate GetSetCurrencyRate_Ljava_lang_String_Handler ()
		{
			if (cb_setCurrencyRate_Ljava_lang_String_ == null)
				cb_setCurrencyRate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetCurrencyRate_Ljava_lang_String_));
			return cb_setCurrencyRate_Ljava_lang_String_;
		}

		static void n_SetCurrencyRate_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_currencyRate)
		{
			var __this = global::Java.Lang.Object.GetObject<SSLCTransactionInfoModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var currencyRate = JNIEnv.GetString (native_currencyRate, JniHandleOwnership.DoNotTransfer);
			__this.CurrencyRate = currencyRate;
		}

		/// <summary>
		/// CurrencyRate is held as text; no numeric conversion is done in this class.
		/// </summary>
		public virtual unsafe string CurrencyRate {
			[Register ("getCurrencyRate", "()Ljava/lang/String;", "GetGetCurrencyRateHandler")]
			get {
				const string __id = "getCurrencyRate.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCurrencyRate", "(Ljava/lang/String;)V", "GetSetCurrencyRate_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCurrencyRate.(Ljava/lang/String;)V";
				// Builds the Java string passed to setCurrencyRate; it is freed in the finally
				// block below.
				nint native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// CurrencyType

		static Delegate cb_getCurrencyType;
		/// <summary>
		/// Connector for getCurrencyType with the usual lazy caching.
		/// </summary>
		static Delegate GetGetCurrencyTypeHandler ()
		{
			if (cb_getCurrencyType == null)
				cb_getCurrencyType = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetCurrencyType));
			return cb_getCurrencyType;
		}

		static nint n_GetCurrencyType (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<SSLCTransactionInfoModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CurrencyType);
		}

		static Delegate cb_setCurrencyType_Ljava_lang_String_;
		static Delegate GetSetCurrencyType_Ljava_lang_String_Handler ()
		{
			if (cb_setCurrencyType_Ljava_lang_String_ == null)
				cb_setCurrencyType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetCurrencyType_Ljava_lang_String_));
			return cb_setCurrencyType_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed setter path for CurrencyType.
		/// </summary>
		static void n_SetCurrencyType_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_currencyType)
		{
			var __this = global::Java.Lang.Object.GetObject<SSLCTransactionInfoModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var currencyType = JNIEnv.GetString (native_currencyType, JniHandleOwnership.DoNotTransfer);
			__this.CurrencyType = currencyType;
		}

		/// <summary>
		/// Forwards to getCurrencyType and setCurrencyType on the Java object.
		/// </summary>
		public virtual unsafe string CurrencyType {
			[Register ("getCurrencyType", "()Ljava/lang/String;", "GetGetCurrencyTypeHandler")]
			get {
				const string __id = "getCurrencyType.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCurrencyType", "(Ljava/lang/String;)V", "GetSetCurrencyType_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCurrencyType.(Ljava/lang/String;)V";
				nint native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Void call to setCurrencyType with the single String argument.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// GwVersion

		static Delegate cb_getGwVersion;
		/// <summary>
		/// Connector for getGwVersion, cached in cb_getGwVersion.
		/// </summary>
		static Delegate GetGetGwVersionHandler ()
		{
			if (cb_getGwVersion == null)
				cb_getGwVersion = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetGwVersion));
			return cb_getGwVersion;
		}

		/// <summary>
		/// Returns GwVersion to Java; an override in a subclass supplies the value when present.
		/// </summary>
		static nint n_GetGwVersion (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<SSLCTransactionInfoModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GwVersion);
		}

		static Delegate cb_setGwVersion_Ljava_lang_String_;
		static Delegate GetSetGwVersion_Ljava_lang_String_Handler ()
		{
			if (cb_setGwVersion_Ljava_lang_String_ == null)
				cb_setGwVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetGwVersion_Ljava_lang_String_));
			return cb_setGwVersion_Ljava_lang_String_;
		}

		static void n_SetGwVersion_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_gwVersion)
		{
			var __this = global::Java.Lang.Object.GetObject<SSLCTransactionInfoModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var gwVersion = JNIEnv.GetString (native_gwVersion, JniHandleOwnership.DoNotTransfer);
			__this.GwVersion = gwVersion;
		}

		/// <summary>
		/// Maps to the Java getGwVersion and setGwVersion methods.
		/// </summary>
		public virtual unsafe string GwVersion {
			[Register ("getGwVersion", "()Ljava/lang/String;", "GetGetGwVersionHandler")]
			get {
				const string __id = "getGwVersion.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts and frees the getGwVersion result.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setGwVersion", "(Ljava/lang/String;)V", "GetSetGwVersion_Ljava_lang_String_Handler")]
			set {
				const string __id = "setGwVersion.(Ljava/lang/String;)V";
				nint native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// RiskLevel

		static Delegate cb_getRiskLevel;
		/// <summary>
		/// Connector for getRiskLevel, built once.
		/// </summary>
		static Delegate GetGetRiskLevelHandler ()
		{
			if (cb_getRiskLevel == null)
				cb_getRiskLevel = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetRiskLevel));
			return cb_getRiskLevel;
		}

		static nint n_GetRiskLevel (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<SSLCTransactionInfoModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RiskLevel);
		}

		static Delegate cb_setRiskLevel_Ljava_lang_String_;
		static Delegate GetSetRiskLevel_Ljava_lang_String_Handler ()
		{
			if (cb_setRiskLevel_Ljava_lang_String_ == null)
				cb_setRiskLevel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetRiskLevel_Ljava_lang_String_));
			return cb_setRiskLevel_Ljava_lang_String_;
		}

		/// <summary>
		/// Handles Java calls to setRiskLevel.
		/// </summary>
		static void n_SetRiskLevel_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_riskLevel)
		{
			var __this = global::Java.Lang.Object.GetObject<SSLCTransactionInfoModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var riskLevel = JNIEnv.GetString (native_riskLevel, JniHandleOwnership.DoNotTransfer);
			__this.RiskLevel = riskLevel;
		}

		/// <summary>
		/// RiskLevel is a string, not a number or enum, on both sides of the bridge.
		/// </summary>
		public virtual unsafe string RiskLevel {
			[Register ("getRiskLevel", "()Ljava/lang/String;", "GetGetRiskLevelHandler")]
			get {
				const string __id = "getRiskLevel.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setRiskLevel", "(Ljava/lang/String;)V", "GetSetRiskLevel_Ljava_lang_String_Handler")]
			set {
				const string __id = "setRiskLevel.(Ljava/lang/String;)V";
				nint native_value = JNIEnv.NewString (value);
				// The try starts right after the reference is made, so the finally block covers
				// every path that follows.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deletes the local reference made for setRiskLevel.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// RiskTitle

		static Delegate cb_getRiskTitle;
		/// <summary>
		/// Connector for getRiskTitle, cached after first use.
		/// </summary>
		static Delegate GetGetRiskTitleHandler ()
		{
			if (cb_getRiskTitle == null)
				cb_getRiskTitle = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetRiskTitle));
			return cb_getRiskTitle;
		}

		/// <summary>
		/// Returns RiskTitle to Java as a new string reference.
		/// </summary>
		static nint n_GetRiskTitle (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<SSLCTransactionInfoModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RiskTitle);
		}

		static Delegate cb_setRiskTitle_Ljava_lang_String_;
		static Delegate GetSetRiskTitle_Ljava_lang_String_Handler ()
		{
			if (cb_setRiskTitle_Ljava_lang_String_ == null)
				cb_setRiskTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetRiskTitle_Ljava_lang_String_));
			return cb_setRiskTitle_Ljava_lang_String_;
		}

		static void n_SetRiskTitle_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_riskTitle)
		{
			var __this = global::Java.Lang.Object.GetObject<SSLCTransactionInfoModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var riskTitle = JNIEnv.GetString (native_riskTitle, JniHandleOwnership.DoNotTransfer);
			__this.RiskTitle = riskTitle;
		}

		/// <summary>
		/// Forwards to getRiskTitle and setRiskTitle on the Java object.
		/// </summary>
		public virtual unsafe string RiskTitle {
			[Register ("getRiskTitle", "()Ljava/lang/String;", "GetGetRiskTitleHandler")]
			get {
				const string __id = "getRiskTitle.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setRiskTitle", "(Ljava/lang/String;)V", "GetSetRiskTitle_Ljava_lang_String_Handler")]
			set {
				// Key: setRiskTitle with one String parameter and void result.
				const string __id = "setRiskTitle.(Ljava/lang/String;)V";
				nint native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Sessionkey

		static Delegate cb_getSessionkey;
		/// <summary>
		/// Connector for getSessionkey; the lowercase k matches the Java method name getSessionkey
		/// exactly, as the lookup requires.
		/// </summary>
		static Delegate GetGetSessionkeyHandler ()
		{
			if (cb_getSessionkey == null)
				cb_getSessionkey = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetSessionkey));
			return cb_getSessionkey;
		}

		static nint n_GetSessionkey (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<SSLCTransactionInfoModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Sessionkey);
		}

		static Delegate cb_setSessionkey_Ljava_lang_String_;
		static Delegate GetSetSessionkey_Ljava_lang_String_Handler ()
		{
			if (cb_setSessionkey_Ljava_lang_String_ == null)
				cb_setSessionkey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetSessionkey_Ljava_lang_String_));
			return cb_setSessionkey_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed setter path for Sessionkey.
		/// </summary>
		static void n_SetSessionkey_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_sessionkey)
		{
			var __this = global::Java.Lang.Object.GetObject<SSLCTransactionInfoModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var sessionkey = JNIEnv.GetString (native_sessionkey, JniHandleOwnership.DoNotTransfer);
			__this.Sessionkey = sessionkey;
		}

		/// <summary>
		/// Maps to getSessionkey and setSessionkey; changing the case here without the Java side
		/// would break the method lookup.
		/// </summary>
		public virtual unsafe string Sessionkey {
			[Register ("getSessionkey", "()Ljava/lang/String;", "GetGetSessionkeyHandler")]
			get {
				const string __id = "getSessionkey.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSessionkey", "(Ljava/lang/String;)V", "GetSetSessionkey_Ljava_lang_String_Handler")]
			set {
				const string __id = "setSessionkey.(Ljava/lang/String;)V";
				// Creates the Java string for setSessionkey, released after the call.
				nint native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Status

		static Delegate cb_getStatus;
		/// <summary>
		/// Connector for getStatus, lazily built and cached.
		/// </summary>
		static Delegate GetGetStatusHandler ()
		{
			if (cb_getStatus == null)
				cb_getStatus = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetStatus));
			return cb_getStatus;
		}

		/// <summary>
		/// Returns Status to Java as a new string reference.
		/// </summary>
		static nint n_GetStatus (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<SSLCTransactionInfoModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Status);
		}

		static Delegate cb_setStatus_Ljava_lang_String_;
		static Delegate GetSetStatus_Ljava_lang_String_Handler ()
		{
			if (cb_setStatus_Ljava_lang_String_ == null)
				cb_setStatus_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetStatus_Ljava_lang_String_));
			return cb_setStatus_Ljava_lang_String_;
		}

		static void n_SetStatus_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_status)
		{
			var __this = global::Java.Lang.Object.GetObject<SSLCTransactionInfoModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var status = JNIEnv.GetString (native_status, JniHandleOwnership.DoNotTransfer);
			__this.Status = status;
		}

		/// <summary>
		/// Status is a free-form string here; this class imposes no set of allowed values.
		/// </summary>
		public virtual unsafe string Status {
			[Register ("getStatus", "()Ljava/lang/String;", "GetGetStatusHandler")]
			get {
				const string __id = "getStatus.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setStatus", "(Ljava/lang/String;)V", "GetSetStatus_Ljava_lang_String_Handler")]
			set {
				// Key: setStatus with a single String parameter.
				const string __id = "setStatus.(Ljava/lang/String;)V";
				nint native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the setter's local reference.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// StoreAmount

		static Delegate cb_getStoreAmount;
		/// <summary>
		/// Connector for getStoreAmount, created once.
		/// </summary>
		static Delegate GetGetStoreAmountHandler ()
		{
			if (cb_getStoreAmount == null)
				cb_getStoreAmount = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetStoreAmount));
			return cb_getStoreAmount;
		}

		static nint n_GetStoreAmount (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<SSLCTransactionInfoModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.StoreAmount);
		}

		static Delegate cb_setStoreAmount_Ljava_lang_String_;
		static Delegate GetSetStoreAmount_Ljava_lang_String_Handler ()
		{
			if (cb_setStoreAmount_Ljava_lang_String_ == null)
				cb_setStoreAmount_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetStoreAmount_Ljava_lang_String_));
			return cb_setStoreAmount_Ljava_lang_String_;
		}

		/// <summary>
		/// Handles Java calls to setStoreAmount.
		/// </summary>
		static void n_SetStoreAmount_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_storeAmount)
		{
			var __this = global::Java.Lang.Object.GetObject<SSLCTransactionInfoModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var storeAmount = JNIEnv.GetString (native_storeAmount, JniHandleOwnership.DoNotTransfer);
			__this.StoreAmount = storeAmount;
		}

		/// <summary>
		/// StoreAmount is text, like the other amount properties, and is forwarded unchanged.
		/// </summary>
		public virtual unsafe string StoreAmount {
			[Register ("getStoreAmount", "()Ljava/lang/String;", "GetGetStoreAmountHandler")]
			get {
				const string __id = "getStoreAmount.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts and releases the getStoreAmount result.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setStoreAmount", "(Ljava/lang/String;)V", "GetSetStoreAmount_Ljava_lang_String_Handler")]
			set {
				const string __id = "setStoreAmount.(Ljava/lang/String;)V";
				nint native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// TranDate

		static Delegate cb_getTranDate;
		/// <summary>
		/// Connector for getTranDate, cached in cb_getTranDate.
		/// </summary>
		static Delegate GetGetTranDateHandler ()
		{
			if (cb_getTranDate == null)
				cb_getTranDate = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetTranDate));
			return cb_getTranDate;
		}

		/// <summary>
		/// Returns TranDate to Java as a new string reference.
		/// </summary>
		static nint n_GetTranDate (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<SSLCTransactionInfoModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TranDate);
		}

		static Delegate cb_setTranDate_Ljava_lang_String_;
		static Delegate GetSetTranDate_Ljava_lang_String_Handler ()
		{
			if (cb_setTranDate_Ljava_lang_String_ == null)
				cb_setTranDate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetTranDate_Ljava_lang_String_));
			return cb_setTranDate_Ljava_lang_String_;
		}

		static void n_SetTranDate_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_tranDate)
		{
			var __this = global::Java.Lang.Object.GetObject<SSLCTransactionInfoModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var tranDate = JNIEnv.GetString (native_tranDate, JniHandleOwnership.DoNotTransfer);
			__this.TranDate = tranDate;
		}

		/// <summary>
		/// TranDate is carried as a string; no date parsing or formatting happens in this class.
		/// </summary>
		public virtual unsafe string TranDate {
			[Register ("getTranDate", "()Ljava/lang/String;", "GetGetTranDateHandler")]
			get {
				const string __id = "getTranDate.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setTranDate", "(Ljava/lang/String;)V", "GetSetTranDate_Ljava_lang_String_Handler")]
			set {
				const string __id = "setTranDate.(Ljava/lang/String;)V";
				// Java string for setTranDate, released in the finally block.
				nint native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// TranId

		static Delegate cb_getTranId;
		/// <summary>
		/// Connector for getTranId, built once.
		/// </summary>
		static Delegate GetGetTranIdHandler ()
		{
			if (cb_getTranId == null)
				cb_getTranId = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetTranId));
			return cb_getTranId;
		}

		static nint n_GetTranId (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<SSLCTransactionInfoModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TranId);
		}

		static Delegate cb_setTranId_Ljava_lang_String_;
		static Delegate GetSetTranId_Ljava_lang_String_Handler ()
		{
			if (cb_setTranId_Ljava_lang_String_ == null)
				cb_setTranId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetTranId_Ljava_lang_String_));
			return cb_setTranId_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed setter path for TranId.
		/// </summary>
		static void n_SetTranId_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_tranId)
		{
			var __this = global::Java.Lang.Object.GetObject<SSLCTransactionInfoModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var tranId = JNIEnv.GetString (native_tranId, JniHandleOwnership.DoNotTransfer);
			__this.TranId = tranId;
		}

		/// <summary>
		/// TranId is independent of BankTranId; each reads its own Java getter.
		/// </summary>
		public virtual unsafe string TranId {
			[Register ("getTranId", "()Ljava/lang/String;", "GetGetTranIdHandler")]
			get {
				const string __id = "getTranId.()Ljava/lang/String;";
				// No-argument virtual call to getTranId; the local reference is consumed on the
				// next line.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setTranId", "(Ljava/lang/String;)V", "GetSetTranId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setTranId.(Ljava/lang/String;)V";
				nint native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// ValId

		static Delegate cb_getValId;
		/// <summary>
		/// Connector for getValId, lazily created.
		/// </summary>
		static Delegate GetGetValIdHandler ()
		{
			if (cb_getValId == null)
				cb_getValId = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetValId));
			return cb_getValId;
		}

		/// <summary>
		/// Returns ValId to Java, from an override when a subclass has one.
		/// </summary>
		static nint n_GetValId (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<SSLCTransactionInfoModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ValId);
		}

		static Delegate cb_setValId_Ljava_lang_String_;
		static Delegate GetSetValId_Ljava_lang_String_Handler ()
		{
			if (cb_setValId_Ljava_lang_String_ == null)
				cb_setValId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetValId_Ljava_lang_String_));
			return cb_setValId_Ljava_lang_String_;
		}

		static void n_SetValId_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_valId)
		{
			var __this = global::Java.Lang.Object.GetObject<SSLCTransactionInfoModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var valId = JNIEnv.GetString (native_valId, JniHandleOwnership.DoNotTransfer);
			__this.ValId = valId;
		}

		/// <summary>
		/// Forwards to getValId and setValId on the Java object.
		/// </summary>
		public virtual unsafe string ValId {
			[Register ("getValId", "()Ljava/lang/String;", "GetGetValIdHandler")]
			get {
				const string __id = "getValId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setValId", "(Ljava/lang/String;)V", "GetSetValId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setValId.(Ljava/lang/String;)V";
				nint native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deletes the local reference created for setValId.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// ValidatedOn

		static Delegate cb_getValidatedOn;
		/// <summary>
		/// Connector for getValidatedOn, cached after first use.
		/// </summary>
		static Delegate GetGetValidatedOnHandler ()
		{
			if (cb_getValidatedOn == null)
				cb_getValidatedOn = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetValidatedOn));
			return cb_getValidatedOn;
		}

		static nint n_GetValidatedOn (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<SSLCTransactionInfoModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ValidatedOn);
		}

		static Delegate cb_setValidatedOn_Ljava_lang_String_;
		static Delegate GetSetValidatedOn_Ljava_lang_String_Handler ()
		{
			if (cb_setValidatedOn_Ljava_lang_String_ == null)
				cb_setValidatedOn_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetValidatedOn_Ljava_lang_String_));
			return cb_setValidatedOn_Ljava_lang_String_;
		}

		/// <summary>
		/// Handles Java calls to setValidatedOn.
		/// </summary>
		static void n_SetValidatedOn_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_validatedOn)
		{
			var __this = global::Java.Lang.Object.GetObject<SSLCTransactionInfoModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var validatedOn = JNIEnv.GetString (native_validatedOn, JniHandleOwnership.DoNotTransfer);
			__this.ValidatedOn = validatedOn;
		}

		/// <summary>
		/// ValidatedOn is passed through as text, with no conversion to a date type.
		/// </summary>
		public virtual unsafe string ValidatedOn {
			[Register ("getValidatedOn", "()Ljava/lang/String;", "GetGetValidatedOnHandler")]
			get {
				const string __id = "getValidatedOn.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setValidatedOn", "(Ljava/lang/String;)V", "GetSetValidatedOn_Ljava_lang_String_Handler")]
			set {
				// Key: setValidatedOn with one String parameter and a void result.
				const string __id = "setValidatedOn.(Ljava/lang/String;)V";
				nint native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// ValueA

		static Delegate cb_getValueA;
		/// <summary>
		/// Connector for getValueA, created once and reused.
		/// </summary>
		static Delegate GetGetValueAHandler ()
		{
			if (cb_getValueA == null)
				cb_getValueA = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetValueA));
			return cb_getValueA;
		}

		/// <summary>
		/// Returns ValueA to Java as a new string reference.
		/// </summary>
		static nint n_GetValueA (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<SSLCTransactionInfoModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ValueA);
		}

		static Delegate cb_setValueA_Ljava_lang_String_;
		static Delegate GetSetValueA_Ljava_lang_String_Handler ()
		{
			if (cb_setValueA_Ljava_lang_String_ == null)
				cb_setValueA_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetValueA_Ljava_lang_String_));
			return cb_setValueA_Ljava_lang_String_;
		}

		static void n_SetValueA_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_valueA)
		{
			var __this = global::Java.Lang.Object.GetObject<SSLCTransactionInfoModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var valueA = JNIEnv.GetString (native_valueA, JniHandleOwnership.DoNotTransfer);
			__this.ValueA = valueA;
		}

		/// <summary>
		/// ValueA through ValueD are four separate string properties, each forwarding to its own
		/// Java getter and setter.
		/// </summary>
		public virtual unsafe string ValueA {
			[Register ("getValueA", "()Ljava/lang/String;", "GetGetValueAHandler")]
			get {
				const string __id = "getValueA.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setValueA", "(Ljava/lang/String;)V", "GetSetValueA_Ljava_lang_String_Handler")]
			set {
				const string __id = "setValueA.(Ljava/lang/String;)V";
				// Java string for setValueA, owned here until the finally block frees it.
				nint native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// ValueB

		static Delegate cb_getValueB;
		/// <summary>
		/// Connector for getValueB, cached in cb_getValueB.
		/// </summary>
		static Delegate GetGetValueBHandler ()
		{
			if (cb_getValueB == null)
				cb_getValueB = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetValueB));
			return cb_getValueB;
		}

		static nint n_GetValueB (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<SSLCTransactionInfoModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ValueB);
		}

		static Delegate cb_setValueB_Ljava_lang_String_;
		static Delegate GetSetValueB_Ljava_lang_String_Handler ()
		{
			if (cb_setValueB_Ljava_lang_String_ == null)
				cb_setValueB_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetValueB_Ljava_lang_String_));
			return cb_setValueB_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed setter path for ValueB.
		/// </summary>
		static void n_SetValueB_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_valueB)
		{
			var __this = global::Java.Lang.Object.GetObject<SSLCTransactionInfoModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var valueB = JNIEnv.GetString (native_valueB, JniHandleOwnership.DoNotTransfer);
			__this.ValueB = valueB;
		}

		/// <summary>
		/// Forwards to getValueB and setValueB on the Java object.
		/// </summary>
		public virtual unsafe string ValueB {
			[Register ("getValueB", "()Ljava/lang/String;", "GetGetValueBHandler")]
			get {
				const string __id = "getValueB.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setValueB", "(Ljava/lang/String;)V", "GetSetValueB_Ljava_lang_String_Handler")]
			set {
				const string __id = "setValueB.(Ljava/lang/String;)V";
				nint native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Void call to setValueB with the single prepared argument.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// ValueC

		static Delegate cb_getValueC;
		/// <summary>
		/// Connector for getValueC, lazily built.
		/// </summary>
		static Delegate GetGetValueCHandler ()
		{
			if (cb_getValueC == null)
				cb_getValueC = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetValueC));
			return cb_getValueC;
		}

		/// <summary>
		/// Returns ValueC to Java as a new string reference.
		/// </summary>
		static nint n_GetValueC (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<SSLCTransactionInfoModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ValueC);
		}

		static Delegate cb_setValueC_Ljava_lang_String_;
		static Delegate GetSetValueC_Ljava_lang_String_Handler ()
		{
			if (cb_setValueC_Ljava_lang_String_ == null)
				cb_setValueC_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetValueC_Ljava_lang_String_));
			return cb_setValueC_Ljava_lang_String_;
		}

		static void n_SetValueC_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_valueC)
		{
			var __this = global::Java.Lang.Object.GetObject<SSLCTransactionInfoModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var valueC = JNIEnv.GetString (native_valueC, JniHandleOwnership.DoNotTransfer);
			__this.ValueC = valueC;
		}

		/// <summary>
		/// Forwards to getValueC and setValueC on the Java object.
		/// </summary>
		public virtual unsafe string ValueC {
			[Register ("getValueC", "()Ljava/lang/String;", "GetGetValueCHandler")]
			get {
				const string __id = "getValueC.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the getValueC result and releases its local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setValueC", "(Ljava/lang/String;)V", "GetSetValueC_Ljava_lang_String_Handler")]
			set {
				const string __id = "setValueC.(Ljava/lang/String;)V";
				nint native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// ValueD

		static Delegate cb_getValueD;
		/// <summary>
		/// Connector for getValueD, built on first request.
		/// </summary>
		static Delegate GetGetValueDHandler ()
		{
			if (cb_getValueD == null)
				cb_getValueD = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetValueD));
			return cb_getValueD;
		}

		/// <summary>
		/// Java-to-managed getter path for ValueD, the last of the accessor pairs.
		/// </summary>
		static nint n_GetValueD (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<SSLCTransactionInfoModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ValueD);
		}

		static Delegate cb_setValueD_Ljava_lang_String_;
		static Delegate GetSetValueD_Ljava_lang_String_Handler ()
		{
			if (cb_setValueD_Ljava_lang_String_ == null)
				cb_setValueD_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetValueD_Ljava_lang_String_));
			return cb_setValueD_Ljava_lang_String_;
		}

		/// <summary>
		/// Handles Java calls to setValueD: peer lookup, string copy without ownership, then
		/// assignment.
		/// </summary>
		static void n_SetValueD_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_valueD)
		{
			var __this = global::Java.Lang.Object.GetObject<SSLCTransactionInfoModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var valueD = JNIEnv.GetString (native_valueD, JniHandleOwnership.DoNotTransfer);
			__this.ValueD = valueD;
		}

		/// <summary>
		/// Forwards to getValueD and setValueD; like every property above, it keeps no managed copy
		/// of the value.
		/// </summary>
		public virtual unsafe string ValueD {
			[Register ("getValueD", "()Ljava/lang/String;", "GetGetValueDHandler")]
			get {
				const string __id = "getValueD.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setValueD", "(Ljava/lang/String;)V", "GetSetValueD_Ljava_lang_String_Handler")]
			set {
				// Key: setValueD with one String parameter and a void result.
				const string __id = "setValueD.(Ljava/lang/String;)V";
				nint native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the setValueD argument reference on both the normal and the exception
					// path.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
