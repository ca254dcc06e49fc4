/*
 * Exposes a Java utility class to .NET as a JNI wrapper. Six string constants mirror its static
 * fields, and each static method forwards to the Java static method named in its id. The methods
 * pair getters and setters for language, name, token and user id, plus two boolean getter/setter
 * pairs. Every call builds a JNI argument array from an Android Context and an optional value,
 * then invokes the method through the shared _members lookup. It then converts the Java result to
 * a .NET type and frees any local reference it created. No state is kept on the .NET side: each
 * read and write goes to the Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Quavono.Renroviklibrary.Model.Util
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCPrefUtils']"
	[global::Android.Runtime.Register ("com/quavono/renroviklibrary/model/util/SSLCPrefUtils", DoNotGenerateAcw=true)]
	public class SSLCPrefUtils : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCPrefUtils']/field[@name='FIRST_OPEN']"
		[Register ("FIRST_OPEN")]
		public const string FirstOpen = "FIRST_OPEN";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCPrefUtils']/field[@name='KEY_PREF_LANGUAGE']"
		[Register ("KEY_PREF_LANGUAGE")]
		public const string KeyPrefLanguage = "pref_key_language";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCPrefUtils']/field[@name='NAME']"
		[Register ("NAME")]
		public const string Name = "name";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCPrefUtils']/field[@name='PREFERENCE_DEFAULT_VALUE_LANGUAGE']"
		[Register ("PREFERENCE_DEFAULT_VALUE_LANGUAGE")]
		public const string PreferenceDefaultValueLanguage = "en";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCPrefUtils']/field[@name='TOKEN']"
		[Register ("TOKEN")]
		public const string Token = "token";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCPrefUtils']/field[@name='USER_ID']"
		[Register ("USER_ID")]
		public const string UserId = "user_id";
		/// <summary>
		/// Gives other wrappers in the assembly the JNI class handle for this Java class. It hides
		/// the inherited member of the same name and resolves through _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object the shared lookup table it uses to find this Java
		/// class's members.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type this wrapper is
		/// bound to. The base class compares them with the instance's own type when it decides how
		/// to dispatch calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer value says whether the wrapper takes over
		/// the passed reference or leaves it with the caller.
		/// </summary>
		protected SSLCPrefUtils (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCPrefUtils']/constructor[@name='SSLCPrefUtils' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SSLCPrefUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java peer exists, for example when Java
			// itself created the object, so the constructor returns without creating another one.
			if (Handle != IntPtr.Zero)
				return;

			// These three steps must run in this order. StartCreateInstance creates the Java
			// object for the runtime type, SetHandle binds it to this wrapper and takes over the
			// local reference, and FinishCreateInstance completes construction. The "()V"
			// signature means no arguments and a void return.
			global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCPrefUtils']/method[@name='getPreferenceLanguageValue' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getPreferenceLanguageValue", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public unsafe static string GetPreferenceLanguageValue (global::Android.Content.Context context)
		{
			// The id joins the Java method name to its JNI signature, here one Context argument
			// returning java.lang.String. _members resolves the id to a JNI method id.
			const string __id = "getPreferenceLanguageValue.(Landroid/content/Context;)Ljava/lang/String;";
			try {
				 // Reserves one stack slot per Java parameter. The memory lasts only for this
				 // call, so nothing needs freeing.
				 var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null context goes over as IntPtr.Zero, which Java receives as null. Otherwise
				// the Context's JNI handle is passed.
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The call returns a local reference. GetString copies the Java string into a .NET
				// string and, because of TransferLocalRef, deletes that reference, so a null Java
				// result comes back as null.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the context wrapper reachable until the Java call is done, so its handle
				// cannot be released while Java still uses it.
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCPrefUtils']/method[@name='getPreferenceName' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getPreferenceName", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public unsafe static string GetPreferenceName (global::Android.Content.Context context)
		{
			// Follows the same path as the language getter: one Context in, and a Java string out
			// that is converted and has its reference freed.
			const string __id = "getPreferenceName.(Landroid/content/Context;)Ljava/lang/String;";
			try {
				 var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCPrefUtils']/method[@name='getPreferenceToken' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getPreferenceToken", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public unsafe static string GetPreferenceToken (global::Android.Content.Context context)
		{
			// Follows the same string-returning path, calling the Java getPreferenceToken.
			const string __id = "getPreferenceToken.(Landroid/content/Context;)Ljava/lang/String;";
			try {
				 var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCPrefUtils']/method[@name='getPreferenceUserId' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getPreferenceUserId", "(Landroid/content/Context;)I", "")]
		public unsafe static int GetPreferenceUserId (global::Android.Content.Context context)
		{
			// The signature ends in I, so the Java method returns a primitive int.
			const string __id = "getPreferenceUserId.(Landroid/content/Context;)I";
			try {
				 var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// A primitive result needs no conversion and no reference cleanup, unlike the
				// string getters.
				return _members.StaticMethods.InvokeInt32Method (__id, __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCPrefUtils']/method[@name='isLanguageChange' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("isLanguageChange", "(Landroid/content/Context;)Z", "")]
		public unsafe static bool IsLanguageChange (global::Android.Content.Context context)
		{
			// Z in the signature is a Java boolean, which InvokeBooleanMethod maps to a .NET bool.
			const string __id = "isLanguageChange.(Landroid/content/Context;)Z";
			try {
				 var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCPrefUtils']/method[@name='isLoggedIn' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("isLoggedIn", "(Landroid/content/Context;)Z", "")]
		public unsafe static bool IsLoggedIn (global::Android.Content.Context context)
		{
			// Same boolean-returning shape as IsLanguageChange, calling the Java isLoggedIn.
			const string __id = "isLoggedIn.(Landroid/content/Context;)Z";
			try {
				 var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCPrefUtils']/method[@name='setLanguageChange' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='boolean']]"
		[Register ("setLanguageChange", "(Landroid/content/Context;Z)V", "")]
		public unsafe static void SetLanguageChange (global::Android.Content.Context context, bool value)
		{
			// Two parameters, a Context and a Java boolean, with V marking a void return.
			const string __id = "setLanguageChange.(Landroid/content/Context;Z)V";
			try {
				 var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The bool is copied into the argument slot by value, so only the context needs
				// keeping alive.
				__args [1] = new global::Java.Interop.JniArgumentValue (value);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCPrefUtils']/method[@name='setLoggedIn' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='boolean']]"
		[Register ("setLoggedIn", "(Landroid/content/Context;Z)V", "")]
		public unsafe static void SetLoggedIn (global::Android.Content.Context context, bool value)
		{
			// Same two-argument void call as SetLanguageChange, calling the Java setLoggedIn.
			const string __id = "setLoggedIn.(Landroid/content/Context;Z)V";
			try {
				 var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (value);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCPrefUtils']/method[@name='setPreferenceLanguageValue' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("setPreferenceLanguageValue", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public unsafe static void SetPreferenceLanguageValue (global::Android.Content.Context context, string language)
		{
			// In JNI form a string parameter is written Ljava/lang/String; between the
			// parentheses.
			const string __id = "setPreferenceLanguageValue.(Landroid/content/Context;Ljava/lang/String;)V";
			// The .NET string is copied into a new Java string before the try block. That way the
			// finally block always has a reference to delete once the call starts.
			IntPtr native_language = global::Android.Runtime.JNIEnv.NewString (language);
			try {
				 var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_language);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Local references are limited per JNI frame, so each call frees the one it
				// created, whether or not the Java call threw.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_language);
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCPrefUtils']/method[@name='setPreferenceName' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("setPreferenceName", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public unsafe static void SetPreferenceName (global::Android.Content.Context context, string value)
		{
			const string __id = "setPreferenceName.(Landroid/content/Context;Ljava/lang/String;)V";
			// Same string-passing pattern as SetPreferenceLanguageValue, sending the value to the
			// Java setPreferenceName.
			IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				 var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_value);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCPrefUtils']/method[@name='setPreferenceToken' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("setPreferenceToken", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public unsafe static void SetPreferenceToken (global::Android.Content.Context context, string value)
		{
			const string __id = "setPreferenceToken.(Landroid/content/Context;Ljava/lang/String;)V";
			// Same string-passing pattern, sending the value to the Java setPreferenceToken.
			IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				 var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_value);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCPrefUtils']/method[@name='setPreferenceUserId' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[Register ("setPreferenceUserId", "(Landroid/content/Context;I)V", "")]
		public unsafe static void SetPreferenceUserId (global::Android.Content.Context context, int value)
		{
			const string __id = "setPreferenceUserId.(Landroid/content/Context;I)V";
			try {
				 var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (value);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Every member in the class shares this table, which ties the JNI class name in slash form
		/// to this managed type. Although it is declared last, C# runs static field initializers
		/// before any member can read the field.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/quavono/renroviklibrary/model/util/SSLCPrefUtils", typeof (SSLCPrefUtils));
	}
}
#pragma warning restore 1591
