/*
 * Lets managed code create and use a Java customer-record object. Each property get or set and
 * each Add call goes through the JNI member table in _members to the Java method named in its
 * Register attribute. The reverse path runs through the static handler and n_ callback pairs: when
 * Java code calls one of these methods on an object whose managed type overrides it, the callback
 * finds the managed wrapper, converts the JNI arguments, and calls the virtual member. Each string
 * crosses as a temporary JNI local reference that is deleted in a finally block, and references
 * Java returns are taken over with TransferLocalRef.
 */
using Android.Runtime;
using System;
using Java.Interop;
namespace Com.Quavono.Renroviklibrary.Model.Initializer {
	/// <summary>
	/// DoNotGenerateAcw=true binds this type to the existing Java class at that path, so no new
	/// Java wrapper class is emitted for it; the JNI name must match the Java class exactly or the
	/// class lookup fails at run time.
	/// </summary>
	[Register ("com/quavono/renroviklibrary/model/initializer/SSLCCustomerInfoInitializer", DoNotGenerateAcw=true)]
	public class SSLCCustomerInfoInitializer : Java.Lang.Object {
		/// <summary>
		/// One member table shared by every instance. It resolves the Java class once and caches
		/// method IDs keyed by the "name.signature" strings used below, and the typeof argument
		/// ties that Java class to this managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavono/renroviklibrary/model/initializer/SSLCCustomerInfoInitializer", typeof (SSLCCustomerInfoInitializer));
		/// <summary>
		/// Raw JNI handle of the bound Java class, taken from the shared table; `new` hides the
		/// inherited member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this class's member table, so base-class calls resolve
		/// against this Java class rather than a parent's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Tells the base class which Java class this wrapper binds, taken from the same table as
		/// class_ref, so the two always agree.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type paired with the bound Java class. The base compares the runtime type
		/// against it to tell a plain wrapper from a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer decides whether
		/// the new wrapper takes ownership of javaReference or leaves it with the caller.
		/// </summary>
		protected SSLCCustomerInfoInitializer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Binds to the Java constructor taking seven Strings. Address2, fax and state are not
		/// among them; they are set later through the setters or the Add methods.
		/// </summary>
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe SSLCCustomerInfoInitializer (string? customerName, string? customerEmail, string? customerAddress1, string? customerCity, string? customerPostCode, string? customerCountry, string? customerPhone) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already attached (for example when Java
			// itself created the object and is activating its managed side), so building a second
			// Java object here would leave one of them unattached.
			if (Handle != IntPtr.Zero)
				return;

			// Each string becomes a separate JNI local reference. All seven are created before the
			// try block, and each is released in the finally block below.
			IntPtr native_customerName = JNIEnv.NewString (customerName);
			IntPtr native_customerEmail = JNIEnv.NewString (customerEmail);
			IntPtr native_customerAddress1 = JNIEnv.NewString (customerAddress1);
			IntPtr native_customerCity = JNIEnv.NewString (customerCity);
			IntPtr native_customerPostCode = JNIEnv.NewString (customerPostCode);
			IntPtr native_customerCountry = JNIEnv.NewString (customerCountry);
			IntPtr native_customerPhone = JNIEnv.NewString (customerPhone);
			try {
				// Seven slots on the stack, filled in the constructor's parameter order: 0 name, 1
				// email, 2 address1, 3 city, 4 post code, 5 country, 6 phone. Reordering these
				// silently puts values into the wrong Java fields, because every slot has the same
				// String type.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (native_customerName);
				__args [1] = new JniArgumentValue (native_customerEmail);
				__args [2] = new JniArgumentValue (native_customerAddress1);
				__args [3] = new JniArgumentValue (native_customerCity);
				__args [4] = new JniArgumentValue (native_customerPostCode);
				__args [5] = new JniArgumentValue (native_customerCountry);
				__args [6] = new JniArgumentValue (native_customerPhone);
				// Passing this.GetType() rather than the declared type lets a managed subclass get
				// its own Java peer type. The signature string must match the Register attribute
				// above.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this.GetType (), __args);
				// The wrapper takes over the returned local reference before FinishCreateInstance
				// receives `this`, so the object is already bound to this instance when the second
				// step runs.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Runs whether creation succeeds or throws. Deleting a local reference drops only
				// this call's handle to the string; anything the Java constructor stored stays
				// reachable from the Java object.
				JNIEnv.DeleteLocalRef (native_customerName);
				JNIEnv.DeleteLocalRef (native_customerEmail);
				JNIEnv.DeleteLocalRef (native_customerAddress1);
				JNIEnv.DeleteLocalRef (native_customerCity);
				JNIEnv.DeleteLocalRef (native_customerPostCode);
				JNIEnv.DeleteLocalRef (native_customerCountry);
				JNIEnv.DeleteLocalRef (native_customerPhone);
			}
		}

		/// <summary>
		/// Cached callback delegate, built on first request and reused for every later
		/// registration.
		/// </summary>
		static Delegate? cb_getCustomerAddress1;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the getter's Register attribute. The runtime looks it up by
		/// that name when it registers native methods for a Java type derived from this class, so
		/// renaming it breaks the binding without a compile error.
		/// </summary>
		static Delegate GetGetCustomerAddress1Handler ()
		{
			// Lazy creation: the delegate is built once, and later calls return the stored one.
			// The cast fixes the JNI shape: env pointer, this pointer, object result.
			if (cb_getCustomerAddress1 == null)
				cb_getCustomerAddress1 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCustomerAddress1);
			return cb_getCustomerAddress1;
		}

		/// <summary>
		/// Entry point when Java calls getCustomerAddress1 on a managed-backed object. It finds the
		/// managed wrapper and reads the virtual property, so a C# override supplies the value Java
		/// sees.
		/// </summary>
		static IntPtr n_GetCustomerAddress1 (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the JNI call frame; the wrapper must
			// not delete it. The `!` asserts the lookup found a wrapper.
			var __this = global::Java.Lang.Object.GetObject<Com.Quavono.Renroviklibrary.Model.Initializer.SSLCCustomerInfoInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The result goes back to Java as a new local reference, which the JNI return then
			// hands to the Java caller.
			return JNIEnv.NewString (__this.CustomerAddress1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setter callback, built at most once by the handler below.
		/// </summary>
		static Delegate? cb_setCustomerAddress1_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the setter's Register attribute; the cast gives the shape env, this,
		/// one object argument, no result.
		/// </summary>
		static Delegate GetSetCustomerAddress1_Ljava_lang_String_Handler ()
		{
			if (cb_setCustomerAddress1_Ljava_lang_String_ == null)
				cb_setCustomerAddress1_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCustomerAddress1_Ljava_lang_String_);
			return cb_setCustomerAddress1_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for setCustomerAddress1: the incoming string is converted and
		/// assigned through the virtual property, so overrides see the write.
		/// </summary>
		static void n_SetCustomerAddress1_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_customerAddress1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Quavono.Renroviklibrary.Model.Initializer.SSLCCustomerInfoInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer reads the Java string without deleting the caller's reference, which
			// stays owned by the JNI frame.
			string? customerAddress1 = JNIEnv.GetString (native_customerAddress1, JniHandleOwnership.DoNotTransfer);
			__this.CustomerAddress1 = customerAddress1;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCCustomerInfoInitializer']/method[@name='getCustomerAddress1' and count(parameter)=0]"
		public unsafe virtual string? CustomerAddress1 {
			// The getter and setter each register a different Java method, so one C# property
			// covers both getCustomerAddress1 and setCustomerAddress1.
			[Register ("getCustomerAddress1", "()Ljava/lang/String;", "GetGetCustomerAddress1Handler")]
			get {
				// Key of the form "name.signature"; the member table uses it to look up and cache
				// the Java method ID, so it must match the Register signature.
				const string __id = "getCustomerAddress1.()Ljava/lang/String;";
				// No arguments, so null is passed instead of an argument array. The call returns a
				// local reference to the Java String.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString convert the Java String and release the returned
				// local reference in the same step.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Setter half of the pair; the signature takes one String and returns void.
			[Register ("setCustomerAddress1", "(Ljava/lang/String;)V", "GetSetCustomerAddress1_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCustomerAddress1.(Ljava/lang/String;)V";
				// The value is turned into a temporary Java String before the call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// A virtual call, so a Java subclass override of setCustomerAddress1 is the
					// one that runs.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Freed even if the Java call throws; the Java object keeps its own reference
					// if it stored the string.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the address-2 getter callback, filled on first use.
		/// </summary>
		static Delegate? cb_getCustomerAddress2;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by name from the Register attribute on CustomerAddress2's getter.
		/// </summary>
		static Delegate GetGetCustomerAddress2Handler ()
		{
			if (cb_getCustomerAddress2 == null)
				cb_getCustomerAddress2 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCustomerAddress2);
			return cb_getCustomerAddress2;
		}

		/// <summary>
		/// Java calling getCustomerAddress2 reaches the managed property here, so a C# override
		/// decides the value.
		/// </summary>
		static IntPtr n_GetCustomerAddress2 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Quavono.Renroviklibrary.Model.Initializer.SSLCCustomerInfoInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.CustomerAddress2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the address-2 setter callback.
		/// </summary>
		static Delegate? cb_setCustomerAddress2_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCustomerAddress2_Ljava_lang_String_Handler ()
		{
			if (cb_setCustomerAddress2_Ljava_lang_String_ == null)
				cb_setCustomerAddress2_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCustomerAddress2_Ljava_lang_String_);
			return cb_setCustomerAddress2_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java argument and writes it through the virtual CustomerAddress2 setter;
		/// the caller keeps its reference.
		/// </summary>
		static void n_SetCustomerAddress2_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_customerAddress2)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Quavono.Renroviklibrary.Model.Initializer.SSLCCustomerInfoInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? customerAddress2 = JNIEnv.GetString (native_customerAddress2, JniHandleOwnership.DoNotTransfer);
			__this.CustomerAddress2 = customerAddress2;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCCustomerInfoInitializer']/method[@name='getCustomerAddress2' and count(parameter)=0]"
		public unsafe virtual string? CustomerAddress2 {
			// Address2 can also be set through AddAddress2 further down, which calls a different
			// Java method.
			[Register ("getCustomerAddress2", "()Ljava/lang/String;", "GetGetCustomerAddress2Handler")]
			get {
				const string __id = "getCustomerAddress2.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Releases the returned local reference while converting it to a managed string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCustomerAddress2", "(Ljava/lang/String;)V", "GetSetCustomerAddress2_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCustomerAddress2.(Ljava/lang/String;)V";
				// Same temporary-reference pattern as the other setters: created here, deleted in
				// finally.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the city getter callback.
		/// </summary>
		static Delegate? cb_getCustomerCity;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by CustomerCity's getter registration.
		/// </summary>
		static Delegate GetGetCustomerCityHandler ()
		{
			if (cb_getCustomerCity == null)
				cb_getCustomerCity = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCustomerCity);
			return cb_getCustomerCity;
		}

		/// <summary>
		/// Managed value of CustomerCity returned to a Java caller as a fresh local String
		/// reference.
		/// </summary>
		static IntPtr n_GetCustomerCity (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Quavono.Renroviklibrary.Model.Initializer.SSLCCustomerInfoInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.CustomerCity);
		}
#pragma warning restore 0169

		static Delegate? cb_setCustomerCity_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by CustomerCity's setter registration.
		/// </summary>
		static Delegate GetSetCustomerCity_Ljava_lang_String_Handler ()
		{
			if (cb_setCustomerCity_Ljava_lang_String_ == null)
				cb_setCustomerCity_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCustomerCity_Ljava_lang_String_);
			return cb_setCustomerCity_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed write of the city value through the virtual property.
		/// </summary>
		static void n_SetCustomerCity_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_customerCity)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Quavono.Renroviklibrary.Model.Initializer.SSLCCustomerInfoInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? customerCity = JNIEnv.GetString (native_customerCity, JniHandleOwnership.DoNotTransfer);
			__this.CustomerCity = customerCity;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCCustomerInfoInitializer']/method[@name='getCustomerCity' and count(parameter)=0]"
		public unsafe virtual string? CustomerCity {
			// City is argument index 3 of the seven-String constructor; this property reads or
			// replaces it afterwards.
			[Register ("getCustomerCity", "()Ljava/lang/String;", "GetGetCustomerCityHandler")]
			get {
				const string __id = "getCustomerCity.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCustomerCity", "(Ljava/lang/String;)V", "GetSetCustomerCity_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCustomerCity.(Ljava/lang/String;)V";
				// Temporary Java String for the single setter argument.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the country getter callback.
		/// </summary>
		static Delegate? cb_getCustomerCountry;
#pragma warning disable 0169
		static Delegate GetGetCustomerCountryHandler ()
		{
			if (cb_getCustomerCountry == null)
				cb_getCustomerCountry = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCustomerCountry);
			return cb_getCustomerCountry;
		}

		/// <summary>
		/// Reads CustomerCountry on the managed wrapper found for the Java receiver and hands Java
		/// a new String reference.
		/// </summary>
		static IntPtr n_GetCustomerCountry (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Quavono.Renroviklibrary.Model.Initializer.SSLCCustomerInfoInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.CustomerCountry);
		}
#pragma warning restore 0169

		static Delegate? cb_setCustomerCountry_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCustomerCountry_Ljava_lang_String_Handler ()
		{
			if (cb_setCustomerCountry_Ljava_lang_String_ == null)
				cb_setCustomerCountry_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCustomerCountry_Ljava_lang_String_);
			return cb_setCustomerCountry_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming Java country string and assigns it through the virtual property.
		/// </summary>
		static void n_SetCustomerCountry_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_customerCountry)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Quavono.Renroviklibrary.Model.Initializer.SSLCCustomerInfoInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? customerCountry = JNIEnv.GetString (native_customerCountry, JniHandleOwnership.DoNotTransfer);
			__this.CustomerCountry = customerCountry;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCCustomerInfoInitializer']/method[@name='getCustomerCountry' and count(parameter)=0]"
		public unsafe virtual string? CustomerCountry {
			// Country is constructor argument index 5; this pair reads or changes it through
			// getCustomerCountry and setCustomerCountry.
			[Register ("getCustomerCountry", "()Ljava/lang/String;", "GetGetCustomerCountryHandler")]
			get {
				const string __id = "getCustomerCountry.()Ljava/lang/String;";
				// The Java getter is called virtually and returns a local reference that the next
				// line takes over.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCustomerCountry", "(Ljava/lang/String;)V", "GetSetCustomerCountry_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCustomerCountry.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the email getter callback.
		/// </summary>
		static Delegate? cb_getCustomerEmail;
#pragma warning disable 0169
		static Delegate GetGetCustomerEmailHandler ()
		{
			if (cb_getCustomerEmail == null)
				cb_getCustomerEmail = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCustomerEmail);
			return cb_getCustomerEmail;
		}

		/// <summary>
		/// Java callers of getCustomerEmail on a managed-backed object get the managed property's
		/// value.
		/// </summary>
		static IntPtr n_GetCustomerEmail (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Quavono.Renroviklibrary.Model.Initializer.SSLCCustomerInfoInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.CustomerEmail);
		}
#pragma warning restore 0169

		static Delegate? cb_setCustomerEmail_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCustomerEmail_Ljava_lang_String_Handler ()
		{
			if (cb_setCustomerEmail_Ljava_lang_String_ == null)
				cb_setCustomerEmail_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCustomerEmail_Ljava_lang_String_);
			return cb_setCustomerEmail_Ljava_lang_String_;
		}

		/// <summary>
		/// Assigns the converted email string through the virtual setter without deleting the
		/// caller's reference.
		/// </summary>
		static void n_SetCustomerEmail_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_customerEmail)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Quavono.Renroviklibrary.Model.Initializer.SSLCCustomerInfoInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? customerEmail = JNIEnv.GetString (native_customerEmail, JniHandleOwnership.DoNotTransfer);
			__this.CustomerEmail = customerEmail;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCCustomerInfoInitializer']/method[@name='getCustomerEmail' and count(parameter)=0]"
		public unsafe virtual string? CustomerEmail {
			// Email is constructor argument index 1.
			[Register ("getCustomerEmail", "()Ljava/lang/String;", "GetGetCustomerEmailHandler")]
			get {
				const string __id = "getCustomerEmail.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCustomerEmail", "(Ljava/lang/String;)V", "GetSetCustomerEmail_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCustomerEmail.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Sends the one-element argument array to setCustomerEmail; the local
					// reference is freed in finally.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the fax getter callback.
		/// </summary>
		static Delegate? cb_getCustomerFax;
#pragma warning disable 0169
		static Delegate GetGetCustomerFaxHandler ()
		{
			if (cb_getCustomerFax == null)
				cb_getCustomerFax = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCustomerFax);
			return cb_getCustomerFax;
		}

		/// <summary>
		/// Returns the managed CustomerFax value to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetCustomerFax (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Quavono.Renroviklibrary.Model.Initializer.SSLCCustomerInfoInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.CustomerFax);
		}
#pragma warning restore 0169

		static Delegate? cb_setCustomerFax_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCustomerFax_Ljava_lang_String_Handler ()
		{
			if (cb_setCustomerFax_Ljava_lang_String_ == null)
				cb_setCustomerFax_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCustomerFax_Ljava_lang_String_);
			return cb_setCustomerFax_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed write of the fax value.
		/// </summary>
		static void n_SetCustomerFax_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_customerFax)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Quavono.Renroviklibrary.Model.Initializer.SSLCCustomerInfoInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? customerFax = JNIEnv.GetString (native_customerFax, JniHandleOwnership.DoNotTransfer);
			__this.CustomerFax = customerFax;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCCustomerInfoInitializer']/method[@name='getCustomerFax' and count(parameter)=0]"
		public unsafe virtual string? CustomerFax {
			// Fax is not a constructor argument; it starts with whatever the Java constructor
			// leaves and is changed here or through AddFax.
			[Register ("getCustomerFax", "()Ljava/lang/String;", "GetGetCustomerFaxHandler")]
			get {
				const string __id = "getCustomerFax.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCustomerFax", "(Ljava/lang/String;)V", "GetSetCustomerFax_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCustomerFax.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the name getter callback.
		/// </summary>
		static Delegate? cb_getCustomerName;
#pragma warning disable 0169
		static Delegate GetGetCustomerNameHandler ()
		{
			if (cb_getCustomerName == null)
				cb_getCustomerName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCustomerName);
			return cb_getCustomerName;
		}

		/// <summary>
		/// Java calls to getCustomerName on a managed-backed object read the virtual managed
		/// property.
		/// </summary>
		static IntPtr n_GetCustomerName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Quavono.Renroviklibrary.Model.Initializer.SSLCCustomerInfoInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.CustomerName);
		}
#pragma warning restore 0169

		static Delegate? cb_setCustomerName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCustomerName_Ljava_lang_String_Handler ()
		{
			if (cb_setCustomerName_Ljava_lang_String_ == null)
				cb_setCustomerName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCustomerName_Ljava_lang_String_);
			return cb_setCustomerName_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts and assigns the incoming name string through the virtual setter.
		/// </summary>
		static void n_SetCustomerName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_customerName)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Quavono.Renroviklibrary.Model.Initializer.SSLCCustomerInfoInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? customerName = JNIEnv.GetString (native_customerName, JniHandleOwnership.DoNotTransfer);
			__this.CustomerName = customerName;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCCustomerInfoInitializer']/method[@name='getCustomerName' and count(parameter)=0]"
		public unsafe virtual string? CustomerName {
			// Name is constructor argument index 0.
			[Register ("getCustomerName", "()Ljava/lang/String;", "GetGetCustomerNameHandler")]
			get {
				const string __id = "getCustomerName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCustomerName", "(Ljava/lang/String;)V", "GetSetCustomerName_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCustomerName.(Ljava/lang/String;)V";
				// Temporary Java String, released in finally whether or not setCustomerName
				// throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the phone getter callback.
		/// </summary>
		static Delegate? cb_getCustomerPhone;
#pragma warning disable 0169
		static Delegate GetGetCustomerPhoneHandler ()
		{
			if (cb_getCustomerPhone == null)
				cb_getCustomerPhone = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCustomerPhone);
			return cb_getCustomerPhone;
		}

		/// <summary>
		/// Returns CustomerPhone to Java as a newly created local String reference.
		/// </summary>
		static IntPtr n_GetCustomerPhone (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Quavono.Renroviklibrary.Model.Initializer.SSLCCustomerInfoInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.CustomerPhone);
		}
#pragma warning restore 0169

		static Delegate? cb_setCustomerPhone_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCustomerPhone_Ljava_lang_String_Handler ()
		{
			if (cb_setCustomerPhone_Ljava_lang_String_ == null)
				cb_setCustomerPhone_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCustomerPhone_Ljava_lang_String_);
			return cb_setCustomerPhone_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed write of the phone value.
		/// </summary>
		static void n_SetCustomerPhone_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_customerPhone)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Quavono.Renroviklibrary.Model.Initializer.SSLCCustomerInfoInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? customerPhone = JNIEnv.GetString (native_customerPhone, JniHandleOwnership.DoNotTransfer);
			__this.CustomerPhone = customerPhone;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCCustomerInfoInitializer']/method[@name='getCustomerPhone' and count(parameter)=0]"
		public unsafe virtual string? CustomerPhone {
			// Phone is the last constructor argument, index 6.
			[Register ("getCustomerPhone", "()Ljava/lang/String;", "GetGetCustomerPhoneHandler")]
			get {
				const string __id = "getCustomerPhone.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCustomerPhone", "(Ljava/lang/String;)V", "GetSetCustomerPhone_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCustomerPhone.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the post-code getter callback.
		/// </summary>
		static Delegate? cb_getCustomerPostCode;
#pragma warning disable 0169
		static Delegate GetGetCustomerPostCodeHandler ()
		{
			if (cb_getCustomerPostCode == null)
				cb_getCustomerPostCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCustomerPostCode);
			return cb_getCustomerPostCode;
		}

		/// <summary>
		/// Reads the virtual CustomerPostCode for a Java caller.
		/// </summary>
		static IntPtr n_GetCustomerPostCode (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Quavono.Renroviklibrary.Model.Initializer.SSLCCustomerInfoInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.CustomerPostCode);
		}
#pragma warning restore 0169

		static Delegate? cb_setCustomerPostCode_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCustomerPostCode_Ljava_lang_String_Handler ()
		{
			if (cb_setCustomerPostCode_Ljava_lang_String_ == null)
				cb_setCustomerPostCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCustomerPostCode_Ljava_lang_String_);
			return cb_setCustomerPostCode_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts and assigns the incoming post-code string without taking the caller's
		/// reference.
		/// </summary>
		static void n_SetCustomerPostCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_customerPostCode)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Quavono.Renroviklibrary.Model.Initializer.SSLCCustomerInfoInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? customerPostCode = JNIEnv.GetString (native_customerPostCode, JniHandleOwnership.DoNotTransfer);
			__this.CustomerPostCode = customerPostCode;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCCustomerInfoInitializer']/method[@name='getCustomerPostCode' and count(parameter)=0]"
		public unsafe virtual string? CustomerPostCode {
			// Post code is constructor argument index 4.
			[Register ("getCustomerPostCode", "()Ljava/lang/String;", "GetGetCustomerPostCodeHandler")]
			get {
				const string __id = "getCustomerPostCode.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCustomerPostCode", "(Ljava/lang/String;)V", "GetSetCustomerPostCode_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCustomerPostCode.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the state getter callback.
		/// </summary>
		static Delegate? cb_getCustomerState;
#pragma warning disable 0169
		static Delegate GetGetCustomerStateHandler ()
		{
			if (cb_getCustomerState == null)
				cb_getCustomerState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCustomerState);
			return cb_getCustomerState;
		}

		/// <summary>
		/// Returns CustomerState to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetCustomerState (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Quavono.Renroviklibrary.Model.Initializer.SSLCCustomerInfoInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.CustomerState);
		}
#pragma warning restore 0169

		static Delegate? cb_setCustomerState_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCustomerState_Ljava_lang_String_Handler ()
		{
			if (cb_setCustomerState_Ljava_lang_String_ == null)
				cb_setCustomerState_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCustomerState_Ljava_lang_String_);
			return cb_setCustomerState_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed write of the state value.
		/// </summary>
		static void n_SetCustomerState_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_customerState)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Quavono.Renroviklibrary.Model.Initializer.SSLCCustomerInfoInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? customerState = JNIEnv.GetString (native_customerState, JniHandleOwnership.DoNotTransfer);
			__this.CustomerState = customerState;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCCustomerInfoInitializer']/method[@name='getCustomerState' and count(parameter)=0]"
		public unsafe virtual string? CustomerState {
			// State is not a constructor argument; it is changed here or through AddState.
			[Register ("getCustomerState", "()Ljava/lang/String;", "GetGetCustomerStateHandler")]
			get {
				const string __id = "getCustomerState.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCustomerState", "(Ljava/lang/String;)V", "GetSetCustomerState_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCustomerState.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the AddAddress2 callback. Its shape differs from the setters' because
		/// the method returns an object.
		/// </summary>
		static Delegate? cb_addAddress2_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in AddAddress2's Register attribute; the cast is env, this, one object
		/// argument, object result.
		/// </summary>
		static Delegate GetAddAddress2_Ljava_lang_String_Handler ()
		{
			if (cb_addAddress2_Ljava_lang_String_ == null)
				cb_addAddress2_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddAddress2_Ljava_lang_String_);
			return cb_addAddress2_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for addAddress2: it converts the argument, calls the virtual
		/// managed method, and passes its result back.
		/// </summary>
		static IntPtr n_AddAddress2_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_customerAddress2)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Quavono.Renroviklibrary.Model.Initializer.SSLCCustomerInfoInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? customerAddress2 = JNIEnv.GetString (native_customerAddress2, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a JNI local reference that becomes the Java
			// method's return value.
			return JNIEnv.ToLocalJniHandle (__this.AddAddress2 (customerAddress2));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCCustomerInfoInitializer']/method[@name='addAddress2' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("addAddress2", "(Ljava/lang/String;)Lcom/quavono/renroviklibrary/model/initializer/SSLCCustomerInfoInitializer;", "GetAddAddress2_Ljava_lang_String_Handler")]
		public unsafe virtual global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCCustomerInfoInitializer? AddAddress2 (string? customerAddress2)
		{
			// The signature returns this same class, so the result of AddAddress2 can be passed
			// straight into another Add call.
			const string __id = "addAddress2.(Ljava/lang/String;)Lcom/quavono/renroviklibrary/model/initializer/SSLCCustomerInfoInitializer;";
			IntPtr native_customerAddress2 = JNIEnv.NewString (customerAddress2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_customerAddress2);
				// Virtual Java call with the one String argument; the result is a local reference
				// to an object of this class.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetObject takes over the returned local reference and yields a managed wrapper
				// for it. Whether that is the receiver or a different Java object is decided by
				// the Java method.
				return global::Java.Lang.Object.GetObject<Com.Quavono.Renroviklibrary.Model.Initializer.SSLCCustomerInfoInitializer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the temporary argument string is freed here; the returned reference was
				// already handed to GetObject.
				JNIEnv.DeleteLocalRef (native_customerAddress2);
			}
		}

		/// <summary>
		/// Delegate cache for the AddFax callback.
		/// </summary>
		static Delegate? cb_addFax_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAddFax_Ljava_lang_String_Handler ()
		{
			if (cb_addFax_Ljava_lang_String_ == null)
				cb_addFax_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddFax_Ljava_lang_String_);
			return cb_addFax_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for addFax, returning the managed method's result to Java as a
		/// local reference.
		/// </summary>
		static IntPtr n_AddFax_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_customerFax)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Quavono.Renroviklibrary.Model.Initializer.SSLCCustomerInfoInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? customerFax = JNIEnv.GetString (native_customerFax, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddFax (customerFax));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCCustomerInfoInitializer']/method[@name='addFax' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("addFax", "(Ljava/lang/String;)Lcom/quavono/renroviklibrary/model/initializer/SSLCCustomerInfoInitializer;", "GetAddFax_Ljava_lang_String_Handler")]
		public unsafe virtual global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCCustomerInfoInitializer? AddFax (string? customerFax)
		{
			// Same return shape as AddAddress2, so calls such as AddFax(...) can be chained into
			// AddState(...).
			const string __id = "addFax.(Ljava/lang/String;)Lcom/quavono/renroviklibrary/model/initializer/SSLCCustomerInfoInitializer;";
			IntPtr native_customerFax = JNIEnv.NewString (customerFax);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_customerFax);
				// Calls addFax on the Java object and receives a local reference to an instance of
				// this class.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned reference is handed to the wrapper lookup, which owns and releases
				// it.
				return global::Java.Lang.Object.GetObject<Com.Quavono.Renroviklibrary.Model.Initializer.SSLCCustomerInfoInitializer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_customerFax);
			}
		}

		/// <summary>
		/// Delegate cache for the AddState callback.
		/// </summary>
		static Delegate? cb_addState_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAddState_Ljava_lang_String_Handler ()
		{
			if (cb_addState_Ljava_lang_String_ == null)
				cb_addState_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddState_Ljava_lang_String_);
			return cb_addState_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for addState; the argument is read without taking ownership of the
		/// caller's reference.
		/// </summary>
		static IntPtr n_AddState_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_customerState)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Quavono.Renroviklibrary.Model.Initializer.SSLCCustomerInfoInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? customerState = JNIEnv.GetString (native_customerState, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddState (customerState));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCCustomerInfoInitializer']/method[@name='addState' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("addState", "(Ljava/lang/String;)Lcom/quavono/renroviklibrary/model/initializer/SSLCCustomerInfoInitializer;", "GetAddState_Ljava_lang_String_Handler")]
		public unsafe virtual global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCCustomerInfoInitializer? AddState (string? customerState)
		{
			// Registered against addState, which returns this class, completing the three Add
			// methods for the fields the constructor does not take.
			const string __id = "addState.(Ljava/lang/String;)Lcom/quavono/renroviklibrary/model/initializer/SSLCCustomerInfoInitializer;";
			IntPtr native_customerState = JNIEnv.NewString (customerState);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_customerState);
				// Virtual call, so a Java subclass override of addState is the one that runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Com.Quavono.Renroviklibrary.Model.Initializer.SSLCCustomerInfoInitializer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The argument string is released whether the call returns or throws.
				JNIEnv.DeleteLocalRef (native_customerState);
			}
		}

	}
}
