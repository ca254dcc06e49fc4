/*
 * Exposes the Java class SSLCSdkMainResponseModel$Gw to C# as a managed peer with six string
 * properties: Amex, Internetbanking, Master, Mobilebanking, Othercards and Visa. Calls run in two
 * directions. A C# property accessor calls the matching Java getter or setter through the shared
 * _members lookup. In the other direction, Java can call back through a Get…Handler delegate and
 * an n_ method, which finds the managed peer and reads or writes the C# property. All string
 * values cross the boundary as JNI local references.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Quavono.Renroviklibrary.Model.Response
{
	public partial class SSLCSdkMainResponseModel : global::Java.Lang.Object
	{

		public partial class Gw : global::Java.Lang.Object {


			/// <summary>
			/// All accessors share this one lookup. It resolves method IDs by a "name.signature"
			/// key against this Java class, where the $ marks a nested class. Renaming the Java
			/// class, or the C# type, breaks every member below.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/quavono/renroviklibrary/model/response/SSLCSdkMainResponseModel$Gw", typeof (Gw));

			/// <summary>
			/// Virtual, so a managed subclass can override it. The Register attribute pairs the
			/// Java method name with its JNI descriptor and with the name of the handler method
			/// used for callbacks.
			/// </summary>
			public virtual unsafe string Amex {
				[global::Android.Runtime.Register ("getAmex", "()Ljava/lang/String;", "GetGetAmexHandler")]
				get {
					// The key is the Java method name, a dot, then its JNI descriptor. It must
					// match the Java method exactly or the lookup fails at run time.
					const string __id = "getAmex.()Ljava/lang/String;";
					
					// The getter takes no arguments, so null is passed. The call returns a JNI
					// local reference to the Java string.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef gives that local reference to GetString, which copies the
					// text into a .NET string and frees the reference. No further cleanup is
					// needed here.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				[global::Android.Runtime.Register ("setAmex", "(Ljava/lang/String;)V", "GetSetAmex_Ljava_lang_String_Handler")]
				set {
					const string __id = "setAmex.(Ljava/lang/String;)V";
					// Creates a Java string as a local reference. The finally block below deletes
					// it, so a throwing setter call does not leak an entry in the limited local
					// reference table.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						// Holds one slot, for the setter's single argument. Because it uses
						// stackalloc, the property must be declared unsafe.
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						// Dispatches virtually to setAmex on the Java object behind this peer.
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}


			/// <summary>
			/// The Register attribute on Internetbanking names this method. On first use it creates
			/// the marshaling delegate, then caches it in cb_getInternetbanking so later calls
			/// reuse the same delegate instance.
			/// </summary>
			static Delegate GetGetInternetbankingHandler ()
			{
				if (cb_getInternetbanking == null)
					cb_getInternetbanking = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetInternetbanking));
				return cb_getInternetbanking;
			}

			/// <summary>
			/// Native entry point with the two-pointer, reference-returning shape of
			/// _JniMarshal_PP_L. It finds the managed peer for the Java object and returns the
			/// property value as a new Java string.
			/// </summary>
			static IntPtr n_GetInternetbanking (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer is used because the incoming reference belongs to the JNI caller.
				// Taking ownership would release a reference this method does not own.
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Gw __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Gw> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.Internetbanking);
			}

			/// <summary>
			/// Lazily builds and caches the setter callback delegate, with the pointer, pointer,
			/// reference, void shape of _JniMarshal_PPL_V.
			/// </summary>
			static Delegate GetSetInternetbanking_Ljava_lang_String_Handler ()
			{
				if (cb_setInternetbanking_Ljava_lang_String_ == null)
					cb_setInternetbanking_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetInternetbanking_Ljava_lang_String_));
				return cb_setInternetbanking_Ljava_lang_String_;
			}

			/// <summary>
			/// Java calls this to set the value. It resolves the peer, converts the Java string to
			/// .NET and assigns the C# property, so an overriding setter runs.
			/// </summary>
			static void n_SetInternetbanking_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_internetbanking)
			{
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Gw __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Gw> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// DoNotTransfer again, because the argument reference is owned by the JNI caller.
				string internetbanking = JNIEnv.GetString (native_internetbanking, JniHandleOwnership.DoNotTransfer);
				__this.Internetbanking = internetbanking;
			}
			public virtual unsafe string Internetbanking {
				[global::Android.Runtime.Register ("getInternetbanking", "()Ljava/lang/String;", "GetGetInternetbankingHandler")]
				get {
					const string __id = "getInternetbanking.()Ljava/lang/String;";
					
					// This getter follows the same pattern as Amex: no arguments, and the returned
					// local reference is released by GetString.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				[global::Android.Runtime.Register ("setInternetbanking", "(Ljava/lang/String;)V", "GetSetInternetbanking_Ljava_lang_String_Handler")]
				set {
					const string __id = "setInternetbanking.(Ljava/lang/String;)V";
					// The local reference created here stays valid only until the finally block
					// deletes it after the setter call returns.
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
			/// Cache-or-create, the same as the other handlers. The cached field keeps the delegate
			/// reachable for as long as the class is in use.
			/// </summary>
			static Delegate GetGetMasterHandler ()
			{
				if (cb_getMaster == null)
					cb_getMaster = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetMaster));
				return cb_getMaster;
			}

			static IntPtr n_GetMaster (IntPtr jnienv, IntPtr native__this)
			{
				// The managed peer is resolved for each call, not stored, so every callback reads
				// the property of the exact object Java passed in.
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Gw __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Gw> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.Master);
			}

			static Delegate GetSetMaster_Ljava_lang_String_Handler ()
			{
				if (cb_setMaster_Ljava_lang_String_ == null)
					cb_setMaster_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetMaster_Ljava_lang_String_));
				return cb_setMaster_Ljava_lang_String_;
			}

			static void n_SetMaster_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_master)
			{
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Gw __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Gw> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The Java string is copied into a .NET string before assignment. The argument
				// reference is left for the caller to release.
				string master = JNIEnv.GetString (native_master, JniHandleOwnership.DoNotTransfer);
				__this.Master = master;
			}
			public virtual unsafe string Master {
				[global::Android.Runtime.Register ("getMaster", "()Ljava/lang/String;", "GetGetMasterHandler")]
				get {
					const string __id = "getMaster.()Ljava/lang/String;";
					
					// The getMaster descriptor, ()Ljava/lang/String;, means no parameters and a
					// String result.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				[global::Android.Runtime.Register ("setMaster", "(Ljava/lang/String;)V", "GetSetMaster_Ljava_lang_String_Handler")]
				set {
					const string __id = "setMaster.(Ljava/lang/String;)V";
					// The descriptor setMaster(Ljava/lang/String;)V means one String parameter and
					// a void result, which matches the single argument slot below.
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
			/// Returns the callback delegate for getMobilebanking and creates it only when
			/// cb_getMobilebanking is still null.
			/// </summary>
			static Delegate GetGetMobilebankingHandler ()
			{
				if (cb_getMobilebanking == null)
					cb_getMobilebanking = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetMobilebanking));
				return cb_getMobilebanking;
			}

			static IntPtr n_GetMobilebanking (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Gw __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Gw> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The Java string is built from the current C# property value, and ownership
				// passes to the JNI caller as the return value.
				return JNIEnv.NewString (__this.Mobilebanking);
			}

			static Delegate GetSetMobilebanking_Ljava_lang_String_Handler ()
			{
				if (cb_setMobilebanking_Ljava_lang_String_ == null)
					cb_setMobilebanking_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetMobilebanking_Ljava_lang_String_));
				return cb_setMobilebanking_Ljava_lang_String_;
			}

			static void n_SetMobilebanking_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mobilebanking)
			{
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Gw __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Gw> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string mobilebanking = JNIEnv.GetString (native_mobilebanking, JniHandleOwnership.DoNotTransfer);
				// Assigning through the property, not a field, lets a subclass intercept values
				// set from the Java side.
				__this.Mobilebanking = mobilebanking;
			}
			public virtual unsafe string Mobilebanking {
				[global::Android.Runtime.Register ("getMobilebanking", "()Ljava/lang/String;", "GetGetMobilebankingHandler")]
				get {
					const string __id = "getMobilebanking.()Ljava/lang/String;";
					
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// A mismatch between the key and the Java method signature shows up only when
					// this line runs, not at compile time.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				[global::Android.Runtime.Register ("setMobilebanking", "(Ljava/lang/String;)V", "GetSetMobilebanking_Ljava_lang_String_Handler")]
				set {
					const string __id = "setMobilebanking.(Ljava/lang/String;)V";
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						// The try block protects only the JNI call. NewString above runs before
						// it, so if NewString fails there is nothing to delete.
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Handler for getOthercards. It follows the same lazy creation and caching as the
			/// other handlers.
			/// </summary>
			static Delegate GetGetOthercardsHandler ()
			{
				if (cb_getOthercards == null)
					cb_getOthercards = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetOthercards));
				return cb_getOthercards;
			}

			static IntPtr n_GetOthercards (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Gw __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Gw> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The returned reference is new on every call, so repeated callbacks produce
				// separate Java strings.
				return JNIEnv.NewString (__this.Othercards);
			}

			static Delegate GetSetOthercards_Ljava_lang_String_Handler ()
			{
				if (cb_setOthercards_Ljava_lang_String_ == null)
					cb_setOthercards_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetOthercards_Ljava_lang_String_));
				return cb_setOthercards_Ljava_lang_String_;
			}

			static void n_SetOthercards_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_othercards)
			{
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Gw __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Gw> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string othercards = JNIEnv.GetString (native_othercards, JniHandleOwnership.DoNotTransfer);
				// This routes the value through the virtual Othercards setter, so an override can
				// intercept it.
				__this.Othercards = othercards;
			}
			public virtual unsafe string Othercards {
				[global::Android.Runtime.Register ("getOthercards", "()Ljava/lang/String;", "GetGetOthercardsHandler")]
				get {
					const string __id = "getOthercards.()Ljava/lang/String;";
					
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef frees the getter's result reference after it has been
					// copied.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				[global::Android.Runtime.Register ("setOthercards", "(Ljava/lang/String;)V", "GetSetOthercards_Ljava_lang_String_Handler")]
				set {
					const string __id = "setOthercards.(Ljava/lang/String;)V";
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
			/// Handler for getVisa. The delegate is created once and then served from cb_getVisa.
			/// </summary>
			static Delegate GetGetVisaHandler ()
			{
				if (cb_getVisa == null)
					cb_getVisa = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetVisa));
				return cb_getVisa;
			}

			static IntPtr n_GetVisa (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Gw __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Gw> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The value is read through the virtual Visa getter, so an override determines
				// what Java receives.
				return JNIEnv.NewString (__this.Visa);
			}

			static Delegate GetSetVisa_Ljava_lang_String_Handler ()
			{
				if (cb_setVisa_Ljava_lang_String_ == null)
					cb_setVisa_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetVisa_Ljava_lang_String_));
				return cb_setVisa_Ljava_lang_String_;
			}

			/// <summary>
			/// Setter callback for setVisa. It converts the incoming reference without taking
			/// ownership of it.
			/// </summary>
			static void n_SetVisa_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_visa)
			{
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Gw __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Gw> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string visa = JNIEnv.GetString (native_visa, JniHandleOwnership.DoNotTransfer);
				__this.Visa = visa;
			}
			public virtual unsafe string Visa {
				[global::Android.Runtime.Register ("getVisa", "()Ljava/lang/String;", "GetGetVisaHandler")]
				get {
					const string __id = "getVisa.()Ljava/lang/String;";
					
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The getVisa result is copied into a .NET string, and its local reference is
					// then released.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				[global::Android.Runtime.Register ("setVisa", "(Ljava/lang/String;)V", "GetSetVisa_Ljava_lang_String_Handler")]
				set {
					const string __id = "setVisa.(Ljava/lang/String;)V";
					// This local reference exists only for the single setVisa call below.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						// Runs even if setVisa throws, so the argument reference is always
						// deleted.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

		}

	}
}
