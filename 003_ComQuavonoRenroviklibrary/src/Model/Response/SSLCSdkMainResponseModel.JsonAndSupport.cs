/*
 * Exposes a Java response model's JSON conversion, gateway, design, description list and support
 * details to managed code, and lets Java reach managed overrides of those members. Each managed
 * member forwards to the Java method named in its __id through the shared _members table. String
 * and list arguments become JNI local references that are released in a finally block. Each
 * Get...Handler creates and caches a delegate for the JNI runtime, and its paired n_ callback
 * finds the managed peer for the Java object and calls the virtual member. In that way, Java calls
 * reach overriding subclasses.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Quavono.Renroviklibrary.Model.Response;

namespace Com.Quavono.Renroviklibrary.Model.Response {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCSdkMainResponseModel']"
	public partial class SSLCSdkMainResponseModel : global::Java.Lang.Object {

#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on the first request and returns the cached one afterwards, so
		/// every registration of fromJSON shares a single wrapper.
		/// </summary>
		static Delegate GetFromJSON_Ljava_lang_String_Handler ()
		{
			if (cb_fromJSON_Ljava_lang_String_ == null)
				cb_fromJSON_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_FromJSON_Ljava_lang_String_);
			return cb_fromJSON_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java when fromJSON reaches a managed override. The incoming string is read
		/// without taking ownership, and the returned model is turned into a local reference that
		/// the Java caller then owns.
		/// </summary>
		static IntPtr n_FromJSON_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_jsonString)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var jsonString = JNIEnv.GetString (native_jsonString, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FromJSON (jsonString));
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Creates a new instance of <c>SSLCSdkMainResponseModel</c> containing the provided JSON data.</para>
		/// </summary>
		/// <param name="jsonString"><para>JSON string containing SSLCMainResponseModel data</para></param>
		/// <returns><para>SSLCMainResponseModel object</para></returns>
		/// <java-name>fromJSON</java-name>
		[Register ("fromJSON", "(Ljava/lang/String;)Lcom/quavono/renroviklibrary/model/response/SSLCSdkMainResponseModel;", "GetFromJSON_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel? FromJSON (string? jsonString)
		{
			// The id joins the Java method name and its JNI signature, and _members uses it to
			// find the method. It must match the Java declaration exactly, or the lookup fails
			// when the call is made.
			const string __id = "fromJSON.(Ljava/lang/String;)Lcom/quavono/renroviklibrary/model/response/SSLCSdkMainResponseModel;";

			// The managed text is copied into a new local Java string owned by this method. That
			// is why the finally block deletes it even when the Java call throws.
			var native_jsonString = JNIEnv.NewString (jsonString);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_jsonString);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef gives the returned local reference to the peer lookup, which
				// releases it after finding or creating the managed wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_jsonString);
			}
		}
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate Java uses to reach a managed override of GetDesc, built on the first
		/// request only.
		/// </summary>
		static Delegate GetGetDescHandler ()
		{
			if (cb_getDesc == null)
				cb_getDesc = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDesc);
			return cb_getDesc;
		}

		static IntPtr n_GetDesc (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed list from the override is turned into a local Java list reference for
			// the calling Java code to own.
			return JavaList<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Desc>.ToLocalJniHandle (__this.GetDesc ());
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Retrieves description values for the gateways.</para>
		/// </summary>
		/// <returns><para>the Array of <c>SSLCSDKResponseModel.Desc</c> object values</para></returns>
		/// <java-name>getDesc</java-name>
		[Register ("getDesc", "()Ljava/util/List;", "GetGetDescHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Desc> GetDesc ()
		{
			const string __id = "getDesc.()Ljava/util/List;";
			// getDesc takes no arguments, so no argument buffer is passed.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Ownership of the returned local list reference passes to the list wrapper. The
			// non-null assertion only quiets the nullable warning and adds no runtime check.
			return JavaList<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Desc>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
#pragma warning disable 0169
		static Delegate GetGetDesignHandler ()
		{
			if (cb_getDesign == null)
				cb_getDesign = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDesign);
			return cb_getDesign;
		}

		/// <summary>
		/// Callback for Java calls to getDesign on a managed subclass; the nested Design peer's
		/// handle is returned as a local reference.
		/// </summary>
		static IntPtr n_GetDesign (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetDesign ());
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Returns the design.</para>
		/// </summary>
		/// <returns><para>the design</para></returns>
		/// <java-name>getDesign</java-name>
		[Register ("getDesign", "()Lcom/quavono/renroviklibrary/model/response/SSLCSdkMainResponseModel$Design;", "GetGetDesignHandler")]
		public virtual unsafe global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Design? GetDesign ()
		{
			const string __id = "getDesign.()Lcom/quavono/renroviklibrary/model/response/SSLCSdkMainResponseModel$Design;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Returns the managed peer of the nested Design object. Repeated calls for the same
			// Java object can yield the same managed wrapper instead of copying its data.
			return global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Design> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		static Delegate GetGetGwHandler ()
		{
			if (cb_getGw == null)
				cb_getGw = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGw);
			return cb_getGw;
		}

		/// <summary>
		/// Callback for getGw on a managed subclass; it mirrors n_GetDesign but returns the nested
		/// Gw peer.
		/// </summary>
		static IntPtr n_GetGw (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetGw ());
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Returns gateway.</para>
		/// </summary>
		/// <returns><para>the gateway</para></returns>
		/// <java-name>getGw</java-name>
		[Register ("getGw", "()Lcom/quavono/renroviklibrary/model/response/SSLCSdkMainResponseModel$Gw;", "GetGetGwHandler")]
		public virtual unsafe global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Gw? GetGw ()
		{
			const string __id = "getGw.()Lcom/quavono/renroviklibrary/model/response/SSLCSdkMainResponseModel$Gw;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Gw> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// No managed field backs this property. Each read and each write crosses into Java, so the
		/// value always reflects the Java object's current state.
		/// </summary>
		public virtual unsafe string? SupportEmail {
			/// <summary>
			/// <para>Retrieves the support email for the merchant.</para>
			/// </summary>
			/// <returns><para>the <c>String</c> value of the support email address</para></returns>
			/// <java-name>getSupportEmail</java-name>
			[Register ("getSupportEmail", "()Ljava/lang/String;", "GetGetSupportEmailHandler")]
			get {
			const string __id = "getSupportEmail.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Converts the returned local Java string into a managed string and releases that
			// reference as part of the transfer.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// <para>Sets the support email for the merchant.</para>
			/// </summary>
			/// <java-name>setSupportEmail</java-name>
			[Register ("setSupportEmail", "(Ljava/lang/String;)V", "GetSetSupportEmail_Ljava_lang_String_Handler")]
			set {
			const string __id = "setSupportEmail.(Ljava/lang/String;)V";
			var native_value = JNIEnv.NewString (value);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the local string even if the Java setter throws. Without this, repeated
				// calls would leave references in the local reference table.
				JNIEnv.DeleteLocalRef (native_value);
			}
			}
		}

#pragma warning disable 0169
		static Delegate GetGetSupportPhoneHandler ()
		{
			if (cb_getSupportPhone == null)
				cb_getSupportPhone = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSupportPhone);
			return cb_getSupportPhone;
		}

		/// <summary>
		/// Runs when Java reads supportPhone on a managed subclass. It returns a new local Java
		/// string that the Java caller owns from then on.
		/// </summary>
		static IntPtr n_GetSupportPhone (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.SupportPhone);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetSupportPhone_Ljava_lang_String_Handler ()
		{
			if (cb_setSupportPhone_Ljava_lang_String_ == null)
				cb_setSupportPhone_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSupportPhone_Ljava_lang_String_);
			return cb_setSupportPhone_Ljava_lang_String_;
		}

		static void n_SetSupportPhone_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_supportPhone)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java caller still owns the incoming string reference, so it is read with
			// DoNotTransfer and then assigned through the virtual property.
			var supportPhone = JNIEnv.GetString (native_supportPhone, JniHandleOwnership.DoNotTransfer)!;
			__this.SupportPhone = supportPhone;
		}
#pragma warning restore 0169

		/// <summary>
		/// Works like SupportEmail: each get and set forwards to the Java accessor and converts
		/// strings at the boundary, with nothing stored on the managed side.
		/// </summary>
		public virtual unsafe string? SupportPhone {
			/// <summary>
			/// <para>Retrieves the support phone number for the merchant.</para>
			/// </summary>
			/// <returns><para>the <c>String</c> value of the support phone</para></returns>
			/// <java-name>getSupportPhone</java-name>
			[Register ("getSupportPhone", "()Ljava/lang/String;", "GetGetSupportPhoneHandler")]
			get {
			const string __id = "getSupportPhone.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// <para>Sets the support phone number for the merchant.</para>
			/// </summary>
			/// <java-name>setSupportPhone</java-name>
			[Register ("setSupportPhone", "(Ljava/lang/String;)V", "GetSetSupportPhone_Ljava_lang_String_Handler")]
			set {
			const string __id = "setSupportPhone.(Ljava/lang/String;)V";
			var native_value = JNIEnv.NewString (value);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
			}
		}

#pragma warning disable 0169
		static Delegate GetGetTermsAndConditionURLHandler ()
		{
			if (cb_getTermsAndConditionURL == null)
				cb_getTermsAndConditionURL = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTermsAndConditionURL);
			return cb_getTermsAndConditionURL;
		}

		/// <summary>
		/// Turns the managed property value into a new local Java string for the Java caller.
		/// </summary>
		static IntPtr n_GetTermsAndConditionURL (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.TermsAndConditionURL);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetTermsAndConditionURL_Ljava_lang_String_Handler ()
		{
			if (cb_setTermsAndConditionURL_Ljava_lang_String_ == null)
				cb_setTermsAndConditionURL_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTermsAndConditionURL_Ljava_lang_String_);
			return cb_setTermsAndConditionURL_Ljava_lang_String_;
		}

		static void n_SetTermsAndConditionURL_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_termsAndConditionURL)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var termsAndConditionURL = JNIEnv.GetString (native_termsAndConditionURL, JniHandleOwnership.DoNotTransfer)!;
			// The assignment goes through the virtual setter, so an override in a subclass sees
			// values written from Java.
			__this.TermsAndConditionURL = termsAndConditionURL;
		}
#pragma warning restore 0169

		/// <summary>
		/// The URL is held only as text. It is neither parsed nor checked here, so any string value
		/// the Java setter takes is stored as given.
		/// </summary>
		public virtual unsafe string? TermsAndConditionURL {
			/// <summary>
			/// <para>Gets the terms and condition URL.</para>
			/// </summary>
			/// <returns><para>the terms and condition URL</para></returns>
			/// <java-name>getTermsAndConditionURL</java-name>
			[Register ("getTermsAndConditionURL", "()Ljava/lang/String;", "GetGetTermsAndConditionURLHandler")]
			get {
			const string __id = "getTermsAndConditionURL.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// <para>Sets the terms and condition URL.</para>
			/// </summary>
			/// <java-name>setTermsAndConditionURL</java-name>
			[Register ("setTermsAndConditionURL", "(Ljava/lang/String;)V", "GetSetTermsAndConditionURL_Ljava_lang_String_Handler")]
			set {
			const string __id = "setTermsAndConditionURL.(Ljava/lang/String;)V";
			var native_value = JNIEnv.NewString (value);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
			}
		}

#pragma warning disable 0169
		static Delegate GetGetTimeoutinMinHandler ()
		{
			if (cb_getTimeoutinMin == null)
				cb_getTimeoutinMin = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTimeoutinMin);
			return cb_getTimeoutinMin;
		}

		/// <summary>
		/// Lets Java read a managed override of TimeoutinMin; the value crosses the boundary as a
		/// string.
		/// </summary>
		static IntPtr n_GetTimeoutinMin (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.TimeoutinMin);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetTimeoutinMin_Ljava_lang_String_Handler ()
		{
			if (cb_setTimeoutinMin_Ljava_lang_String_ == null)
				cb_setTimeoutinMin_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTimeoutinMin_Ljava_lang_String_);
			return cb_setTimeoutinMin_Ljava_lang_String_;
		}

		static void n_SetTimeoutinMin_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_timeoutinMin)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var timeoutinMin = JNIEnv.GetString (native_timeoutinMin, JniHandleOwnership.DoNotTransfer)!;
			__this.TimeoutinMin = timeoutinMin;
		}
#pragma warning restore 0169

		/// <summary>
		/// The timeout is carried as a string, not a number, and nothing here converts it: a value
		/// of "30" is sent to Java and read back as "30".
		/// </summary>
		public virtual unsafe string? TimeoutinMin {
			/// <summary>
			/// <para>Retrieves the timeout for the transaction.</para>
			/// </summary>
			/// <returns><para>the <c>String</c> value of the timeout time</para></returns>
			/// <java-name>getTimeoutinMin</java-name>
			[Register ("getTimeoutinMin", "()Ljava/lang/String;", "GetGetTimeoutinMinHandler")]
			get {
			const string __id = "getTimeoutinMin.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// <para>Sets the timeout for transaction.</para>
			/// </summary>
			/// <java-name>setTimeoutinMin</java-name>
			[Register ("setTimeoutinMin", "(Ljava/lang/String;)V", "GetSetTimeoutinMin_Ljava_lang_String_Handler")]
			set {
			const string __id = "setTimeoutinMin.(Ljava/lang/String;)V";
			// The new local string is owned here and released in finally, just as in the other
			// string setters.
			var native_value = JNIEnv.NewString (value);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
			}
		}

#pragma warning disable 0169
		static Delegate GetGetTranIdHandler ()
		{
			if (cb_getTranId == null)
				cb_getTranId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTranId);
			return cb_getTranId;
		}

		/// <summary>
		/// Lets Java read a managed override of TranId, returning a new local Java string built
		/// from the property value.
		/// </summary>
		static IntPtr n_GetTranId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.TranId);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetTranId_Ljava_lang_String_Handler ()
		{
			if (cb_setTranId_Ljava_lang_String_ == null)
				cb_setTranId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTranId_Ljava_lang_String_);
			return cb_setTranId_Ljava_lang_String_;
		}

		static void n_SetTranId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tranId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var tranId = JNIEnv.GetString (native_tranId, JniHandleOwnership.DoNotTransfer)!;
			__this.TranId = tranId;
		}
#pragma warning restore 0169

		/// <summary>
		/// The transaction id travels as a string in both directions, with no format check on this
		/// side.
		/// </summary>
		public virtual unsafe string? TranId {
			/// <summary>
			/// <para>Retrieves the transaction ID.</para>
			/// </summary>
			/// <returns><para>the <c>String</c> value of the transaction ID</para></returns>
			/// <java-name>getTranId</java-name>
			[Register ("getTranId", "()Ljava/lang/String;", "GetGetTranIdHandler")]
			get {
			const string __id = "getTranId.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// <para>Sets the transaction id.</para>
			/// </summary>
			/// <java-name>setTranId</java-name>
			[Register ("setTranId", "(Ljava/lang/String;)V", "GetSetTranId_Ljava_lang_String_Handler")]
			set {
			const string __id = "setTranId.(Ljava/lang/String;)V";
			var native_value = JNIEnv.NewString (value);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
			}
		}

#pragma warning disable 0169
		static Delegate GetSetDesc_Ljava_util_List_Handler ()
		{
			if (cb_setDesc_Ljava_util_List_ == null)
				cb_setDesc_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDesc_Ljava_util_List_);
			return cb_setDesc_Ljava_util_List_;
		}

		static void n_SetDesc_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_desc)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming Java list without taking ownership, because the Java caller keeps
			// its reference, then hands it to the virtual SetDesc.
			var desc = JavaList<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Desc>.FromJniHandle (native_desc, JniHandleOwnership.DoNotTransfer);
			__this.SetDesc (desc);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Sets the description of the transactions.</para>
		/// </summary>
		/// <param name="desc"><para>This is the Description returned after receipt of the response by SDK</para></param>
		/// <java-name>setDesc</java-name>
		[Register ("setDesc", "(Ljava/util/List;)V", "GetSetDesc_Ljava_util_List_Handler")]
		public virtual unsafe void SetDesc (global::System.Collections.Generic.IList<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Desc>? desc)
		{
			const string __id = "setDesc.(Ljava/util/List;)V";
			// Produces a local Java list reference for the managed list. This method owns that
			// reference and deletes it in the finally block after the call.
			var native_desc = JavaList<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Desc>.ToLocalJniHandle (desc);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_desc);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_desc);
				// Keeps the managed list reachable until the Java call returns, so a list backed
				// by a Java object is not collected while its handle is in use.
				GC.KeepAlive (desc);
			}
		}

#pragma warning disable 0169
		static Delegate GetSetDesign_Lcom_quavono_renroviklibrary_model_response_SSLCSdkMainResponseModel_Design_Handler ()
		{
			if (cb_setDesign_Lcom_quavono_renroviklibrary_model_response_SSLCSdkMainResponseModel_Design_ == null)
				cb_setDesign_Lcom_quavono_renroviklibrary_model_response_SSLCSdkMainResponseModel_Design_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDesign_Lcom_quavono_renroviklibrary_model_response_SSLCSdkMainResponseModel_Design_);
			return cb_setDesign_Lcom_quavono_renroviklibrary_model_response_SSLCSdkMainResponseModel_Design_;
		}

		static void n_SetDesign_Lcom_quavono_renroviklibrary_model_response_SSLCSdkMainResponseModel_Design_ (IntPtr jnienv, IntPtr native__this, IntPtr native_design)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Maps the incoming Design reference to its managed peer without taking ownership,
			// then passes it to the virtual SetDesign.
			var design = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Design> (native_design, JniHandleOwnership.DoNotTransfer)!;
			__this.SetDesign (design);
		}
#pragma warning restore 0169

		/// <java-name>setDesign</java-name>
		[Register ("setDesign", "(Lcom/quavono/renroviklibrary/model/response/SSLCSdkMainResponseModel$Design;)V", "GetSetDesign_Lcom_quavono_renroviklibrary_model_response_SSLCSdkMainResponseModel_Design_Handler")]
		public virtual unsafe void SetDesign (global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Design? design)
		{
			const string __id = "setDesign.(Lcom/quavono/renroviklibrary/model/response/SSLCSdkMainResponseModel$Design;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// The peer is passed by its existing handle. Unlike the string and list setters,
				// no local reference is created, so none is deleted afterwards.
				__args [0] = new JniArgumentValue (design);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the design peer alive until the Java call completes, because only its
				// handle was passed across.
				GC.KeepAlive (design);
			}
		}

#pragma warning disable 0169
		static Delegate GetSetGw_Lcom_quavono_renroviklibrary_model_response_SSLCSdkMainResponseModel_Gw_Handler ()
		{
			if (cb_setGw_Lcom_quavono_renroviklibrary_model_response_SSLCSdkMainResponseModel_Gw_ == null)
				cb_setGw_Lcom_quavono_renroviklibrary_model_response_SSLCSdkMainResponseModel_Gw_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetGw_Lcom_quavono_renroviklibrary_model_response_SSLCSdkMainResponseModel_Gw_);
			return cb_setGw_Lcom_quavono_renroviklibrary_model_response_SSLCSdkMainResponseModel_Gw_;
		}

		static void n_SetGw_Lcom_quavono_renroviklibrary_model_response_SSLCSdkMainResponseModel_Gw_ (IntPtr jnienv, IntPtr native__this, IntPtr native_gw)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Maps the incoming Gw reference to its managed peer without taking ownership, so the
			// Java caller's reference stays valid.
			var gw = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Gw> (native_gw, JniHandleOwnership.DoNotTransfer)!;
			__this.SetGw (gw);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Sets the gateway value that is returned when a transaction is successful.</para>
		/// </summary>
		/// <java-name>setGw</java-name>
		[Register ("setGw", "(Lcom/quavono/renroviklibrary/model/response/SSLCSdkMainResponseModel$Gw;)V", "GetSetGw_Lcom_quavono_renroviklibrary_model_response_SSLCSdkMainResponseModel_Gw_Handler")]
		public virtual unsafe void SetGw (global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Gw? gw)
		{
			const string __id = "setGw.(Lcom/quavono/renroviklibrary/model/response/SSLCSdkMainResponseModel$Gw;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Passes the Gw peer by its existing handle, as SetDesign does, so no local
				// reference needs releasing.
				__args [0] = new JniArgumentValue (gw);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (gw);
			}
		}

#pragma warning disable 0169
		static Delegate GetToJSONHandler ()
		{
			if (cb_toJSON == null)
				cb_toJSON = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToJSON);
			return cb_toJSON;
		}

		/// <summary>
		/// Runs when Java calls toJSON on a managed subclass; the managed JSON text is copied into
		/// a new local Java string for the caller.
		/// </summary>
		static IntPtr n_ToJSON (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ToJSON ());
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Returns <c>SSLCSdkMainResponseModel</c> object values as JSON string</para>
		/// </summary>
		/// <returns><para>JSON string of the current <c>SSLCSdkMainResponseModel</c> data</para></returns>
		/// <java-name>toJSON</java-name>
		[Register ("toJSON", "()Ljava/lang/String;", "GetToJSONHandler")]
		public virtual unsafe string? ToJSON ()
		{
			const string __id = "toJSON.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The JSON text comes from the Java implementation. It is copied into a managed
			// string, and the local reference is released by the transfer.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Shared by every instance and member of this class, it binds the Java class name to this
		/// managed type. Each __id string is looked up through this object when a call is made.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavono/renroviklibrary/model/response/SSLCSdkMainResponseModel", typeof (SSLCSdkMainResponseModel));
	}
}
