/*
 * Lets managed code and Java code call each other across JNI for a verify-OTP-and-login listener
 * and an encryption helper class. ISSLCVerifyOtpAndLoginListenerInvoker wraps a Java object that
 * implements the listener, so managed callers can invoke it.
 * ISSLCVerifyOtpAndLoginListenerImplementor is a Java-visible object that turns incoming listener
 * calls into managed EventHandler invocations carrying the two EventArgs types.
 * SSLCEncryptionHandler exposes the Java class's singleton and forwards its encrypt and decrypt
 * calls. Each n_ method is the reverse path: Java calls it, and it finds the managed peer,
 * converts the arguments and dispatches to the managed member.
 */
using System;
using Android;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;
using Java.Lang;
using Object = Java.Lang.Object;
using String = System.String;

namespace Com.Quavono.Renroviklibrary.Viewmodel.Listener
{
    /// <summary>
    /// Managed proxy over a Java object that already implements the listener; calls are dispatched
    /// on that object's own class through class_ref.
    /// </summary>
    [Android.Runtime.Register("com/quavono/renroviklibrary/viewmodel/listener/SSLCVerifyOtpAndLoginListener", DoNotGenerateAcw = true)]
    internal class ISSLCVerifyOtpAndLoginListenerInvoker : Java.Lang.Object, Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCVerifyOtpAndLoginListener
    {
        
        /// <summary>
        /// Handle of the listener interface's Java class, resolved through _members; Validate tests
        /// incoming handles against it.
        /// </summary>
        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Global reference to the runtime class of the wrapped object, taken in the constructor
        /// and released in Dispose; method IDs are looked up on it, so it must stay valid while the
        /// instance is used.
        /// </summary>
        IntPtr class_ref;

                public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// Returns the wrapped object's concrete class, whereas the encryption wrapper below
        /// returns its declared class.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Returns the managed peer for a JNI handle; transfer says whether the caller's reference
        /// is handed over to the returned object.
        /// </summary>
        public static Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCVerifyOtpAndLoginListener GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCVerifyOtpAndLoginListener> (handle, transfer);
        }

        /// <summary>
        /// Runs before the base constructor, so a handle whose object does not implement the Java
        /// interface throws InvalidCastException naming both classes before any wrapper is built.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.quavono.renroviklibrary.viewmodel.listener.SSLCVerifyOtpAndLoginListener"));
            return handle;
        }

        /// <summary>
        /// Deletes the class global reference and zeroes the field, so a second Dispose skips the
        /// delete; the base dispose then handles the object reference itself.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public ISSLCVerifyOtpAndLoginListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass yields a local reference, which is promoted to a global one for later
            // lookups and freed at once so it does not linger in the local reference table.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        static Delegate cb_verifyOtpAndLoginFail_Ljava_lang_String_;
        /// <summary>
        /// Builds the marshalling delegate for the Java-to-managed fail callback on first call and
        /// reuses it afterwards; the static field is shared by all instances.
        /// </summary>
        static Delegate GetVerifyOtpAndLoginFail_Ljava_lang_String_Handler ()
        {
            if (cb_verifyOtpAndLoginFail_Ljava_lang_String_ == null)
                cb_verifyOtpAndLoginFail_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_VerifyOtpAndLoginFail_Ljava_lang_String_);
            return cb_verifyOtpAndLoginFail_Ljava_lang_String_;
        }

        /// <summary>
        /// Entry point when Java calls verifyOtpAndLoginFail on a managed implementation: it finds
        /// the managed peer for the Java this, copies the Java string into a managed one without
        /// taking ownership of either reference, and calls the interface method.
        /// </summary>
        static void n_VerifyOtpAndLoginFail_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCVerifyOtpAndLoginListener __this = global::Java.Lang.Object.GetObject<Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCVerifyOtpAndLoginListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.VerifyOtpAndLoginFail (p0);
        }

        /// <summary>
        /// Per-instance cache for the JNI method ID; zero means not yet looked up, and the lookup
        /// uses class_ref, so it resolves against the wrapped object's own class.
        /// </summary>
        IntPtr id_verifyOtpAndLoginFail_Ljava_lang_String_;
        public unsafe void VerifyOtpAndLoginFail (string p0)
        {
            if (id_verifyOtpAndLoginFail_Ljava_lang_String_ == IntPtr.Zero)
                id_verifyOtpAndLoginFail_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "verifyOtpAndLoginFail", "(Ljava/lang/String;)V");
            // The managed string becomes a new Java local reference, passed as the single JValue
            // argument and deleted once the call returns.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (native_p0);
            JNIEnv.CallVoidMethod (Handle, id_verifyOtpAndLoginFail_Ljava_lang_String_, __args);
            JNIEnv.DeleteLocalRef (native_p0);
        }

        static Delegate cb_verifyOtpAndLoginSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCVerifyOtpAndLoginModel_;
        static Delegate GetVerifyOtpAndLoginSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCVerifyOtpAndLoginModel_Handler ()
        {
            if (cb_verifyOtpAndLoginSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCVerifyOtpAndLoginModel_ == null)
                cb_verifyOtpAndLoginSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCVerifyOtpAndLoginModel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_VerifyOtpAndLoginSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCVerifyOtpAndLoginModel_);
            return cb_verifyOtpAndLoginSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCVerifyOtpAndLoginModel_;
        }

        static void n_VerifyOtpAndLoginSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCVerifyOtpAndLoginModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCVerifyOtpAndLoginListener __this = global::Java.Lang.Object.GetObject<Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCVerifyOtpAndLoginListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The model argument is wrapped as a managed peer without taking ownership, because
            // the reference belongs to the calling Java frame.
            Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel p0 = global::Java.Lang.Object.GetObject<Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.VerifyOtpAndLoginSuccess (p0);
        }

        IntPtr id_verifyOtpAndLoginSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCVerifyOtpAndLoginModel_;
        public unsafe void VerifyOtpAndLoginSuccess (Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel p0)
        {
            if (id_verifyOtpAndLoginSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCVerifyOtpAndLoginModel_ == IntPtr.Zero)
                id_verifyOtpAndLoginSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCVerifyOtpAndLoginModel_ = JNIEnv.GetMethodID (class_ref, "verifyOtpAndLoginSuccess", "(Lcom/quavono/renroviklibrary/model/response/SSLCVerifyOtpAndLoginModel;)V");
            JValue* __args = stackalloc JValue [1];
            // A null model is sent as a zero handle, which Java sees as null; otherwise the
            // existing peer handle is passed, so no local reference is created here and none needs
            // freeing.
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            JNIEnv.CallVoidMethod  (Handle, id_verifyOtpAndLoginSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCVerifyOtpAndLoginModel_, __args);
        }

        /// <summary>
        /// Binds this proxy type to the Java interface name; java_class_ref, ThresholdType and
        /// JniPeerMembers all read from this object.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavono/renroviklibrary/viewmodel/listener/SSLCVerifyOtpAndLoginListener", typeof (ISSLCVerifyOtpAndLoginListenerInvoker));
    }

    /// <summary>
    /// Carries the string from a fail callback to handlers subscribed through the implementor
    /// below; P0 is read-only after construction.
    /// </summary>
    public class VerifyOtpAndLoginFailEventArgs : global::System.EventArgs
    {
        string p0;

        public VerifyOtpAndLoginFailEventArgs(string p0)
        {
            this.p0 = p0;
        }

        public string P0 {
            get { return p0; }
        }
    }

    /// <summary>
    /// Carries the model from a success callback; it may be null, since the callback argument is
    /// forwarded unchanged.
    /// </summary>
    public class VerifyOtpAndLoginSuccessEventArgs : global::System.EventArgs
    {
        global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel p0;

        public VerifyOtpAndLoginSuccessEventArgs(global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel p0)
        {
            this.p0 = p0;
        }

        public global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel P0 {
            get { return p0; }
        }
    }

    /// <summary>
    /// Java-visible listener whose callbacks raise the two handler fields below; each handler
    /// receives the sender given at construction, not this object.
    /// </summary>
    [global::Android.Runtime.Register ("mono/com/quavono/renroviklibrary/viewmodel/listener/SSLCVerifyOtpAndLoginListenerImplementor")]
    internal sealed class ISSLCVerifyOtpAndLoginListenerImplementor : global::Java.Lang.Object, global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCVerifyOtpAndLoginListener
    {

        /// <summary>
        /// Passed to handlers as their sender argument; set once in the constructor.
        /// </summary>
        object sender;
        
        /// <summary>
        /// Creates the Java object through its no-argument constructor in two steps:
        /// StartCreateInstance allocates it and returns a local reference that base takes over,
        /// then FinishCreateInstance runs the constructor on the resulting Handle.
        /// </summary>
        public ISSLCVerifyOtpAndLoginListenerImplementor (object sender)
            : base (
                global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/quavono/renroviklibrary/viewmodel/listener/SSLCVerifyOtpAndLoginListenerImplementor", "()V"),
                JniHandleOwnership.TransferLocalRef)
        {
            global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
            this.sender = sender;
        }

        public global::System.EventHandler<global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.VerifyOtpAndLoginFailEventArgs> VerifyOtpAndLoginFailHandler;
        public void VerifyOtpAndLoginFail (string p0)
        {
            // Copies the delegate into a local before the null check, so a handler removed between
            // the check and the call cannot cause a null invocation; with no handler set the
            // callback does nothing.
            global::System.EventHandler<global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.VerifyOtpAndLoginFailEventArgs> handler = this.VerifyOtpAndLoginFailHandler;
            if (handler != null)
                handler (this.sender, new global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.VerifyOtpAndLoginFailEventArgs (p0));
        }

        public global::System.EventHandler<global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.VerifyOtpAndLoginSuccessEventArgs> VerifyOtpAndLoginSuccessHandler;
        public void VerifyOtpAndLoginSuccess (global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel p0)
        {
            // Same copy-then-check pattern as the fail callback, wrapping the model unchanged in
            // VerifyOtpAndLoginSuccessEventArgs.
            global::System.EventHandler<global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.VerifyOtpAndLoginSuccessEventArgs> handler = this.VerifyOtpAndLoginSuccessHandler;
            if (handler != null)
                handler (this.sender, new global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.VerifyOtpAndLoginSuccessEventArgs (p0));
        }

        /// <summary>
        /// True only when both handler fields are null; with either one set it returns false.
        /// </summary>
        internal static bool __IsEmpty (global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCVerifyOtpAndLoginListenerImplementor value)
        {
            return value.VerifyOtpAndLoginFailHandler == null && value.VerifyOtpAndLoginSuccessHandler == null;
        }

    }
}

namespace Com.Quavono.Renroviklibrary.Viewmodel.Encryption
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.quavono.renroviklibrary.viewmodel.encryption']/class[@name='SSLCEncryptionHandler']"
    [global::Android.Runtime.Register ("com/quavono/renroviklibrary/viewmodel/encryption/SSLCEncryptionHandler", DoNotGenerateAcw=true)]
    public class SSLCEncryptionHandler : global::Java.Lang.Object
    {

        
        /// <summary>
        /// Calls the Java static getInstance on every read instead of caching; the returned local
        /// reference is handed to the managed peer through TransferLocalRef.
        /// </summary>
        public static unsafe global::Com.Quavono.Renroviklibrary.Viewmodel.Encryption.SSLCEncryptionHandler Instance {
            [global::Android.Runtime.Register ("getInstance", "()Lcom/quavono/renroviklibrary/viewmodel/encryption/SSLCEncryptionHandler;", "")]
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Viewmodel.Encryption.SSLCEncryptionHandler> (_members.StaticMethods.InvokeObjectMethod ("getInstance.()Lcom/quavono/renroviklibrary/viewmodel/encryption/SSLCEncryptionHandler;", null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Handle of the bound Java class, shared by every instance since it comes from the static
        /// _members.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// Returns the declared class from _members, not the runtime class of the instance.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java object handle; transfer decides whether this wrapper takes
        /// ownership of that reference.
        /// </summary>
        protected SSLCEncryptionHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static Delegate cb_decryptData_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Supplies the cached delegate Java uses to reach a managed DecryptData; its name matches
        /// the handler name in the Register attribute on DecryptData.
        /// </summary>
        static Delegate GetDecryptData_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_decryptData_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_decryptData_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_DecryptData_Ljava_lang_String_Ljava_lang_String_);
            return cb_decryptData_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Reverse path for decryptData: both Java strings are copied without taking ownership, the
        /// managed DecryptData runs, possibly as an override, and its result goes back to Java as a
        /// new Java string.
        /// </summary>
        static IntPtr n_DecryptData_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_secretKey, IntPtr native_data)
        {
            global::Com.Quavono.Renroviklibrary.Viewmodel.Encryption.SSLCEncryptionHandler __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Viewmodel.Encryption.SSLCEncryptionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string secretKey = JNIEnv.GetString (native_secretKey, JniHandleOwnership.DoNotTransfer);
            string data = JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
            string __ret = __this.DecryptData (secretKey, data);
            return JNIEnv.NewString (__ret);
        }
#pragma warning restore 0169

        static Delegate cb_encryptData_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Same lazy caching as the decrypt handler, for encryptData.
        /// </summary>
        static Delegate GetEncryptData_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_encryptData_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_encryptData_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_EncryptData_Ljava_lang_String_Ljava_lang_String_);
            return cb_encryptData_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Mirrors the decrypt entry point, calling the managed EncryptData and returning its
        /// result as a new Java string.
        /// </summary>
        static IntPtr n_EncryptData_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_secretKey, IntPtr native_data)
        {
            global::Com.Quavono.Renroviklibrary.Viewmodel.Encryption.SSLCEncryptionHandler __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Viewmodel.Encryption.SSLCEncryptionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string secretKey = JNIEnv.GetString (native_secretKey, JniHandleOwnership.DoNotTransfer);
            string data = JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
            string __ret = __this.EncryptData (secretKey, data);
            return JNIEnv.NewString (__ret);
        }
#pragma warning restore 0169

        /// <summary>
        /// Lookup table for the Java class's static and instance members; Instance, DecryptData,
        /// EncryptData and the class properties all go through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavono/renroviklibrary/viewmodel/encryption/SSLCEncryptionHandler", typeof (SSLCEncryptionHandler));

        // Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.viewmodel.encryption']/class[@name='SSLCEncryptionHandler']/method[@name='decryptData' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("decryptData", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetDecryptData_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe string DecryptData (string secretKey, string data)
        {
            // Both arguments become Java local references before the try block; the finally block
            // deletes them whether the call returns or throws.
            IntPtr native_secretKey = JNIEnv.NewString (secretKey);
            IntPtr native_data = JNIEnv.NewString (data);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_secretKey);
                __args [1] = new JniArgumentValue (native_data);
                // Virtual invocation, so a Java subclass override of decryptData runs; the key
                // string names the method by name and JNI signature.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("decryptData.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", this, __args);
                // The returned local reference is handed to GetString, which releases it after
                // copying the characters into a managed string.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_secretKey);
                JNIEnv.DeleteLocalRef (native_data);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.viewmodel.encryption']/class[@name='SSLCEncryptionHandler']/method[@name='encryptData' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("encryptData", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetEncryptData_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe string EncryptData (string secretKey, string data)
        {
            // Same argument lifetime as DecryptData: created here and freed in the finally block.
            IntPtr native_secretKey = JNIEnv.NewString (secretKey);
            IntPtr native_data = JNIEnv.NewString (data);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_secretKey);
                __args [1] = new JniArgumentValue (native_data);
                // Calls encryptData through the same virtual lookup; the result's local reference
                // is consumed by GetString.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("encryptData.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", this, __args);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_secretKey);
                JNIEnv.DeleteLocalRef (native_data);
            }
        }

    }

}
