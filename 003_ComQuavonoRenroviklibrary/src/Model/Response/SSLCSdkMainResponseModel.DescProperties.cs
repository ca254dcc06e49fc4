/*
 * Exposes the string and boolean values of the Java Desc object to managed code, and lets Java
 * reach managed overrides of them. Each value travels two ways. The managed property getter or
 * setter calls the Java method through _members, using an id made of the method name and its JNI
 * signature. A static n_ callback receives calls coming from Java, finds the managed peer for the
 * incoming handle and forwards to that same property. Each Get...Handler method builds its
 * callback delegate once and caches it in a static cb_ field, and the Register attribute on each
 * accessor names that handler. Strings cross as JNI local references, which are freed either by
 * DeleteLocalRef or by TransferLocalRef ownership.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Quavono.Renroviklibrary.Model.Response {
	public partial class SSLCSdkMainResponseModel : global::Java.Lang.Object {

		public partial class Desc : global::Java.Lang.Object {

			/// <summary>
			/// Each read or write is a JNI call, and no copy of the value is kept on the managed
			/// side, so a change made on the Java side shows up on the next read.
			/// </summary>
			public virtual unsafe global::System.String Autoselect {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCSdkMainResponseModel.Desc']/method[@name='getAutoselect' and count(parameter)=0]"
				[Register ("getAutoselect", "()Ljava/lang/String;", "GetGetAutoselectHandler")]
				get {
					// The id is the Java method name, a dot and its JNI signature:
					// ()Ljava/lang/String; means no parameters and a java.lang.String result.
					// _members uses this text to find the method, so it must match the Java
					// declaration exactly.
					const string __id = "getAutoselect.()Ljava/lang/String;";
					// The null argument pointer matches the empty parameter list in the signature.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef gives the returned local reference to GetString, which
					// releases it after copying the characters, so repeated reads do not build up
					// references. The ! only silences the nullable warning and adds no check, so a
					// null Java result still comes back as null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCSdkMainResponseModel.Desc']/method[@name='setAutoselect' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setAutoselect", "(Ljava/lang/String;)V", "GetSetAutoselect_Ljava_lang_String_Handler")]
				set {
					// (Ljava/lang/String;)V means one String parameter and no result; a mismatch
					// with the Java setter means the method is not found.
					const string __id = "setAutoselect.(Ljava/lang/String;)V";
					// NewString copies value into a new Java string as a local reference that this
					// setter owns until the finally block.
					IntPtr native_autoselect = JNIEnv.NewString (value);
					try {
						// One stack slot holds the single argument; stackalloc memory needs no
						// cleanup and is why the accessor is marked unsafe.
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_autoselect);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						// Deleting in finally frees the local reference even when the Java call
						// throws, so repeated sets on one thread cannot fill the local-reference
						// table.
						JNIEnv.DeleteLocalRef (native_autoselect);
					}
				}
			}

			/// <summary>
			/// The Register attribute on the Charge getter names this method, and the runtime calls
			/// it to get the delegate it binds to the native getCharge. The delegate is built on
			/// the first call and reused afterwards.
			/// </summary>
			static Delegate GetGetChargeHandler ()
			{
				if (cb_getCharge == null)
					cb_getCharge = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetCharge));
				return cb_getCharge;
			}

			/// <summary>
			/// Runs when Java calls getCharge on an object that has a managed peer. It forwards to
			/// the virtual Charge property, so a managed override answers Java callers.
			/// </summary>
			static IntPtr n_GetCharge (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer because native__this is borrowed from the Java caller; taking
				// ownership would release a reference the caller still holds.
				var __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Desc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// NewString makes a new local reference that becomes the Java method's result, so
				// it is returned rather than deleted here.
				return JNIEnv.NewString (__this.Charge);
			}

			static Delegate GetSetCharge_Ljava_lang_String_Handler ()
			{
				if (cb_setCharge_Ljava_lang_String_ == null)
					cb_setCharge_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetCharge_Ljava_lang_String_));
				return cb_setCharge_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-to-managed path for setCharge: it converts the incoming string and assigns the
			/// managed property.
			/// </summary>
			static void n_SetCharge_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_charge)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Desc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// DoNotTransfer leaves native_charge owned by the Java caller; GetString only
				// copies its characters.
				var charge = JNIEnv.GetString (native_charge, JniHandleOwnership.DoNotTransfer);
				// The assignment goes through the virtual property, so a managed override sees the
				// value; the base setter in turn calls the Java setCharge.
				__this.Charge = charge;
			}

			/// <summary>
			/// Same get/set shape as Autoselect, bound to getCharge and setCharge; the Charge value
			/// is a string, and nothing here parses it.
			/// </summary>
			public virtual unsafe global::System.String Charge {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCSdkMainResponseModel.Desc']/method[@name='getCharge' and count(parameter)=0]"
				[Register ("getCharge", "()Ljava/lang/String;", "GetGetChargeHandler")]
				get {
					const string __id = "getCharge.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCSdkMainResponseModel.Desc']/method[@name='setCharge' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setCharge", "(Ljava/lang/String;)V", "GetSetCharge_Ljava_lang_String_Handler")]
				set {
					const string __id = "setCharge.(Ljava/lang/String;)V";
					IntPtr native_charge = JNIEnv.NewString (value);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_charge);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_charge);
					}
				}
			}

			/// <summary>
			/// Same lazy build-and-cache shape as the Charge handlers, for getGw.
			/// </summary>
			static Delegate GetGetGwHandler ()
			{
				if (cb_getGw == null)
					cb_getGw = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetGw));
				return cb_getGw;
			}

			static IntPtr n_GetGw (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Desc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// A null Gw from a managed override is passed to NewString and reaches Java
				// through the same path as any other value.
				return JNIEnv.NewString (__this.Gw);
			}

			static Delegate GetSetGw_Ljava_lang_String_Handler ()
			{
				if (cb_setGw_Ljava_lang_String_ == null)
					cb_setGw_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetGw_Ljava_lang_String_));
				return cb_setGw_Ljava_lang_String_;
			}

			/// <summary>
			/// Mirrors n_SetCharge_Ljava_lang_String_ for setGw: the argument is borrowed, and only
			/// its characters are copied.
			/// </summary>
			static void n_SetGw_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_gw)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Desc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var gw = JNIEnv.GetString (native_gw, JniHandleOwnership.DoNotTransfer);
				__this.Gw = gw;
			}

			/// <summary>
			/// Bound to getGw and setGw; neither side validates or trims the string, so the value
			/// Java holds is returned unchanged.
			/// </summary>
			public virtual unsafe global::System.String Gw {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCSdkMainResponseModel.Desc']/method[@name='getGw' and count(parameter)=0]"
				[Register ("getGw", "()Ljava/lang/String;", "GetGetGwHandler")]
				get {
					// The method name appears both in this id and in the Register attribute above,
					// so renaming the Java method means changing both, or the two directions
					// disagree.
					const string __id = "getGw.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCSdkMainResponseModel.Desc']/method[@name='setGw' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setGw", "(Ljava/lang/String;)V", "GetSetGw_Ljava_lang_String_Handler")]
				set {
					const string __id = "setGw.(Ljava/lang/String;)V";
					IntPtr native_gw = JNIEnv.NewString (value);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_gw);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_gw);
					}
				}
			}

			/// <summary>
			/// Handler for the Logo getter; the delegate is stored in cb_getLogo so that
			/// re-registration reuses the same instance.
			/// </summary>
			static Delegate GetGetLogoHandler ()
			{
				if (cb_getLogo == null)
					cb_getLogo = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetLogo));
				return cb_getLogo;
			}

			static IntPtr n_GetLogo (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Desc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.NewString (__this.Logo);
			}

			static Delegate GetSetLogo_Ljava_lang_String_Handler ()
			{
				if (cb_setLogo_Ljava_lang_String_ == null)
					cb_setLogo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetLogo_Ljava_lang_String_));
				return cb_setLogo_Ljava_lang_String_;
			}

			static void n_SetLogo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_logo)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Desc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var logo = JNIEnv.GetString (native_logo, JniHandleOwnership.DoNotTransfer);
				__this.Logo = logo;
			}

			/// <summary>
			/// Logo is passed as plain text in both directions, with no conversion to any image
			/// type here.
			/// </summary>
			public virtual unsafe global::System.String Logo {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCSdkMainResponseModel.Desc']/method[@name='getLogo' and count(parameter)=0]"
				[Register ("getLogo", "()Ljava/lang/String;", "GetGetLogoHandler")]
				get {
					const string __id = "getLogo.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCSdkMainResponseModel.Desc']/method[@name='setLogo' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setLogo", "(Ljava/lang/String;)V", "GetSetLogo_Ljava_lang_String_Handler")]
				set {
					const string __id = "setLogo.(Ljava/lang/String;)V";
					// The setter owns native_logo from this point until the finally block releases
					// it.
					IntPtr native_logo = JNIEnv.NewString (value);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_logo);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_logo);
					}
				}
			}

			/// <summary>
			/// Supplies the callback delegate for Java's getName.
			/// </summary>
			static Delegate GetGetNameHandler ()
			{
				if (cb_getName == null)
					cb_getName = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetName));
				return cb_getName;
			}

			static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Desc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.NewString (__this.Name);
			}

			static Delegate GetSetName_Ljava_lang_String_Handler ()
			{
				if (cb_setName_Ljava_lang_String_ == null)
					cb_setName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetName_Ljava_lang_String_));
				return cb_setName_Ljava_lang_String_;
			}

			static void n_SetName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Desc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
				__this.Name = name;
			}

			/// <summary>
			/// Name follows the same pattern: a JNI lookup on each access and no managed-side
			/// caching.
			/// </summary>
			public virtual unsafe global::System.String Name {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCSdkMainResponseModel.Desc']/method[@name='getName' and count(parameter)=0]"
				[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
				get {
					const string __id = "getName.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCSdkMainResponseModel.Desc']/method[@name='setName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setName", "(Ljava/lang/String;)V", "GetSetName_Ljava_lang_String_Handler")]
				set {
					const string __id = "setName.(Ljava/lang/String;)V";
					IntPtr native_name = JNIEnv.NewString (value);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_name);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_name);
					}
				}
			}

			/// <summary>
			/// Handler for getPayableAmt; it has the same reference-returning delegate type as the
			/// other string getters.
			/// </summary>
			static Delegate GetGetPayableAmtHandler ()
			{
				if (cb_getPayableAmt == null)
					cb_getPayableAmt = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetPayableAmt));
				return cb_getPayableAmt;
			}

			static IntPtr n_GetPayableAmt (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Desc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.NewString (__this.PayableAmt);
			}

			static Delegate GetSetPayableAmt_Ljava_lang_String_Handler ()
			{
				if (cb_setPayableAmt_Ljava_lang_String_ == null)
					cb_setPayableAmt_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetPayableAmt_Ljava_lang_String_));
				return cb_setPayableAmt_Ljava_lang_String_;
			}

			static void n_SetPayableAmt_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_payableAmt)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Desc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var payableAmt = JNIEnv.GetString (native_payableAmt, JniHandleOwnership.DoNotTransfer);
				__this.PayableAmt = payableAmt;
			}

			/// <summary>
			/// PayableAmt is a string on both sides, so parsing it as a number is left to callers.
			/// For example, Java text of 100.00 arrives as the string "100.00".
			/// </summary>
			public virtual unsafe global::System.String PayableAmt {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCSdkMainResponseModel.Desc']/method[@name='getPayableAmt' and count(parameter)=0]"
				[Register ("getPayableAmt", "()Ljava/lang/String;", "GetGetPayableAmtHandler")]
				get {
					const string __id = "getPayableAmt.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCSdkMainResponseModel.Desc']/method[@name='setPayableAmt' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setPayableAmt", "(Ljava/lang/String;)V", "GetSetPayableAmt_Ljava_lang_String_Handler")]
				set {
					const string __id = "setPayableAmt.(Ljava/lang/String;)V";
					IntPtr native_payableAmt = JNIEnv.NewString (value);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_payableAmt);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_payableAmt);
					}
				}
			}

			/// <summary>
			/// Handler for getRFlag; the delegate is created once and then kept.
			/// </summary>
			static Delegate GetGetRFlagHandler ()
			{
				if (cb_getRFlag == null)
					cb_getRFlag = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetRFlag));
				return cb_getRFlag;
			}

			static IntPtr n_GetRFlag (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Desc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.NewString (__this.RFlag);
			}

			static Delegate GetSetRFlag_Ljava_lang_String_Handler ()
			{
				if (cb_setRFlag_Ljava_lang_String_ == null)
					cb_setRFlag_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetRFlag_Ljava_lang_String_));
				return cb_setRFlag_Ljava_lang_String_;
			}

			static void n_SetRFlag_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rFlag)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Desc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var rFlag = JNIEnv.GetString (native_rFlag, JniHandleOwnership.DoNotTransfer);
				__this.RFlag = rFlag;
			}

			/// <summary>
			/// RFlag is a string even though its name suggests a flag; the only boolean in Desc is
			/// SetStatus.
			/// </summary>
			public virtual unsafe global::System.String RFlag {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCSdkMainResponseModel.Desc']/method[@name='getRFlag' and count(parameter)=0]"
				[Register ("getRFlag", "()Ljava/lang/String;", "GetGetRFlagHandler")]
				get {
					const string __id = "getRFlag.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCSdkMainResponseModel.Desc']/method[@name='setRFlag' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setRFlag", "(Ljava/lang/String;)V", "GetSetRFlag_Ljava_lang_String_Handler")]
				set {
					const string __id = "setRFlag.(Ljava/lang/String;)V";
					IntPtr native_rFlag = JNIEnv.NewString (value);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_rFlag);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_rFlag);
					}
				}
			}

			/// <summary>
			/// Handler for getRedirectGatewayURL, bound to the Register attribute on that
			/// property's getter.
			/// </summary>
			static Delegate GetGetRedirectGatewayURLHandler ()
			{
				if (cb_getRedirectGatewayURL == null)
					cb_getRedirectGatewayURL = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetRedirectGatewayURL));
				return cb_getRedirectGatewayURL;
			}

			static IntPtr n_GetRedirectGatewayURL (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Desc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.NewString (__this.RedirectGatewayURL);
			}

			static Delegate GetSetRedirectGatewayURL_Ljava_lang_String_Handler ()
			{
				if (cb_setRedirectGatewayURL_Ljava_lang_String_ == null)
					cb_setRedirectGatewayURL_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetRedirectGatewayURL_Ljava_lang_String_));
				return cb_setRedirectGatewayURL_Ljava_lang_String_;
			}

			static void n_SetRedirectGatewayURL_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_redirectGatewayURL)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Desc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var redirectGatewayURL = JNIEnv.GetString (native_redirectGatewayURL, JniHandleOwnership.DoNotTransfer);
				__this.RedirectGatewayURL = redirectGatewayURL;
			}

			/// <summary>
			/// Returns the URL as plain text; no URI parsing or checking happens on either side.
			/// </summary>
			public virtual unsafe global::System.String RedirectGatewayURL {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCSdkMainResponseModel.Desc']/method[@name='getRedirectGatewayURL' and count(parameter)=0]"
				[Register ("getRedirectGatewayURL", "()Ljava/lang/String;", "GetGetRedirectGatewayURLHandler")]
				get {
					const string __id = "getRedirectGatewayURL.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCSdkMainResponseModel.Desc']/method[@name='setRedirectGatewayURL' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setRedirectGatewayURL", "(Ljava/lang/String;)V", "GetSetRedirectGatewayURL_Ljava_lang_String_Handler")]
				set {
					const string __id = "setRedirectGatewayURL.(Ljava/lang/String;)V";
					IntPtr native_redirectGatewayURL = JNIEnv.NewString (value);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_redirectGatewayURL);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_redirectGatewayURL);
					}
				}
			}

			/// <summary>
			/// Uses _JniMarshal_PP_Z, whose result is a boolean, unlike the reference-returning
			/// string getters.
			/// </summary>
			static Delegate GetIsSetStatusHandler ()
			{
				if (cb_isSetStatus == null)
					cb_isSetStatus = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsSetStatus));
				return cb_isSetStatus;
			}

			/// <summary>
			/// The bool goes back to Java directly; no reference is created, so nothing needs
			/// releasing.
			/// </summary>
			static bool n_IsSetStatus (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Desc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.SetStatus;
			}

			static Delegate GetSetSetStatus_ZHandler ()
			{
				if (cb_setSetStatus_Z == null)
					cb_setSetStatus_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_SetSetStatus_Z));
				return cb_setSetStatus_Z;
			}

			/// <summary>
			/// The Java boolean arrives already converted to bool through the _JniMarshal_PPZ_V
			/// delegate type.
			/// </summary>
			static void n_SetSetStatus_Z (IntPtr jnienv, IntPtr native__this, bool setStatus)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Desc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.SetStatus = setStatus;
			}

			/// <summary>
			/// Java names the getter isSetStatus, with the boolean is-prefix, and the setter
			/// setSetStatus; both ids and Register names must keep these exact spellings.
			/// </summary>
			public virtual unsafe bool SetStatus {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCSdkMainResponseModel.Desc']/method[@name='isSetStatus' and count(parameter)=0]"
				[Register ("isSetStatus", "()Z", "GetIsSetStatusHandler")]
				get {
					const string __id = "isSetStatus.()Z";
					// InvokeVirtualBooleanMethod returns the result as a bool, with no handle to
					// convert or free.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCSdkMainResponseModel.Desc']/method[@name='setSetStatus' and count(parameter)=1 and parameter[1][@type='boolean']]"
				[Register ("setSetStatus", "(Z)V", "GetSetSetStatus_ZHandler")]
				set {
					const string __id = "setSetStatus.(Z)V";
					// No try/finally here, unlike the string setters, because a bool argument
					// carries no local reference to delete.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				}
			}

			/// <summary>
			/// Handler for getTransAmt, cached in cb_getTransAmt.
			/// </summary>
			static Delegate GetGetTransAmtHandler ()
			{
				if (cb_getTransAmt == null)
					cb_getTransAmt = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetTransAmt));
				return cb_getTransAmt;
			}

			static IntPtr n_GetTransAmt (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Desc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.NewString (__this.TransAmt);
			}

			static Delegate GetSetTransAmt_Ljava_lang_String_Handler ()
			{
				if (cb_setTransAmt_Ljava_lang_String_ == null)
					cb_setTransAmt_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetTransAmt_Ljava_lang_String_));
				return cb_setTransAmt_Ljava_lang_String_;
			}

			static void n_SetTransAmt_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transAmt)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Desc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var transAmt = JNIEnv.GetString (native_transAmt, JniHandleOwnership.DoNotTransfer);
				__this.TransAmt = transAmt;
			}

			/// <summary>
			/// TransAmt is a string like PayableAmt; the two are separate Java fields, and neither
			/// is derived from the other here.
			/// </summary>
			public virtual unsafe global::System.String TransAmt {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCSdkMainResponseModel.Desc']/method[@name='getTransAmt' and count(parameter)=0]"
				[Register ("getTransAmt", "()Ljava/lang/String;", "GetGetTransAmtHandler")]
				get {
					const string __id = "getTransAmt.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCSdkMainResponseModel.Desc']/method[@name='setTransAmt' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setTransAmt", "(Ljava/lang/String;)V", "GetSetTransAmt_Ljava_lang_String_Handler")]
				set {
					const string __id = "setTransAmt.(Ljava/lang/String;)V";
					IntPtr native_transAmt = JNIEnv.NewString (value);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_transAmt);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_transAmt);
					}
				}
			}

			/// <summary>
			/// Handler for getType; n_GetType is the JNI callback and is unrelated to
			/// System.Object.GetType.
			/// </summary>
			static Delegate GetGetTypeHandler ()
			{
				if (cb_getType == null)
					cb_getType = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetType));
				return cb_getType;
			}

			static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Desc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.NewString (__this.Type);
			}

			static Delegate GetSetType_Ljava_lang_String_Handler ()
			{
				if (cb_setType_Ljava_lang_String_ == null)
					cb_setType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetType_Ljava_lang_String_));
				return cb_setType_Ljava_lang_String_;
			}

			static void n_SetType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Desc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var type = JNIEnv.GetString (native_type, JniHandleOwnership.DoNotTransfer);
				__this.Type = type;
			}

			/// <summary>
			/// A property named Type does not hide Object.GetType(), which is a method, so both can
			/// still be called on Desc.
			/// </summary>
			public virtual unsafe global::System.String Type {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCSdkMainResponseModel.Desc']/method[@name='getType' and count(parameter)=0]"
				[Register ("getType", "()Ljava/lang/String;", "GetGetTypeHandler")]
				get {
					const string __id = "getType.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCSdkMainResponseModel.Desc']/method[@name='setType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setType", "(Ljava/lang/String;)V", "GetSetType_Ljava_lang_String_Handler")]
				set {
					const string __id = "setType.(Ljava/lang/String;)V";
					IntPtr native_type = JNIEnv.NewString (value);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_type);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_type);
					}
				}
			}

		/// <summary>
		/// toJSON uses the same handler and callback pattern as a getter but is exposed as a method
		/// rather than a property.
		/// </summary>
		static Delegate GetToJSONHandler ()
		{
			if (cb_toJSON == null)
				cb_toJSON = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_ToJSON));
			return cb_toJSON;
		}

		static IntPtr n_ToJSON (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Desc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual ToJSON, so a managed override supplies the JSON text that Java
			// receives.
			return JNIEnv.NewString (__this.ToJSON ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCSdkMainResponseModel.Desc']/method[@name='toJSON' and count(parameter)=0]"
		[Register ("toJSON", "()Ljava/lang/String;", "GetToJSONHandler")]
		public virtual unsafe global::System.String ToJSON ()
		{
			const string __id = "toJSON.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Like the string getters, the returned local reference is released by GetString, and
			// a null result passes through as null.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Binds Desc to the nested Java class SSLCSdkMainResponseModel$Desc, where $ marks nesting
		/// in JNI names. Every __id in Desc is resolved against this class, and the static
		/// initializer runs before any accessor uses it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavono/renroviklibrary/model/response/SSLCSdkMainResponseModel$Desc", typeof (Desc));

		}
	}
}
