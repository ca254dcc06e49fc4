/*
 * Exposes a Java response model to C# as properties, each of which forwards reads and writes to
 * the Java object's getter and setter through JNI method lookups keyed by method name and
 * signature. Strings cross the boundary as new Java strings or converted local references, while
 * Integer-typed values cross as Java object handles, with a C# null sent as a zero handle. In the
 * other direction, static n_ callbacks let Java reach the managed property when it calls the
 * registered method, and each Get...Handler method builds the delegate for one callback on first
 * use and caches it. The Register attribute on each accessor ties the Java method name and
 * signature to the connector method that supplies that delegate. No property keeps its value in
 * C#; every read asks the Java object again, so two reads can differ if Java code changed the
 * value in between.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Quavono.Renroviklibrary.Model.Response
{
	public partial class SSLCSdkMainResponseModel : global::Java.Lang.Object
	{
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the DirectPaymentURL setter's Register attribute. The first call
		/// wraps n_SetDirectPaymentURL_Ljava_lang_String_ with JNINativeWrapper.CreateDelegate and
		/// stores it in cb_setDirectPaymentURL_Ljava_lang_String_; later calls find the field set
		/// and return the same delegate, so the wrapper is built once.
		/// </summary>
		static Delegate GetSetDirectPaymentURL_Ljava_lang_String_Handler ()
		{
			if (cb_setDirectPaymentURL_Ljava_lang_String_ == null)
				cb_setDirectPaymentURL_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDirectPaymentURL_Ljava_lang_String_);
			return cb_setDirectPaymentURL_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java calls setDirectPaymentURL on this object: it finds the managed
		/// peer for the Java this pointer, converts the Java string and routes it into the managed
		/// property setter. DoNotTransfer leaves both incoming references owned by the Java caller,
		/// so neither is released here.
		/// </summary>
		static void n_SetDirectPaymentURL_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_directPaymentURL)
		{
			var __this = GetObject<Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The ! only silences the nullable warning and performs no check at run time.
			var directPaymentURL = JNIEnv.GetString (native_directPaymentURL, JniHandleOwnership.DoNotTransfer)!;
			__this.DirectPaymentURL = directPaymentURL;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each read calls the Java getter again instead of caching, so the result always reflects
		/// the Java object's current state.
		/// </summary>
		public virtual unsafe string? DirectPaymentURL {
			[Register ("getDirectPaymentURL", "()Ljava/lang/String;", "GetGetDirectPaymentURLHandler")]
			get {
				// The id joins the Java method name and its JNI signature and must match the
				// Register attribute exactly; with a different name or signature the method lookup
				// fails at run time.
				const string __id = "getDirectPaymentURL.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to GetString, which converts
				// it to a C# string and releases the reference, so repeated reads do not pile up
				// local references.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDirectPaymentURL", "(Ljava/lang/String;)V", "GetSetDirectPaymentURL_Ljava_lang_String_Handler")]
			set {
				const string __id = "setDirectPaymentURL.(Ljava/lang/String;)V";
				// NewString makes a Java copy of the text held by a new JNI local reference; it
				// must be deleted below because local references are a limited per-thread
				// resource.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Runs even when the Java setter throws, so a failed call still releases the
					// string reference.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Creates on first call, then returns, the cached delegate for n_GetEmiStatus; the
		/// getter's Register attribute names this method so the runtime can find the callback for
		/// Java calls to getEmiStatus.
		/// </summary>
		static Delegate GetGetEmiStatusHandler ()
		{
			if (cb_getEmiStatus == null)
				cb_getEmiStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEmiStatus);
			return cb_getEmiStatus;
		}

		/// <summary>
		/// Reverse direction of the EmiStatus getter: reads the managed property and returns a
		/// local JNI handle for the Integer that the Java caller takes over.
		/// </summary>
		static IntPtr n_GetEmiStatus (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.EmiStatus);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Same build-once connector pattern, here for the setEmiStatus callback.
		/// </summary>
		static Delegate GetSetEmiStatus_Ljava_lang_Integer_Handler ()
		{
			if (cb_setEmiStatus_Ljava_lang_Integer_ == null)
				cb_setEmiStatus_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEmiStatus_Ljava_lang_Integer_);
			return cb_setEmiStatus_Ljava_lang_Integer_;
		}

		static void n_SetEmiStatus_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_emiStatus)
		{
			var __this = GetObject<Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Unlike the string callbacks, the argument is wrapped as a Java.Lang.Integer through
			// GetObject with no ! applied, so a Java null reaches the managed setter as a C# null.
			var emiStatus = GetObject<Java.Lang.Integer?> (native_emiStatus, JniHandleOwnership.DoNotTransfer);
			__this.EmiStatus = emiStatus;
		}
#pragma warning restore 0169

		/// <summary>
		/// A boxed Java Integer rather than an int, so null is a legal value distinct from zero;
		/// setting it to Java.Lang.Integer.ValueOf(0) and to null send different arguments to
		/// setEmiStatus.
		/// </summary>
		public virtual unsafe Java.Lang.Integer? EmiStatus {
			[Register ("getEmiStatus", "()Ljava/lang/Integer;", "GetGetEmiStatusHandler")]
			get {
				const string __id = "getEmiStatus.()Ljava/lang/Integer;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject with TransferLocalRef takes ownership of the returned local reference
				// for the wrapper it produces; a Java null comes back as null, which matches the
				// nullable property type.
				return GetObject<Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setEmiStatus", "(Ljava/lang/Integer;)V", "GetSetEmiStatus_Ljava_lang_Integer_Handler")]
			set {
				const string __id = "setEmiStatus.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as IntPtr.Zero, which Java receives as null; otherwise
					// the peer's existing handle is passed without making a new reference, which
					// is why the finally block deletes nothing.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// KeepAlive holds value reachable until the Java call returns; without it the
					// wrapper could be collected mid-call and its handle released while Java still
					// reads it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Build-once connector for Java calls to getExistingMobile, cached in
		/// cb_getExistingMobile.
		/// </summary>
		static Delegate GetGetExistingMobileHandler ()
		{
			if (cb_getExistingMobile == null)
				cb_getExistingMobile = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExistingMobile);
			return cb_getExistingMobile;
		}

		/// <summary>
		/// Converts the managed ExistingMobile value into a local JNI handle that the Java caller
		/// owns once returned.
		/// </summary>
		static IntPtr n_GetExistingMobile (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ExistingMobile);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Build-once connector for Java calls to setExistingMobile.
		/// </summary>
		static Delegate GetSetExistingMobile_Ljava_lang_Integer_Handler ()
		{
			if (cb_setExistingMobile_Ljava_lang_Integer_ == null)
				cb_setExistingMobile_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetExistingMobile_Ljava_lang_Integer_);
			return cb_setExistingMobile_Ljava_lang_Integer_;
		}

		static void n_SetExistingMobile_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_existingMobile)
		{
			var __this = GetObject<Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java caller keeps ownership of the Integer reference; the managed property
			// receives a wrapper around it, or null.
			var existingMobile = GetObject<Java.Lang.Integer?> (native_existingMobile, JniHandleOwnership.DoNotTransfer);
			__this.ExistingMobile = existingMobile;
		}
#pragma warning restore 0169

		/// <summary>
		/// Integer-valued like EmiStatus, so an absent value is null rather than 0 and must be
		/// checked before reading its number.
		/// </summary>
		public virtual unsafe Java.Lang.Integer? ExistingMobile {
			[Register ("getExistingMobile", "()Ljava/lang/Integer;", "GetGetExistingMobileHandler")]
			get {
				const string __id = "getExistingMobile.()Ljava/lang/Integer;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Ownership of the returned local reference passes to the wrapper, as in the
				// EmiStatus getter.
				return GetObject<Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setExistingMobile", "(Ljava/lang/Integer;)V", "GetSetExistingMobile_Ljava_lang_Integer_Handler")]
			set {
				const string __id = "setExistingMobile.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Same null-to-zero-handle rule as EmiStatus; no reference is created, so only
					// KeepAlive is needed afterwards.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Build-once connector for Java calls to getFAQURL, cached in cb_getFAQURL.
		/// </summary>
		static Delegate GetGetFAQURLHandler ()
		{
			if (cb_getFAQURL == null)
				cb_getFAQURL = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFAQURL);
			return cb_getFAQURL;
		}

		/// <summary>
		/// A managed string has no Java handle, so, unlike the Integer callbacks, this one builds a
		/// new Java string with NewString and returns its local reference for Java to own.
		/// </summary>
		static IntPtr n_GetFAQURL (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.FAQURL);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Build-once connector for Java calls to setFAQURL.
		/// </summary>
		static Delegate GetSetFAQURL_Ljava_lang_String_Handler ()
		{
			if (cb_setFAQURL_Ljava_lang_String_ == null)
				cb_setFAQURL_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFAQURL_Ljava_lang_String_);
			return cb_setFAQURL_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming Java string without taking ownership of it, then assigns it
		/// through the managed FAQURL setter.
		/// </summary>
		static void n_SetFAQURL_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_FAQURL)
		{
			var __this = GetObject<Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var FAQURL = JNIEnv.GetString (native_FAQURL, JniHandleOwnership.DoNotTransfer)!;
			__this.FAQURL = FAQURL;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read and write go straight to getFAQURL and setFAQURL on the Java object; nothing is
		/// stored in C#.
		/// </summary>
		public virtual unsafe string? FAQURL {
			[Register ("getFAQURL", "()Ljava/lang/String;", "GetGetFAQURLHandler")]
			get {
				const string __id = "getFAQURL.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setFAQURL", "(Ljava/lang/String;)V", "GetSetFAQURL_Ljava_lang_String_Handler")]
			set {
				const string __id = "setFAQURL.(Ljava/lang/String;)V";
				// The Java copy of the text lives only for the call; the finally block deletes its
				// local reference whether or not setFAQURL succeeds.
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

#pragma warning disable 0169
		/// <summary>
		/// Build-once connector for Java calls to getFacebookPageURL.
		/// </summary>
		static Delegate GetGetFacebookPageURLHandler ()
		{
			if (cb_getFacebookPageURL == null)
				cb_getFacebookPageURL = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFacebookPageURL);
			return cb_getFacebookPageURL;
		}

		/// <summary>
		/// Returns a new Java string built from the managed FacebookPageURL value.
		/// </summary>
		static IntPtr n_GetFacebookPageURL (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.FacebookPageURL);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Build-once connector for Java calls to setFacebookPageURL.
		/// </summary>
		static Delegate GetSetFacebookPageURL_Ljava_lang_String_Handler ()
		{
			if (cb_setFacebookPageURL_Ljava_lang_String_ == null)
				cb_setFacebookPageURL_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFacebookPageURL_Ljava_lang_String_);
			return cb_setFacebookPageURL_Ljava_lang_String_;
		}

		/// <summary>
		/// Routes a Java call to setFacebookPageURL into the managed setter; the Java caller still
		/// owns the argument reference.
		/// </summary>
		static void n_SetFacebookPageURL_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_facebookPageURL)
		{
			var __this = GetObject<Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var facebookPageURL = JNIEnv.GetString (native_facebookPageURL, JniHandleOwnership.DoNotTransfer)!;
			__this.FacebookPageURL = facebookPageURL;
		}
#pragma warning restore 0169

		/// <summary>
		/// String property backed by getFacebookPageURL and setFacebookPageURL, following the same
		/// conversion and reference rules as DirectPaymentURL.
		/// </summary>
		public virtual unsafe string? FacebookPageURL {
			[Register ("getFacebookPageURL", "()Ljava/lang/String;", "GetGetFacebookPageURLHandler")]
			get {
				const string __id = "getFacebookPageURL.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setFacebookPageURL", "(Ljava/lang/String;)V", "GetSetFacebookPageURL_Ljava_lang_String_Handler")]
			set {
				const string __id = "setFacebookPageURL.(Ljava/lang/String;)V";
				// Must be paired with the DeleteLocalRef in the finally block below.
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

#pragma warning disable 0169
		/// <summary>
		/// Build-once connector for Java calls to getFailedreason.
		/// </summary>
		static Delegate GetGetFailedreasonHandler ()
		{
			if (cb_getFailedreason == null)
				cb_getFailedreason = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFailedreason);
			return cb_getFailedreason;
		}

		/// <summary>
		/// Returns a new Java string built from the managed Failedreason value.
		/// </summary>
		static IntPtr n_GetFailedreason (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Failedreason);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetFailedreason_Ljava_lang_String_Handler ()
		{
			if (cb_setFailedreason_Ljava_lang_String_ == null)
				cb_setFailedreason_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFailedreason_Ljava_lang_String_);
			return cb_setFailedreason_Ljava_lang_String_;
		}

		/// <summary>
		/// Routes a Java call to setFailedreason into the managed setter without taking ownership
		/// of the argument.
		/// </summary>
		static void n_SetFailedreason_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_failedreason)
		{
			var __this = GetObject<Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var failedreason = JNIEnv.GetString (native_failedreason, JniHandleOwnership.DoNotTransfer)!;
			__this.Failedreason = failedreason;
		}
#pragma warning restore 0169

		/// <summary>
		/// Spelled as the Java method getFailedreason; the C# property name can change, but the
		/// __id strings and Register names must keep the Java spelling and signature.
		/// </summary>
		public virtual unsafe string? Failedreason {
			[Register ("getFailedreason", "()Ljava/lang/String;", "GetGetFailedreasonHandler")]
			get {
				const string __id = "getFailedreason.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setFailedreason", "(Ljava/lang/String;)V", "GetSetFailedreason_Ljava_lang_String_Handler")]
			set {
				const string __id = "setFailedreason.(Ljava/lang/String;)V";
				// Local reference freed in the finally block, as for the other string setters.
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

#pragma warning disable 0169
		/// <summary>
		/// Build-once connector for Java calls to getGatewayPageURL.
		/// </summary>
		static Delegate GetGetGatewayPageURLHandler ()
		{
			if (cb_getGatewayPageURL == null)
				cb_getGatewayPageURL = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGatewayPageURL);
			return cb_getGatewayPageURL;
		}

		/// <summary>
		/// Returns a new Java string built from the managed GatewayPageURL value.
		/// </summary>
		static IntPtr n_GetGatewayPageURL (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.GatewayPageURL);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetGatewayPageURL_Ljava_lang_String_Handler ()
		{
			if (cb_setGatewayPageURL_Ljava_lang_String_ == null)
				cb_setGatewayPageURL_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGatewayPageURL_Ljava_lang_String_);
			return cb_setGatewayPageURL_Ljava_lang_String_;
		}

		/// <summary>
		/// Routes a Java call to setGatewayPageURL into the managed setter without taking ownership
		/// of the argument.
		/// </summary>
		static void n_SetGatewayPageURL_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_gatewayPageURL)
		{
			var __this = GetObject<Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var gatewayPageURL = JNIEnv.GetString (native_gatewayPageURL, JniHandleOwnership.DoNotTransfer)!;
			__this.GatewayPageURL = gatewayPageURL;
		}
#pragma warning restore 0169

		/// <summary>
		/// String property backed by getGatewayPageURL and setGatewayPageURL on the Java object.
		/// </summary>
		public virtual unsafe string? GatewayPageURL {
			[Register ("getGatewayPageURL", "()Ljava/lang/String;", "GetGetGatewayPageURLHandler")]
			get {
				const string __id = "getGatewayPageURL.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setGatewayPageURL", "(Ljava/lang/String;)V", "GetSetGatewayPageURL_Ljava_lang_String_Handler")]
			set {
				const string __id = "setGatewayPageURL.(Ljava/lang/String;)V";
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

#pragma warning disable 0169
		/// <summary>
		/// Build-once connector for Java calls to getIsDirectPayEnable.
		/// </summary>
		static Delegate GetGetIsDirectPayEnableHandler ()
		{
			if (cb_getIsDirectPayEnable == null)
				cb_getIsDirectPayEnable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIsDirectPayEnable);
			return cb_getIsDirectPayEnable;
		}

		static IntPtr n_GetIsDirectPayEnable (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The value is text, so it goes back to Java as a new string, not as a boolean.
			return JNIEnv.NewString (__this.IsDirectPayEnable);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetIsDirectPayEnable_Ljava_lang_String_Handler ()
		{
			if (cb_setIsDirectPayEnable_Ljava_lang_String_ == null)
				cb_setIsDirectPayEnable_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetIsDirectPayEnable_Ljava_lang_String_);
			return cb_setIsDirectPayEnable_Ljava_lang_String_;
		}

		/// <summary>
		/// Routes a Java call to setIsDirectPayEnable into the managed setter; the argument stays
		/// owned by the Java caller.
		/// </summary>
		static void n_SetIsDirectPayEnable_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_isDirectPayEnable)
		{
			var __this = GetObject<Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var isDirectPayEnable = JNIEnv.GetString (native_isDirectPayEnable, JniHandleOwnership.DoNotTransfer)!;
			__this.IsDirectPayEnable = isDirectPayEnable;
		}
#pragma warning restore 0169

		/// <summary>
		/// Despite the flag-like name, the JNI signature declares String, so the value travels as
		/// text and any true or false meaning is up to whoever reads it.
		/// </summary>
		public virtual unsafe string? IsDirectPayEnable {
			[Register ("getIsDirectPayEnable", "()Ljava/lang/String;", "GetGetIsDirectPayEnableHandler")]
			get {
				const string __id = "getIsDirectPayEnable.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setIsDirectPayEnable", "(Ljava/lang/String;)V", "GetSetIsDirectPayEnable_Ljava_lang_String_Handler")]
			set {
				const string __id = "setIsDirectPayEnable.(Ljava/lang/String;)V";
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

#pragma warning disable 0169
		/// <summary>
		/// Build-once connector for Java calls to getLoginTransSession.
		/// </summary>
		static Delegate GetGetLoginTransSessionHandler ()
		{
			if (cb_getLoginTransSession == null)
				cb_getLoginTransSession = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLoginTransSession);
			return cb_getLoginTransSession;
		}

		/// <summary>
		/// Returns a new Java string built from the managed LoginTransSession value.
		/// </summary>
		static IntPtr n_GetLoginTransSession (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.LoginTransSession);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetLoginTransSession_Ljava_lang_String_Handler ()
		{
			if (cb_setLoginTransSession_Ljava_lang_String_ == null)
				cb_setLoginTransSession_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLoginTransSession_Ljava_lang_String_);
			return cb_setLoginTransSession_Ljava_lang_String_;
		}

		/// <summary>
		/// Routes a Java call to setLoginTransSession into the managed setter without taking
		/// ownership of the argument.
		/// </summary>
		static void n_SetLoginTransSession_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_loginTransSession)
		{
			var __this = GetObject<Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var loginTransSession = JNIEnv.GetString (native_loginTransSession, JniHandleOwnership.DoNotTransfer)!;
			__this.LoginTransSession = loginTransSession;
		}
#pragma warning restore 0169

		/// <summary>
		/// String property backed by getLoginTransSession and setLoginTransSession; every read
		/// calls into Java.
		/// </summary>
		public virtual unsafe string? LoginTransSession {
			[Register ("getLoginTransSession", "()Ljava/lang/String;", "GetGetLoginTransSessionHandler")]
			get {
				const string __id = "getLoginTransSession.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLoginTransSession", "(Ljava/lang/String;)V", "GetSetLoginTransSession_Ljava_lang_String_Handler")]
			set {
				const string __id = "setLoginTransSession.(Ljava/lang/String;)V";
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

#pragma warning disable 0169
		/// <summary>
		/// Build-once connector for Java calls to getMoreInfoURL.
		/// </summary>
		static Delegate GetGetMoreInfoURLHandler ()
		{
			if (cb_getMoreInfoURL == null)
				cb_getMoreInfoURL = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMoreInfoURL);
			return cb_getMoreInfoURL;
		}

		/// <summary>
		/// Returns a new Java string built from the managed MoreInfoURL value.
		/// </summary>
		static IntPtr n_GetMoreInfoURL (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.MoreInfoURL);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetMoreInfoURL_Ljava_lang_String_Handler ()
		{
			if (cb_setMoreInfoURL_Ljava_lang_String_ == null)
				cb_setMoreInfoURL_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMoreInfoURL_Ljava_lang_String_);
			return cb_setMoreInfoURL_Ljava_lang_String_;
		}

		/// <summary>
		/// Routes a Java call to setMoreInfoURL into the managed setter without taking ownership of
		/// the argument.
		/// </summary>
		static void n_SetMoreInfoURL_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_moreInfoURL)
		{
			var __this = GetObject<Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var moreInfoURL = JNIEnv.GetString (native_moreInfoURL, JniHandleOwnership.DoNotTransfer)!;
			__this.MoreInfoURL = moreInfoURL;
		}
#pragma warning restore 0169

		/// <summary>
		/// String property backed by getMoreInfoURL and setMoreInfoURL, with the same reference
		/// handling as the other URL properties.
		/// </summary>
		public virtual unsafe string? MoreInfoURL {
			[Register ("getMoreInfoURL", "()Ljava/lang/String;", "GetGetMoreInfoURLHandler")]
			get {
				const string __id = "getMoreInfoURL.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setMoreInfoURL", "(Ljava/lang/String;)V", "GetSetMoreInfoURL_Ljava_lang_String_Handler")]
			set {
				const string __id = "setMoreInfoURL.(Ljava/lang/String;)V";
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

#pragma warning disable 0169
		/// <summary>
		/// Build-once connector for Java calls to getNumberOfCardSaved.
		/// </summary>
		static Delegate GetGetNumberOfCardSavedHandler ()
		{
			if (cb_getNumberOfCardSaved == null)
				cb_getNumberOfCardSaved = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNumberOfCardSaved);
			return cb_getNumberOfCardSaved;
		}

		/// <summary>
		/// Converts the managed NumberOfCardSaved value into a local JNI handle for the Java
		/// caller.
		/// </summary>
		static IntPtr n_GetNumberOfCardSaved (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.NumberOfCardSaved);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetNumberOfCardSaved_Ljava_lang_Integer_Handler ()
		{
			if (cb_setNumberOfCardSaved_Ljava_lang_Integer_ == null)
				cb_setNumberOfCardSaved_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetNumberOfCardSaved_Ljava_lang_Integer_);
			return cb_setNumberOfCardSaved_Ljava_lang_Integer_;
		}

		/// <summary>
		/// Wraps the incoming Integer, which may be null, and assigns it through the managed
		/// setter; the Java caller keeps its reference.
		/// </summary>
		static void n_SetNumberOfCardSaved_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_numberOfCardSaved)
		{
			var __this = GetObject<Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var numberOfCardSaved = GetObject<Java.Lang.Integer?> (native_numberOfCardSaved, JniHandleOwnership.DoNotTransfer);
			__this.NumberOfCardSaved = numberOfCardSaved;
		}
#pragma warning restore 0169

		/// <summary>
		/// A count carried as a nullable Integer; a read yields null when the Java getter returns
		/// null, so callers must check before calling IntValue() to get, say, 2 as an int.
		/// </summary>
		public virtual unsafe Java.Lang.Integer? NumberOfCardSaved {
			[Register ("getNumberOfCardSaved", "()Ljava/lang/Integer;", "GetGetNumberOfCardSavedHandler")]
			get {
				const string __id = "getNumberOfCardSaved.()Ljava/lang/Integer;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return GetObject<Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setNumberOfCardSaved", "(Ljava/lang/Integer;)V", "GetSetNumberOfCardSaved_Ljava_lang_Integer_Handler")]
			set {
				const string __id = "setNumberOfCardSaved.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null becomes a zero handle; otherwise the peer's existing handle is passed,
					// so KeepAlive below is the only cleanup.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Build-once connector for Java calls to getOfferStatus, cached in cb_getOfferStatus.
		/// </summary>
		static Delegate GetGetOfferStatusHandler ()
		{
			if (cb_getOfferStatus == null)
				cb_getOfferStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOfferStatus);
			return cb_getOfferStatus;
		}

		/// <summary>
		/// Converts the managed OfferStatus value into a local JNI handle that the Java caller owns
		/// once it is returned.
		/// </summary>
		static IntPtr n_GetOfferStatus (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.OfferStatus);
		}
#pragma warning restore 0169
	}
}
