/*
 * Wraps a Java utility class for .NET. A shared instance is fetched through the static Instance
 * property, a static map field is read and written through MotoMap, and the remaining members take
 * contexts, views, strings, lists and numbers. Each bound method and property turns its arguments
 * into JNI handles, calls the Java member named in its Register attribute through the shared
 * _members table, and converts the result back. Overridable members also have a cached handler
 * delegate and an n_ method, which Java calls to reach a managed override. Local references a call
 * creates are deleted afterward, and GC.KeepAlive holds wrapper arguments until Java returns.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Quavono.Renroviklibrary.Model.Util {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCShareInfo']"
	[Register ("com/quavono/renroviklibrary/model/util/SSLCShareInfo", DoNotGenerateAcw=true)]
	public class SSLCShareInfo : Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCShareInfo']/field[@name='main_response']"
		[Register ("main_response")]
		public const string MainResponse = "main_response";

		// The following are fields from: com.quavono.renroviklibrary.model.util.SSLCShareInfo

		[Register ("motoMap")]
		public static global::System.Collections.IDictionary MotoMap {
			// Each read asks Java for the field's current value and keeps no copy here, so a
			// change made on the Java side shows up on the next read. The key joins the field name
			// and its JNI type descriptor, and a wrong key fails only at run time, when the field
			// lookup runs.
			get {
				// __rm is a local reference owned by this getter until it is handed to the wrapper
				// on the next line.
				var __rm = _members.StaticFields.GetObjectValue ("motoMap.Ljava/util/Map;");
				// TransferLocalRef gives the local reference to the new dictionary wrapper instead
				// of deleting it here. When the Java field holds null, the handle is zero and the
				// getter returns null.
				return global::Android.Runtime.JavaDictionary.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Replaces the Java static field as a whole; there is no merge with the map it held
			// before.
			set {
				// Converts the assigned dictionary into a Java map handle owned by this setter.
				// Assigning null gives a zero handle, which sets the Java field to null.
				var native_value = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
				try {
					// JniObjectReference only borrows native_value for the call. After SetValue
					// the Java field holds its own reference to the map, so this handle is no
					// longer needed.
					_members.StaticFields.SetValue ("motoMap.Ljava/util/Map;", new JniObjectReference (native_value));
				} finally {
					// Runs even when SetValue throws, so the local reference slot is released on
					// every path. The map stays reachable through the field, not through this
					// handle.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Member table for the Java class at the path given here, shared by every field, method
		/// and type lookup in this class and keyed by strings of the form name.descriptor. It
		/// resolves each ID on first use and reuses it afterward. The typeof argument ties the
		/// table to this managed type, which the virtual calls below use to tell an instance of
		/// this class from one of a managed subclass.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavono/renroviklibrary/model/util/SSLCShareInfo", typeof (SSLCShareInfo));

#pragma warning disable 0169
		/// <summary>
		/// Each cb_ field caches the delegate built by the matching Get...Handler method on its
		/// first request. The suffix after the Java name encodes the parameter descriptor, which
		/// keeps each Java signature in its own slot.
		/// </summary>
		static Delegate? cb_getBaseUrl;
		static Delegate? cb_getMainLiveUrl;
		static Delegate? cb_getMainSandboxUrl;
		static Delegate? cb_getMerchantValidatorLive;
		static Delegate? cb_getMerchantValidatorSandbox;
		static Delegate? cb_getRequestId;
		static Delegate? cb_getSandboxBaseUrl;
		static Delegate? cb_changeLanguage_Landroid_content_Context_;
		static Delegate? cb_collapse_Landroid_view_View_;
		static Delegate? cb_convertListToArrayList_Ljava_util_List_;
		static Delegate? cb_convertToInt_Ljava_lang_String_;
		static Delegate? cb_disableGray_Landroid_widget_ImageView_;
		static Delegate? cb_dpToPx_I;
		static Delegate? cb_expand_Landroid_view_View_;
		static Delegate? cb_getCustSession_Landroid_content_Context_;
		static Delegate? cb_getCustomerName_Landroid_content_Context_;
		static Delegate? cb_getDeviceName_Landroid_content_Context_;
		static Delegate? cb_getDigitFromString_Ljava_lang_String_;
		static Delegate? cb_getEncKey_Landroid_content_Context_;
		static Delegate? cb_getFCMToken_Landroid_content_Context_;
		static Delegate? cb_getIsLogin_Landroid_content_Context_;
		static Delegate? cb_getMobileNo_Landroid_content_Context_;
		static Delegate? cb_getOtherCards_Lcom_quavono_renroviklibrary_model_response_SSLCSdkMainResponseModel_;
		static Delegate? cb_getPxToDp_I;
		static Delegate? cb_getRegKey_Landroid_content_Context_;
		static Delegate? cb_getTenures_Landroid_content_Context_Lcom_quavono_renroviklibrary_model_response_SSLCEMIModel_Ljava_lang_String_;
		static Delegate? cb_getType_Landroid_content_Context_;
		static Delegate? cb_getUserType_Landroid_content_Context_;
		static Delegate? cb_getlastHitSDKType_Landroid_content_Context_;
		static Delegate? cb_hideKeyboardFrom_Landroid_view_View_;
		static Delegate? cb_hideProgressDialog;
		static Delegate? cb_isLanguageChange_Landroid_content_Context_;
		static Delegate? cb_isLoggedIn_Landroid_content_Context_;
		static Delegate? cb_isNetworkAvailable_Landroid_content_Context_;
		static Delegate? cb_isPhoneNumberValid_Ljava_lang_String_;
		static Delegate? cb_isURLString_Ljava_lang_String_;
		static Delegate? cb_isValid_Ljava_lang_String_;
		static Delegate? cb_lastHitSDKType_Landroid_content_Context_Ljava_lang_String_;
		static Delegate? cb_offerAvailibilityCheck_Lcom_quavono_renroviklibrary_model_response_SSLCOfferModel_Ljava_lang_String_;
		static Delegate? cb_progressDialog_Landroid_content_Context_Ljava_lang_String_;
		static Delegate? cb_saveCustSession_Landroid_content_Context_Ljava_lang_String_;
		static Delegate? cb_saveCustomerName_Landroid_content_Context_Ljava_lang_String_;
		static Delegate? cb_saveEncKey_Landroid_content_Context_Ljava_lang_String_;
		static Delegate? cb_saveFCMToken_Landroid_content_Context_Ljava_lang_String_;
		static Delegate? cb_saveLanguageChange_Landroid_content_Context_Z;
		static Delegate? cb_saveLoggedIn_Landroid_content_Context_Z;
		static Delegate? cb_saveLoginStatus_Ljava_lang_String_Landroid_content_Context_;
		static Delegate? cb_saveMobileNo_Landroid_content_Context_Ljava_lang_String_;
		static Delegate? cb_saveRegId_Landroid_content_Context_Ljava_lang_String_;
		static Delegate? cb_saveType_Landroid_content_Context_Ljava_lang_String_;
		static Delegate? cb_searchMotoEnabled_Ljava_lang_String_;
		static Delegate? cb_setBackgroundColor_III;
		static Delegate? cb_setCursorDrawableColor_Landroid_widget_EditText_I;
		static Delegate? cb_setCursorDrawableColor1_Landroid_widget_EditText_I;
		static Delegate? cb_setCursorPointerColor_Landroid_widget_EditText_I;
		static Delegate? cb_setEditTextMaxLength_Landroid_widget_EditText_I;
		static Delegate? cb_setToGray_Landroid_widget_ImageView_;
		static Delegate? cb_showSoftKeyboard_Landroid_widget_EditText_;
		static Delegate? cb_showToast_Landroid_content_Context_Ljava_lang_String_;
		static Delegate? cb_slideAnimator_IILandroid_view_View_;
		static Delegate? cb_spToPx_F;
		static Delegate? cb_startCountDown_Landroid_content_Context_Landroid_widget_TextView_Landroid_widget_TextView_Landroid_widget_TextView_I;
		static Delegate? cb_updateLanguage_Landroid_content_Context_;
		static Delegate? cb_validateCardExpiryDate_Ljava_lang_String_;
#pragma warning restore 0169

		/// <summary>
		/// Returns the JNI handle of the Java class object held by the member table. It is the
		/// class, not an instance, and the table keeps ownership of it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object this class's member table, so base-class calls on this
		/// object resolve against the same Java class as the members here.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this marks the Java class and managed type at which this
		/// wrapper sits. The runtime compares an instance's actual type against them to decide
		/// whether calls on a managed subclass go non-virtually to the Java implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed side of the threshold, which is the type registered with _members. An
		/// instance of a managed subclass does not equal it.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle. transfer tells the base whether the wrapper takes
		/// over the reference passed in or makes its own. The runtime calls this when a handle of
		/// this class crosses from Java, for example the result of Instance. No public constructor
		/// is bound, so code outside a subclass gets instances only that way.
		/// </summary>
		protected SSLCShareInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Named as the third Register argument on BaseUrl, so the runtime calls it by name when it
		/// registers native methods for a managed subclass. Renaming this method without changing
		/// the attribute breaks that registration. JNINativeWrapper wraps n_GetBaseUrl so that a
		/// managed exception is raised in Java instead of crossing JNI unhandled.
		/// </summary>
		static Delegate GetGetBaseUrlHandler ()
		{
			// The delegate is built only on the first request. Later calls return the cached one
			// without wrapping again.
			if (cb_getBaseUrl == null)
				cb_getBaseUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBaseUrl);
			return cb_getBaseUrl;
		}

		/// <summary>
		/// Entry point Java uses for getBaseUrl on an instance of a managed subclass. DoNotTransfer
		/// leaves ownership of native__this with Java, and the ! asserts that a wrapper exists for
		/// it. The property is read through __this, so an override is what runs.
		/// </summary>
		static IntPtr n_GetBaseUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString returns a fresh local reference that Java takes over as the method result.
			// A null value becomes a zero handle, which Java sees as null.
			return JNIEnv.NewString (__this.BaseUrl);
		}

	/// <summary>
	/// Virtual so a managed subclass can override it. Through n_GetBaseUrl, Java callers then reach
	/// that override as well.
	/// </summary>
	public virtual unsafe string? BaseUrl {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCShareInfo']/method[@name='getBaseUrl' and count(parameter)=0]"
		[Register ("getBaseUrl", "()Ljava/lang/String;", "GetGetBaseUrlHandler")]
		get {
			// The name and descriptor must match the Java declaration exactly.
			// ()Ljava/lang/String; means no parameters and a String result. A mismatch shows up
			// only at run time, when the method lookup fails.
			const string __id = "getBaseUrl.()Ljava/lang/String;";
			// Uses Java virtual dispatch when this is exactly SSLCShareInfo. For a managed
			// subclass it calls the Java implementation non-virtually, so an override that calls
			// base.BaseUrl does not loop back into itself.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetString copies the Java string into a .NET string and, under TransferLocalRef,
			// deletes the local reference. A Java null gives null, so callers must check before
			// use.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

		/// <summary>
		/// Handler for MainLiveUrl, named by the third Register argument on that property. It
		/// builds the delegate over n_GetMainLiveUrl once and keeps it in cb_getMainLiveUrl so
		/// later registrations reuse it.
		/// </summary>
		static Delegate GetGetMainLiveUrlHandler ()
		{
			if (cb_getMainLiveUrl == null)
				cb_getMainLiveUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMainLiveUrl);
			return cb_getMainLiveUrl;
		}

		/// <summary>
		/// Runs when Java calls getMainLiveUrl on a managed subclass instance. It finds the
		/// existing wrapper for native__this without taking ownership and returns the property's
		/// value as a new Java string, or a zero handle when the value is null.
		/// </summary>
		static IntPtr n_GetMainLiveUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.MainLiveUrl);
		}

	/// <summary>
	/// Every read is forwarded to Java and nothing is stored on the managed side, so two reads can
	/// differ if the Java object's value changes in between.
	/// </summary>
	public virtual unsafe string? MainLiveUrl {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCShareInfo']/method[@name='getMainLiveUrl' and count(parameter)=0]"
		[Register ("getMainLiveUrl", "()Ljava/lang/String;", "GetGetMainLiveUrlHandler")]
		get {
			// Same descriptor shape as BaseUrl: no parameters and a String result. The id text is
			// the only link to the Java method, so it must change together with any rename on the
			// Java side.
			const string __id = "getMainLiveUrl.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The wrapped string owns and then releases the local reference. A Java null comes
			// back as null.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

		/// <summary>
		/// Lazily builds and caches the delegate over n_GetMainSandboxUrl. The Register attribute
		/// on MainSandboxUrl refers to this method by name, so both names must stay in step.
		/// </summary>
		static Delegate GetGetMainSandboxUrlHandler ()
		{
			if (cb_getMainSandboxUrl == null)
				cb_getMainSandboxUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMainSandboxUrl);
			return cb_getMainSandboxUrl;
		}

		/// <summary>
		/// Java-to-managed path for getMainSandboxUrl. native__this stays owned by Java, and the
		/// property value goes back as a new local string reference, or as a zero handle for null.
		/// </summary>
		static IntPtr n_GetMainSandboxUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.MainSandboxUrl);
		}

	/// <summary>
	/// Overridable like the other URL properties. A subclass value reaches Java through
	/// n_GetMainSandboxUrl.
	/// </summary>
	public virtual unsafe string? MainSandboxUrl {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCShareInfo']/method[@name='getMainSandboxUrl' and count(parameter)=0]"
		[Register ("getMainSandboxUrl", "()Ljava/lang/String;", "GetGetMainSandboxUrlHandler")]
		get {
			// A parameterless call, so the argument pointer passed on the next line is null.
			const string __id = "getMainSandboxUrl.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// A Java null result gives null. Otherwise the .NET string is a copy, and later
			// changes on the Java side do not affect it.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

		/// <summary>
		/// Handler for MerchantValidatorLive. It creates the wrapped delegate on first request and
		/// keeps it in cb_getMerchantValidatorLive for every later request.
		/// </summary>
		static Delegate GetGetMerchantValidatorLiveHandler ()
		{
			if (cb_getMerchantValidatorLive == null)
				cb_getMerchantValidatorLive = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMerchantValidatorLive);
			return cb_getMerchantValidatorLive;
		}

		/// <summary>
		/// Called from Java for a managed override of getMerchantValidatorLive. It looks up the
		/// wrapper for the Java object and returns the managed string as a new Java string that
		/// Java takes over.
		/// </summary>
		static IntPtr n_GetMerchantValidatorLive (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.MerchantValidatorLive);
		}

	/// <summary>
	/// Forwards each read to Java; no caching happens in this wrapper.
	/// </summary>
	public virtual unsafe string? MerchantValidatorLive {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCShareInfo']/method[@name='getMerchantValidatorLive' and count(parameter)=0]"
		[Register ("getMerchantValidatorLive", "()Ljava/lang/String;", "GetGetMerchantValidatorLiveHandler")]
		get {
			// Lookup key for the Java getter with no parameters and a String result. The member
			// table resolves it on first use and reuses the ID afterward.
			const string __id = "getMerchantValidatorLive.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// TransferLocalRef lets GetString delete the returned reference after copying it. A
			// null result yields null.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

		/// <summary>
		/// Handler for MerchantValidatorSandbox. It is built once per process and cached in its cb_
		/// field.
		/// </summary>
		static Delegate GetGetMerchantValidatorSandboxHandler ()
		{
			if (cb_getMerchantValidatorSandbox == null)
				cb_getMerchantValidatorSandbox = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMerchantValidatorSandbox);
			return cb_getMerchantValidatorSandbox;
		}

		/// <summary>
		/// Java-to-managed path for getMerchantValidatorSandbox. A null property value is returned
		/// as a zero handle, which Java receives as null.
		/// </summary>
		static IntPtr n_GetMerchantValidatorSandbox (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.MerchantValidatorSandbox);
		}

	/// <summary>
	/// Virtual, with the same read-through behavior as MerchantValidatorLive: each access calls
	/// Java.
	/// </summary>
	public virtual unsafe string? MerchantValidatorSandbox {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCShareInfo']/method[@name='getMerchantValidatorSandbox' and count(parameter)=0]"
		[Register ("getMerchantValidatorSandbox", "()Ljava/lang/String;", "GetGetMerchantValidatorSandboxHandler")]
		get {
			// Id of the sandbox getter. It differs from the live one only in the method name, so a
			// typo here would silently bind the wrong getter only if that name also existed in
			// Java.
			const string __id = "getMerchantValidatorSandbox.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Copies and releases the returned string reference. A Java null gives null.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

		/// <summary>
		/// Handler for RequestId, built lazily and cached in cb_getRequestId.
		/// </summary>
		static Delegate GetGetRequestIdHandler ()
		{
			if (cb_getRequestId == null)
				cb_getRequestId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRequestId);
			return cb_getRequestId;
		}

		/// <summary>
		/// Java entry for getRequestId on a managed subclass. It reads the managed property and
		/// returns it as a new Java string.
		/// </summary>
		static IntPtr n_GetRequestId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.RequestId);
		}

	/// <summary>
	/// Each read calls Java again, so a caller that needs one stable value within an operation must
	/// keep the string it first got.
	/// </summary>
	public virtual unsafe string? RequestId {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCShareInfo']/method[@name='getRequestId' and count(parameter)=0]"
		[Register ("getRequestId", "()Ljava/lang/String;", "GetGetRequestIdHandler")]
		get {
			// Key for getRequestId with no parameters and a String result.
			const string __id = "getRequestId.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// A Java null becomes null. The local reference is deleted inside GetString.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

		/// <summary>
		/// Handler for SandboxBaseUrl, the last of the parameterless string getters. It is built on
		/// first request and then reused.
		/// </summary>
		static Delegate GetGetSandboxBaseUrlHandler ()
		{
			if (cb_getSandboxBaseUrl == null)
				cb_getSandboxBaseUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSandboxBaseUrl);
			return cb_getSandboxBaseUrl;
		}

		/// <summary>
		/// Java-to-managed path for getSandboxBaseUrl. The wrapper for native__this is found
		/// without taking ownership.
		/// </summary>
		static IntPtr n_GetSandboxBaseUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.SandboxBaseUrl);
		}

	/// <summary>
	/// Virtual string getter forwarded to Java on every read, with the same null handling as
	/// BaseUrl.
	/// </summary>
	public virtual unsafe string? SandboxBaseUrl {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCShareInfo']/method[@name='getSandboxBaseUrl' and count(parameter)=0]"
		[Register ("getSandboxBaseUrl", "()Ljava/lang/String;", "GetGetSandboxBaseUrlHandler")]
		get {
			// Id for getSandboxBaseUrl. It must match the Java declaration character for
			// character.
			const string __id = "getSandboxBaseUrl.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Converts and releases the returned reference. A Java null gives null.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Static, so no handler exists and the empty third Register argument leaves nothing for Java
	/// to call back. Each read calls Java getInstance again. GetObject returns the managed wrapper
	/// already registered for that Java object, or makes one through the protected constructor, so
	/// reads that get the same Java object share one wrapper.
	/// </summary>
	public static unsafe global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo? Instance {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCShareInfo']/method[@name='getInstance' and count(parameter)=0]"
		[Register ("getInstance", "()Lcom/quavono/renroviklibrary/model/util/SSLCShareInfo;", "")]
		get {
			const string __id = "getInstance.()Lcom/quavono/renroviklibrary/model/util/SSLCShareInfo;";
			// StaticMethods calls need no instance, so only the id and a null argument list are
			// passed.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// The wrapper takes over the local reference. If Java returns null, Instance is null,
			// and every instance call below needs a non-null object first.
			return global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

		/// <summary>
		/// Registered by name on ChangeLanguage. The delegate type Func&lt;IntPtr, IntPtr, IntPtr,
		/// IntPtr&gt; matches JNI env, this, the context argument and the returned object handle.
		/// </summary>
		static Delegate GetChangeLanguage_Landroid_content_Context_Handler ()
		{
			if (cb_changeLanguage_Landroid_content_Context_ == null)
				cb_changeLanguage_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ChangeLanguage_Landroid_content_Context_);
			return cb_changeLanguage_Landroid_content_Context_;
		}

		/// <summary>
		/// Called from Java for a managed override. Both incoming handles stay owned by Java
		/// (DoNotTransfer).
		/// </summary>
		static IntPtr n_ChangeLanguage_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The context wrapper is null when Java passed null, and an override receives that
			// null unchanged.
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Res.Configuration? __ret = __this.ChangeLanguage (context);
			// ToLocalJniHandle makes a new local reference from the returned Configuration for
			// Java to own. A null result gives a zero handle, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCShareInfo']/method[@name='changeLanguage' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("changeLanguage", "(Landroid/content/Context;)Landroid/content/res/Configuration;", "GetChangeLanguage_Landroid_content_Context_Handler")]
		public virtual unsafe global::Android.Content.Res.Configuration? ChangeLanguage (global::Android.Content.Context? context)
		{
			// The try block exists so the finally block runs after the Java call whether or not
			// Java throws.
			try {
				// stackalloc keeps the one-slot argument array on the stack, so no heap allocation
				// is made per call. The slot count must equal the number of parameters in the
				// descriptor.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Only the context's raw handle goes into the slot, and no new reference is
				// created. A null context passes a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				const string __id = "changeLanguage.(Landroid/content/Context;)Landroid/content/res/Configuration;";
				// Virtual dispatch applies when this is exactly SSLCShareInfo. For a managed
				// subclass the Java implementation is called non-virtually, so an override that
				// calls base.ChangeLanguage does not recurse.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The Configuration wrapper takes over the local reference. A Java null result
				// gives null.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Res.Configuration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the context wrapper reachable until Java has returned. Without it, the GC
				// could collect the wrapper once its handle was copied into __args, leaving Java
				// using a handle whose owner is gone.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Handler for collapse. The Java method returns void, so the delegate is an Action rather
		/// than a Func.
		/// </summary>
		static Delegate GetCollapse_Landroid_view_View_Handler ()
		{
			if (cb_collapse_Landroid_view_View_ == null)
				cb_collapse_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Collapse_Landroid_view_View_);
			return cb_collapse_Landroid_view_View_;
		}

		/// <summary>
		/// Java-to-managed path for collapse. It rewraps the view handle without taking ownership
		/// and calls the managed Collapse, which may be an override.
		/// </summary>
		static void n_Collapse_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_v)
		{
			global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? v = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_v, JniHandleOwnership.DoNotTransfer);
			// There is no return value, so nothing is converted back for Java.
			__this.Collapse (v);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCShareInfo']/method[@name='collapse' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("collapse", "(Landroid/view/View;)V", "GetCollapse_Landroid_view_View_Handler")]
		public virtual unsafe void Collapse (global::Android.Views.View? v)
		{
			// The view is passed by handle only and no new reference is created, so the finally
			// block needs KeepAlive but no DeleteLocalRef.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((v == null) ? IntPtr.Zero : ((global::Java.Lang.Object) v).Handle);
				const string __id = "collapse.(Landroid/view/View;)V";
				// The descriptor ends in V, so InvokeVirtualVoidMethod is used and no result is
				// read.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the view wrapper alive for the whole Java call, for the same reason as in
				// ChangeLanguage.
				global::System.GC.KeepAlive (v);
			}
		}

		/// <summary>
		/// Handler for convertListToArrayList. Both the argument and the result are object handles,
		/// so the delegate uses IntPtr throughout.
		/// </summary>
		static Delegate GetConvertListToArrayList_Ljava_util_List_Handler ()
		{
			if (cb_convertListToArrayList_Ljava_util_List_ == null)
				cb_convertListToArrayList_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ConvertListToArrayList_Ljava_util_List_);
			return cb_convertListToArrayList_Ljava_util_List_;
		}

		/// <summary>
		/// Java-side entry. The incoming java.util.List handle is wrapped as IList&lt;string&gt;
		/// without taking ownership, and the managed result is turned into a new local list
		/// reference that is returned to Java.
		/// </summary>
		static IntPtr n_ConvertListToArrayList_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_arrayList)
		{
			global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The ! only silences the nullable warning. When Java passes null the handle is zero
			// and arrayList is null at run time, so an override must handle null.
			global::System.Collections.Generic.IList<string>? arrayList = global::Android.Runtime.JavaList<string>.FromJniHandle (native_arrayList, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<string>? __ret = __this.ConvertListToArrayList (arrayList);
			// ToLocalJniHandle yields a local reference that Java takes over as the result. A null
			// managed result gives a zero handle.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCShareInfo']/method[@name='convertListToArrayList' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("convertListToArrayList", "(Ljava/util/List;)Ljava/util/ArrayList;", "GetConvertListToArrayList_Ljava_util_List_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<string>? ConvertListToArrayList (global::System.Collections.Generic.IList<string>? arrayList)
		{
			// Creates a Java list handle for the argument, owned by this method until the finally
			// block. A null list gives a zero handle.
			var native_arrayList = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (arrayList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Unlike the context methods, this slot holds a handle made just for this call
				// rather than a wrapper's own handle, which is why it is deleted below.
				__args [0] = new JniArgumentValue (native_arrayList);
				const string __id = "convertListToArrayList.(Ljava/util/List;)Ljava/util/ArrayList;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The Java method declares ArrayList as its result. The wrapper takes the local
				// reference, and the ! hides that a Java null still gives null.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Releases the local reference made at the top of the method, even if Java threw,
				// so repeated calls do not fill the thread's local reference table.
				JNIEnv.DeleteLocalRef (native_arrayList);
				// Keeps the caller's list object reachable until the call has ended.
				global::System.GC.KeepAlive (arrayList);
			}
		}

		static Delegate GetConvertToInt_Ljava_lang_String_Handler ()
		{
			if (cb_convertToInt_Ljava_lang_String_ == null)
				cb_convertToInt_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ConvertToInt_Ljava_lang_String_);
			return cb_convertToInt_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path. The Java string is copied into a .NET string while Java keeps its
		/// own reference, and the int result goes back unchanged.
		/// </summary>
		static int n_ConvertToInt_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A Java null arrives as a zero handle, and GetString turns it into null, which an
			// override receives as it is.
			string? value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.ConvertToInt (value);
			// An int needs no marshalling: the managed value is the jint Java receives.
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCShareInfo']/method[@name='convertToInt' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("convertToInt", "(Ljava/lang/String;)I", "GetConvertToInt_Ljava_lang_String_Handler")]
		public virtual unsafe int ConvertToInt (string? value)
		{
			// NewString builds a Java string from value's characters and returns a local reference
			// this method owns. A null value gives a zero handle, and Java receives null.
			var native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				const string __id = "convertToInt.(Ljava/lang/String;)I";
				// The Java int is returned as it is: a Java result of 42 reaches the caller as 42,
				// with no conversion or range check in between.
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Deletes the string's local reference after the call, even if Java threw. No
				// KeepAlive is needed for value, since the Java string is a separate object built
				// from its characters.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Handler for disableGray. It takes one ImageView and returns nothing, so the delegate is
		/// Action&lt;IntPtr, IntPtr, IntPtr&gt;.
		/// </summary>
		static Delegate GetDisableGray_Landroid_widget_ImageView_Handler ()
		{
			if (cb_disableGray_Landroid_widget_ImageView_ == null)
				cb_disableGray_Landroid_widget_ImageView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DisableGray_Landroid_widget_ImageView_);
			return cb_disableGray_Landroid_widget_ImageView_;
		}

		/// <summary>
		/// Java-to-managed path. The ImageView handle is looked up as a managed wrapper without
		/// taking ownership; a null handle gives a null v.
		/// </summary>
		static void n_DisableGray_Landroid_widget_ImageView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_v)
		{
			global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Widget.ImageView? v = global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (native_v, JniHandleOwnership.DoNotTransfer);
			// Calls the managed DisableGray, so an override in a subclass runs instead of the Java
			// body.
			__this.DisableGray (v);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCShareInfo']/method[@name='disableGray' and count(parameter)=1 and parameter[1][@type='android.widget.ImageView']]"
		[Register ("disableGray", "(Landroid/widget/ImageView;)V", "GetDisableGray_Landroid_widget_ImageView_Handler")]
		public virtual unsafe void DisableGray (global::Android.Widget.ImageView? v)
		{
			// Passes the image view by its wrapper handle, or a zero handle for null. Nothing here
			// creates a reference to release.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((v == null) ? IntPtr.Zero : ((global::Java.Lang.Object) v).Handle);
				const string __id = "disableGray.(Landroid/widget/ImageView;)V";
				// Void call. A Java exception thrown by the method surfaces here as a managed
				// exception after the finally block runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the image view wrapper alive until Java is done with its handle.
				global::System.GC.KeepAlive (v);
			}
		}

		/// <summary>
		/// Handler for dpToPx. Both the argument and the result are plain ints, so the delegate
		/// carries no handle for them.
		/// </summary>
		static Delegate GetDpToPx_IHandler ()
		{
			if (cb_dpToPx_I == null)
				cb_dpToPx_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_DpToPx_I);
			return cb_dpToPx_I;
		}

		/// <summary>
		/// Java-to-managed path. dp arrives as a jint value, not a handle, so there is nothing to
		/// rewrap or release.
		/// </summary>
		static int n_DpToPx_I (IntPtr jnienv, IntPtr native__this, int dp)
		{
			global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The int result passes straight back to Java without any conversion.
			int __ret = __this.DpToPx (dp);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCShareInfo']/method[@name='dpToPx' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("dpToPx", "(I)I", "GetDpToPx_IHandler")]
		public virtual unsafe int DpToPx (int dp)
		{
			// No try/finally here: the only argument is an int copied into the slot, so there is
			// no local reference to delete and no wrapper to keep alive.
			const string __id = "dpToPx.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// JniArgumentValue stores the int directly. For dp = 16 the slot holds 16 and Java
			// receives 16, and the same holds for zero and negative values.
			__args [0] = new JniArgumentValue (dp);
			// The Java int result is returned without conversion or range checks. Any rounding
			// happens on the Java side.
			int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Handler for expand. It has the same shape as the collapse handler: one view argument and
		/// no result.
		/// </summary>
		static Delegate GetExpand_Landroid_view_View_Handler ()
		{
			if (cb_expand_Landroid_view_View_ == null)
				cb_expand_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Expand_Landroid_view_View_);
			return cb_expand_Landroid_view_View_;
		}

		/// <summary>
		/// Java-to-managed path for expand. The view wrapper is looked up without ownership, and a
		/// null handle gives null.
		/// </summary>
		static void n_Expand_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed Expand, which runs an override when one exists.
			__this.Expand (view);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCShareInfo']/method[@name='expand' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("expand", "(Landroid/view/View;)V", "GetExpand_Landroid_view_View_Handler")]
		public virtual unsafe void Expand (global::Android.Views.View? view)
		{
			// The view is passed by handle only, so the finally block needs only KeepAlive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				const string __id = "expand.(Landroid/view/View;)V";
				// Void Java call, chosen because the descriptor ends in V.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Prevents collection of the view wrapper while Java still uses its handle.
				global::System.GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Handler for getCustSession. It is cached in its cb_ field after the first request and
		/// reused afterward.
		/// </summary>
		static Delegate GetGetCustSession_Landroid_content_Context_Handler ()
		{
			if (cb_getCustSession_Landroid_content_Context_ == null)
				cb_getCustSession_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCustSession_Landroid_content_Context_);
			return cb_getCustSession_Landroid_content_Context_;
		}

		/// <summary>
		/// Java-to-managed path. The context is rewrapped without ownership, and the managed string
		/// result becomes a new Java string that Java takes over.
		/// </summary>
		static IntPtr n_GetCustSession_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			string? __ret = __this.GetCustSession (context);
			// A null result from the managed call returns a zero handle, which Java sees as null.
			return JNIEnv.NewString (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCShareInfo']/method[@name='getCustSession' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getCustSession", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetCustSession_Landroid_content_Context_Handler")]
		public virtual unsafe string? GetCustSession (global::Android.Content.Context? context)
		{
			// Only the context handle goes in and no local reference is created, so the finally
			// block holds just KeepAlive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is passed on as a Java null. What the Java method does with it is
				// decided there, not here.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				const string __id = "getCustSession.(Landroid/content/Context;)Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The string result's local reference is consumed by GetString. A Java null gives
				// null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Handler for getCustomerName, built once over n_GetCustomerName.
		/// </summary>
		static Delegate GetGetCustomerName_Landroid_content_Context_Handler ()
		{
			if (cb_getCustomerName_Landroid_content_Context_ == null)
				cb_getCustomerName_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCustomerName_Landroid_content_Context_);
			return cb_getCustomerName_Landroid_content_Context_;
		}

		/// <summary>
		/// Java entry for getCustomerName on a managed subclass. It wraps the context, calls the
		/// managed method and returns its string as a new local reference.
		/// </summary>
		static IntPtr n_GetCustomerName_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			string? __ret = __this.GetCustomerName (context);
			return JNIEnv.NewString (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCShareInfo']/method[@name='getCustomerName' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getCustomerName", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetCustomerName_Landroid_content_Context_Handler")]
		public virtual unsafe string? GetCustomerName (global::Android.Content.Context? context)
		{
			// Passes the context by handle and returns the Java string copied into .NET, or null
			// for a Java null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				const string __id = "getCustomerName.(Landroid/content/Context;)Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Handler for getDeviceName, lazily created and cached.
		/// </summary>
		static Delegate GetGetDeviceName_Landroid_content_Context_Handler ()
		{
			if (cb_getDeviceName_Landroid_content_Context_ == null)
				cb_getDeviceName_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDeviceName_Landroid_content_Context_);
			return cb_getDeviceName_Landroid_content_Context_;
		}

		/// <summary>
		/// Java-to-managed path for getDeviceName, with the same ownership rules as the other
		/// context getters: nothing is taken over from Java, and a new string reference is handed
		/// back.
		/// </summary>
		static IntPtr n_GetDeviceName_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			string? __ret = __this.GetDeviceName (context);
			return JNIEnv.NewString (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCShareInfo']/method[@name='getDeviceName' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getDeviceName", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetDeviceName_Landroid_content_Context_Handler")]
		public virtual unsafe string? GetDeviceName (global::Android.Content.Context? context)
		{
			// Context in, String out. The only cleanup needed afterward is keeping the context
			// wrapper alive across the call.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				const string __id = "getDeviceName.(Landroid/content/Context;)Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Handler for getDigitFromString. Both the argument and the result are strings, so every
		/// delegate parameter after env and this is an IntPtr.
		/// </summary>
		static Delegate GetGetDigitFromString_Ljava_lang_String_Handler ()
		{
			if (cb_getDigitFromString_Ljava_lang_String_ == null)
				cb_getDigitFromString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDigitFromString_Ljava_lang_String_);
			return cb_getDigitFromString_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path. The Java string is copied into .NET, the managed method runs, and
		/// its string result goes back as a new Java string.
		/// </summary>
		static IntPtr n_GetDigitFromString_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_str)
		{
			global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer means GetString copies the text but leaves native_str alone, because
			// Java still owns that reference.
			string? str = JNIEnv.GetString (native_str, JniHandleOwnership.DoNotTransfer);
			string? __ret = __this.GetDigitFromString (str);
			// A null managed result becomes a zero handle, which Java sees as null.
			return JNIEnv.NewString (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCShareInfo']/method[@name='getDigitFromString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getDigitFromString", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetDigitFromString_Ljava_lang_String_Handler")]
		public virtual unsafe string? GetDigitFromString (string? str)
		{
			// Creates a Java string for str. The local reference belongs to this method and is
			// deleted in the finally block.
			var native_str = JNIEnv.NewString (str);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_str);
				const string __id = "getDigitFromString.(Ljava/lang/String;)Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result reference is taken by GetString and released after copying. A Java
				// null gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the argument string even when the Java call throws, so no local
				// reference is left behind.
				JNIEnv.DeleteLocalRef (native_str);
			}
		}

		/// <summary>
		/// Handler for getEncKey, cached in its cb_ field after the first use.
		/// </summary>
		static Delegate GetGetEncKey_Landroid_content_Context_Handler ()
		{
			if (cb_getEncKey_Landroid_content_Context_ == null)
				cb_getEncKey_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetEncKey_Landroid_content_Context_);
			return cb_getEncKey_Landroid_content_Context_;
		}

		/// <summary>
		/// Java-to-managed path for getEncKey. The context is rewrapped without ownership, and a
		/// null managed result is returned as a zero handle.
		/// </summary>
		static IntPtr n_GetEncKey_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			string? __ret = __this.GetEncKey (context);
			return JNIEnv.NewString (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCShareInfo']/method[@name='getEncKey' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getEncKey", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetEncKey_Landroid_content_Context_Handler")]
		public virtual unsafe string? GetEncKey (global::Android.Content.Context? context)
		{
			// Context by handle, string result copied into .NET. No local reference is created for
			// the argument.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				const string __id = "getEncKey.(Landroid/content/Context;)Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Handler for getFCMToken. The name keeps the Java method's capitalisation, which the cb_
		/// field and Register attribute must match.
		/// </summary>
		static Delegate GetGetFCMToken_Landroid_content_Context_Handler ()
		{
			if (cb_getFCMToken_Landroid_content_Context_ == null)
				cb_getFCMToken_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetFCMToken_Landroid_content_Context_);
			return cb_getFCMToken_Landroid_content_Context_;
		}

		/// <summary>
		/// Java entry for getFCMToken. It returns the managed override's string as a new local
		/// reference for Java to own.
		/// </summary>
		static IntPtr n_GetFCMToken_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			string? __ret = __this.GetFCMToken (context);
			return JNIEnv.NewString (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCShareInfo']/method[@name='getFCMToken' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getFCMToken", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetFCMToken_Landroid_content_Context_Handler")]
		public virtual unsafe string? GetFCMToken (global::Android.Content.Context? context)
		{
			// Same marshalling as the other context getters: a null context becomes a Java null,
			// and a Java null result becomes a .NET null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				const string __id = "getFCMToken.(Landroid/content/Context;)Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Handler for getIsLogin, built once and cached.
		/// </summary>
		static Delegate GetGetIsLogin_Landroid_content_Context_Handler ()
		{
			if (cb_getIsLogin_Landroid_content_Context_ == null)
				cb_getIsLogin_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetIsLogin_Landroid_content_Context_);
			return cb_getIsLogin_Landroid_content_Context_;
		}

		/// <summary>
		/// Java-to-managed path. The result here is a String, so it is converted with NewString
		/// rather than returned as a bool.
		/// </summary>
		static IntPtr n_GetIsLogin_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			string? __ret = __this.GetIsLogin (context);
			return JNIEnv.NewString (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCShareInfo']/method[@name='getIsLogin' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getIsLogin", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetIsLogin_Landroid_content_Context_Handler")]
		public virtual unsafe string? GetIsLogin (global::Android.Content.Context? context)
		{
			// Despite the name, the declared result is a String, not a boolean, so callers receive
			// text or null. IsLoggedIn is a separate method with a bool result.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				const string __id = "getIsLogin.(Landroid/content/Context;)Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Handler for getMobileNo, lazily created over n_GetMobileNo.
		/// </summary>
		static Delegate GetGetMobileNo_Landroid_content_Context_Handler ()
		{
			if (cb_getMobileNo_Landroid_content_Context_ == null)
				cb_getMobileNo_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetMobileNo_Landroid_content_Context_);
			return cb_getMobileNo_Landroid_content_Context_;
		}

		/// <summary>
		/// Java-to-managed path for getMobileNo: the context is wrapped, the managed method is
		/// called and the string is returned as a new reference.
		/// </summary>
		static IntPtr n_GetMobileNo_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			string? __ret = __this.GetMobileNo (context);
			return JNIEnv.NewString (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCShareInfo']/method[@name='getMobileNo' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getMobileNo", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetMobileNo_Landroid_content_Context_Handler")]
		public virtual unsafe string? GetMobileNo (global::Android.Content.Context? context)
		{
			// Passes the context handle and copies the returned Java string. A Java null gives
			// null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				const string __id = "getMobileNo.(Landroid/content/Context;)Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Handler for getOtherCards, whose parameter type is another bound class from the response
		/// package.
		/// </summary>
		static Delegate GetGetOtherCards_Lcom_quavono_renroviklibrary_model_response_SSLCSdkMainResponseModel_Handler ()
		{
			if (cb_getOtherCards_Lcom_quavono_renroviklibrary_model_response_SSLCSdkMainResponseModel_ == null)
				cb_getOtherCards_Lcom_quavono_renroviklibrary_model_response_SSLCSdkMainResponseModel_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetOtherCards_Lcom_quavono_renroviklibrary_model_response_SSLCSdkMainResponseModel_);
			return cb_getOtherCards_Lcom_quavono_renroviklibrary_model_response_SSLCSdkMainResponseModel_;
		}

		/// <summary>
		/// Java-to-managed path. The model handle is rewrapped as its managed class without
		/// ownership, and the untyped IList result is converted back through the non-generic
		/// JavaList.
		/// </summary>
		static IntPtr n_GetOtherCards_Lcom_quavono_renroviklibrary_model_response_SSLCSdkMainResponseModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_SSLCSdkMainResponseModel)
		{
			global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel? SSLCSdkMainResponseModel = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel> (native_SSLCSdkMainResponseModel, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.IList? __ret = __this.GetOtherCards (SSLCSdkMainResponseModel);
			// The non-generic JavaList is used because the result is declared as a raw ArrayList,
			// so its elements are not typed on the managed side.
			return global::Android.Runtime.JavaList.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCShareInfo']/method[@name='getOtherCards' and count(parameter)=1 and parameter[1][@type='com.quavono.renroviklibrary.model.response.SSLCSdkMainResponseModel']]"
		[Register ("getOtherCards", "(Lcom/quavono/renroviklibrary/model/response/SSLCSdkMainResponseModel;)Ljava/util/ArrayList;", "GetGetOtherCards_Lcom_quavono_renroviklibrary_model_response_SSLCSdkMainResponseModel_Handler")]
		public virtual unsafe global::System.Collections.IList? GetOtherCards (global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel? SSLCSdkMainResponseModel)
		{
			// Only the model's wrapper handle is passed, so the finally block keeps it alive and
			// deletes nothing.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The model is passed by its wrapper handle, or as a zero handle when it is null.
				__args [0] = new JniArgumentValue ((SSLCSdkMainResponseModel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) SSLCSdkMainResponseModel).Handle);
				const string __id = "getOtherCards.(Lcom/quavono/renroviklibrary/model/response/SSLCSdkMainResponseModel;)Ljava/util/ArrayList;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// FromJniHandle wraps the returned ArrayList and takes its local reference; a Java
				// null gives null. Elements come back as plain objects, so callers must cast them.
				return global::Android.Runtime.JavaList.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (SSLCSdkMainResponseModel);
			}
		}

		/// <summary>
		/// Handler for getPxToDp. It has an int argument and an int result, like dpToPx.
		/// </summary>
		static Delegate GetGetPxToDp_IHandler ()
		{
			if (cb_getPxToDp_I == null)
				cb_getPxToDp_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetPxToDp_I);
			return cb_getPxToDp_I;
		}

		/// <summary>
		/// Java-to-managed path. px arrives by value and the managed int result is returned
		/// unchanged.
		/// </summary>
		static int n_GetPxToDp_I (IntPtr jnienv, IntPtr native__this, int px)
		{
			global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.GetPxToDp (px);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCShareInfo']/method[@name='getPxToDp' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getPxToDp", "(I)I", "GetGetPxToDp_IHandler")]
		public virtual unsafe int GetPxToDp (int px)
		{
			// No try/finally is needed, since there are no handles to release or wrappers to keep
			// alive.
			const string __id = "getPxToDp.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// For px = 48 the slot holds 48. Any conversion factor is applied by the Java method,
			// not here.
			__args [0] = new JniArgumentValue (px);
			// The returned jint is passed straight back to the caller.
			int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Handler for getRegKey, cached after the first request.
		/// </summary>
		static Delegate GetGetRegKey_Landroid_content_Context_Handler ()
		{
			if (cb_getRegKey_Landroid_content_Context_ == null)
				cb_getRegKey_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetRegKey_Landroid_content_Context_);
			return cb_getRegKey_Landroid_content_Context_;
		}

		/// <summary>
		/// Java entry for getRegKey on a managed subclass. The context stays owned by Java, and the
		/// string result is handed back as a new local reference.
		/// </summary>
		static IntPtr n_GetRegKey_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			string? __ret = __this.GetRegKey (context);
			return JNIEnv.NewString (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCShareInfo']/method[@name='getRegKey' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getRegKey", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetRegKey_Landroid_content_Context_Handler")]
		public virtual unsafe string? GetRegKey (global::Android.Content.Context? context)
		{
			// Forwards the context handle and copies the Java string result into .NET, with null
			// for a Java null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				const string __id = "getRegKey.(Landroid/content/Context;)Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Handler for getTenures. The delegate has five IntPtr inputs and an IntPtr result: env,
		/// this, the three arguments, then the returned list handle.
		/// </summary>
		static Delegate GetGetTenures_Landroid_content_Context_Lcom_quavono_renroviklibrary_model_response_SSLCEMIModel_Ljava_lang_String_Handler ()
		{
			if (cb_getTenures_Landroid_content_Context_Lcom_quavono_renroviklibrary_model_response_SSLCEMIModel_Ljava_lang_String_ == null)
				cb_getTenures_Landroid_content_Context_Lcom_quavono_renroviklibrary_model_response_SSLCEMIModel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetTenures_Landroid_content_Context_Lcom_quavono_renroviklibrary_model_response_SSLCEMIModel_Ljava_lang_String_);
			return cb_getTenures_Landroid_content_Context_Lcom_quavono_renroviklibrary_model_response_SSLCEMIModel_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for three arguments. Each is rewrapped without ownership in
		/// declaration order, and the list result goes back as a new local reference.
		/// </summary>
		static IntPtr n_GetTenures_Landroid_content_Context_Lcom_quavono_renroviklibrary_model_response_SSLCEMIModel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_SSLCEMIModel, IntPtr native_ccNumber)
		{
			global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel? SSLCEMIModel = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel> (native_SSLCEMIModel, JniHandleOwnership.DoNotTransfer);
			// ccNumber is copied into a .NET string, and Java keeps its own reference. A Java null
			// gives null.
			string? ccNumber = JNIEnv.GetString (native_ccNumber, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string>? __ret = __this.GetTenures (context, SSLCEMIModel, ccNumber);
			// A null managed result returns a zero handle, which Java sees as null.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCShareInfo']/method[@name='getTenures' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.quavono.renroviklibrary.model.response.SSLCEMIModel'] and parameter[3][@type='java.lang.String']]"
		[Register ("getTenures", "(Landroid/content/Context;Lcom/quavono/renroviklibrary/model/response/SSLCEMIModel;Ljava/lang/String;)Ljava/util/List;", "GetGetTenures_Landroid_content_Context_Lcom_quavono_renroviklibrary_model_response_SSLCEMIModel_Ljava_lang_String_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<string>? GetTenures (global::Android.Content.Context? context, global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel? SSLCEMIModel, string? ccNumber)
		{
			// Only ccNumber needs a new local reference. The context and model are passed through
			// their existing wrapper handles.
			var native_ccNumber = JNIEnv.NewString (ccNumber);
			try {
				// Three slots, filled in descriptor order: slot 0 is the Context, slot 1 the model
				// and slot 2 the string. Swapping two slots would hand Java an object of the wrong
				// class.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((SSLCEMIModel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) SSLCEMIModel).Handle);
				// The slot holds the handle made for ccNumber above, which is why it is deleted in
				// the finally block.
				__args [2] = new JniArgumentValue (native_ccNumber);
				const string __id = "getTenures.(Landroid/content/Context;Lcom/quavono/renroviklibrary/model/response/SSLCEMIModel;Ljava/lang/String;)Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The declared Java result is List. It is wrapped as IList<string> that takes the
				// local reference, and a Java null still yields null despite the !.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Deletes only the string reference this method made, then keeps both wrapper
				// arguments alive until the call is done.
				JNIEnv.DeleteLocalRef (native_ccNumber);
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (SSLCEMIModel);
			}
		}

		/// <summary>
		/// Handler for the Java getType method. It is unrelated to object.GetType, as its Context
		/// parameter shows.
		/// </summary>
		static Delegate GetGetType_Landroid_content_Context_Handler ()
		{
			if (cb_getType_Landroid_content_Context_ == null)
				cb_getType_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetType_Landroid_content_Context_);
			return cb_getType_Landroid_content_Context_;
		}

		/// <summary>
		/// Java-to-managed path. __this.GetType(context) resolves to the overload that takes a
		/// Context, not object.GetType, because an argument is passed.
		/// </summary>
		static IntPtr n_GetType_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			string? __ret = __this.GetType (context);
			// A null managed result becomes a zero handle returned to Java.
			return JNIEnv.NewString (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCShareInfo']/method[@name='getType' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getType", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetType_Landroid_content_Context_Handler")]
		public virtual unsafe string? GetType (global::Android.Content.Context? context)
		{
			// This overload sits beside the parameterless object.GetType(). A call with no
			// arguments still returns the .NET type, and only a call with a context reaches Java.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				const string __id = "getType.(Landroid/content/Context;)Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Copies the returned Java string into .NET and releases its reference. A Java
				// null gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Handler for getUserType, created once and reused.
		/// </summary>
		static Delegate GetGetUserType_Landroid_content_Context_Handler ()
		{
			if (cb_getUserType_Landroid_content_Context_ == null)
				cb_getUserType_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetUserType_Landroid_content_Context_);
			return cb_getUserType_Landroid_content_Context_;
		}

		/// <summary>
		/// Java entry for getUserType on a managed subclass, with the usual ownership: nothing is
		/// taken from Java, and a new string reference is given back.
		/// </summary>
		static IntPtr n_GetUserType_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			string? __ret = __this.GetUserType (context);
			return JNIEnv.NewString (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCShareInfo']/method[@name='getUserType' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getUserType", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetUserType_Landroid_content_Context_Handler")]
		public virtual unsafe string? GetUserType (global::Android.Content.Context? context)
		{
			// Context by handle, String result copied into .NET. A null context is passed to Java
			// as null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				const string __id = "getUserType.(Landroid/content/Context;)Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Handler for getlastHitSDKType. The lower-case l is kept from the Java name, so this name
		/// differs from the LastHitSDKType handler only by its Get prefix.
		/// </summary>
		static Delegate GetGetlastHitSDKType_Landroid_content_Context_Handler ()
		{
			if (cb_getlastHitSDKType_Landroid_content_Context_ == null)
				cb_getlastHitSDKType_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetlastHitSDKType_Landroid_content_Context_);
			return cb_getlastHitSDKType_Landroid_content_Context_;
		}

		/// <summary>
		/// Java-to-managed path for getlastHitSDKType. It returns the managed string as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetlastHitSDKType_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			string? __ret = __this.GetlastHitSDKType (context);
			return JNIEnv.NewString (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCShareInfo']/method[@name='getlastHitSDKType' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getlastHitSDKType", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetlastHitSDKType_Landroid_content_Context_Handler")]
		public virtual unsafe string? GetlastHitSDKType (global::Android.Content.Context? context)
		{
			// Forwards the context and returns the Java string copied into .NET. The companion
			// LastHitSDKType below takes a string and returns nothing.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				const string __id = "getlastHitSDKType.(Landroid/content/Context;)Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCShareInfo']/method[@name='goNextPage' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("goNextPage", "(Landroid/content/Context;)V", "")]
		public static unsafe void GoNextPage (global::Android.Content.Context? context)
		{
			// Static and bound with an empty handler name, so Java has no callback to a managed
			// override and the call goes to the Java method in every case.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The id is passed inline rather than through a const, but it still must match the
				// Java name and descriptor exactly. StaticMethods needs no instance.
				_members.StaticMethods.InvokeVoidMethod ("goNextPage.(Landroid/content/Context;)V", __args);
			} finally {
				// Keeps the context wrapper alive until the static call returns.
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCShareInfo']/method[@name='goPreviousPage' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("goPreviousPage", "(Landroid/content/Context;)V", "")]
		public static unsafe void GoPreviousPage (global::Android.Content.Context? context)
		{
			// Static, like GoNextPage, so a subclass cannot override it and no n_ method exists
			// for it.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The inline id names goPreviousPage with a Context parameter and a void result.
				_members.StaticMethods.InvokeVoidMethod ("goPreviousPage.(Landroid/content/Context;)V", __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Handler for hideKeyboardFrom, which takes one View and returns nothing.
		/// </summary>
		static Delegate GetHideKeyboardFrom_Landroid_view_View_Handler ()
		{
			if (cb_hideKeyboardFrom_Landroid_view_View_ == null)
				cb_hideKeyboardFrom_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_HideKeyboardFrom_Landroid_view_View_);
			return cb_hideKeyboardFrom_Landroid_view_View_;
		}

		/// <summary>
		/// Java-to-managed path. The view handle is wrapped without ownership and passed to the
		/// managed HideKeyboardFrom.
		/// </summary>
		static void n_HideKeyboardFrom_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			__this.HideKeyboardFrom (view);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCShareInfo']/method[@name='hideKeyboardFrom' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("hideKeyboardFrom", "(Landroid/view/View;)V", "GetHideKeyboardFrom_Landroid_view_View_Handler")]
		public virtual unsafe void HideKeyboardFrom (global::Android.Views.View? view)
		{
			// The view is passed by handle only, so the finally block keeps it alive and deletes
			// nothing.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				const string __id = "hideKeyboardFrom.(Landroid/view/View;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Handler for hideProgressDialog. With no arguments and no result, the delegate is just
		/// Action&lt;IntPtr, IntPtr&gt; for env and this.
		/// </summary>
		static Delegate GetHideProgressDialogHandler ()
		{
			if (cb_hideProgressDialog == null)
				cb_hideProgressDialog = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_HideProgressDialog);
			return cb_hideProgressDialog;
		}

		/// <summary>
		/// Java-to-managed path. Only the instance is rewrapped before the managed call.
		/// </summary>
		static void n_HideProgressDialog (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.HideProgressDialog ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCShareInfo']/method[@name='hideProgressDialog' and count(parameter)=0]"
		[Register ("hideProgressDialog", "()V", "GetHideProgressDialogHandler")]
		public virtual unsafe void HideProgressDialog ()
		{
			// With no parameters there is nothing to convert or release, so the body is a single
			// call without try/finally.
			const string __id = "hideProgressDialog.()V";
			// null stands for an empty argument list, which matches the () in the descriptor.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Handler for isLanguageChange. The bool result type matches the Z return in the
		/// descriptor.
		/// </summary>
		static Delegate GetIsLanguageChange_Landroid_content_Context_Handler ()
		{
			if (cb_isLanguageChange_Landroid_content_Context_ == null)
				cb_isLanguageChange_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsLanguageChange_Landroid_content_Context_);
			return cb_isLanguageChange_Landroid_content_Context_;
		}

		/// <summary>
		/// Java-to-managed path. The managed bool goes back directly as the jboolean result.
		/// </summary>
		static bool n_IsLanguageChange_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsLanguageChange (context);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCShareInfo']/method[@name='isLanguageChange' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("isLanguageChange", "(Landroid/content/Context;)Z", "GetIsLanguageChange_Landroid_content_Context_Handler")]
		public virtual unsafe bool IsLanguageChange (global::Android.Content.Context? context)
		{
			// The context is passed by handle. No reference is created, so only KeepAlive follows.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				const string __id = "isLanguageChange.(Landroid/content/Context;)Z";
				// InvokeVirtualBooleanMethod turns the Java boolean into a .NET bool. There is no
				// null case for this result.
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Handler for isLoggedIn, with a Context argument and a boolean result.
		/// </summary>
		static Delegate GetIsLoggedIn_Landroid_content_Context_Handler ()
		{
			if (cb_isLoggedIn_Landroid_content_Context_ == null)
				cb_isLoggedIn_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsLoggedIn_Landroid_content_Context_);
			return cb_isLoggedIn_Landroid_content_Context_;
		}

		/// <summary>
		/// Java entry for isLoggedIn on a managed subclass. It returns the managed bool as the
		/// jboolean result.
		/// </summary>
		static bool n_IsLoggedIn_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsLoggedIn (context);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCShareInfo']/method[@name='isLoggedIn' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("isLoggedIn", "(Landroid/content/Context;)Z", "GetIsLoggedIn_Landroid_content_Context_Handler")]
		public virtual unsafe bool IsLoggedIn (global::Android.Content.Context? context)
		{
			// Bool counterpart to GetIsLogin, which returns a String. The two are separate Java
			// methods, so one is not derived from the other here.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				const string __id = "isLoggedIn.(Landroid/content/Context;)Z";
				// Java virtual or non-virtual dispatch is chosen from this object's type, as
				// described for BaseUrl.
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Handler for isNetworkAvailable. The Java parameter is named ctx, which the n_ method
		/// keeps.
		/// </summary>
		static Delegate GetIsNetworkAvailable_Landroid_content_Context_Handler ()
		{
			if (cb_isNetworkAvailable_Landroid_content_Context_ == null)
				cb_isNetworkAvailable_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsNetworkAvailable_Landroid_content_Context_);
			return cb_isNetworkAvailable_Landroid_content_Context_;
		}

		/// <summary>
		/// Java-to-managed path. ctx is rewrapped without ownership and the bool result is returned
		/// directly.
		/// </summary>
		static bool n_IsNetworkAvailable_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ctx)
		{
			global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? ctx = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_ctx, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsNetworkAvailable (ctx);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCShareInfo']/method[@name='isNetworkAvailable' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("isNetworkAvailable", "(Landroid/content/Context;)Z", "GetIsNetworkAvailable_Landroid_content_Context_Handler")]
		public virtual unsafe bool IsNetworkAvailable (global::Android.Content.Context? ctx)
		{
			// Passes ctx by handle, or as a zero handle for null, and returns the Java boolean as
			// a .NET bool.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((ctx == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ctx).Handle);
				const string __id = "isNetworkAvailable.(Landroid/content/Context;)Z";
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (ctx);
			}
		}

		/// <summary>
		/// Handler for isPhoneNumberValid, with a String argument and a boolean result.
		/// </summary>
		static Delegate GetIsPhoneNumberValid_Ljava_lang_String_Handler ()
		{
			if (cb_isPhoneNumberValid_Ljava_lang_String_ == null)
				cb_isPhoneNumberValid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsPhoneNumberValid_Ljava_lang_String_);
			return cb_isPhoneNumberValid_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path. phoneNumber is copied into .NET, the managed check runs, and its
		/// bool goes back unchanged.
		/// </summary>
		static bool n_IsPhoneNumberValid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_phoneNumber)
		{
			global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? phoneNumber = JNIEnv.GetString (native_phoneNumber, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsPhoneNumberValid (phoneNumber);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCShareInfo']/method[@name='isPhoneNumberValid' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isPhoneNumberValid", "(Ljava/lang/String;)Z", "GetIsPhoneNumberValid_Ljava_lang_String_Handler")]
		public virtual unsafe bool IsPhoneNumberValid (string? phoneNumber)
		{
			// Creates a Java string for phoneNumber that this method owns. A null value passes a
			// Java null.
			var native_phoneNumber = JNIEnv.NewString (phoneNumber);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_phoneNumber);
				const string __id = "isPhoneNumberValid.(Ljava/lang/String;)Z";
				// The boolean comes straight from Java. No checking of the number happens on the
				// managed side.
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Releases the argument string after the call, including when Java throws.
				JNIEnv.DeleteLocalRef (native_phoneNumber);
			}
		}

		/// <summary>
		/// Handler for isURLString, built once and cached.
		/// </summary>
		static Delegate GetIsURLString_Ljava_lang_String_Handler ()
		{
			if (cb_isURLString_Ljava_lang_String_ == null)
				cb_isURLString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsURLString_Ljava_lang_String_);
			return cb_isURLString_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path. url is copied from Java without taking its reference, and the
		/// managed bool result is returned.
		/// </summary>
		static bool n_IsURLString_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
		{
			global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsURLString (url);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCShareInfo']/method[@name='isURLString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isURLString", "(Ljava/lang/String;)Z", "GetIsURLString_Ljava_lang_String_Handler")]
		public virtual unsafe bool IsURLString (string? url)
		{
			// Makes a local Java string for url, used as the only argument and deleted in the
			// finally block.
			var native_url = JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_url);
				const string __id = "isURLString.(Ljava/lang/String;)Z";
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
			}
		}

		/// <summary>
		/// Handler for isValid, with one String argument and a boolean result.
		/// </summary>
		static Delegate GetIsValid_Ljava_lang_String_Handler ()
		{
			if (cb_isValid_Ljava_lang_String_ == null)
				cb_isValid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsValid_Ljava_lang_String_);
			return cb_isValid_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path. cardNumber is copied into a .NET string, and a Java null gives
		/// null.
		/// </summary>
		static bool n_IsValid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cardNumber)
		{
			global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? cardNumber = JNIEnv.GetString (native_cardNumber, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsValid (cardNumber);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCShareInfo']/method[@name='isValid' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isValid", "(Ljava/lang/String;)Z", "GetIsValid_Ljava_lang_String_Handler")]
		public virtual unsafe bool IsValid (string? cardNumber)
		{
			// Creates a Java string for cardNumber, owned here and deleted after the call. The
			// result is the Java boolean unchanged.
			var native_cardNumber = JNIEnv.NewString (cardNumber);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_cardNumber);
				const string __id = "isValid.(Ljava/lang/String;)Z";
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_cardNumber);
			}
		}

		/// <summary>
		/// Handler for lastHitSDKType, a void method taking a Context and a String.
		/// </summary>
		static Delegate GetLastHitSDKType_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			if (cb_lastHitSDKType_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_lastHitSDKType_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_LastHitSDKType_Landroid_content_Context_Ljava_lang_String_);
			return cb_lastHitSDKType_Landroid_content_Context_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path. The context is rewrapped and sdkType copied, in declaration order,
		/// before the managed call.
		/// </summary>
		static void n_LastHitSDKType_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_sdkType)
		{
			global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			string? sdkType = JNIEnv.GetString (native_sdkType, JniHandleOwnership.DoNotTransfer);
			__this.LastHitSDKType (context, sdkType);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCShareInfo']/method[@name='lastHitSDKType' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("lastHitSDKType", "(Landroid/content/Context;Ljava/lang/String;)V", "GetLastHitSDKType_Landroid_content_Context_Ljava_lang_String_Handler")]
		public virtual unsafe void LastHitSDKType (global::Android.Content.Context? context, string? sdkType)
		{
			// Only sdkType needs a new local reference. The context goes in through its wrapper
			// handle.
			var native_sdkType = JNIEnv.NewString (sdkType);
			try {
				// Two slots in descriptor order: the Context in slot 0 and the String in slot 1.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_sdkType);
				const string __id = "lastHitSDKType.(Landroid/content/Context;Ljava/lang/String;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the string reference first, then keeps the context wrapper alive. Both
				// run whether or not Java threw.
				JNIEnv.DeleteLocalRef (native_sdkType);
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Handler for offerAvailibilityCheck, keeping the Java spelling that the Register
		/// attribute and id must repeat exactly.
		/// </summary>
		static Delegate GetOfferAvailibilityCheck_Lcom_quavono_renroviklibrary_model_response_SSLCOfferModel_Ljava_lang_String_Handler ()
		{
			if (cb_offerAvailibilityCheck_Lcom_quavono_renroviklibrary_model_response_SSLCOfferModel_Ljava_lang_String_ == null)
				cb_offerAvailibilityCheck_Lcom_quavono_renroviklibrary_model_response_SSLCOfferModel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OfferAvailibilityCheck_Lcom_quavono_renroviklibrary_model_response_SSLCOfferModel_Ljava_lang_String_);
			return cb_offerAvailibilityCheck_Lcom_quavono_renroviklibrary_model_response_SSLCOfferModel_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path. The offer model is rewrapped as its managed class and ccNum is
		/// copied, then the string result goes back as a new reference.
		/// </summary>
		static IntPtr n_OfferAvailibilityCheck_Lcom_quavono_renroviklibrary_model_response_SSLCOfferModel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_SSLCOfferModel, IntPtr native_ccNum)
		{
			global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCOfferModel? SSLCOfferModel = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCOfferModel> (native_SSLCOfferModel, JniHandleOwnership.DoNotTransfer);
			string? ccNum = JNIEnv.GetString (native_ccNum, JniHandleOwnership.DoNotTransfer);
			string? __ret = __this.OfferAvailibilityCheck (SSLCOfferModel, ccNum);
			return JNIEnv.NewString (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCShareInfo']/method[@name='offerAvailibilityCheck' and count(parameter)=2 and parameter[1][@type='com.quavono.renroviklibrary.model.response.SSLCOfferModel'] and parameter[2][@type='java.lang.String']]"
		[Register ("offerAvailibilityCheck", "(Lcom/quavono/renroviklibrary/model/response/SSLCOfferModel;Ljava/lang/String;)Ljava/lang/String;", "GetOfferAvailibilityCheck_Lcom_quavono_renroviklibrary_model_response_SSLCOfferModel_Ljava_lang_String_Handler")]
		public virtual unsafe string? OfferAvailibilityCheck (global::Com.Quavono.Renroviklibrary.Model.Response.SSLCOfferModel? SSLCOfferModel, string? ccNum)
		{
			// Creates the Java string for ccNum. The model needs no new reference.
			var native_ccNum = JNIEnv.NewString (ccNum);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The model goes in slot 0 by its wrapper handle, or as a zero handle when it is
				// null.
				__args [0] = new JniArgumentValue ((SSLCOfferModel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) SSLCOfferModel).Handle);
				__args [1] = new JniArgumentValue (native_ccNum);
				const string __id = "offerAvailibilityCheck.(Lcom/quavono/renroviklibrary/model/response/SSLCOfferModel;Ljava/lang/String;)Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Copies the Java String result into .NET. A Java null gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the ccNum reference and keeps the model wrapper alive until this point.
				JNIEnv.DeleteLocalRef (native_ccNum);
				global::System.GC.KeepAlive (SSLCOfferModel);
			}
		}

		/// <summary>
		/// Handler for progressDialog, a void method with a Context and a String.
		/// </summary>
		static Delegate GetProgressDialog_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			if (cb_progressDialog_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_progressDialog_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ProgressDialog_Landroid_content_Context_Ljava_lang_String_);
			return cb_progressDialog_Landroid_content_Context_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path. It rewraps the context, copies message, and calls the managed
		/// ProgressDialog.
		/// </summary>
		static void n_ProgressDialog_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_message)
		{
			global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			string? message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			__this.ProgressDialog (context, message);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCShareInfo']/method[@name='progressDialog' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("progressDialog", "(Landroid/content/Context;Ljava/lang/String;)V", "GetProgressDialog_Landroid_content_Context_Ljava_lang_String_Handler")]
		public virtual unsafe void ProgressDialog (global::Android.Content.Context? context, string? message)
		{
			// message becomes a local Java string owned by this method. A null message passes a
			// Java null.
			var native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_message);
				const string __id = "progressDialog.(Landroid/content/Context;Ljava/lang/String;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the message reference and holds the context wrapper until the call has
				// finished.
				JNIEnv.DeleteLocalRef (native_message);
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Handler for saveCustSession. The Java parameter is named userID, and the n_ method keeps
		/// that name.
		/// </summary>
		static Delegate GetSaveCustSession_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			if (cb_saveCustSession_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_saveCustSession_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SaveCustSession_Landroid_content_Context_Ljava_lang_String_);
			return cb_saveCustSession_Landroid_content_Context_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path. The context is wrapped without ownership and userID is copied
		/// before the managed call.
		/// </summary>
		static void n_SaveCustSession_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_userID)
		{
			global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			string? userID = JNIEnv.GetString (native_userID, JniHandleOwnership.DoNotTransfer);
			__this.SaveCustSession (context, userID);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCShareInfo']/method[@name='saveCustSession' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("saveCustSession", "(Landroid/content/Context;Ljava/lang/String;)V", "GetSaveCustSession_Landroid_content_Context_Ljava_lang_String_Handler")]
		public virtual unsafe void SaveCustSession (global::Android.Content.Context? context, string? userID)
		{
			// Creates a Java string for userID, passed in slot 1 after the context and deleted in
			// the finally block.
			var native_userID = JNIEnv.NewString (userID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_userID);
				const string __id = "saveCustSession.(Landroid/content/Context;Ljava/lang/String;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_userID);
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Handler for saveCustomerName, built lazily and cached.
		/// </summary>
		static Delegate GetSaveCustomerName_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			if (cb_saveCustomerName_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_saveCustomerName_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SaveCustomerName_Landroid_content_Context_Ljava_lang_String_);
			return cb_saveCustomerName_Landroid_content_Context_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for saveCustomerName. Both arguments stay owned by Java.
		/// </summary>
		static void n_SaveCustomerName_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_name)
		{
			global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			string? name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			__this.SaveCustomerName (context, name);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCShareInfo']/method[@name='saveCustomerName' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("saveCustomerName", "(Landroid/content/Context;Ljava/lang/String;)V", "GetSaveCustomerName_Landroid_content_Context_Ljava_lang_String_Handler")]
		public virtual unsafe void SaveCustomerName (global::Android.Content.Context? context, string? name)
		{
			// Only name needs a new local reference. It is deleted after the call even if Java
			// throws.
			var native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_name);
				const string __id = "saveCustomerName.(Landroid/content/Context;Ljava/lang/String;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Handler for saveEncKey. Its string parameter is named userID as in the Java declaration.
		/// </summary>
		static Delegate GetSaveEncKey_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			if (cb_saveEncKey_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_saveEncKey_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SaveEncKey_Landroid_content_Context_Ljava_lang_String_);
			return cb_saveEncKey_Landroid_content_Context_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path. The context is rewrapped, userID copied, and the managed
		/// SaveEncKey called.
		/// </summary>
		static void n_SaveEncKey_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_userID)
		{
			global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			string? userID = JNIEnv.GetString (native_userID, JniHandleOwnership.DoNotTransfer);
			__this.SaveEncKey (context, userID);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCShareInfo']/method[@name='saveEncKey' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("saveEncKey", "(Landroid/content/Context;Ljava/lang/String;)V", "GetSaveEncKey_Landroid_content_Context_Ljava_lang_String_Handler")]
		public virtual unsafe void SaveEncKey (global::Android.Content.Context? context, string? userID)
		{
			// Makes the Java string for userID. The slot order, context then string, follows the
			// descriptor.
			var native_userID = JNIEnv.NewString (userID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_userID);
				const string __id = "saveEncKey.(Landroid/content/Context;Ljava/lang/String;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_userID);
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Handler for saveFCMToken. Its Context parameter is named applicationContext in Java.
		/// </summary>
		static Delegate GetSaveFCMToken_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			if (cb_saveFCMToken_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_saveFCMToken_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SaveFCMToken_Landroid_content_Context_Ljava_lang_String_);
			return cb_saveFCMToken_Landroid_content_Context_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path. applicationContext is rewrapped and token copied before the
		/// managed call.
		/// </summary>
		static void n_SaveFCMToken_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_applicationContext, IntPtr native_token)
		{
			global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? applicationContext = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_applicationContext, JniHandleOwnership.DoNotTransfer);
			string? token = JNIEnv.GetString (native_token, JniHandleOwnership.DoNotTransfer);
			__this.SaveFCMToken (applicationContext, token);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCShareInfo']/method[@name='saveFCMToken' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("saveFCMToken", "(Landroid/content/Context;Ljava/lang/String;)V", "GetSaveFCMToken_Landroid_content_Context_Ljava_lang_String_Handler")]
		public virtual unsafe void SaveFCMToken (global::Android.Content.Context? applicationContext, string? token)
		{
			// Creates the Java string for token, deleted afterward. applicationContext is passed
			// by its wrapper handle and kept alive.
			var native_token = JNIEnv.NewString (token);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((applicationContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) applicationContext).Handle);
				__args [1] = new JniArgumentValue (native_token);
				const string __id = "saveFCMToken.(Landroid/content/Context;Ljava/lang/String;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_token);
				global::System.GC.KeepAlive (applicationContext);
			}
		}

		/// <summary>
		/// Handler for saveLanguageChange. The boolean parameter arrives as a .NET bool in the
		/// delegate.
		/// </summary>
		static Delegate GetSaveLanguageChange_Landroid_content_Context_ZHandler ()
		{
			if (cb_saveLanguageChange_Landroid_content_Context_Z == null)
				cb_saveLanguageChange_Landroid_content_Context_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_SaveLanguageChange_Landroid_content_Context_Z);
			return cb_saveLanguageChange_Landroid_content_Context_Z;
		}

		/// <summary>
		/// Java-to-managed path. The bool parameter, named isLoggedIn in Java, is passed through by
		/// value.
		/// </summary>
		static void n_SaveLanguageChange_Landroid_content_Context_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_context, bool isLoggedIn)
		{
			global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			// Calls the managed SaveLanguageChange, so an override receives the flag unchanged.
			__this.SaveLanguageChange (context, isLoggedIn);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCShareInfo']/method[@name='saveLanguageChange' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='boolean']]"
		[Register ("saveLanguageChange", "(Landroid/content/Context;Z)V", "GetSaveLanguageChange_Landroid_content_Context_ZHandler")]
		public virtual unsafe void SaveLanguageChange (global::Android.Content.Context? context, bool isLoggedIn)
		{
			// The only handle is the context's, so nothing is deleted afterward, only kept alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The bool is stored in the slot as a Java boolean, so true reaches Java as true.
				__args [1] = new JniArgumentValue (isLoggedIn);
				const string __id = "saveLanguageChange.(Landroid/content/Context;Z)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Handler for saveLoggedIn, with the same Context-and-boolean shape as saveLanguageChange.
		/// </summary>
		static Delegate GetSaveLoggedIn_Landroid_content_Context_ZHandler ()
		{
			if (cb_saveLoggedIn_Landroid_content_Context_Z == null)
				cb_saveLoggedIn_Landroid_content_Context_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_SaveLoggedIn_Landroid_content_Context_Z);
			return cb_saveLoggedIn_Landroid_content_Context_Z;
		}

		/// <summary>
		/// Java-to-managed path. The context is rewrapped and isLoggedIn is passed by value.
		/// </summary>
		static void n_SaveLoggedIn_Landroid_content_Context_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_context, bool isLoggedIn)
		{
			global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.SaveLoggedIn (context, isLoggedIn);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCShareInfo']/method[@name='saveLoggedIn' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='boolean']]"
		[Register ("saveLoggedIn", "(Landroid/content/Context;Z)V", "GetSaveLoggedIn_Landroid_content_Context_ZHandler")]
		public virtual unsafe void SaveLoggedIn (global::Android.Content.Context? context, bool isLoggedIn)
		{
			// Context by handle and the flag by value. No local reference is created, so only
			// KeepAlive follows.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (isLoggedIn);
				const string __id = "saveLoggedIn.(Landroid/content/Context;Z)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Handler for saveLoginStatus. Unlike the other save methods, its String parameter comes
		/// before the Context.
		/// </summary>
		static Delegate GetSaveLoginStatus_Ljava_lang_String_Landroid_content_Context_Handler ()
		{
			if (cb_saveLoginStatus_Ljava_lang_String_Landroid_content_Context_ == null)
				cb_saveLoginStatus_Ljava_lang_String_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SaveLoginStatus_Ljava_lang_String_Landroid_content_Context_);
			return cb_saveLoginStatus_Ljava_lang_String_Landroid_content_Context_;
		}

		/// <summary>
		/// Java-to-managed path. Arguments are unpacked in Java order: loginStatus first, then the
		/// context.
		/// </summary>
		static void n_SaveLoginStatus_Ljava_lang_String_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_loginStatus, IntPtr native_context)
		{
			global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? loginStatus = JNIEnv.GetString (native_loginStatus, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.SaveLoginStatus (loginStatus, context);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCShareInfo']/method[@name='saveLoginStatus' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.content.Context']]"
		[Register ("saveLoginStatus", "(Ljava/lang/String;Landroid/content/Context;)V", "GetSaveLoginStatus_Ljava_lang_String_Landroid_content_Context_Handler")]
		public virtual unsafe void SaveLoginStatus (string? loginStatus, global::Android.Content.Context? context)
		{
			// Creates the Java string for loginStatus, owned here until the finally block.
			var native_loginStatus = JNIEnv.NewString (loginStatus);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The descriptor (Ljava/lang/String;Landroid/content/Context;)V puts the String in
				// slot 0 and the Context in slot 1. Swapping them would pass a String where Java
				// expects a Context.
				__args [0] = new JniArgumentValue (native_loginStatus);
				__args [1] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				const string __id = "saveLoginStatus.(Ljava/lang/String;Landroid/content/Context;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the loginStatus reference and keeps the context wrapper alive to the
				// end of the call.
				JNIEnv.DeleteLocalRef (native_loginStatus);
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Handler for saveMobileNo. Its string parameter is named userID in Java.
		/// </summary>
		static Delegate GetSaveMobileNo_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			if (cb_saveMobileNo_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_saveMobileNo_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SaveMobileNo_Landroid_content_Context_Ljava_lang_String_);
			return cb_saveMobileNo_Landroid_content_Context_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for saveMobileNo. It wraps the context, copies userID, then calls
		/// the managed method.
		/// </summary>
		static void n_SaveMobileNo_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_userID)
		{
			global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			string? userID = JNIEnv.GetString (native_userID, JniHandleOwnership.DoNotTransfer);
			__this.SaveMobileNo (context, userID);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCShareInfo']/method[@name='saveMobileNo' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("saveMobileNo", "(Landroid/content/Context;Ljava/lang/String;)V", "GetSaveMobileNo_Landroid_content_Context_Ljava_lang_String_Handler")]
		public virtual unsafe void SaveMobileNo (global::Android.Content.Context? context, string? userID)
		{
			// Creates the Java string for userID, placed after the context and deleted after the
			// call.
			var native_userID = JNIEnv.NewString (userID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_userID);
				const string __id = "saveMobileNo.(Landroid/content/Context;Ljava/lang/String;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_userID);
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Handler for saveRegId, whose string parameter is named token.
		/// </summary>
		static Delegate GetSaveRegId_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			if (cb_saveRegId_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_saveRegId_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SaveRegId_Landroid_content_Context_Ljava_lang_String_);
			return cb_saveRegId_Landroid_content_Context_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path. The context and token are unpacked without taking either
		/// reference.
		/// </summary>
		static void n_SaveRegId_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_token)
		{
			global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			string? token = JNIEnv.GetString (native_token, JniHandleOwnership.DoNotTransfer);
			__this.SaveRegId (context, token);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCShareInfo']/method[@name='saveRegId' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("saveRegId", "(Landroid/content/Context;Ljava/lang/String;)V", "GetSaveRegId_Landroid_content_Context_Ljava_lang_String_Handler")]
		public virtual unsafe void SaveRegId (global::Android.Content.Context? context, string? token)
		{
			// Makes a local Java string for token. It is deleted in the finally block together
			// with the KeepAlive on the context.
			var native_token = JNIEnv.NewString (token);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_token);
				const string __id = "saveRegId.(Landroid/content/Context;Ljava/lang/String;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_token);
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Handler for saveType, which takes a Context and a String named sdkType.
		/// </summary>
		static Delegate GetSaveType_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			if (cb_saveType_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_saveType_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SaveType_Landroid_content_Context_Ljava_lang_String_);
			return cb_saveType_Landroid_content_Context_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for saveType, with the same unpacking order as lastHitSDKType.
		/// </summary>
		static void n_SaveType_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_sdkType)
		{
			global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			string? sdkType = JNIEnv.GetString (native_sdkType, JniHandleOwnership.DoNotTransfer);
			__this.SaveType (context, sdkType);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCShareInfo']/method[@name='saveType' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("saveType", "(Landroid/content/Context;Ljava/lang/String;)V", "GetSaveType_Landroid_content_Context_Ljava_lang_String_Handler")]
		public virtual unsafe void SaveType (global::Android.Content.Context? context, string? sdkType)
		{
			// Creates the Java string for sdkType. Context first, string second, as the descriptor
			// requires.
			var native_sdkType = JNIEnv.NewString (sdkType);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_sdkType);
				const string __id = "saveType.(Landroid/content/Context;Ljava/lang/String;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_sdkType);
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Handler for searchMotoEnabled, with a String argument and a boolean result.
		/// </summary>
		static Delegate GetSearchMotoEnabled_Ljava_lang_String_Handler ()
		{
			if (cb_searchMotoEnabled_Ljava_lang_String_ == null)
				cb_searchMotoEnabled_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SearchMotoEnabled_Ljava_lang_String_);
			return cb_searchMotoEnabled_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path. searchValue is copied and the managed bool result is returned
		/// directly.
		/// </summary>
		static bool n_SearchMotoEnabled_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_searchValue)
		{
			global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? searchValue = JNIEnv.GetString (native_searchValue, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SearchMotoEnabled (searchValue);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCShareInfo']/method[@name='searchMotoEnabled' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("searchMotoEnabled", "(Ljava/lang/String;)Z", "GetSearchMotoEnabled_Ljava_lang_String_Handler")]
		public virtual unsafe bool SearchMotoEnabled (string? searchValue)
		{
			// Makes a Java string for searchValue and returns the Java boolean. The check itself
			// runs in Java, not against the managed MotoMap wrapper.
			var native_searchValue = JNIEnv.NewString (searchValue);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_searchValue);
				const string __id = "searchMotoEnabled.(Ljava/lang/String;)Z";
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_searchValue);
			}
		}

		/// <summary>
		/// Handler for setBackgroundColor. Its three int inputs and one IntPtr result make
		/// Func&lt;IntPtr, IntPtr, int, int, int, IntPtr&gt;.
		/// </summary>
		static Delegate GetSetBackgroundColor_IIIHandler ()
		{
			if (cb_setBackgroundColor_III == null)
				cb_setBackgroundColor_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, IntPtr>) n_SetBackgroundColor_III);
			return cb_setBackgroundColor_III;
		}

		/// <summary>
		/// Java-to-managed path. The three ints arrive by value, and the returned drawable wrapper
		/// is turned into a new local reference.
		/// </summary>
		static IntPtr n_SetBackgroundColor_III (IntPtr jnienv, IntPtr native__this, int colorPressed, int colorNormal, int colorDisable)
		{
			global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Drawables.StateListDrawable? __ret = __this.SetBackgroundColor (colorPressed, colorNormal, colorDisable);
			// A null drawable returns a zero handle to Java.
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCShareInfo']/method[@name='setBackgroundColor' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("setBackgroundColor", "(III)Landroid/graphics/drawable/StateListDrawable;", "GetSetBackgroundColor_IIIHandler")]
		public virtual unsafe global::Android.Graphics.Drawables.StateListDrawable? SetBackgroundColor (int colorPressed, int colorNormal, int colorDisable)
		{
			// No try/finally: all three arguments are ints, so there is nothing to delete or keep
			// alive.
			const string __id = "setBackgroundColor.(III)Landroid/graphics/drawable/StateListDrawable;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// Slots follow the (III) descriptor: pressed, normal, disabled. Passing them in
			// another order would silently swap the colors, since all three are ints.
			__args [0] = new JniArgumentValue (colorPressed);
			__args [1] = new JniArgumentValue (colorNormal);
			__args [2] = new JniArgumentValue (colorDisable);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The StateListDrawable wrapper takes over the local reference. A Java null gives
			// null.
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.StateListDrawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCShareInfo']/method[@name='setCursorColor' and count(parameter)=2 and parameter[1][@type='android.widget.EditText'] and parameter[2][@type='int']]"
		[Register ("setCursorColor", "(Landroid/widget/EditText;I)V", "")]
		public static unsafe void SetCursorColor (global::Android.Widget.EditText? view, int color)
		{
			// Static and without a handler, so no override can intercept it. Note that the edit
			// text parameter here is named view.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue (color);
				// Inline id for the static setCursorColor with an EditText and an int.
				// StaticMethods needs no instance.
				_members.StaticMethods.InvokeVoidMethod ("setCursorColor.(Landroid/widget/EditText;I)V", __args);
			} finally {
				global::System.GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Handler for setCursorDrawableColor, with an EditText and an int.
		/// </summary>
		static Delegate GetSetCursorDrawableColor_Landroid_widget_EditText_IHandler ()
		{
			if (cb_setCursorDrawableColor_Landroid_widget_EditText_I == null)
				cb_setCursorDrawableColor_Landroid_widget_EditText_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_SetCursorDrawableColor_Landroid_widget_EditText_I);
			return cb_setCursorDrawableColor_Landroid_widget_EditText_I;
		}

		/// <summary>
		/// Java-to-managed path. The edit text is rewrapped without ownership, and color is passed
		/// by value.
		/// </summary>
		static void n_SetCursorDrawableColor_Landroid_widget_EditText_I (IntPtr jnienv, IntPtr native__this, IntPtr native_editText, int color)
		{
			global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Widget.EditText? editText = global::Java.Lang.Object.GetObject<global::Android.Widget.EditText> (native_editText, JniHandleOwnership.DoNotTransfer);
			__this.SetCursorDrawableColor (editText, color);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCShareInfo']/method[@name='setCursorDrawableColor' and count(parameter)=2 and parameter[1][@type='android.widget.EditText'] and parameter[2][@type='int']]"
		[Register ("setCursorDrawableColor", "(Landroid/widget/EditText;I)V", "GetSetCursorDrawableColor_Landroid_widget_EditText_IHandler")]
		public virtual unsafe void SetCursorDrawableColor (global::Android.Widget.EditText? editText, int color)
		{
			// The edit text is passed by handle and color by value. Only the wrapper needs
			// KeepAlive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((editText == null) ? IntPtr.Zero : ((global::Java.Lang.Object) editText).Handle);
				__args [1] = new JniArgumentValue (color);
				const string __id = "setCursorDrawableColor.(Landroid/widget/EditText;I)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (editText);
			}
		}

		/// <summary>
		/// Handler for setCursorDrawableColor1, a distinct Java method whose name differs from the
		/// previous one only by the trailing 1.
		/// </summary>
		static Delegate GetSetCursorDrawableColor1_Landroid_widget_EditText_IHandler ()
		{
			if (cb_setCursorDrawableColor1_Landroid_widget_EditText_I == null)
				cb_setCursorDrawableColor1_Landroid_widget_EditText_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_SetCursorDrawableColor1_Landroid_widget_EditText_I);
			return cb_setCursorDrawableColor1_Landroid_widget_EditText_I;
		}

		/// <summary>
		/// Java-to-managed path for setCursorDrawableColor1. It calls the managed method of the
		/// same name, not SetCursorDrawableColor.
		/// </summary>
		static void n_SetCursorDrawableColor1_Landroid_widget_EditText_I (IntPtr jnienv, IntPtr native__this, IntPtr native_editText, int color)
		{
			global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Widget.EditText? editText = global::Java.Lang.Object.GetObject<global::Android.Widget.EditText> (native_editText, JniHandleOwnership.DoNotTransfer);
			__this.SetCursorDrawableColor1 (editText, color);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCShareInfo']/method[@name='setCursorDrawableColor1' and count(parameter)=2 and parameter[1][@type='android.widget.EditText'] and parameter[2][@type='int']]"
		[Register ("setCursorDrawableColor1", "(Landroid/widget/EditText;I)V", "GetSetCursorDrawableColor1_Landroid_widget_EditText_IHandler")]
		public virtual unsafe void SetCursorDrawableColor1 (global::Android.Widget.EditText? editText, int color)
		{
			// Same argument layout as SetCursorDrawableColor, but the id names
			// setCursorDrawableColor1, so the two reach different Java methods.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((editText == null) ? IntPtr.Zero : ((global::Java.Lang.Object) editText).Handle);
				__args [1] = new JniArgumentValue (color);
				const string __id = "setCursorDrawableColor1.(Landroid/widget/EditText;I)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (editText);
			}
		}

		/// <summary>
		/// Handler for setCursorPointerColor, with an EditText and an int.
		/// </summary>
		static Delegate GetSetCursorPointerColor_Landroid_widget_EditText_IHandler ()
		{
			if (cb_setCursorPointerColor_Landroid_widget_EditText_I == null)
				cb_setCursorPointerColor_Landroid_widget_EditText_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_SetCursorPointerColor_Landroid_widget_EditText_I);
			return cb_setCursorPointerColor_Landroid_widget_EditText_I;
		}

		/// <summary>
		/// Java-to-managed path. It rewraps the edit text and forwards color unchanged.
		/// </summary>
		static void n_SetCursorPointerColor_Landroid_widget_EditText_I (IntPtr jnienv, IntPtr native__this, IntPtr native_editText, int color)
		{
			global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Widget.EditText? editText = global::Java.Lang.Object.GetObject<global::Android.Widget.EditText> (native_editText, JniHandleOwnership.DoNotTransfer);
			__this.SetCursorPointerColor (editText, color);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCShareInfo']/method[@name='setCursorPointerColor' and count(parameter)=2 and parameter[1][@type='android.widget.EditText'] and parameter[2][@type='int']]"
		[Register ("setCursorPointerColor", "(Landroid/widget/EditText;I)V", "GetSetCursorPointerColor_Landroid_widget_EditText_IHandler")]
		public virtual unsafe void SetCursorPointerColor (global::Android.Widget.EditText? editText, int color)
		{
			// Edit text by handle and color by value, with KeepAlive on the wrapper afterward.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((editText == null) ? IntPtr.Zero : ((global::Java.Lang.Object) editText).Handle);
				__args [1] = new JniArgumentValue (color);
				const string __id = "setCursorPointerColor.(Landroid/widget/EditText;I)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (editText);
			}
		}

		/// <summary>
		/// Handler for setEditTextMaxLength, with an EditText and an int length.
		/// </summary>
		static Delegate GetSetEditTextMaxLength_Landroid_widget_EditText_IHandler ()
		{
			if (cb_setEditTextMaxLength_Landroid_widget_EditText_I == null)
				cb_setEditTextMaxLength_Landroid_widget_EditText_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_SetEditTextMaxLength_Landroid_widget_EditText_I);
			return cb_setEditTextMaxLength_Landroid_widget_EditText_I;
		}

		/// <summary>
		/// Java-to-managed path. length arrives by value and is passed to the managed method
		/// unchanged.
		/// </summary>
		static void n_SetEditTextMaxLength_Landroid_widget_EditText_I (IntPtr jnienv, IntPtr native__this, IntPtr native_editText, int length)
		{
			global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Widget.EditText? editText = global::Java.Lang.Object.GetObject<global::Android.Widget.EditText> (native_editText, JniHandleOwnership.DoNotTransfer);
			__this.SetEditTextMaxLength (editText, length);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCShareInfo']/method[@name='setEditTextMaxLength' and count(parameter)=2 and parameter[1][@type='android.widget.EditText'] and parameter[2][@type='int']]"
		[Register ("setEditTextMaxLength", "(Landroid/widget/EditText;I)V", "GetSetEditTextMaxLength_Landroid_widget_EditText_IHandler")]
		public virtual unsafe void SetEditTextMaxLength (global::Android.Widget.EditText? editText, int length)
		{
			// length is forwarded without any range check here; zero or negative values reach Java
			// as they are.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((editText == null) ? IntPtr.Zero : ((global::Java.Lang.Object) editText).Handle);
				__args [1] = new JniArgumentValue (length);
				const string __id = "setEditTextMaxLength.(Landroid/widget/EditText;I)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (editText);
			}
		}

		/// <summary>
		/// Handler for setToGray, with one ImageView and no result.
		/// </summary>
		static Delegate GetSetToGray_Landroid_widget_ImageView_Handler ()
		{
			if (cb_setToGray_Landroid_widget_ImageView_ == null)
				cb_setToGray_Landroid_widget_ImageView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetToGray_Landroid_widget_ImageView_);
			return cb_setToGray_Landroid_widget_ImageView_;
		}

		/// <summary>
		/// Java-to-managed path. The image view is rewrapped without ownership, and a null handle
		/// gives null.
		/// </summary>
		static void n_SetToGray_Landroid_widget_ImageView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_v)
		{
			global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Widget.ImageView? v = global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (native_v, JniHandleOwnership.DoNotTransfer);
			__this.SetToGray (v);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCShareInfo']/method[@name='setToGray' and count(parameter)=1 and parameter[1][@type='android.widget.ImageView']]"
		[Register ("setToGray", "(Landroid/widget/ImageView;)V", "GetSetToGray_Landroid_widget_ImageView_Handler")]
		public virtual unsafe void SetToGray (global::Android.Widget.ImageView? v)
		{
			// Passes the image view handle. No reference is created, so only KeepAlive follows.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((v == null) ? IntPtr.Zero : ((global::Java.Lang.Object) v).Handle);
				const string __id = "setToGray.(Landroid/widget/ImageView;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (v);
			}
		}

		/// <summary>
		/// Handler for showSoftKeyboard. Its parameter is an EditText, although it is named view.
		/// </summary>
		static Delegate GetShowSoftKeyboard_Landroid_widget_EditText_Handler ()
		{
			if (cb_showSoftKeyboard_Landroid_widget_EditText_ == null)
				cb_showSoftKeyboard_Landroid_widget_EditText_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ShowSoftKeyboard_Landroid_widget_EditText_);
			return cb_showSoftKeyboard_Landroid_widget_EditText_;
		}

		/// <summary>
		/// Java-to-managed path. The handle is wrapped as an EditText and passed on.
		/// </summary>
		static void n_ShowSoftKeyboard_Landroid_widget_EditText_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Widget.EditText? view = global::Java.Lang.Object.GetObject<global::Android.Widget.EditText> (native_view, JniHandleOwnership.DoNotTransfer);
			__this.ShowSoftKeyboard (view);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCShareInfo']/method[@name='showSoftKeyboard' and count(parameter)=1 and parameter[1][@type='android.widget.EditText']]"
		[Register ("showSoftKeyboard", "(Landroid/widget/EditText;)V", "GetShowSoftKeyboard_Landroid_widget_EditText_Handler")]
		public virtual unsafe void ShowSoftKeyboard (global::Android.Widget.EditText? view)
		{
			// Passes the edit text by handle and keeps its wrapper alive until Java returns.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				const string __id = "showSoftKeyboard.(Landroid/widget/EditText;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Handler for showToast, a void method with a Context and a String.
		/// </summary>
		static Delegate GetShowToast_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			if (cb_showToast_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_showToast_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ShowToast_Landroid_content_Context_Ljava_lang_String_);
			return cb_showToast_Landroid_content_Context_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path. The context is rewrapped and message copied, in that order.
		/// </summary>
		static void n_ShowToast_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_message)
		{
			global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			string? message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			__this.ShowToast (context, message);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCShareInfo']/method[@name='showToast' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("showToast", "(Landroid/content/Context;Ljava/lang/String;)V", "GetShowToast_Landroid_content_Context_Ljava_lang_String_Handler")]
		public virtual unsafe void ShowToast (global::Android.Content.Context? context, string? message)
		{
			// Creates the Java string for message. It is deleted after the call, even if the Java
			// method throws.
			var native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_message);
				const string __id = "showToast.(Landroid/content/Context;Ljava/lang/String;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Handler for slideAnimator. Two ints, a view and an object result make Func&lt;IntPtr,
		/// IntPtr, int, int, IntPtr, IntPtr&gt;.
		/// </summary>
		static Delegate GetSlideAnimator_IILandroid_view_View_Handler ()
		{
			if (cb_slideAnimator_IILandroid_view_View_ == null)
				cb_slideAnimator_IILandroid_view_View_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr, IntPtr>) n_SlideAnimator_IILandroid_view_View_);
			return cb_slideAnimator_IILandroid_view_View_;
		}

		/// <summary>
		/// Java-to-managed path. start and end arrive by value and the view by handle, and the
		/// returned animator is handed back as a new local reference.
		/// </summary>
		static IntPtr n_SlideAnimator_IILandroid_view_View_ (IntPtr jnienv, IntPtr native__this, int start, int end, IntPtr native_view)
		{
			global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			global::Android.Animation.ValueAnimator? __ret = __this.SlideAnimator (start, end, view);
			// A null animator becomes a zero handle for Java.
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCShareInfo']/method[@name='slideAnimator' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.view.View']]"
		[Register ("slideAnimator", "(IILandroid/view/View;)Landroid/animation/ValueAnimator;", "GetSlideAnimator_IILandroid_view_View_Handler")]
		public virtual unsafe global::Android.Animation.ValueAnimator? SlideAnimator (int start, int end, global::Android.Views.View? view)
		{
			// The try block is needed only for the view's KeepAlive; the two ints need no cleanup.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Slots follow (IILandroid/view/View;): start in 0, end in 1, the view in 2. For
				// start = 0 and end = 200, Java receives exactly 0 and 200.
				__args [0] = new JniArgumentValue (start);
				__args [1] = new JniArgumentValue (end);
				__args [2] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				const string __id = "slideAnimator.(IILandroid/view/View;)Landroid/animation/ValueAnimator;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The ValueAnimator wrapper takes over the returned reference. A Java null gives
				// null.
				return global::Java.Lang.Object.GetObject<global::Android.Animation.ValueAnimator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Handler for spToPx. The float argument appears as float in the delegate and the result
		/// as int.
		/// </summary>
		static Delegate GetSpToPx_FHandler ()
		{
			if (cb_spToPx_F == null)
				cb_spToPx_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, int>) n_SpToPx_F);
			return cb_spToPx_F;
		}

		/// <summary>
		/// Java-to-managed path. sp arrives as a jfloat value and the managed int is returned
		/// unchanged.
		/// </summary>
		static int n_SpToPx_F (IntPtr jnienv, IntPtr native__this, float sp)
		{
			global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.SpToPx (sp);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCShareInfo']/method[@name='spToPx' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("spToPx", "(F)I", "GetSpToPx_FHandler")]
		public virtual unsafe int SpToPx (float sp)
		{
			// No handles are involved, so there is no try/finally.
			const string __id = "spToPx.(F)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The float is stored as a Java float: sp = 14.5f reaches Java as 14.5. Rounding to
			// the int result happens in Java.
			__args [0] = new JniArgumentValue (sp);
			int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Handler for startCountDown. Its delegate has six IntPtr inputs and an int: env, this,
		/// the context and three text views, then the color.
		/// </summary>
		static Delegate GetStartCountDown_Landroid_content_Context_Landroid_widget_TextView_Landroid_widget_TextView_Landroid_widget_TextView_IHandler ()
		{
			if (cb_startCountDown_Landroid_content_Context_Landroid_widget_TextView_Landroid_widget_TextView_Landroid_widget_TextView_I == null)
				cb_startCountDown_Landroid_content_Context_Landroid_widget_TextView_Landroid_widget_TextView_Landroid_widget_TextView_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int>) n_StartCountDown_Landroid_content_Context_Landroid_widget_TextView_Landroid_widget_TextView_Landroid_widget_TextView_I);
			return cb_startCountDown_Landroid_content_Context_Landroid_widget_TextView_Landroid_widget_TextView_Landroid_widget_TextView_I;
		}

		/// <summary>
		/// Java-to-managed path for five arguments. Each object handle is rewrapped without
		/// ownership, and color is passed by value.
		/// </summary>
		static void n_StartCountDown_Landroid_content_Context_Landroid_widget_TextView_Landroid_widget_TextView_Landroid_widget_TextView_I (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_tvResendOTP, IntPtr native_tvChangeNumber, IntPtr native_tvChangeCard, int color)
		{
			global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::Android.Widget.TextView? tvResendOTP = global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (native_tvResendOTP, JniHandleOwnership.DoNotTransfer);
			global::Android.Widget.TextView? tvChangeNumber = global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (native_tvChangeNumber, JniHandleOwnership.DoNotTransfer);
			global::Android.Widget.TextView? tvChangeCard = global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (native_tvChangeCard, JniHandleOwnership.DoNotTransfer);
			// Arguments reach the managed method in the same order as the Java declaration.
			__this.StartCountDown (context, tvResendOTP, tvChangeNumber, tvChangeCard, color);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCShareInfo']/method[@name='startCountDown' and count(parameter)=5 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.widget.TextView'] and parameter[3][@type='android.widget.TextView'] and parameter[4][@type='android.widget.TextView'] and parameter[5][@type='int']]"
		[Register ("startCountDown", "(Landroid/content/Context;Landroid/widget/TextView;Landroid/widget/TextView;Landroid/widget/TextView;I)V", "GetStartCountDown_Landroid_content_Context_Landroid_widget_TextView_Landroid_widget_TextView_Landroid_widget_TextView_IHandler")]
		public virtual unsafe void StartCountDown (global::Android.Content.Context? context, global::Android.Widget.TextView? tvResendOTP, global::Android.Widget.TextView? tvChangeNumber, global::Android.Widget.TextView? tvChangeCard, int color)
		{
			// Only wrapper handles and an int are passed, so the finally block has KeepAlive calls
			// and no DeleteLocalRef.
			try {
				// Five slots in descriptor order: the context, the three text views, then the int
				// color. Mixing up the three text views would not be caught, since they share a
				// type.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((tvResendOTP == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tvResendOTP).Handle);
				__args [2] = new JniArgumentValue ((tvChangeNumber == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tvChangeNumber).Handle);
				__args [3] = new JniArgumentValue ((tvChangeCard == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tvChangeCard).Handle);
				__args [4] = new JniArgumentValue (color);
				const string __id = "startCountDown.(Landroid/content/Context;Landroid/widget/TextView;Landroid/widget/TextView;Landroid/widget/TextView;I)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Each of the four wrappers is kept alive until Java returns, because all four
				// handles sit in __args during the call.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (tvResendOTP);
				global::System.GC.KeepAlive (tvChangeNumber);
				global::System.GC.KeepAlive (tvChangeCard);
			}
		}

		/// <summary>
		/// Handler for updateLanguage, with the same Context-in, Configuration-out shape as
		/// changeLanguage.
		/// </summary>
		static Delegate GetUpdateLanguage_Landroid_content_Context_Handler ()
		{
			if (cb_updateLanguage_Landroid_content_Context_ == null)
				cb_updateLanguage_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateLanguage_Landroid_content_Context_);
			return cb_updateLanguage_Landroid_content_Context_;
		}

		/// <summary>
		/// Java-to-managed path. The context is rewrapped and the returned Configuration is handed
		/// to Java as a new local reference.
		/// </summary>
		static IntPtr n_UpdateLanguage_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Res.Configuration? __ret = __this.UpdateLanguage (context);
			// A null Configuration becomes a zero handle for Java.
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCShareInfo']/method[@name='updateLanguage' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("updateLanguage", "(Landroid/content/Context;)Landroid/content/res/Configuration;", "GetUpdateLanguage_Landroid_content_Context_Handler")]
		public virtual unsafe global::Android.Content.Res.Configuration? UpdateLanguage (global::Android.Content.Context? context)
		{
			// Passes the context by handle and keeps it alive until the call ends.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				const string __id = "updateLanguage.(Landroid/content/Context;)Landroid/content/res/Configuration;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The Configuration wrapper takes over the local reference. A Java null gives
				// null.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Res.Configuration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Handler for validateCardExpiryDate, with a String argument and a boolean result.
		/// </summary>
		static Delegate GetValidateCardExpiryDate_Ljava_lang_String_Handler ()
		{
			if (cb_validateCardExpiryDate_Ljava_lang_String_ == null)
				cb_validateCardExpiryDate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ValidateCardExpiryDate_Ljava_lang_String_);
			return cb_validateCardExpiryDate_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path. expiryDate is copied and the managed bool result is returned
		/// directly.
		/// </summary>
		static bool n_ValidateCardExpiryDate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_expiryDate)
		{
			global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCShareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? expiryDate = JNIEnv.GetString (native_expiryDate, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ValidateCardExpiryDate (expiryDate);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCShareInfo']/method[@name='validateCardExpiryDate' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("validateCardExpiryDate", "(Ljava/lang/String;)Z", "GetValidateCardExpiryDate_Ljava_lang_String_Handler")]
		public virtual unsafe bool ValidateCardExpiryDate (string? expiryDate)
		{
			// Creates the Java string for expiryDate. Any parsing of the date happens in Java;
			// nothing here checks the format.
			var native_expiryDate = JNIEnv.NewString (expiryDate);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_expiryDate);
				const string __id = "validateCardExpiryDate.(Ljava/lang/String;)Z";
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Releases the expiryDate reference after the call, so this string leaves no local
				// reference behind.
				JNIEnv.DeleteLocalRef (native_expiryDate);
			}
		}

	}
}
