/*
 * Exposes a set of string fields and one boxed integer of a Java response object to managed code
 * as C# properties, and lets calls from Java reach managed overrides of those properties. Each
 * managed getter or setter calls the Java accessor through JNI using an id made of the method name
 * and descriptor. It converts between Java strings or Integer objects and C# values, and releases
 * any local reference it creates. In the other direction, each n_ static method is a JNI callback:
 * it finds the managed wrapper for the Java receiver, converts the argument, and forwards to the
 * virtual property. The Get...Handler methods build those callbacks on first request and cache
 * them in static fields. The Register attribute on each accessor ties together the Java method,
 * its descriptor and the handler method that supplies the callback.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Quavono.Renroviklibrary.Model.Response
{
	public partial class SSLCSdkMainResponseModel : global::Java.Lang.Object {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCSdkMainResponseModel']/method[@name='setOfferStatus' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
		unsafe static void n_SetOfferStatus_Ljava_lang_Integer_ (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_offerStatus)
		{
			// DoNotTransfer is used because the receiver handle belongs to the calling JNI frame,
			// so the wrapper must not delete it; the null-forgiving operator assumes a wrapper can
			// always be found for an object that Java is calling back on.
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// A Java null argument arrives as a zero handle and becomes a null Integer, which is
			// forwarded to the property unchanged.
			global::Java.Lang.Integer? offerStatus = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_offerStatus, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Assigning through the virtual property, not a field, means that an override of
			// OfferStatus in a managed subclass handles values that Java sets.
			__this.OfferStatus = offerStatus;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCSdkMainResponseModel']/method[@name='getOfferStatus' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Integer? OfferStatus {
			// The descriptor ()Ljava/lang/Integer; means no parameters and a java.lang.Integer
			// result. The third argument names the static method that supplies the JNI callback,
			// so renaming GetGetOfferStatusHandler would break this link.
			[global::Android.Runtime.Register ("getOfferStatus", "()Ljava/lang/Integer;", "GetGetOfferStatusHandler")]
			get {
				// The id joins the Java method name and its descriptor with a dot; both parts must
				// match the Java class exactly, or the method lookup fails when the call is made.
				const string __id = "getOfferStatus.()Ljava/lang/Integer;";
				// No argument array is passed because the Java getter takes none; the result is a
				// local reference owned by this frame.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef gives the returned local reference to the wrapper, so it is not
				// deleted here; a Java null handle gives a null Integer.
				return global::Java.Lang.Object.GetObject<Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// The setter descriptor (Ljava/lang/Integer;)V takes one Integer and returns void.
			[global::Android.Runtime.Register ("setOfferStatus", "(Ljava/lang/Integer;)V", "GetSetOfferStatus_Ljava_lang_Integer_Handler")]
			set {
				const string __id = "setOfferStatus.(Ljava/lang/Integer;)V";
				try {
					// A single argument slot is allocated on the stack; it needs no freeing and
					// lasts only until the setter returns.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Unlike the string setters, this one creates no new JNI reference: it passes
					// the Integer wrapper's own handle, and a C# null becomes a zero handle that
					// Java receives as null. That is why nothing is deleted afterwards.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// KeepAlive keeps the wrapper reachable until the Java call has finished, so a
					// collection during the call cannot finalize it and release the handle just
					// passed; being in finally, it holds when the call throws as well.
					global::System.GC.KeepAlive (value);
				}
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCSdkMainResponseModel']/method[@name='getSupportEmail' and count(parameter)=0]"
		unsafe static System.IntPtr n_GetSupportEmail (System.IntPtr jnienv, System.IntPtr native__this)
		{
			// Java reaches this callback for getSupportEmail; the receiver is looked up without
			// taking ownership of its handle.
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Reading the virtual property lets a managed override supply the value. The new Java
			// string is returned to the caller as a local reference, which JNI manages once this
			// callback returns.
			return Android.Runtime.JNIEnv.NewString (__this.SupportEmail);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCSdkMainResponseModel']/method[@name='setSupportEmail' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		unsafe static void n_SetSupportEmail_Ljava_lang_String_ (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_supportEmail)
		{
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// GetString copies the characters into a C# string; DoNotTransfer leaves the caller's
			// reference for JNI to free.
			string? supportEmail = Android.Runtime.JNIEnv.GetString (native_supportEmail, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The value is forwarded through the virtual property, so a managed override receives
			// what Java sets.
			__this.SupportEmail = supportEmail;
		}
		
		/// <summary>
		/// Supplies the setOfferStatus callback named in the OfferStatus setter's Register
		/// attribute. The delegate is built once and stored in a static field, which keeps it
		/// reachable while native code may still call it.
		/// </summary>
		static Delegate GetSetOfferStatus_Ljava_lang_Integer_Handler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the callback for the JNI boundary. The cast
			// selects the delegate shape: environment and receiver pointers, one reference
			// argument, no result.
			if (cb_setOfferStatus_Ljava_lang_Integer_ == null)
				cb_setOfferStatus_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOfferStatus_Ljava_lang_Integer_);
			return cb_setOfferStatus_Ljava_lang_Integer_;
		}

		/// <summary>
		/// Getter callbacks use the other delegate shape: environment and receiver pointers in, a
		/// Java string reference out.
		/// </summary>
		static Delegate GetGetPrimaryColorHandler ()
		{
			if (cb_getPrimaryColor == null)
				cb_getPrimaryColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPrimaryColor);
			return cb_getPrimaryColor;
		}

		/// <summary>
		/// Named by the PrimaryColor setter's Register attribute; it caches the wrapped
		/// n_SetPrimaryColor_Ljava_lang_String_ after its first use.
		/// </summary>
		static Delegate GetSetPrimaryColor_Ljava_lang_String_Handler ()
		{
			if (cb_setPrimaryColor_Ljava_lang_String_ == null)
				cb_setPrimaryColor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPrimaryColor_Ljava_lang_String_);
			return cb_setPrimaryColor_Ljava_lang_String_;
		}

		/// <summary>
		/// Named by the RedirectGatewayURL getter's Register attribute; it caches the wrapped
		/// n_GetRedirectGatewayURL.
		/// </summary>
		static Delegate GetGetRedirectGatewayURLHandler ()
		{
			if (cb_getRedirectGatewayURL == null)
				cb_getRedirectGatewayURL = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRedirectGatewayURL);
			return cb_getRedirectGatewayURL;
		}

		/// <summary>
		/// Named by the RedirectGatewayURL setter's Register attribute; it uses the one-argument
		/// void delegate shape.
		/// </summary>
		static Delegate GetSetRedirectGatewayURL_Ljava_lang_String_Handler ()
		{
			if (cb_setRedirectGatewayURL_Ljava_lang_String_ == null)
				cb_setRedirectGatewayURL_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetRedirectGatewayURL_Ljava_lang_String_);
			return cb_setRedirectGatewayURL_Ljava_lang_String_;
		}

		/// <summary>
		/// Supplies the getSessionkey callback, created on the first request and reused afterwards.
		/// </summary>
		static Delegate GetGetSessionkeyHandler ()
		{
			if (cb_getSessionkey == null)
				cb_getSessionkey = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSessionkey);
			return cb_getSessionkey;
		}

		/// <summary>
		/// Supplies the setSessionkey callback for the Sessionkey setter.
		/// </summary>
		static Delegate GetSetSessionkey_Ljava_lang_String_Handler ()
		{
			if (cb_setSessionkey_Ljava_lang_String_ == null)
				cb_setSessionkey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSessionkey_Ljava_lang_String_);
			return cb_setSessionkey_Ljava_lang_String_;
		}

		/// <summary>
		/// Supplies the getStatus callback for the Status getter.
		/// </summary>
		static Delegate GetGetStatusHandler ()
		{
			if (cb_getStatus == null)
				cb_getStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStatus);
			return cb_getStatus;
		}

		/// <summary>
		/// Supplies the setStatus callback for the Status setter.
		/// </summary>
		static Delegate GetSetStatus_Ljava_lang_String_Handler ()
		{
			if (cb_setStatus_Ljava_lang_String_ == null)
				cb_setStatus_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetStatus_Ljava_lang_String_);
			return cb_setStatus_Ljava_lang_String_;
		}

		/// <summary>
		/// Supplies the getStoreBanner callback, cached like the others.
		/// </summary>
		static Delegate GetGetStoreBannerHandler ()
		{
			if (cb_getStoreBanner == null)
				cb_getStoreBanner = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStoreBanner);
			return cb_getStoreBanner;
		}

		/// <summary>
		/// Supplies the setStoreBanner callback.
		/// </summary>
		static Delegate GetSetStoreBanner_Ljava_lang_String_Handler ()
		{
			if (cb_setStoreBanner_Ljava_lang_String_ == null)
				cb_setStoreBanner_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetStoreBanner_Ljava_lang_String_);
			return cb_setStoreBanner_Ljava_lang_String_;
		}

		/// <summary>
		/// Supplies the getStoreLogo callback.
		/// </summary>
		static Delegate GetGetStoreLogoHandler ()
		{
			if (cb_getStoreLogo == null)
				cb_getStoreLogo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStoreLogo);
			return cb_getStoreLogo;
		}

		/// <summary>
		/// Supplies the setStoreLogo callback.
		/// </summary>
		static Delegate GetSetStoreLogo_Ljava_lang_String_Handler ()
		{
			if (cb_setStoreLogo_Ljava_lang_String_ == null)
				cb_setStoreLogo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetStoreLogo_Ljava_lang_String_);
			return cb_setStoreLogo_Ljava_lang_String_;
		}

		/// <summary>
		/// Supplies the getStoreName callback.
		/// </summary>
		static Delegate GetGetStoreNameHandler ()
		{
			if (cb_getStoreName == null)
				cb_getStoreName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStoreName);
			return cb_getStoreName;
		}

		/// <summary>
		/// Supplies the setStoreName callback.
		/// </summary>
		static Delegate GetSetStoreName_Ljava_lang_String_Handler ()
		{
			if (cb_setStoreName_Ljava_lang_String_ == null)
				cb_setStoreName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetStoreName_Ljava_lang_String_);
			return cb_setStoreName_Ljava_lang_String_;
		}

		/// <summary>
		/// Supplies the getSubscriptionError callback.
		/// </summary>
		static Delegate GetGetSubscriptionErrorHandler ()
		{
			if (cb_getSubscriptionError == null)
				cb_getSubscriptionError = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSubscriptionError);
			return cb_getSubscriptionError;
		}

		/// <summary>
		/// Supplies the setSubscriptionError callback.
		/// </summary>
		static Delegate GetSetSubscriptionError_Ljava_lang_String_Handler ()
		{
			if (cb_setSubscriptionError_Ljava_lang_String_ == null)
				cb_setSubscriptionError_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSubscriptionError_Ljava_lang_String_);
			return cb_setSubscriptionError_Ljava_lang_String_;
		}

		/// <summary>
		/// Supplies the getSubscriptionId callback.
		/// </summary>
		static Delegate GetGetSubscriptionIdHandler ()
		{
			if (cb_getSubscriptionId == null)
				cb_getSubscriptionId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSubscriptionId);
			return cb_getSubscriptionId;
		}

		/// <summary>
		/// Supplies the setSubscriptionId callback.
		/// </summary>
		static Delegate GetSetSubscriptionId_Ljava_lang_String_Handler ()
		{
			if (cb_setSubscriptionId_Ljava_lang_String_ == null)
				cb_setSubscriptionId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSubscriptionId_Ljava_lang_String_);
			return cb_setSubscriptionId_Ljava_lang_String_;
		}

		/// <summary>
		/// Supplies the getSubscriptionStatus callback.
		/// </summary>
		static Delegate GetGetSubscriptionStatusHandler ()
		{
			if (cb_getSubscriptionStatus == null)
				cb_getSubscriptionStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSubscriptionStatus);
			return cb_getSubscriptionStatus;
		}

		/// <summary>
		/// Supplies the setSubscriptionStatus callback.
		/// </summary>
		static Delegate GetSetSubscriptionStatus_Ljava_lang_String_Handler ()
		{
			if (cb_setSubscriptionStatus_Ljava_lang_String_ == null)
				cb_setSubscriptionStatus_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSubscriptionStatus_Ljava_lang_String_);
			return cb_setSubscriptionStatus_Ljava_lang_String_;
		}

		/// <summary>
		/// Supplies the getSupportEmail callback for n_GetSupportEmail.
		/// </summary>
		static Delegate GetGetSupportEmailHandler ()
		{
			if (cb_getSupportEmail == null)
				cb_getSupportEmail = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSupportEmail);
			return cb_getSupportEmail;
		}

		/// <summary>
		/// Supplies the setSupportEmail callback. Its name must stay equal to the string in the
		/// SupportEmail setter's Register attribute.
		/// </summary>
		static Delegate GetSetSupportEmail_Ljava_lang_String_Handler ()
		{
			if (cb_setSupportEmail_Ljava_lang_String_ == null)
				cb_setSupportEmail_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSupportEmail_Ljava_lang_String_);
			return cb_setSupportEmail_Ljava_lang_String_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCSdkMainResponseModel']/method[@name='getPrimaryColor' and count(parameter)=0]"
		unsafe static System.IntPtr n_GetPrimaryColor (System.IntPtr jnienv, System.IntPtr native__this)
		{
			// The receiver wrapper is found without taking over the handle that Java passed in.
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The managed value is copied into a new Java string and returned as a local
			// reference, which is not deleted here because the caller receives it.
			return Android.Runtime.JNIEnv.NewString (__this.PrimaryColor);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCSdkMainResponseModel']/method[@name='setPrimaryColor' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		unsafe static void n_SetPrimaryColor_Ljava_lang_String_ (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_primaryColor)
		{
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The Java string is copied into managed memory, so the C# value stays valid after the
			// caller's reference is gone.
			string? primaryColor = Android.Runtime.JNIEnv.GetString (native_primaryColor, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The value goes through the virtual property so that a managed override sees it.
			__this.PrimaryColor = primaryColor;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCSdkMainResponseModel']/method[@name='getPrimaryColor' and count(parameter)=0]"
		public virtual unsafe string? PrimaryColor {
			// The descriptor ()Ljava/lang/String; means no parameters and a java.lang.String
			// result; GetGetPrimaryColorHandler must exist under exactly this name.
			[global::Android.Runtime.Register ("getPrimaryColor", "()Ljava/lang/String;", "GetGetPrimaryColorHandler")]
			get {
				const string __id = "getPrimaryColor.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString converts the result and then deletes the returned local reference,
				// since ownership was transferred; a Java null comes back as a C# null.
				return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setPrimaryColor", "(Ljava/lang/String;)V", "GetSetPrimaryColor_Ljava_lang_String_Handler")]
			set {
				const string __id = "setPrimaryColor.(Ljava/lang/String;)V";
				// The local reference is created before the try, so the finally block only ever
				// deletes a reference that was actually created.
				IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
				try {
					// This is the same single stack slot as in the other setters: it holds the new
					// string's handle for the one Java argument.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleting in finally frees the string even if the Java setter throws.
					// Otherwise every call would leave a reference behind until the current JNI
					// frame ends, and repeated sets could fill JNI's limited local reference
					// table.
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCSdkMainResponseModel']/method[@name='getRedirectGatewayURL' and count(parameter)=0]"
		unsafe static System.IntPtr n_GetRedirectGatewayURL (System.IntPtr jnienv, System.IntPtr native__this)
		{
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// For example, a RedirectGatewayURL override that returns a C# string makes Java's
			// getRedirectGatewayURL return a new Java string with the same characters.
			return Android.Runtime.JNIEnv.NewString (__this.RedirectGatewayURL);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCSdkMainResponseModel']/method[@name='setRedirectGatewayURL' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		unsafe static void n_SetRedirectGatewayURL_Ljava_lang_String_ (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_redirectGatewayURL)
		{
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The conversion copies the string and does not take ownership of the reference.
			string? redirectGatewayURL = Android.Runtime.JNIEnv.GetString (native_redirectGatewayURL, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The assignment calls the virtual setter, so a managed override receives the value.
			__this.RedirectGatewayURL = redirectGatewayURL;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCSdkMainResponseModel']/method[@name='getRedirectGatewayURL' and count(parameter)=0]"
		public virtual unsafe string? RedirectGatewayURL {
			[global::Android.Runtime.Register ("getRedirectGatewayURL", "()Ljava/lang/String;", "GetGetRedirectGatewayURLHandler")]
			get {
				// The method name and descriptor here must agree with the Register attribute
				// above; the descriptor reads as no arguments and a String return.
				const string __id = "getRedirectGatewayURL.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned reference is transferred to GetString, which releases it after
				// copying.
				return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setRedirectGatewayURL", "(Ljava/lang/String;)V", "GetSetRedirectGatewayURL_Ljava_lang_String_Handler")]
			set {
				const string __id = "setRedirectGatewayURL.(Ljava/lang/String;)V";
				// Each set creates a fresh Java string from the C# value.
				IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// The string's reference is released whether or not the Java setter throws.
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCSdkMainResponseModel']/method[@name='getSessionkey' and count(parameter)=0]"
		unsafe static System.IntPtr n_GetSessionkey (System.IntPtr jnienv, System.IntPtr native__this)
		{
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The getter callback returns a new Java string built from the managed Sessionkey
			// value.
			return Android.Runtime.JNIEnv.NewString (__this.Sessionkey);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCSdkMainResponseModel']/method[@name='setSessionkey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		unsafe static void n_SetSessionkey_Ljava_lang_String_ (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_sessionkey)
		{
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The incoming session key is copied into a C# string before it reaches the property.
			string? sessionkey = Android.Runtime.JNIEnv.GetString (native_sessionkey, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Sessionkey = sessionkey;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCSdkMainResponseModel']/method[@name='getSessionkey' and count(parameter)=0]"
		public virtual unsafe string? Sessionkey {
			[global::Android.Runtime.Register ("getSessionkey", "()Ljava/lang/String;", "GetGetSessionkeyHandler")]
			get {
				// The Java getter is found by name and descriptor the first time the id is used.
				const string __id = "getSessionkey.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// A Java null session key gives a null C# string.
				return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setSessionkey", "(Ljava/lang/String;)V", "GetSetSessionkey_Ljava_lang_String_Handler")]
			set {
				const string __id = "setSessionkey.(Ljava/lang/String;)V";
				// The C# value is turned into a Java string before the call and released in
				// finally.
				IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releasing the reference here keeps repeated sets from building up local
					// references.
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCSdkMainResponseModel']/method[@name='getStatus' and count(parameter)=0]"
		unsafe static System.IntPtr n_GetStatus (System.IntPtr jnienv, System.IntPtr native__this)
		{
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The returned Java string is owned by the caller once this callback returns.
			return Android.Runtime.JNIEnv.NewString (__this.Status);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCSdkMainResponseModel']/method[@name='setStatus' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		unsafe static void n_SetStatus_Ljava_lang_String_ (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_status)
		{
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The Java Status string is copied before it is forwarded.
			string? status = Android.Runtime.JNIEnv.GetString (native_status, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Status = status;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCSdkMainResponseModel']/method[@name='getStatus' and count(parameter)=0]"
		public virtual unsafe string? Status {
			[global::Android.Runtime.Register ("getStatus", "()Ljava/lang/String;", "GetGetStatusHandler")]
			get {
				const string __id = "getStatus.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Ownership of the result passes to GetString, which both converts it and deletes
				// it.
				return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setStatus", "(Ljava/lang/String;)V", "GetSetStatus_Ljava_lang_String_Handler")]
			set {
				const string __id = "setStatus.(Ljava/lang/String;)V";
				// The argument's local reference lives only for the length of the Java call.
				IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// The finally block pairs with the NewString call above, one release for each
					// string created.
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCSdkMainResponseModel']/method[@name='getStoreBanner' and count(parameter)=0]"
		unsafe static System.IntPtr n_GetStoreBanner (System.IntPtr jnienv, System.IntPtr native__this)
		{
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The StoreBanner value is read through the virtual property before it is converted
			// for Java.
			return Android.Runtime.JNIEnv.NewString (__this.StoreBanner);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCSdkMainResponseModel']/method[@name='setStoreBanner' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		unsafe static void n_SetStoreBanner_Ljava_lang_String_ (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_storeBanner)
		{
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The incoming reference stays with the caller; only its characters are copied.
			string? storeBanner = Android.Runtime.JNIEnv.GetString (native_storeBanner, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.StoreBanner = storeBanner;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCSdkMainResponseModel']/method[@name='getStoreBanner' and count(parameter)=0]"
		public virtual unsafe string? StoreBanner {
			[global::Android.Runtime.Register ("getStoreBanner", "()Ljava/lang/String;", "GetGetStoreBannerHandler")]
			get {
				const string __id = "getStoreBanner.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The transferred reference is released after conversion, and null maps to null.
				return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setStoreBanner", "(Ljava/lang/String;)V", "GetSetStoreBanner_Ljava_lang_String_Handler")]
			set {
				const string __id = "setStoreBanner.(Ljava/lang/String;)V";
				// A new Java string is created for the argument to setStoreBanner.
				IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// The argument reference is released even when the call fails.
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCSdkMainResponseModel']/method[@name='getStoreLogo' and count(parameter)=0]"
		unsafe static System.IntPtr n_GetStoreLogo (System.IntPtr jnienv, System.IntPtr native__this)
		{
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The StoreLogo value is copied into a new Java string for the caller.
			return Android.Runtime.JNIEnv.NewString (__this.StoreLogo);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCSdkMainResponseModel']/method[@name='setStoreLogo' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		unsafe static void n_SetStoreLogo_Ljava_lang_String_ (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_storeLogo)
		{
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The characters are copied so that the managed value does not depend on the Java
			// reference.
			string? storeLogo = Android.Runtime.JNIEnv.GetString (native_storeLogo, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.StoreLogo = storeLogo;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCSdkMainResponseModel']/method[@name='getStoreLogo' and count(parameter)=0]"
		public virtual unsafe string? StoreLogo {
			[global::Android.Runtime.Register ("getStoreLogo", "()Ljava/lang/String;", "GetGetStoreLogoHandler")]
			get {
				const string __id = "getStoreLogo.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The getter result is converted, and its reference released, in one step.
				return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setStoreLogo", "(Ljava/lang/String;)V", "GetSetStoreLogo_Ljava_lang_String_Handler")]
			set {
				const string __id = "setStoreLogo.(Ljava/lang/String;)V";
				// The argument string is created for the single parameter in the descriptor
				// (Ljava/lang/String;)V.
				IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// The local reference is deleted in finally so that it is freed on every path.
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCSdkMainResponseModel']/method[@name='getStoreName' and count(parameter)=0]"
		unsafe static System.IntPtr n_GetStoreName (System.IntPtr jnienv, System.IntPtr native__this)
		{
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The StoreName callback has the same shape: it reads the property and returns a new
			// local string reference.
			return Android.Runtime.JNIEnv.NewString (__this.StoreName);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCSdkMainResponseModel']/method[@name='setStoreName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		unsafe static void n_SetStoreName_Ljava_lang_String_ (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_storeName)
		{
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The incoming string is copied without taking ownership.
			string? storeName = Android.Runtime.JNIEnv.GetString (native_storeName, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.StoreName = storeName;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCSdkMainResponseModel']/method[@name='getStoreName' and count(parameter)=0]"
		public virtual unsafe string? StoreName {
			[global::Android.Runtime.Register ("getStoreName", "()Ljava/lang/String;", "GetGetStoreNameHandler")]
			get {
				const string __id = "getStoreName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// A null result from Java becomes a null C# string.
				return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setStoreName", "(Ljava/lang/String;)V", "GetSetStoreName_Ljava_lang_String_Handler")]
			set {
				const string __id = "setStoreName.(Ljava/lang/String;)V";
				// The string argument is built before the try so that the finally block always has
				// a real reference to release.
				IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// This releases the reference created for setStoreName.
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCSdkMainResponseModel']/method[@name='getSubscriptionError' and count(parameter)=0]"
		unsafe static System.IntPtr n_GetSubscriptionError (System.IntPtr jnienv, System.IntPtr native__this)
		{
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The SubscriptionError value is handed to Java as a freshly created string.
			return Android.Runtime.JNIEnv.NewString (__this.SubscriptionError);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCSdkMainResponseModel']/method[@name='setSubscriptionError' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		unsafe static void n_SetSubscriptionError_Ljava_lang_String_ (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_subscriptionError)
		{
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The Java argument is copied before the virtual setter runs.
			string? subscriptionError = Android.Runtime.JNIEnv.GetString (native_subscriptionError, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SubscriptionError = subscriptionError;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCSdkMainResponseModel']/method[@name='getSubscriptionError' and count(parameter)=0]"
		public virtual unsafe string? SubscriptionError {
			[global::Android.Runtime.Register ("getSubscriptionError", "()Ljava/lang/String;", "GetGetSubscriptionErrorHandler")]
			get {
				const string __id = "getSubscriptionError.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The result reference is transferred to the conversion, which frees it.
				return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setSubscriptionError", "(Ljava/lang/String;)V", "GetSetSubscriptionError_Ljava_lang_String_Handler")]
			set {
				const string __id = "setSubscriptionError.(Ljava/lang/String;)V";
				// A Java string is created from the C# value for the one setter argument.
				IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// The release runs even if setSubscriptionError throws.
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCSdkMainResponseModel']/method[@name='getSubscriptionId' and count(parameter)=0]"
		unsafe static System.IntPtr n_GetSubscriptionId (System.IntPtr jnienv, System.IntPtr native__this)
		{
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The SubscriptionId value is returned to Java as a new local reference.
			return Android.Runtime.JNIEnv.NewString (__this.SubscriptionId);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCSdkMainResponseModel']/method[@name='setSubscriptionId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		unsafe static void n_SetSubscriptionId_Ljava_lang_String_ (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_subscriptionId)
		{
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The incoming identifier is copied and forwarded through the property.
			string? subscriptionId = Android.Runtime.JNIEnv.GetString (native_subscriptionId, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SubscriptionId = subscriptionId;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCSdkMainResponseModel']/method[@name='getSubscriptionId' and count(parameter)=0]"
		public virtual unsafe string? SubscriptionId {
			[global::Android.Runtime.Register ("getSubscriptionId", "()Ljava/lang/String;", "GetGetSubscriptionIdHandler")]
			get {
				const string __id = "getSubscriptionId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The getter result is converted and its reference released.
				return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setSubscriptionId", "(Ljava/lang/String;)V", "GetSetSubscriptionId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setSubscriptionId.(Ljava/lang/String;)V";
				// A new Java string is made for the argument.
				IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// The argument reference is released on both success and failure.
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCSdkMainResponseModel']/method[@name='getSubscriptionStatus' and count(parameter)=0]"
		unsafe static System.IntPtr n_GetSubscriptionStatus (System.IntPtr jnienv, System.IntPtr native__this)
		{
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The SubscriptionStatus value is read through the virtual property, then converted
			// for the Java caller.
			return Android.Runtime.JNIEnv.NewString (__this.SubscriptionStatus);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCSdkMainResponseModel']/method[@name='setSubscriptionStatus' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		unsafe static void n_SetSubscriptionStatus_Ljava_lang_String_ (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_subscriptionStatus)
		{
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The incoming Java string is copied with DoNotTransfer, leaving its reference to the
			// caller.
			string? subscriptionStatus = Android.Runtime.JNIEnv.GetString (native_subscriptionStatus, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SubscriptionStatus = subscriptionStatus;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCSdkMainResponseModel']/method[@name='getSubscriptionStatus' and count(parameter)=0]"
		public virtual unsafe string? SubscriptionStatus {
			[global::Android.Runtime.Register ("getSubscriptionStatus", "()Ljava/lang/String;", "GetGetSubscriptionStatusHandler")]
			get {
				const string __id = "getSubscriptionStatus.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Ownership of the returned reference passes to GetString, which deletes it after
				// copying; a Java null gives a C# null.
				return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setSubscriptionStatus", "(Ljava/lang/String;)V", "GetSetSubscriptionStatus_Ljava_lang_String_Handler")]
			set {
				const string __id = "setSubscriptionStatus.(Ljava/lang/String;)V";
				// The C# value becomes a Java string whose local reference must be freed after the
				// call.
				IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// The finally block frees that reference, matching the one NewString call in
					// this setter.
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
