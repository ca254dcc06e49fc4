/*
 * Exposes a Java response model and its three nested Java classes to C# as managed peers, each of
 * which wraps a Java object reached through JNI. The outer model holds a message, a status and a
 * Data object. Data holds its own status and a Data_ object, and Data_ holds several string fields
 * plus a list of CardNo entries. Each managed getter or setter calls the matching Java accessor
 * through its class's cached JniPeerMembers, converts strings, booleans, lists and peers across
 * the boundary, and releases the local references it creates. In the other direction, each n_
 * method is a native callback that Java reaches when a managed subclass overrides an accessor; it
 * finds the managed peer and forwards to the virtual member. The nested types' public constructors
 * take the outer model as the Java inner-class enclosing instance.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Quavono.Renroviklibrary.Model.Response {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyOtpAndLoginModel']"
	[global::Android.Runtime.Register ("com/quavono/renroviklibrary/model/response/SSLCVerifyOtpAndLoginModel", DoNotGenerateAcw=true)]
	public class SSLCVerifyOtpAndLoginModel : global::Java.Lang.Object {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyOtpAndLoginModel.CardNo']"
	[global::Android.Runtime.Register ("com/quavono/renroviklibrary/model/response/SSLCVerifyOtpAndLoginModel$CardNo", DoNotGenerateAcw=true)]
	public class CardNo : global::Java.Lang.Object {
		/// <summary>
		/// Caches JNI class and method lookups for the Java class named by the string. The '$' is
		/// how JNI spells a nested class, so CardNo maps to an inner class of the outer model.
		/// Every accessor below resolves its Java method through this object by a 'name.signature'
		/// id, so this name must match the Java class exactly or every call fails to resolve.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavono/renroviklibrary/model/response/SSLCVerifyOtpAndLoginModel$CardNo", typeof (CardNo));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the cached peer type. It is internal, so
		/// other code in the assembly can hand it to lower-level JNIEnv calls that need a class
		/// reference.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the shared member cache to the Java.Lang.Object base, which uses it for handle
		/// management and method dispatch on this instance.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this reports the Java class and managed type that this
		/// binding declares. The base compares them against the instance's actual runtime type when
		/// choosing between a virtual and a non-virtual Java call for a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type registered with the member cache, which is typeof(CardNo) from the
		/// _members initializer.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wrapping constructor. The runtime calls it to build a managed peer around a Java object
		/// that already exists, such as one returned by Data_.CardNos. The transfer argument says
		/// whether this wrapper takes over the passed reference or makes its own.
		/// </summary>
		protected CardNo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyOtpAndLoginModel.CardNo']/constructor[@name='SSLCVerifyOtpAndLoginModel.CardNo' and count(parameter)=1 and parameter[1][@type='com.quavono.renroviklibrary.model.response.SSLCVerifyOtpAndLoginModel']]"
		[Register (".ctor", "(Lcom/quavono/renroviklibrary/model/response/SSLCVerifyOtpAndLoginModel;)V", "")]
		public unsafe CardNo (global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel? __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-static Java inner class takes its enclosing instance as a hidden first
			// constructor argument, so the JNI signature is built from the declaring type's JNI
			// name. For CardNo it becomes
			// "(Lcom/quavono/renroviklibrary/model/response/SSLCVerifyOtpAndLoginModel;)V".
			string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V";

			// A handle is already set when the peer is being activated from the Java side, where
			// the Java object exists first. Returning here keeps a second Java object from being
			// created and bound to this instance.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// StartCreateInstance returns a local reference to the new Java object. SetHandle with
			// TransferLocalRef makes it this peer's own reference and frees the local one.
			// FinishCreateInstance then completes construction; for a managed subclass, this is
			// where the Java constructor runs, with the peer already bound. Changing the order
			// would leave the Java object without a managed peer at that point.
			try {
				// One argument slot is allocated on the stack and freed on return, so no heap
				// allocation is made per construction. The slot count must match the single
				// parameter in the constructor signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The enclosing instance is the only argument. A null outer model is passed as a
				// null JNI reference (IntPtr.Zero), and the Java constructor receives that value
				// unchanged.
				__args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the outer managed object reachable until the Java call has finished using
				// its handle. Without this, the collector could finalize __self and release that
				// handle while Java still needed it.
				global::System.GC.KeepAlive (__self);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getBankName callback. It is built on first
		/// request and then reused, and the static reference keeps it alive while native code may
		/// call through it.
		/// </summary>
		static global::System.Delegate? cb_getBankName;
#pragma warning disable 0169
		/// <summary>
		/// This is the connector named in BankName's Register attribute. The runtime asks for it
		/// when a managed subclass overrides BankName and Java needs a native implementation of
		/// getBankName. The first call wraps n_GetBankName through JNINativeWrapper, which adds
		/// exception marshalling around the raw method; later calls return the same delegate.
		/// </summary>
		static global::System.Delegate? GetGetBankNameHandler ()
		{
			if (cb_getBankName is null)
				cb_getBankName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBankName);
			return cb_getBankName;
		}

		/// <summary>
		/// Java-to-managed side of getBankName. GetObject with DoNotTransfer finds or wraps the
		/// managed peer without taking over the caller's reference, and the null-forgiving operator
		/// assumes Java never calls this with a null receiver. The virtual BankName getter then
		/// runs, so Java sees a subclass override. NewString returns a fresh local reference as the
		/// native result; a null string becomes a null reference.
		/// </summary>
		static IntPtr n_GetBankName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.CardNo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.CardNo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.BankName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setBankName callback, the setter's counterpart to
		/// cb_getBankName.
		/// </summary>
		static global::System.Delegate? cb_setBankName_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Built lazily, as the getter's handler is. Its delegate type takes one reference argument
		/// and returns nothing, which matches n_SetBankName_Ljava_lang_String_.
		/// </summary>
		static global::System.Delegate? GetSetBankName_Ljava_lang_String_Handler ()
		{
			if (cb_setBankName_Ljava_lang_String_ is null)
				cb_setBankName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBankName_Ljava_lang_String_);
			return cb_setBankName_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java string argument is converted with DoNotTransfer because the JNI caller owns
		/// that reference and frees it when the native method returns. The value is then assigned
		/// through the virtual BankName setter, so a subclass override receives it.
		/// </summary>
		static void n_SetBankName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bankName)
		{
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.CardNo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.CardNo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? bankName = JNIEnv.GetString (native_bankName, JniHandleOwnership.DoNotTransfer);
			__this.BankName = bankName;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyOtpAndLoginModel.CardNo']/method[@name='getBankName' and count(parameter)=0]"
		[Register ("getBankName", "()Ljava/lang/String;", "GetGetBankNameHandler")]
		public virtual unsafe string? BankName {
			// Reads through Java on every access; nothing is cached on the managed side.
			// InvokeVirtualObjectMethod calls getBankName and returns a local reference. GetString
			// with TransferLocalRef copies it into a .NET string and deletes that reference, so
			// repeated reads do not fill the JNI local reference table. A null Java result yields
			// null.
			get {
				// The id is the Java method name and its JNI signature, joined by a dot. Here
				// '()Ljava/lang/String;' means no parameters and a java.lang.String result.
				// _members resolves the id to a method ID on first use and reuses it afterward.
				const string __id = "getBankName.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// NewString creates a Java string local reference from value, and null becomes a null
			// reference. The finally deletes it even if the Java call throws. Local references
			// otherwise live until the native frame returns, so many writes in one frame could
			// exhaust the table.
			[Register ("setBankName", "(Ljava/lang/String;)V", "GetSetBankName_Ljava_lang_String_Handler")]
			set {
				const string __id = "setBankName.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// A single stack slot carries the string reference, matching the one parameter
					// in '(Ljava/lang/String;)V'.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getCardindex callback. It follows the same create-once pattern
		/// as the BankName handlers.
		/// </summary>
		static global::System.Delegate? cb_getCardindex;
#pragma warning disable 0169
		static global::System.Delegate? GetGetCardindexHandler ()
		{
			if (cb_getCardindex is null)
				cb_getCardindex = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCardindex);
			return cb_getCardindex;
		}

		/// <summary>
		/// Forwards Java's getCardindex call to the virtual Cardindex getter on the managed peer
		/// and returns the string as a new local reference, or a null reference for null.
		/// </summary>
		static IntPtr n_GetCardindex (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.CardNo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.CardNo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Cardindex);
		}
#pragma warning restore 0169

		static global::System.Delegate? cb_setCardindex_Ljava_lang_String_;
#pragma warning disable 0169
		static global::System.Delegate? GetSetCardindex_Ljava_lang_String_Handler ()
		{
			if (cb_setCardindex_Ljava_lang_String_ is null)
				cb_setCardindex_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCardindex_Ljava_lang_String_);
			return cb_setCardindex_Ljava_lang_String_;
		}

		/// <summary>
		/// The incoming string reference is borrowed (DoNotTransfer), not owned. Only its .NET copy
		/// is passed to the Cardindex setter, so the Java argument can be freed by the caller
		/// afterward.
		/// </summary>
		static void n_SetCardindex_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cardindex)
		{
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.CardNo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.CardNo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? cardindex = JNIEnv.GetString (native_cardindex, JniHandleOwnership.DoNotTransfer);
			__this.Cardindex = cardindex;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyOtpAndLoginModel.CardNo']/method[@name='getCardindex' and count(parameter)=0]"
		[Register ("getCardindex", "()Ljava/lang/String;", "GetGetCardindexHandler")]
		public virtual unsafe string? Cardindex {
			// Calls getCardindex and copies the result into a new .NET string each time, so a
			// change made to the Java object between reads shows up on the next read.
			get {
				const string __id = "getCardindex.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Converts the managed value to a Java string just for this call. The finally always
			// releases that local reference, including when setCardindex throws back into managed
			// code.
			[Register ("setCardindex", "(Ljava/lang/String;)V", "GetSetCardindex_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCardindex.(Ljava/lang/String;)V";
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
		/// Cached delegate for the getFriendlyName callback, created the first time the runtime
		/// requests GetGetFriendlyNameHandler.
		/// </summary>
		static global::System.Delegate? cb_getFriendlyName;
#pragma warning disable 0169
		static global::System.Delegate? GetGetFriendlyNameHandler ()
		{
			if (cb_getFriendlyName is null)
				cb_getFriendlyName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFriendlyName);
			return cb_getFriendlyName;
		}

		/// <summary>
		/// Resolves the managed peer of the Java receiver and returns the FriendlyName result as a
		/// Java string local reference, which then belongs to the JNI caller.
		/// </summary>
		static IntPtr n_GetFriendlyName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.CardNo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.CardNo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.FriendlyName);
		}
#pragma warning restore 0169

		static global::System.Delegate? cb_setFriendlyName_Ljava_lang_String_;
#pragma warning disable 0169
		static global::System.Delegate? GetSetFriendlyName_Ljava_lang_String_Handler ()
		{
			if (cb_setFriendlyName_Ljava_lang_String_ is null)
				cb_setFriendlyName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFriendlyName_Ljava_lang_String_);
			return cb_setFriendlyName_Ljava_lang_String_;
		}

		/// <summary>
		/// Borrows Java's friendlyName argument, copies it to a .NET string (null stays null) and
		/// assigns it through the virtual FriendlyName setter.
		/// </summary>
		static void n_SetFriendlyName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_friendlyName)
		{
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.CardNo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.CardNo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? friendlyName = JNIEnv.GetString (native_friendlyName, JniHandleOwnership.DoNotTransfer);
			__this.FriendlyName = friendlyName;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyOtpAndLoginModel.CardNo']/method[@name='getFriendlyName' and count(parameter)=0]"
		[Register ("getFriendlyName", "()Ljava/lang/String;", "GetGetFriendlyNameHandler")]
		public virtual unsafe string? FriendlyName {
			// The Java getter is getFriendlyName with signature '()Ljava/lang/String;'. The local
			// reference it returns is consumed by GetString, so this getter leaves no JNI
			// reference behind.
			get {
				const string __id = "getFriendlyName.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Mirrors the other string setters: create a local Java string, pass it in a single
			// stack slot to setFriendlyName, then delete the reference in finally.
			[Register ("setFriendlyName", "(Ljava/lang/String;)V", "GetSetFriendlyName_Ljava_lang_String_Handler")]
			set {
				const string __id = "setFriendlyName.(Ljava/lang/String;)V";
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
		/// Cached delegate for the getMOTOEnable callback. Although the name reads like a switch,
		/// the Java accessor returns a String, so the delegate returns a reference.
		/// </summary>
		static global::System.Delegate? cb_getMOTOEnable;
#pragma warning disable 0169
		static global::System.Delegate? GetGetMOTOEnableHandler ()
		{
			if (cb_getMOTOEnable is null)
				cb_getMOTOEnable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMOTOEnable);
			return cb_getMOTOEnable;
		}

		/// <summary>
		/// Returns the MOTOEnable text to Java as a new local string reference. A null managed
		/// value becomes a null Java reference rather than an empty string.
		/// </summary>
		static IntPtr n_GetMOTOEnable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.CardNo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.CardNo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.MOTOEnable);
		}
#pragma warning restore 0169

		static global::System.Delegate? cb_setMOTOEnable_Ljava_lang_String_;
#pragma warning disable 0169
		static global::System.Delegate? GetSetMOTOEnable_Ljava_lang_String_Handler ()
		{
			if (cb_setMOTOEnable_Ljava_lang_String_ is null)
				cb_setMOTOEnable_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMOTOEnable_Ljava_lang_String_);
			return cb_setMOTOEnable_Ljava_lang_String_;
		}

		/// <summary>
		/// The parameter keeps the Java name MOTOEnable and shadows nothing else here. It carries
		/// the borrowed string converted to .NET before being assigned through the virtual setter.
		/// </summary>
		static void n_SetMOTOEnable_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_MOTOEnable)
		{
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.CardNo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.CardNo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? MOTOEnable = JNIEnv.GetString (native_MOTOEnable, JniHandleOwnership.DoNotTransfer);
			__this.MOTOEnable = MOTOEnable;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyOtpAndLoginModel.CardNo']/method[@name='getMOTOEnable' and count(parameter)=0]"
		[Register ("getMOTOEnable", "()Ljava/lang/String;", "GetGetMOTOEnableHandler")]
		public virtual unsafe string? MOTOEnable {
			// MOTOEnable is typed string? because getMOTOEnable returns java.lang.String. Callers
			// must compare its text, since no conversion to bool happens on this path.
			get {
				const string __id = "getMOTOEnable.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Sends the managed string to setMOTOEnable. A null value is passed as a null
			// reference, and the local reference created for a non-null value is deleted in
			// finally.
			[Register ("setMOTOEnable", "(Ljava/lang/String;)V", "GetSetMOTOEnable_Ljava_lang_String_Handler")]
			set {
				const string __id = "setMOTOEnable.(Ljava/lang/String;)V";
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
		/// Cached delegate for isSelected. Its delegate type returns a JNI boolean rather than a
		/// reference, matching n_IsSelected's bool result.
		/// </summary>
		static global::System.Delegate? cb_isSelected;
#pragma warning disable 0169
		static global::System.Delegate? GetIsSelectedHandler ()
		{
			if (cb_isSelected is null)
				cb_isSelected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSelected);
			return cb_isSelected;
		}

		/// <summary>
		/// Returns the managed bool directly. No local reference is created, so this callback path
		/// has nothing to release.
		/// </summary>
		static bool n_IsSelected (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.CardNo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.CardNo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Selected;
		}
#pragma warning restore 0169

		static global::System.Delegate? cb_setSelected_Z;
#pragma warning disable 0169
		static global::System.Delegate? GetSetSelected_ZHandler ()
		{
			if (cb_setSelected_Z is null)
				cb_setSelected_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetSelected_Z);
			return cb_setSelected_Z;
		}

		/// <summary>
		/// The Java boolean arrives as a bool value, not a reference, so there is no ownership to
		/// track before passing it to the Selected setter.
		/// </summary>
		static void n_SetSelected_Z (IntPtr jnienv, IntPtr native__this, bool selected)
		{
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.CardNo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.CardNo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Selected = selected;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyOtpAndLoginModel.CardNo']/method[@name='isSelected' and count(parameter)=0]"
		[Register ("isSelected", "()Z", "GetIsSelectedHandler")]
		public virtual unsafe bool Selected {
			// The Java getter is isSelected, following the Java naming rule for boolean getters,
			// with signature '()Z' where Z is boolean. InvokeVirtualBooleanMethod returns the
			// value itself, so unlike the string getters there is no reference to convert or free.
			get {
				const string __id = "isSelected.()Z";
				try {
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
			[Register ("setSelected", "(Z)V", "GetSetSelected_ZHandler")]
			set {
				// '(Z)V' takes one boolean and returns void. The bool is stored in the argument
				// slot by value, so the finally has no reference to delete.
				const string __id = "setSelected.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the Java getType accessor. It has no relation to
		/// System.Object.GetType, which the constructors still call to read the runtime type.
		/// </summary>
		static global::System.Delegate? cb_getType;
#pragma warning disable 0169
		static global::System.Delegate? GetGetTypeHandler ()
		{
			if (cb_getType is null)
				cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// Hands Java the managed Type string as a fresh local reference. Because Type is virtual,
		/// a subclass override decides what Java receives.
		/// </summary>
		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.CardNo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.CardNo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Type);
		}
#pragma warning restore 0169

		static global::System.Delegate? cb_setType_Ljava_lang_String_;
#pragma warning disable 0169
		static global::System.Delegate? GetSetType_Ljava_lang_String_Handler ()
		{
			if (cb_setType_Ljava_lang_String_ is null)
				cb_setType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetType_Ljava_lang_String_);
			return cb_setType_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the borrowed Java type argument and assigns it through the Type setter. The
		/// local name type is only a string here.
		/// </summary>
		static void n_SetType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type)
		{
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.CardNo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.CardNo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? type = JNIEnv.GetString (native_type, JniHandleOwnership.DoNotTransfer);
			__this.Type = type;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyOtpAndLoginModel.CardNo']/method[@name='getType' and count(parameter)=0]"
		[Register ("getType", "()Ljava/lang/String;", "GetGetTypeHandler")]
		public virtual unsafe string? Type {
			// The Java getType accessor is bound as a string property named Type. Since it is a
			// property and not a method, it does not hide Object.GetType(), so the GetType() calls
			// in the constructors still return the runtime System.Type.
			get {
				const string __id = "getType.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Writes through setType using the same local-reference lifetime as every other string
			// setter in this file: create it, pass it, delete it in finally.
			[Register ("setType", "(Ljava/lang/String;)V", "GetSetType_Ljava_lang_String_Handler")]
			set {
				const string __id = "setType.(Ljava/lang/String;)V";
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
		/// Cached delegate for the getWithoutOTP callback, created once and kept in this static
		/// field.
		/// </summary>
		static global::System.Delegate? cb_getWithoutOTP;
#pragma warning disable 0169
		static global::System.Delegate? GetGetWithoutOTPHandler ()
		{
			if (cb_getWithoutOTP is null)
				cb_getWithoutOTP = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWithoutOTP);
			return cb_getWithoutOTP;
		}

		/// <summary>
		/// Looks up the managed peer for the Java receiver and returns WithoutOTP as a Java string,
		/// which is null when the managed value is null.
		/// </summary>
		static IntPtr n_GetWithoutOTP (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.CardNo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.CardNo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.WithoutOTP);
		}
#pragma warning restore 0169

		static global::System.Delegate? cb_setWithoutOTP_Ljava_lang_String_;
#pragma warning disable 0169
		static global::System.Delegate? GetSetWithoutOTP_Ljava_lang_String_Handler ()
		{
			if (cb_setWithoutOTP_Ljava_lang_String_ is null)
				cb_setWithoutOTP_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetWithoutOTP_Ljava_lang_String_);
			return cb_setWithoutOTP_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the borrowed Java withoutOTP argument into a .NET string and routes it to the
		/// virtual WithoutOTP setter.
		/// </summary>
		static void n_SetWithoutOTP_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_withoutOTP)
		{
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.CardNo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.CardNo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? withoutOTP = JNIEnv.GetString (native_withoutOTP, JniHandleOwnership.DoNotTransfer);
			__this.WithoutOTP = withoutOTP;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyOtpAndLoginModel.CardNo']/method[@name='getWithoutOTP' and count(parameter)=0]"
		[Register ("getWithoutOTP", "()Ljava/lang/String;", "GetGetWithoutOTPHandler")]
		public virtual unsafe string? WithoutOTP {
			// WithoutOTP is a string?, not a bool, because getWithoutOTP returns java.lang.String.
			// Each read makes one JNI call and one string copy.
			get {
				const string __id = "getWithoutOTP.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Passes the value to setWithoutOTP in a single stack slot and frees the temporary
			// Java string afterward, whatever the outcome of the call.
			[Register ("setWithoutOTP", "(Ljava/lang/String;)V", "GetSetWithoutOTP_Ljava_lang_String_Handler")]
			set {
				const string __id = "setWithoutOTP.(Ljava/lang/String;)V";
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
		/// Cached delegate for getCardNo. Unlike the properties above, this accessor is bound as a
		/// method, so the callback calls GetCardNo().
		/// </summary>
		static global::System.Delegate? cb_getCardNo;
#pragma warning disable 0169
		static global::System.Delegate? GetGetCardNoHandler ()
		{
			if (cb_getCardNo is null)
				cb_getCardNo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCardNo);
			return cb_getCardNo;
		}

		/// <summary>
		/// Forwards Java's getCardNo to the virtual GetCardNo method, so a subclass can override
		/// it, and returns the result as a local string reference.
		/// </summary>
		static IntPtr n_GetCardNo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.CardNo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.CardNo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.GetCardNo ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyOtpAndLoginModel.CardNo']/method[@name='getCardNo' and count(parameter)=0]"
		[Register ("getCardNo", "()Ljava/lang/String;", "GetGetCardNoHandler")]
		public virtual unsafe string? GetCardNo ()
		{
			// This accessor is bound as GetCardNo/SetCardNo methods instead of a CardNo property
			// because C# forbids a member with the same name as its enclosing type, and this class
			// is itself named CardNo. Otherwise it follows the string getter path: a local
			// reference comes in and a .NET string goes out, with the reference freed.
			const string __id = "getCardNo.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the setCardNo callback, paired with cb_getCardNo.
		/// </summary>
		static global::System.Delegate? cb_setCardNo_Ljava_lang_String_;
#pragma warning disable 0169
		static global::System.Delegate? GetSetCardNo_Ljava_lang_String_Handler ()
		{
			if (cb_setCardNo_Ljava_lang_String_ is null)
				cb_setCardNo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCardNo_Ljava_lang_String_);
			return cb_setCardNo_Ljava_lang_String_;
		}

		/// <summary>
		/// Routes to the virtual SetCardNo method rather than to a property setter, matching the
		/// method form of this accessor.
		/// </summary>
		static void n_SetCardNo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cardNo)
		{
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.CardNo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.CardNo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? cardNo = JNIEnv.GetString (native_cardNo, JniHandleOwnership.DoNotTransfer);
			__this.SetCardNo (cardNo);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyOtpAndLoginModel.CardNo']/method[@name='setCardNo' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setCardNo", "(Ljava/lang/String;)V", "GetSetCardNo_Ljava_lang_String_Handler")]
		public virtual unsafe void SetCardNo (string? cardNo)
		{
			// Uses the same NewString and DeleteLocalRef pairing as the property setters. The
			// argument is named cardNo, so native_cardNo holds its temporary Java copy.
			const string __id = "setCardNo.(Ljava/lang/String;)V";
			IntPtr native_cardNo = JNIEnv.NewString (cardNo);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_cardNo);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_cardNo);
			}
		}

	}
	// Metadata.xml XPath class reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyOtpAndLoginModel.Data']"
	[global::Android.Runtime.Register ("com/quavono/renroviklibrary/model/response/SSLCVerifyOtpAndLoginModel$Data", DoNotGenerateAcw=true)]
	public class Data : global::Java.Lang.Object {
		/// <summary>
		/// Member cache for the Data nested Java class. It is kept separate from the caches of
		/// CardNo and the outer class, so each class resolves its own method IDs even where names
		/// match; getStatus, for instance, exists on both Data and the outer model.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavono/renroviklibrary/model/response/SSLCVerifyOtpAndLoginModel$Data", typeof (Data));

		/// <summary>
		/// JNI class handle for Data, exposed internally as CardNo's is.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns Data's own member cache, so the base class dispatches against the Data Java
		/// class and not the outer model.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class this binding declares. The base class uses it, together with
		/// ThresholdType, when deciding how to dispatch calls for Data subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lets the runtime wrap an existing Java Data object, for example the one returned by the
		/// outer model's GetData().
		/// </summary>
		protected Data (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyOtpAndLoginModel.Data']/constructor[@name='SSLCVerifyOtpAndLoginModel.Data' and count(parameter)=1 and parameter[1][@type='com.quavono.renroviklibrary.model.response.SSLCVerifyOtpAndLoginModel']]"
		[Register (".ctor", "(Lcom/quavono/renroviklibrary/model/response/SSLCVerifyOtpAndLoginModel;)V", "")]
		public unsafe Data (global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel? __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// For Data, GetType().DeclaringType is the outer model, so the signature names the
			// outer class as the single parameter, matching the constructor Register attribute
			// above.
			string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V";

			// Skips creation when a Java object is already bound, as happens during activation
			// from Java.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passes the outer model as the enclosing instance, creates the Java object and binds
			// its handle before construction is finished. This is the same three-step order used
			// by CardNo.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Holds the outer model reachable until the JNI constructor call has returned,
				// since only its raw handle sits in the argument slot.
				global::System.GC.KeepAlive (__self);
			}
		}

		/// <summary>
		/// Cached delegate for Data's getStatus callback. The outer model has its own field of the
		/// same name, because each class has its own statics.
		/// </summary>
		static global::System.Delegate? cb_getStatus;
#pragma warning disable 0169
		static global::System.Delegate? GetGetStatusHandler ()
		{
			if (cb_getStatus is null)
				cb_getStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStatus);
			return cb_getStatus;
		}

		/// <summary>
		/// Returns Data.Status to Java as a local string reference, calling the virtual property on
		/// the resolved managed peer.
		/// </summary>
		static IntPtr n_GetStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.Data __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.Data> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Status);
		}
#pragma warning restore 0169

		static global::System.Delegate? cb_setStatus_Ljava_lang_String_;
#pragma warning disable 0169
		static global::System.Delegate? GetSetStatus_Ljava_lang_String_Handler ()
		{
			if (cb_setStatus_Ljava_lang_String_ is null)
				cb_setStatus_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetStatus_Ljava_lang_String_);
			return cb_setStatus_Ljava_lang_String_;
		}

		/// <summary>
		/// Borrows the Java status argument, converts it, and assigns it through Data's Status
		/// setter.
		/// </summary>
		static void n_SetStatus_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_status)
		{
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.Data __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.Data> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? status = JNIEnv.GetString (native_status, JniHandleOwnership.DoNotTransfer);
			__this.Status = status;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyOtpAndLoginModel.Data']/method[@name='getStatus' and count(parameter)=0]"
		[Register ("getStatus", "()Ljava/lang/String;", "GetGetStatusHandler")]
		public virtual unsafe string? Status {
			// Calls getStatus on the Data Java object. This is a different Java method from the
			// outer model's getStatus, even though the id text is identical, because _members
			// belongs to Data.
			get {
				const string __id = "getStatus.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Writes Data's status through setStatus and always releases the temporary Java
			// string.
			[Register ("setStatus", "(Ljava/lang/String;)V", "GetSetStatus_Ljava_lang_String_Handler")]
			set {
				const string __id = "setStatus.(Ljava/lang/String;)V";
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
		/// Delegate for getData on Data. The Java return type here is the nested Data_ class, not
		/// Data.
		/// </summary>
		static global::System.Delegate? cb_getData;
#pragma warning disable 0169
		static global::System.Delegate? GetGetDataHandler ()
		{
			if (cb_getData is null)
				cb_getData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetData);
			return cb_getData;
		}

		/// <summary>
		/// ToLocalJniHandle turns the managed Data_ result into a JNI local reference, and a null
		/// result gives a null reference. That reference becomes the native method's return value
		/// and belongs to the JNI caller from then on.
		/// </summary>
		static IntPtr n_GetData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.Data __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.Data> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetData ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyOtpAndLoginModel.Data']/method[@name='getData' and count(parameter)=0]"
		[Register ("getData", "()Lcom/quavono/renroviklibrary/model/response/SSLCVerifyOtpAndLoginModel$Data_;", "GetGetDataHandler")]
		public virtual unsafe global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.Data_? GetData ()
		{
			// This is a method rather than a property because a property named Data inside class
			// Data would clash with the type name. GetObject<Data_> with TransferLocalRef returns
			// the existing managed peer for that Java object if one is registered, otherwise it
			// wraps it, and in both cases it takes over the local reference. A null Java result
			// gives null.
			const string __id = "getData.()Lcom/quavono/renroviklibrary/model/response/SSLCVerifyOtpAndLoginModel$Data_;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.Data_> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Data's setData callback. The long name encodes the parameter type
		/// Data_, which tells it apart from the outer model's setData that takes Data.
		/// </summary>
		static global::System.Delegate? cb_setData_Lcom_quavono_renroviklibrary_model_response_SSLCVerifyOtpAndLoginModel_Data__;
#pragma warning disable 0169
		static global::System.Delegate? GetSetData_Lcom_quavono_renroviklibrary_model_response_SSLCVerifyOtpAndLoginModel_Data__Handler ()
		{
			if (cb_setData_Lcom_quavono_renroviklibrary_model_response_SSLCVerifyOtpAndLoginModel_Data__ is null)
				cb_setData_Lcom_quavono_renroviklibrary_model_response_SSLCVerifyOtpAndLoginModel_Data__ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetData_Lcom_quavono_renroviklibrary_model_response_SSLCVerifyOtpAndLoginModel_Data__);
			return cb_setData_Lcom_quavono_renroviklibrary_model_response_SSLCVerifyOtpAndLoginModel_Data__;
		}

		/// <summary>
		/// Wraps the incoming Data_ reference with DoNotTransfer, because the JNI caller owns it,
		/// then calls SetData virtually so a subclass override receives the managed peer.
		/// </summary>
		static void n_SetData_Lcom_quavono_renroviklibrary_model_response_SSLCVerifyOtpAndLoginModel_Data__ (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.Data __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.Data> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.Data_? data = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.Data_> (native_data, JniHandleOwnership.DoNotTransfer);
			__this.SetData (data);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyOtpAndLoginModel.Data']/method[@name='setData' and count(parameter)=1 and parameter[1][@type='com.quavono.renroviklibrary.model.response.SSLCVerifyOtpAndLoginModel.Data_']]"
		[Register ("setData", "(Lcom/quavono/renroviklibrary/model/response/SSLCVerifyOtpAndLoginModel$Data_;)V", "GetSetData_Lcom_quavono_renroviklibrary_model_response_SSLCVerifyOtpAndLoginModel_Data__Handler")]
		public virtual unsafe void SetData (global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.Data_? data)
		{
			// The id's signature takes a Data_ and returns void. A null data is passed as
			// IntPtr.Zero, so Java receives null, and no local reference is created on this path.
			const string __id = "setData.(Lcom/quavono/renroviklibrary/model/response/SSLCVerifyOtpAndLoginModel$Data_;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps data reachable until Java has used its handle, since only the raw IntPtr
				// was copied into the argument slot.
				global::System.GC.KeepAlive (data);
			}
		}

	}
	// Metadata.xml XPath class reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyOtpAndLoginModel.Data_']"
	[global::Android.Runtime.Register ("com/quavono/renroviklibrary/model/response/SSLCVerifyOtpAndLoginModel$Data_", DoNotGenerateAcw=true)]
	public class Data_ : global::Java.Lang.Object {
		/// <summary>
		/// Member cache for the Data_ Java class, whose JNI name ends in '$Data_'. This class
		/// carries the list of CardNo entries and the remaining string fields.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavono/renroviklibrary/model/response/SSLCVerifyOtpAndLoginModel$Data_", typeof (Data_));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Wrapping constructor that the runtime uses when Data.GetData() returns a Java object
		/// that has no managed peer yet.
		/// </summary>
		protected Data_ (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyOtpAndLoginModel.Data_']/constructor[@name='SSLCVerifyOtpAndLoginModel.Data_' and count(parameter)=1 and parameter[1][@type='com.quavono.renroviklibrary.model.response.SSLCVerifyOtpAndLoginModel']]"
		[Register (".ctor", "(Lcom/quavono/renroviklibrary/model/response/SSLCVerifyOtpAndLoginModel;)V", "")]
		public unsafe Data_ (global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel? __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The signature again names the outer model, not Data, because DeclaringType of Data_
			// is the outer class. The Java constructor therefore takes the outer instance.
			string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V";

			// Returns early when the Java side created this object first and the handle is already
			// bound.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Creates the Java Data_ with the outer model as its enclosing instance and binds the
			// handle between the start and finish steps, as the other constructors do.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps __self alive across the JNI constructor call.
				global::System.GC.KeepAlive (__self);
			}
		}

		/// <summary>
		/// Cached delegate for the getActionStatus callback.
		/// </summary>
		static global::System.Delegate? cb_getActionStatus;
#pragma warning disable 0169
		static global::System.Delegate? GetGetActionStatusHandler ()
		{
			if (cb_getActionStatus is null)
				cb_getActionStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetActionStatus);
			return cb_getActionStatus;
		}

		/// <summary>
		/// Sends ActionStatus from the virtual getter back to Java as a local string reference.
		/// </summary>
		static IntPtr n_GetActionStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.Data_ __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.Data_> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ActionStatus);
		}
#pragma warning restore 0169

		static global::System.Delegate? cb_setActionStatus_Ljava_lang_String_;
#pragma warning disable 0169
		static global::System.Delegate? GetSetActionStatus_Ljava_lang_String_Handler ()
		{
			if (cb_setActionStatus_Ljava_lang_String_ is null)
				cb_setActionStatus_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetActionStatus_Ljava_lang_String_);
			return cb_setActionStatus_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the borrowed actionStatus argument and assigns it through the virtual
		/// ActionStatus setter.
		/// </summary>
		static void n_SetActionStatus_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_actionStatus)
		{
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.Data_ __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.Data_> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? actionStatus = JNIEnv.GetString (native_actionStatus, JniHandleOwnership.DoNotTransfer);
			__this.ActionStatus = actionStatus;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyOtpAndLoginModel.Data_']/method[@name='getActionStatus' and count(parameter)=0]"
		[Register ("getActionStatus", "()Ljava/lang/String;", "GetGetActionStatusHandler")]
		public virtual unsafe string? ActionStatus {
			// Reads getActionStatus through JNI on each access and frees the returned local
			// reference after copying.
			get {
				const string __id = "getActionStatus.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Writes through setActionStatus. A null value is passed to Java as a null reference.
			[Register ("setActionStatus", "(Ljava/lang/String;)V", "GetSetActionStatus_Ljava_lang_String_Handler")]
			set {
				const string __id = "setActionStatus.(Ljava/lang/String;)V";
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
		/// Cached delegate for getCardNos. Its return type is a reference to a java.util.List, not
		/// a string.
		/// </summary>
		static global::System.Delegate? cb_getCardNos;
#pragma warning disable 0169
		static global::System.Delegate? GetGetCardNosHandler ()
		{
			if (cb_getCardNos is null)
				cb_getCardNos = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCardNos);
			return cb_getCardNos;
		}

		/// <summary>
		/// JavaList&lt;CardNo&gt;.ToLocalJniHandle returns null for a null list, passes a list that
		/// already wraps a Java list by its own reference, and copies any other IList into a new
		/// Java list. The result is the native return value owned by the caller.
		/// </summary>
		static IntPtr n_GetCardNos (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.Data_ __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.Data_> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.CardNo>.ToLocalJniHandle (__this.CardNos);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setCardNos callback, keyed by its java.util.List parameter type.
		/// </summary>
		static global::System.Delegate? cb_setCardNos_Ljava_util_List_;
#pragma warning disable 0169
		static global::System.Delegate? GetSetCardNos_Ljava_util_List_Handler ()
		{
			if (cb_setCardNos_Ljava_util_List_ is null)
				cb_setCardNos_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCardNos_Ljava_util_List_);
			return cb_setCardNos_Ljava_util_List_;
		}

		/// <summary>
		/// FromJniHandle with DoNotTransfer wraps the Java list argument without owning the
		/// caller's reference, then hands that wrapper to the virtual CardNos setter.
		/// </summary>
		static void n_SetCardNos_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cardNos)
		{
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.Data_ __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.Data_> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.CardNo>? cardNos = global::Android.Runtime.JavaList<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.CardNo>.FromJniHandle (native_cardNos, JniHandleOwnership.DoNotTransfer);
			__this.CardNos = cardNos;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyOtpAndLoginModel.Data_']/method[@name='getCardNos' and count(parameter)=0]"
		[Register ("getCardNos", "()Ljava/util/List;", "GetGetCardNosHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.CardNo>? CardNos {
			// Each read creates a new managed wrapper over the Java list returned by getCardNos
			// and takes over its local reference. Adding or removing items through the wrapper
			// acts on that Java list; it does not act on a managed copy. Elements come back as
			// CardNo peers, created with CardNo's wrapping constructor when needed.
			get {
				const string __id = "getCardNos.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaList<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.CardNo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setCardNos", "(Ljava/util/List;)V", "GetSetCardNos_Ljava_util_List_Handler")]
			set {
				const string __id = "setCardNos.(Ljava/util/List;)V";
				// A plain managed list, such as a List<CardNo>, is copied into a new Java list at
				// this point, so later changes to it are not seen by Java. A JavaList<CardNo>
				// instead passes its existing Java list.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.CardNo>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deletes the local list reference created above and keeps value reachable
					// until after the call. Together these cover both a freshly built Java list
					// and the handle of a JavaList that was passed in.
					JNIEnv.DeleteLocalRef (native_value);
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getCustFName callback.
		/// </summary>
		static global::System.Delegate? cb_getCustFName;
#pragma warning disable 0169
		static global::System.Delegate? GetGetCustFNameHandler ()
		{
			if (cb_getCustFName is null)
				cb_getCustFName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCustFName);
			return cb_getCustFName;
		}

		/// <summary>
		/// Returns CustFName to Java as a new local string reference, taken from the managed peer's
		/// virtual getter.
		/// </summary>
		static IntPtr n_GetCustFName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.Data_ __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.Data_> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.CustFName);
		}
#pragma warning restore 0169

		static global::System.Delegate? cb_setCustFName_Ljava_lang_String_;
#pragma warning disable 0169
		static global::System.Delegate? GetSetCustFName_Ljava_lang_String_Handler ()
		{
			if (cb_setCustFName_Ljava_lang_String_ is null)
				cb_setCustFName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCustFName_Ljava_lang_String_);
			return cb_setCustFName_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the borrowed custFName argument to .NET and assigns it through the CustFName
		/// setter.
		/// </summary>
		static void n_SetCustFName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_custFName)
		{
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.Data_ __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.Data_> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? custFName = JNIEnv.GetString (native_custFName, JniHandleOwnership.DoNotTransfer);
			__this.CustFName = custFName;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyOtpAndLoginModel.Data_']/method[@name='getCustFName' and count(parameter)=0]"
		[Register ("getCustFName", "()Ljava/lang/String;", "GetGetCustFNameHandler")]
		public virtual unsafe string? CustFName {
			// Calls getCustFName and converts the result, freeing the local reference, and returns
			// null when Java returns null.
			get {
				const string __id = "getCustFName.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Passes the value to setCustFName and then deletes the temporary Java string.
			[Register ("setCustFName", "(Ljava/lang/String;)V", "GetSetCustFName_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCustFName.(Ljava/lang/String;)V";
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
		/// Cached delegate for the getCustLName callback.
		/// </summary>
		static global::System.Delegate? cb_getCustLName;
#pragma warning disable 0169
		static global::System.Delegate? GetGetCustLNameHandler ()
		{
			if (cb_getCustLName is null)
				cb_getCustLName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCustLName);
			return cb_getCustLName;
		}

		/// <summary>
		/// Forwards getCustLName from Java to the managed CustLName getter and returns its string
		/// as a local reference.
		/// </summary>
		static IntPtr n_GetCustLName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.Data_ __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.Data_> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.CustLName);
		}
#pragma warning restore 0169

		static global::System.Delegate? cb_setCustLName_Ljava_lang_String_;
#pragma warning disable 0169
		static global::System.Delegate? GetSetCustLName_Ljava_lang_String_Handler ()
		{
			if (cb_setCustLName_Ljava_lang_String_ is null)
				cb_setCustLName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCustLName_Ljava_lang_String_);
			return cb_setCustLName_Ljava_lang_String_;
		}

		/// <summary>
		/// Borrows and converts the custLName argument, then calls the virtual setter.
		/// </summary>
		static void n_SetCustLName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_custLName)
		{
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.Data_ __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.Data_> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? custLName = JNIEnv.GetString (native_custLName, JniHandleOwnership.DoNotTransfer);
			__this.CustLName = custLName;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyOtpAndLoginModel.Data_']/method[@name='getCustLName' and count(parameter)=0]"
		[Register ("getCustLName", "()Ljava/lang/String;", "GetGetCustLNameHandler")]
		public virtual unsafe string? CustLName {
			// Reads getCustLName through JNI with no managed caching, so every read reflects the
			// current Java state.
			get {
				const string __id = "getCustLName.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Writes through setCustLName using a temporary local Java string that is freed in
			// finally.
			[Register ("setCustLName", "(Ljava/lang/String;)V", "GetSetCustLName_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCustLName.(Ljava/lang/String;)V";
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
		/// Cached delegate for the getCustSession callback.
		/// </summary>
		static global::System.Delegate? cb_getCustSession;
#pragma warning disable 0169
		static global::System.Delegate? GetGetCustSessionHandler ()
		{
			if (cb_getCustSession is null)
				cb_getCustSession = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCustSession);
			return cb_getCustSession;
		}

		/// <summary>
		/// Returns CustSession from the managed peer to Java as a local string reference.
		/// </summary>
		static IntPtr n_GetCustSession (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.Data_ __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.Data_> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.CustSession);
		}
#pragma warning restore 0169

		static global::System.Delegate? cb_setCustSession_Ljava_lang_String_;
#pragma warning disable 0169
		static global::System.Delegate? GetSetCustSession_Ljava_lang_String_Handler ()
		{
			if (cb_setCustSession_Ljava_lang_String_ is null)
				cb_setCustSession_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCustSession_Ljava_lang_String_);
			return cb_setCustSession_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts Java's custSession argument without taking ownership and assigns it through the
		/// CustSession setter.
		/// </summary>
		static void n_SetCustSession_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_custSession)
		{
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.Data_ __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.Data_> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? custSession = JNIEnv.GetString (native_custSession, JniHandleOwnership.DoNotTransfer);
			__this.CustSession = custSession;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyOtpAndLoginModel.Data_']/method[@name='getCustSession' and count(parameter)=0]"
		[Register ("getCustSession", "()Ljava/lang/String;", "GetGetCustSessionHandler")]
		public virtual unsafe string? CustSession {
			// Reads getCustSession and copies it into a .NET string, so the local reference is
			// released before this getter returns.
			get {
				const string __id = "getCustSession.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Sends the value to setCustSession and releases the local string reference even if
			// the call throws.
			[Register ("setCustSession", "(Ljava/lang/String;)V", "GetSetCustSession_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCustSession.(Ljava/lang/String;)V";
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
		/// Cached delegate for getIsMobileNoVerified. The Java accessor returns a String, so this
		/// delegate returns a reference and not a boolean.
		/// </summary>
		static global::System.Delegate? cb_getIsMobileNoVerified;
#pragma warning disable 0169
		static global::System.Delegate? GetGetIsMobileNoVerifiedHandler ()
		{
			if (cb_getIsMobileNoVerified is null)
				cb_getIsMobileNoVerified = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIsMobileNoVerified);
			return cb_getIsMobileNoVerified;
		}

		/// <summary>
		/// Returns the IsMobileNoVerified text to Java. A null managed value is sent as a null
		/// reference.
		/// </summary>
		static IntPtr n_GetIsMobileNoVerified (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.Data_ __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.Data_> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.IsMobileNoVerified);
		}
#pragma warning restore 0169

		static global::System.Delegate? cb_setIsMobileNoVerified_Ljava_lang_String_;
#pragma warning disable 0169
		static global::System.Delegate? GetSetIsMobileNoVerified_Ljava_lang_String_Handler ()
		{
			if (cb_setIsMobileNoVerified_Ljava_lang_String_ is null)
				cb_setIsMobileNoVerified_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetIsMobileNoVerified_Ljava_lang_String_);
			return cb_setIsMobileNoVerified_Ljava_lang_String_;
		}

		/// <summary>
		/// Borrows the isMobileNoVerified string argument and passes its .NET copy to the virtual
		/// setter.
		/// </summary>
		static void n_SetIsMobileNoVerified_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_isMobileNoVerified)
		{
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.Data_ __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.Data_> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? isMobileNoVerified = JNIEnv.GetString (native_isMobileNoVerified, JniHandleOwnership.DoNotTransfer);
			__this.IsMobileNoVerified = isMobileNoVerified;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyOtpAndLoginModel.Data_']/method[@name='getIsMobileNoVerified' and count(parameter)=0]"
		[Register ("getIsMobileNoVerified", "()Ljava/lang/String;", "GetGetIsMobileNoVerifiedHandler")]
		public virtual unsafe string? IsMobileNoVerified {
			// Despite the Is prefix, getIsMobileNoVerified returns java.lang.String, so this
			// property is string? and not bool; callers compare text rather than test a flag.
			get {
				const string __id = "getIsMobileNoVerified.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Passes a string, not a boolean, to setIsMobileNoVerified, with the same
			// local-reference cleanup as the other string setters.
			[Register ("setIsMobileNoVerified", "(Ljava/lang/String;)V", "GetSetIsMobileNoVerified_Ljava_lang_String_Handler")]
			set {
				const string __id = "setIsMobileNoVerified.(Ljava/lang/String;)V";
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
		/// Cached delegate for the getMobileNo callback.
		/// </summary>
		static global::System.Delegate? cb_getMobileNo;
#pragma warning disable 0169
		static global::System.Delegate? GetGetMobileNoHandler ()
		{
			if (cb_getMobileNo is null)
				cb_getMobileNo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMobileNo);
			return cb_getMobileNo;
		}

		/// <summary>
		/// Forwards getMobileNo to the managed MobileNo getter and returns its result as a Java
		/// string.
		/// </summary>
		static IntPtr n_GetMobileNo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.Data_ __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.Data_> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.MobileNo);
		}
#pragma warning restore 0169

		static global::System.Delegate? cb_setMobileNo_Ljava_lang_String_;
#pragma warning disable 0169
		static global::System.Delegate? GetSetMobileNo_Ljava_lang_String_Handler ()
		{
			if (cb_setMobileNo_Ljava_lang_String_ is null)
				cb_setMobileNo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMobileNo_Ljava_lang_String_);
			return cb_setMobileNo_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the borrowed mobileNo argument and assigns it through the virtual MobileNo
		/// setter.
		/// </summary>
		static void n_SetMobileNo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mobileNo)
		{
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.Data_ __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.Data_> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? mobileNo = JNIEnv.GetString (native_mobileNo, JniHandleOwnership.DoNotTransfer);
			__this.MobileNo = mobileNo;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyOtpAndLoginModel.Data_']/method[@name='getMobileNo' and count(parameter)=0]"
		[Register ("getMobileNo", "()Ljava/lang/String;", "GetGetMobileNoHandler")]
		public virtual unsafe string? MobileNo {
			// Reads getMobileNo; the value is whatever text Java holds, with no formatting or
			// checking on this side.
			get {
				const string __id = "getMobileNo.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Writes the string through setMobileNo and then frees the temporary reference.
			[Register ("setMobileNo", "(Ljava/lang/String;)V", "GetSetMobileNo_Ljava_lang_String_Handler")]
			set {
				const string __id = "setMobileNo.(Ljava/lang/String;)V";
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
		/// Cached delegate for the getMsgToDisplay callback.
		/// </summary>
		static global::System.Delegate? cb_getMsgToDisplay;
#pragma warning disable 0169
		static global::System.Delegate? GetGetMsgToDisplayHandler ()
		{
			if (cb_getMsgToDisplay is null)
				cb_getMsgToDisplay = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMsgToDisplay);
			return cb_getMsgToDisplay;
		}

		/// <summary>
		/// Sends MsgToDisplay from the managed peer back to Java as a new local string reference.
		/// </summary>
		static IntPtr n_GetMsgToDisplay (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.Data_ __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.Data_> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.MsgToDisplay);
		}
#pragma warning restore 0169

		static global::System.Delegate? cb_setMsgToDisplay_Ljava_lang_String_;
#pragma warning disable 0169
		static global::System.Delegate? GetSetMsgToDisplay_Ljava_lang_String_Handler ()
		{
			if (cb_setMsgToDisplay_Ljava_lang_String_ is null)
				cb_setMsgToDisplay_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMsgToDisplay_Ljava_lang_String_);
			return cb_setMsgToDisplay_Ljava_lang_String_;
		}

		/// <summary>
		/// Borrows Java's msgToDisplay argument, converts it and calls the MsgToDisplay setter.
		/// </summary>
		static void n_SetMsgToDisplay_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_msgToDisplay)
		{
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.Data_ __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.Data_> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? msgToDisplay = JNIEnv.GetString (native_msgToDisplay, JniHandleOwnership.DoNotTransfer);
			__this.MsgToDisplay = msgToDisplay;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyOtpAndLoginModel.Data_']/method[@name='getMsgToDisplay' and count(parameter)=0]"
		[Register ("getMsgToDisplay", "()Ljava/lang/String;", "GetGetMsgToDisplayHandler")]
		public virtual unsafe string? MsgToDisplay {
			// Reads getMsgToDisplay through JNI on each access; a null Java value yields null
			// here.
			get {
				const string __id = "getMsgToDisplay.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Writes through setMsgToDisplay, creating and then freeing a local Java string for
			// the call.
			[Register ("setMsgToDisplay", "(Ljava/lang/String;)V", "GetSetMsgToDisplay_Ljava_lang_String_Handler")]
			set {
				const string __id = "setMsgToDisplay.(Ljava/lang/String;)V";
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
		/// Cached delegate for the getSystemMesg callback.
		/// </summary>
		static global::System.Delegate? cb_getSystemMesg;
#pragma warning disable 0169
		static global::System.Delegate? GetGetSystemMesgHandler ()
		{
			if (cb_getSystemMesg is null)
				cb_getSystemMesg = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSystemMesg);
			return cb_getSystemMesg;
		}

		/// <summary>
		/// Returns SystemMesg to Java through the virtual getter, so a subclass override determines
		/// the value.
		/// </summary>
		static IntPtr n_GetSystemMesg (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.Data_ __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.Data_> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.SystemMesg);
		}
#pragma warning restore 0169

		static global::System.Delegate? cb_setSystemMesg_Ljava_lang_String_;
#pragma warning disable 0169
		static global::System.Delegate? GetSetSystemMesg_Ljava_lang_String_Handler ()
		{
			if (cb_setSystemMesg_Ljava_lang_String_ is null)
				cb_setSystemMesg_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSystemMesg_Ljava_lang_String_);
			return cb_setSystemMesg_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the borrowed systemMesg argument and assigns it through the SystemMesg setter.
		/// </summary>
		static void n_SetSystemMesg_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_systemMesg)
		{
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.Data_ __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.Data_> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? systemMesg = JNIEnv.GetString (native_systemMesg, JniHandleOwnership.DoNotTransfer);
			__this.SystemMesg = systemMesg;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyOtpAndLoginModel.Data_']/method[@name='getSystemMesg' and count(parameter)=0]"
		[Register ("getSystemMesg", "()Ljava/lang/String;", "GetGetSystemMesgHandler")]
		public virtual unsafe string? SystemMesg {
			// Calls getSystemMesg and copies its result, releasing the returned local reference.
			get {
				const string __id = "getSystemMesg.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Writes through setSystemMesg. This is the last string setter in Data_ and follows
			// the same create, call, delete order.
			[Register ("setSystemMesg", "(Ljava/lang/String;)V", "GetSetSystemMesg_Ljava_lang_String_Handler")]
			set {
				const string __id = "setSystemMesg.(Ljava/lang/String;)V";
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

	}
		/// <summary>
		/// Member cache for the top-level Java class. Its name has no '$' part, and it is what
		/// every outer-model accessor below resolves against.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavono/renroviklibrary/model/response/SSLCVerifyOtpAndLoginModel", typeof (SSLCVerifyOtpAndLoginModel));

		/// <summary>
		/// JNI class handle of the outer model, read from the cached peer type.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the outer model's Java class to the base class for dispatch decisions on
		/// subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wrapping constructor the runtime uses for an existing Java outer-model object, for
		/// example one returned by another binding.
		/// </summary>
		protected SSLCVerifyOtpAndLoginModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyOtpAndLoginModel']/constructor[@name='SSLCVerifyOtpAndLoginModel' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SSLCVerifyOtpAndLoginModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// '()V' is the Java no-argument constructor. Unlike the nested types, there is no
			// enclosing instance to pass, so the argument array is null and nothing needs to be
			// kept alive.
			const string __id = "()V";

			// Skips creation when the handle is already bound, as happens when Java created the
			// object first.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Creates the Java object, binds this peer to it and finishes construction, in the
			// same order as the nested constructors but without arguments.
			try {
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the getMessage callback on the outer model.
		/// </summary>
		static global::System.Delegate? cb_getMessage;
#pragma warning disable 0169
		static global::System.Delegate? GetGetMessageHandler ()
		{
			if (cb_getMessage is null)
				cb_getMessage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMessage);
			return cb_getMessage;
		}

		/// <summary>
		/// Returns Message from the managed peer to Java as a local string reference.
		/// </summary>
		static IntPtr n_GetMessage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Message);
		}
#pragma warning restore 0169

		static global::System.Delegate? cb_setMessage_Ljava_lang_String_;
#pragma warning disable 0169
		static global::System.Delegate? GetSetMessage_Ljava_lang_String_Handler ()
		{
			if (cb_setMessage_Ljava_lang_String_ is null)
				cb_setMessage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMessage_Ljava_lang_String_);
			return cb_setMessage_Ljava_lang_String_;
		}

		/// <summary>
		/// Borrows the Java message argument, converts it and assigns it through the virtual
		/// Message setter.
		/// </summary>
		static void n_SetMessage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
		{
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			__this.Message = message;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyOtpAndLoginModel']/method[@name='getMessage' and count(parameter)=0]"
		[Register ("getMessage", "()Ljava/lang/String;", "GetGetMessageHandler")]
		public virtual unsafe string? Message {
			// Reads getMessage through JNI each time and frees the returned local reference after
			// copying it.
			get {
				const string __id = "getMessage.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Writes through setMessage. A null value becomes a null Java reference.
			[Register ("setMessage", "(Ljava/lang/String;)V", "GetSetMessage_Ljava_lang_String_Handler")]
			set {
				const string __id = "setMessage.(Ljava/lang/String;)V";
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
		/// Cached delegate for the outer model's getStatus callback. It is separate from the static
		/// field of the same name in Data.
		/// </summary>
		static global::System.Delegate? cb_getStatus;
#pragma warning disable 0169
		static global::System.Delegate? GetGetStatusHandler ()
		{
			if (cb_getStatus is null)
				cb_getStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStatus);
			return cb_getStatus;
		}

		/// <summary>
		/// Returns the outer model's Status as a Java string reference.
		/// </summary>
		static IntPtr n_GetStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Status);
		}
#pragma warning restore 0169

		static global::System.Delegate? cb_setStatus_Ljava_lang_String_;
#pragma warning disable 0169
		static global::System.Delegate? GetSetStatus_Ljava_lang_String_Handler ()
		{
			if (cb_setStatus_Ljava_lang_String_ is null)
				cb_setStatus_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetStatus_Ljava_lang_String_);
			return cb_setStatus_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the borrowed status argument and calls the outer model's Status setter.
		/// </summary>
		static void n_SetStatus_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_status)
		{
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? status = JNIEnv.GetString (native_status, JniHandleOwnership.DoNotTransfer);
			__this.Status = status;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyOtpAndLoginModel']/method[@name='getStatus' and count(parameter)=0]"
		[Register ("getStatus", "()Ljava/lang/String;", "GetGetStatusHandler")]
		public virtual unsafe string? Status {
			// Resolves getStatus against the outer class's cache, so it reads the top-level status
			// and not the one inside Data.
			get {
				const string __id = "getStatus.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Writes the top-level status through setStatus and releases the temporary Java
			// string.
			[Register ("setStatus", "(Ljava/lang/String;)V", "GetSetStatus_Ljava_lang_String_Handler")]
			set {
				const string __id = "setStatus.(Ljava/lang/String;)V";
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
		/// Cached delegate for the outer model's getData, which returns a Data rather than a Data_.
		/// </summary>
		static global::System.Delegate? cb_getData;
#pragma warning disable 0169
		static global::System.Delegate? GetGetDataHandler ()
		{
			if (cb_getData is null)
				cb_getData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetData);
			return cb_getData;
		}

		/// <summary>
		/// Converts the managed Data result into a local reference for Java; a null result gives a
		/// null reference.
		/// </summary>
		static IntPtr n_GetData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetData ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyOtpAndLoginModel']/method[@name='getData' and count(parameter)=0]"
		[Register ("getData", "()Lcom/quavono/renroviklibrary/model/response/SSLCVerifyOtpAndLoginModel$Data;", "GetGetDataHandler")]
		public virtual unsafe global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.Data? GetData ()
		{
			// Returns the Data peer, whose own GetData returns Data_. Reaching the list therefore
			// takes GetData()?.GetData()?.CardNos, which is three JNI calls, and each step may
			// return null. As in Data, this is a method because the nested type is also named
			// Data.
			const string __id = "getData.()Lcom/quavono/renroviklibrary/model/response/SSLCVerifyOtpAndLoginModel$Data;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.Data> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the outer setData callback. Its name ends in a single underscore
		/// after Data, which marks the Data parameter apart from the Data_ one.
		/// </summary>
		static global::System.Delegate? cb_setData_Lcom_quavono_renroviklibrary_model_response_SSLCVerifyOtpAndLoginModel_Data_;
#pragma warning disable 0169
		static global::System.Delegate? GetSetData_Lcom_quavono_renroviklibrary_model_response_SSLCVerifyOtpAndLoginModel_Data_Handler ()
		{
			if (cb_setData_Lcom_quavono_renroviklibrary_model_response_SSLCVerifyOtpAndLoginModel_Data_ is null)
				cb_setData_Lcom_quavono_renroviklibrary_model_response_SSLCVerifyOtpAndLoginModel_Data_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetData_Lcom_quavono_renroviklibrary_model_response_SSLCVerifyOtpAndLoginModel_Data_);
			return cb_setData_Lcom_quavono_renroviklibrary_model_response_SSLCVerifyOtpAndLoginModel_Data_;
		}

		/// <summary>
		/// Wraps the incoming Data reference without taking ownership, then calls the virtual
		/// SetData so a subclass override sees the managed peer.
		/// </summary>
		static void n_SetData_Lcom_quavono_renroviklibrary_model_response_SSLCVerifyOtpAndLoginModel_Data_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.Data? data = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.Data> (native_data, JniHandleOwnership.DoNotTransfer);
			__this.SetData (data);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyOtpAndLoginModel']/method[@name='setData' and count(parameter)=1 and parameter[1][@type='com.quavono.renroviklibrary.model.response.SSLCVerifyOtpAndLoginModel.Data']]"
		[Register ("setData", "(Lcom/quavono/renroviklibrary/model/response/SSLCVerifyOtpAndLoginModel$Data;)V", "GetSetData_Lcom_quavono_renroviklibrary_model_response_SSLCVerifyOtpAndLoginModel_Data_Handler")]
		public virtual unsafe void SetData (global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel.Data? data)
		{
			// The signature takes a Data and returns void. A null argument is passed as
			// IntPtr.Zero, so Java receives null.
			const string __id = "setData.(Lcom/quavono/renroviklibrary/model/response/SSLCVerifyOtpAndLoginModel$Data;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps data reachable until setData has returned, because only its raw handle was
				// copied into the argument slot.
				global::System.GC.KeepAlive (data);
			}
		}

	}
}
