/*
 * Exposes a Java preference-store class to managed code through JNI. Each public or protected
 * member packs its arguments into JniArgumentValue slots and calls the same-named Java method by
 * its JNI signature through the shared _members table, then wraps or copies what comes back. The
 * reverse direction is handled by the static handler/n_ pairs: when a managed subclass overrides a
 * virtual member, Java reaches that override through a cached delegate that turns raw JNI pointers
 * back into managed values. Instances come from the public constructor, which creates the Java
 * object, from the static GetInstance, or from the runtime wrapping an existing Java object
 * through the protected handle constructor. Every Java string made for an outgoing argument is
 * deleted in a finally block, and each managed object argument is kept alive with GC.KeepAlive
 * until its call returns.
 */
using System;
using Android.Content;
using Android.Runtime;
using Java.Interop;
using Javax.Crypto;
using Javax.Crypto.Spec;

namespace Com.Quavono.Renroviklibrary.Model.Util
{
    [Register("com/quavono/renroviklibrary/model/util/SSLCMySharedPreferences", DoNotGenerateAcw = true)]
    public class SSLCMySharedPreferences : Java.Lang.Object
    {
        /// <summary>
        /// Binds this managed type to its Java class by name. Every instance and static invocation
        /// below resolves its Java method through this table, and class_ref, ThresholdClass and
        /// ThresholdType all read from it, so the class string must match the Register attribute
        /// above.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/quavono/renroviklibrary/model/util/SSLCMySharedPreferences", typeof(SSLCMySharedPreferences));

        /// <summary>
        /// These are cached marshaling delegates, one per overridable Java method. Each starts
        /// null, is filled the first time its matching Get...Handler method is asked for it, and is
        /// then returned unchanged on later requests.
        /// </summary>
        private static Delegate cb_getIv;
        private static Delegate cb_clear;
        private static Delegate cb_commit;
        private static Delegate cb_containsKey_Ljava_lang_String_;
        private static Delegate cb_createKeyBytes_Ljava_lang_String_;
        private static Delegate cb_decrypt_Ljava_lang_String_;
        private static Delegate cb_encrypt_Ljava_lang_String_Ljavax_crypto_Cipher_;
        private static Delegate cb_getBoolean_Ljava_lang_String_Z;
        private static Delegate cb_getInt_Ljava_lang_String_I;
        private static Delegate cb_getLong_Ljava_lang_String_J;
        private static Delegate cb_getSecretKey_Ljava_lang_String_;
        private static Delegate cb_getString_Ljava_lang_String_Ljava_lang_String_;
        private static Delegate cb_initCiphers_Ljava_lang_String_;
        private static Delegate cb_putBoolean_Ljava_lang_String_Ljava_lang_Boolean_;
        private static Delegate cb_putInt_Ljava_lang_String_I;
        private static Delegate cb_putLong_Ljava_lang_String_J;
        private static Delegate cb_putString_Ljava_lang_String_Ljava_lang_String_;
        private static Delegate cb_removeValue_Ljava_lang_String_;

        /// <summary>
        /// JNI handle of the Java class, taken from the peer type that _members resolves.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Reported to the Java.Lang.Object base as this binding's own Java class. ThresholdType
        /// below is its managed counterpart.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists instead of creating one. The transfer value
        /// tells the base whether this wrapper takes over the incoming JNI reference. The runtime
        /// uses this path when GetObject has to build a wrapper, for example for the result of
        /// GetInstance.
        /// </summary>
        protected SSLCMySharedPreferences(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java instance through the four-argument constructor and attaches this
        /// wrapper to it. A null context is passed to Java as a null reference.
        /// </summary>
        [Register(".ctor", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Z)V", "")]
        public unsafe SSLCMySharedPreferences(Context context, string preferenceName, string secureKey, bool encryptKeys)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Z)V";

            // A handle that is already non-zero means a Java object is being bound to this managed
            // instance. Creating a second Java object would orphan the first, so construction
            // stops here.
            if (Handle != IntPtr.Zero)
                return;

            // Java string copies of the two managed strings. They are local references owned by
            // this call and are deleted in the finally block once construction is over.
            IntPtr nativePreferenceName = JNIEnv.NewString(preferenceName);
            IntPtr nativeSecureKey = JNIEnv.NewString(secureKey);
            try
            {
                // The slot order must match the JNI signature exactly: Context, String, String,
                // then boolean. Swapping the two strings would compile but pass the values to the
                // wrong Java parameters.
                JniArgumentValue* args = stackalloc JniArgumentValue[4];
                args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                args[1] = new JniArgumentValue(nativePreferenceName);
                args[2] = new JniArgumentValue(nativeSecureKey);
                args[3] = new JniArgumentValue(encryptKeys);
                // The three steps must stay in this order. The handle from StartCreateInstance has
                // to be adopted by SetHandle before FinishCreateInstance completes construction on
                // this instance.
                JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                // The temporary strings are released whether or not construction throws. KeepAlive
                // keeps context reachable, so its handle stays valid for the whole Java call.
                JNIEnv.DeleteLocalRef(nativePreferenceName);
                JNIEnv.DeleteLocalRef(nativeSecureKey);
                GC.KeepAlive(context);
            }
        }

        /// <summary>
        /// Named in the Register attribute on Iv, so the runtime calls it when it registers a
        /// managed override of getIv. It builds the delegate on first use and afterwards returns
        /// the one stored in cb_getIv.
        /// </summary>
        private static Delegate GetGetIvHandler()
        {
            if (cb_getIv == null)
                cb_getIv = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetIv));
            return cb_getIv;
        }

        /// <summary>
        /// Java-to-managed entry point. It looks up the managed wrapper for native__this without
        /// taking ownership of the caller's reference, then reads the virtual Iv so that an
        /// override runs. The result goes back as a new local reference that the Java caller owns.
        /// </summary>
        private static IntPtr n_GetIv(IntPtr jnienv, IntPtr native__this)
        {
            SSLCMySharedPreferences self = GetObject<SSLCMySharedPreferences>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.Iv);
        }

        /// <summary>
        /// Returns the Java object's getIv result wrapped as an IvParameterSpec. TransferLocalRef
        /// hands the returned local reference to the wrapper so that it is released instead of
        /// leaked.
        /// </summary>
        protected virtual unsafe IvParameterSpec Iv
        {
            [Register("getIv", "()Ljavax/crypto/spec/IvParameterSpec;", "GetGetIvHandler")]
            get
            {
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getIv.()Ljavax/crypto/spec/IvParameterSpec;", this, null);
                return GetObject<IvParameterSpec>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Uses the same lazy create-once pattern as GetGetIvHandler, here for clear.
        /// </summary>
        private static Delegate GetClearHandler()
        {
            if (cb_clear == null)
                cb_clear = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_Clear));
            return cb_clear;
        }

        /// <summary>
        /// Forwards Java's clear call to the virtual managed Clear, so an override in a subclass
        /// takes effect.
        /// </summary>
        private static void n_Clear(IntPtr jnienv, IntPtr native__this)
        {
            GetObject<SSLCMySharedPreferences>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Clear();
        }

        /// <summary>
        /// Calls Java clear()V. The argument pointer is null because the method takes no
        /// parameters.
        /// </summary>
        [Register("clear", "()V", "GetClearHandler")]
        public virtual unsafe void Clear()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("clear.()V", this, null);
        }

        /// <summary>
        /// Uses the same lazy create-once pattern, here for commit.
        /// </summary>
        private static Delegate GetCommitHandler()
        {
            if (cb_commit == null)
                cb_commit = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_Commit));
            return cb_commit;
        }

        /// <summary>
        /// Forwards Java's commit call to the virtual managed Commit.
        /// </summary>
        private static void n_Commit(IntPtr jnienv, IntPtr native__this)
        {
            GetObject<SSLCMySharedPreferences>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Commit();
        }

        /// <summary>
        /// Calls Java commit()V with no arguments. The write work happens on the Java side.
        /// </summary>
        [Register("commit", "()V", "GetCommitHandler")]
        public virtual unsafe void Commit()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("commit.()V", this, null);
        }

        /// <summary>
        /// Builds and caches the containsKey delegate on its first request.
        /// </summary>
        private static Delegate GetContainsKey_Ljava_lang_String_Handler()
        {
            if (cb_containsKey_Ljava_lang_String_ == null)
                cb_containsKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, bool>(n_ContainsKey_Ljava_lang_String_));
            return cb_containsKey_Ljava_lang_String_;
        }

        /// <summary>
        /// The key arrives as a Java string that the caller still owns, so it is read with
        /// DoNotTransfer. The bool result is returned directly as a jboolean.
        /// </summary>
        private static bool n_ContainsKey_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_key)
        {
            SSLCMySharedPreferences self = GetObject<SSLCMySharedPreferences>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string key = JNIEnv.GetString(native_key, JniHandleOwnership.DoNotTransfer);
            return self.ContainsKey(key);
        }

        /// <summary>
        /// Returns the Java containsKey result for key. The temporary Java copy of key is deleted
        /// after the call, even if the call throws.
        /// </summary>
        [Register("containsKey", "(Ljava/lang/String;)Z", "GetContainsKey_Ljava_lang_String_Handler")]
        public virtual unsafe bool ContainsKey(string key)
        {
            IntPtr nativeKey = JNIEnv.NewString(key);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeKey);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("containsKey.(Ljava/lang/String;)Z", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeKey);
            }
        }

        /// <summary>
        /// Builds and caches the createKeyBytes delegate on its first request.
        /// </summary>
        private static Delegate GetCreateKeyBytes_Ljava_lang_String_Handler()
        {
            if (cb_createKeyBytes_Ljava_lang_String_ == null)
                cb_createKeyBytes_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_CreateKeyBytes_Ljava_lang_String_));
            return cb_createKeyBytes_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the managed byte[] returned by CreateKeyBytes into a new Java byte array,
        /// because Java expects a [B reference and not a managed array.
        /// </summary>
        private static IntPtr n_CreateKeyBytes_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_key)
        {
            SSLCMySharedPreferences self = GetObject<SSLCMySharedPreferences>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string key = JNIEnv.GetString(native_key, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray(self.CreateKeyBytes(key));
        }

        //Creates a key bytes from the given key
        [Register("createKeyBytes", "(Ljava/lang/String;)[B", "GetCreateKeyBytes_Ljava_lang_String_Handler")]
        protected virtual unsafe byte[] CreateKeyBytes(string key)
        {
            // The key travels as a temporary Java string. The Java byte[] that comes back is
            // copied into a new managed array by GetArray, and TransferLocalRef releases the Java
            // reference afterward.
            IntPtr nativeKey = JNIEnv.NewString(key);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeKey);
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("createKeyBytes.(Ljava/lang/String;)[B", this, args);
                return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeKey);
            }
        }

        /// <summary>
        /// Builds and caches the decrypt delegate on its first request.
        /// </summary>
        private static Delegate GetDecrypt_Ljava_lang_String_Handler()
        {
            if (cb_decrypt_Ljava_lang_String_ == null)
                cb_decrypt_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_Decrypt_Ljava_lang_String_));
            return cb_decrypt_Ljava_lang_String_;
        }

        /// <summary>
        /// Reads the Java argument without taking ownership, runs the virtual Decrypt, and returns
        /// its result as a new Java string.
        /// </summary>
        private static IntPtr n_Decrypt_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_securedEncodedValue)
        {
            SSLCMySharedPreferences self = GetObject<SSLCMySharedPreferences>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string securedEncodedValue = JNIEnv.GetString(native_securedEncodedValue, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(self.Decrypt(securedEncodedValue));
        }

        //Decrypts the given value with the given key.
        [Register("decrypt", "(Ljava/lang/String;)Ljava/lang/String;", "GetDecrypt_Ljava_lang_String_Handler")]
        protected virtual unsafe string Decrypt(string securedEncodedValue)
        {
            // The managed string is copied to Java for the call. The Java result is turned back
            // into a managed string and its local reference released through TransferLocalRef.
            IntPtr nativeValue = JNIEnv.NewString(securedEncodedValue);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeValue);
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("decrypt.(Ljava/lang/String;)Ljava/lang/String;", this, args);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeValue);
            }
        }

        /// <summary>
        /// Builds and caches the encrypt delegate on its first request. Its Func takes two argument
        /// pointers, matching the two Java parameters.
        /// </summary>
        private static Delegate GetEncrypt_Ljava_lang_String_Ljavax_crypto_Cipher_Handler()
        {
            if (cb_encrypt_Ljava_lang_String_Ljavax_crypto_Cipher_ == null)
                cb_encrypt_Ljava_lang_String_Ljavax_crypto_Cipher_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>(n_Encrypt_Ljava_lang_String_Ljavax_crypto_Cipher_));
            return cb_encrypt_Ljava_lang_String_Ljavax_crypto_Cipher_;
        }

        /// <summary>
        /// The writer arrives as a raw Cipher reference and is wrapped without taking ownership,
        /// because the Java caller still owns it.
        /// </summary>
        private static IntPtr n_Encrypt_Ljava_lang_String_Ljavax_crypto_Cipher_(IntPtr jnienv, IntPtr native__this, IntPtr native_value, IntPtr native_writer)
        {
            SSLCMySharedPreferences self = GetObject<SSLCMySharedPreferences>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string value = JNIEnv.GetString(native_value, JniHandleOwnership.DoNotTransfer);
            Cipher writer = GetObject<Cipher>(native_writer, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(self.Encrypt(value, writer));
        }

        //Encrypts the given value with the given writer.
        [Register("encrypt", "(Ljava/lang/String;Ljavax/crypto/Cipher;)Ljava/lang/String;", "GetEncrypt_Ljava_lang_String_Ljavax_crypto_Cipher_Handler")]
        protected virtual unsafe string Encrypt(string value, Cipher writer)
        {
            // Only value needs a temporary Java string; writer already has a Java handle. A null
            // writer reaches Java as a null reference.
            IntPtr nativeValue = JNIEnv.NewString(value);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeValue);
                args[1] = new JniArgumentValue(writer == null ? IntPtr.Zero : writer.Handle);
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("encrypt.(Ljava/lang/String;Ljavax/crypto/Cipher;)Ljava/lang/String;", this, args);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // KeepAlive keeps the managed Cipher reachable until Java returns, so its handle
                // cannot be collected in the middle of the call.
                JNIEnv.DeleteLocalRef(nativeValue);
                GC.KeepAlive(writer);
            }
        }

        /// <summary>
        /// Builds and caches the getBoolean delegate on its first request.
        /// </summary>
        private static Delegate GetGetBoolean_Ljava_lang_String_ZHandler()
        {
            if (cb_getBoolean_Ljava_lang_String_Z == null)
                cb_getBoolean_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, bool, bool>(n_GetBoolean_Ljava_lang_String_Z));
            return cb_getBoolean_Ljava_lang_String_Z;
        }

        /// <summary>
        /// The second parameter is a primitive jboolean, so it passes through without conversion.
        /// Only the key needs turning into a managed string.
        /// </summary>
        private static bool n_GetBoolean_Ljava_lang_String_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_key, bool value)
        {
            SSLCMySharedPreferences self = GetObject<SSLCMySharedPreferences>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string key = JNIEnv.GetString(native_key, JniHandleOwnership.DoNotTransfer);
            return self.GetBoolean(key, value);
        }

        /// <summary>
        /// Sends key and value to Java getBoolean in signature order and returns Java's answer
        /// unchanged.
        /// </summary>
        [Register("getBoolean", "(Ljava/lang/String;Z)Z", "GetGetBoolean_Ljava_lang_String_ZHandler")]
        public virtual unsafe bool GetBoolean(string key, bool value)
        {
            IntPtr nativeKey = JNIEnv.NewString(key);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeKey);
                args[1] = new JniArgumentValue(value);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("getBoolean.(Ljava/lang/String;Z)Z", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeKey);
            }
        }

        /// <summary>
        /// Static call to Java getInstance. The connector in Register is empty because a static
        /// method cannot be overridden, so no handler or cached delegate exists for it.
        /// </summary>
        [Register("getInstance", "(Landroid/content/Context;Ljava/lang/String;)Lcom/quavono/renroviklibrary/model/util/SSLCMySharedPreferences;", "")]
        public static unsafe SSLCMySharedPreferences GetInstance(Context contxt, string prefName)
        {
            IntPtr nativePrefName = JNIEnv.NewString(prefName);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(contxt == null ? IntPtr.Zero : contxt.Handle);
                args[1] = new JniArgumentValue(nativePrefName);
                // The result is wrapped through GetObject. A null Java result becomes a null
                // managed reference, and a Java object that is already wrapped yields its existing
                // wrapper.
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("getInstance.(Landroid/content/Context;Ljava/lang/String;)Lcom/quavono/renroviklibrary/model/util/SSLCMySharedPreferences;", args);
                return GetObject<SSLCMySharedPreferences>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Releases the temporary name string. KeepAlive keeps contxt reachable until the
                // static call has returned.
                JNIEnv.DeleteLocalRef(nativePrefName);
                GC.KeepAlive(contxt);
            }
        }

        /// <summary>
        /// Builds and caches the getInt delegate on its first request.
        /// </summary>
        private static Delegate GetGetInt_Ljava_lang_String_IHandler()
        {
            if (cb_getInt_Ljava_lang_String_I == null)
                cb_getInt_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, int, int>(n_GetInt_Ljava_lang_String_I));
            return cb_getInt_Ljava_lang_String_I;
        }

        /// <summary>
        /// The int argument is a plain jint and reaches the managed override unchanged.
        /// </summary>
        private static int n_GetInt_Ljava_lang_String_I(IntPtr jnienv, IntPtr native__this, IntPtr native_key, int value)
        {
            SSLCMySharedPreferences self = GetObject<SSLCMySharedPreferences>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string key = JNIEnv.GetString(native_key, JniHandleOwnership.DoNotTransfer);
            return self.GetInt(key, value);
        }

        /// <summary>
        /// Calls Java getInt(String, int) and returns its jint as a managed int.
        /// </summary>
        [Register("getInt", "(Ljava/lang/String;I)I", "GetGetInt_Ljava_lang_String_IHandler")]
        public virtual unsafe int GetInt(string key, int value)
        {
            IntPtr nativeKey = JNIEnv.NewString(key);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeKey);
                args[1] = new JniArgumentValue(value);
                return _members.InstanceMethods.InvokeVirtualInt32Method("getInt.(Ljava/lang/String;I)I", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeKey);
            }
        }

        /// <summary>
        /// Builds and caches the getLong delegate on its first request.
        /// </summary>
        private static Delegate GetGetLong_Ljava_lang_String_JHandler()
        {
            if (cb_getLong_Ljava_lang_String_J == null)
                cb_getLong_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, long, long>(n_GetLong_Ljava_lang_String_J));
            return cb_getLong_Ljava_lang_String_J;
        }

        /// <summary>
        /// The long argument is a plain jlong and reaches the managed override unchanged.
        /// </summary>
        private static long n_GetLong_Ljava_lang_String_J(IntPtr jnienv, IntPtr native__this, IntPtr native_key, long value)
        {
            SSLCMySharedPreferences self = GetObject<SSLCMySharedPreferences>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string key = JNIEnv.GetString(native_key, JniHandleOwnership.DoNotTransfer);
            return self.GetLong(key, value);
        }

        /// <summary>
        /// Calls Java getLong(String, long). The J in the signature is JNI's code for a 64-bit
        /// long.
        /// </summary>
        [Register("getLong", "(Ljava/lang/String;J)J", "GetGetLong_Ljava_lang_String_JHandler")]
        public virtual unsafe long GetLong(string key, long value)
        {
            IntPtr nativeKey = JNIEnv.NewString(key);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeKey);
                args[1] = new JniArgumentValue(value);
                return _members.InstanceMethods.InvokeVirtualInt64Method("getLong.(Ljava/lang/String;J)J", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeKey);
            }
        }

        /// <summary>
        /// Builds and caches the getSecretKey delegate on its first request.
        /// </summary>
        private static Delegate GetGetSecretKey_Ljava_lang_String_Handler()
        {
            if (cb_getSecretKey_Ljava_lang_String_ == null)
                cb_getSecretKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_GetSecretKey_Ljava_lang_String_));
            return cb_getSecretKey_Ljava_lang_String_;
        }

        /// <summary>
        /// Hands the SecretKeySpec from the virtual GetSecretKey back to Java as a new local
        /// reference.
        /// </summary>
        private static IntPtr n_GetSecretKey_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_key)
        {
            SSLCMySharedPreferences self = GetObject<SSLCMySharedPreferences>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string key = JNIEnv.GetString(native_key, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.GetSecretKey(key));
        }

        //Creates a @SecretKeySpec given a certain key.
        [Register("getSecretKey", "(Ljava/lang/String;)Ljavax/crypto/spec/SecretKeySpec;", "GetGetSecretKey_Ljava_lang_String_Handler")]
        protected virtual unsafe SecretKeySpec GetSecretKey(string key)
        {
            // The key goes over as a temporary Java string. The returned SecretKeySpec reference
            // is adopted by its wrapper through TransferLocalRef.
            IntPtr nativeKey = JNIEnv.NewString(key);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeKey);
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getSecretKey.(Ljava/lang/String;)Ljavax/crypto/spec/SecretKeySpec;", this, args);
                return GetObject<SecretKeySpec>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeKey);
            }
        }

        /// <summary>
        /// Builds and caches the getString delegate on its first request.
        /// </summary>
        private static Delegate GetGetString_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_getString_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_getString_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>(n_GetString_Ljava_lang_String_Ljava_lang_String_));
            return cb_getString_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Both string arguments are read without taking ownership. The managed result is copied
        /// into a new Java string for the caller.
        /// </summary>
        private static IntPtr n_GetString_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_value)
        {
            SSLCMySharedPreferences self = GetObject<SSLCMySharedPreferences>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string key = JNIEnv.GetString(native_key, JniHandleOwnership.DoNotTransfer);
            string value = JNIEnv.GetString(native_value, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(self.GetString(key, value));
        }

        [Register("getString", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetGetString_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe string GetString(string key, string value)
        {
            // Both key and value become temporary Java strings, and both are deleted in the
            // finally block.
            IntPtr nativeKey = JNIEnv.NewString(key);
            IntPtr nativeValue = JNIEnv.NewString(value);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeKey);
                args[1] = new JniArgumentValue(nativeValue);
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getString.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", this, args);
                // Converts the Java result to a managed string and releases its local reference.
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeKey);
                JNIEnv.DeleteLocalRef(nativeValue);
            }
        }

        /// <summary>
        /// Builds and caches the initCiphers delegate on its first request.
        /// </summary>
        private static Delegate GetInitCiphers_Ljava_lang_String_Handler()
        {
            if (cb_initCiphers_Ljava_lang_String_ == null)
                cb_initCiphers_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_InitCiphers_Ljava_lang_String_));
            return cb_initCiphers_Ljava_lang_String_;
        }

        /// <summary>
        /// Forwards Java's initCiphers call to the virtual managed InitCiphers, so an override
        /// receives the key string.
        /// </summary>
        private static void n_InitCiphers_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_secureKey)
        {
            SSLCMySharedPreferences self = GetObject<SSLCMySharedPreferences>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string secureKey = JNIEnv.GetString(native_secureKey, JniHandleOwnership.DoNotTransfer);
            self.InitCiphers(secureKey);
        }

        //Initialize the ciphers with the given key.
        [Register("initCiphers", "(Ljava/lang/String;)V", "GetInitCiphers_Ljava_lang_String_Handler")]
        protected virtual unsafe void InitCiphers(string secureKey)
        {
            // Passes secureKey to Java initCiphers as a temporary Java string and returns nothing.
            IntPtr nativeSecureKey = JNIEnv.NewString(secureKey);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeSecureKey);
                _members.InstanceMethods.InvokeVirtualVoidMethod("initCiphers.(Ljava/lang/String;)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeSecureKey);
            }
        }

        /// <summary>
        /// Builds and caches the putBoolean delegate on its first request.
        /// </summary>
        private static Delegate GetPutBoolean_Ljava_lang_String_Ljava_lang_Boolean_Handler()
        {
            if (cb_putBoolean_Ljava_lang_String_Ljava_lang_Boolean_ == null)
                cb_putBoolean_Ljava_lang_String_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_PutBoolean_Ljava_lang_String_Ljava_lang_Boolean_));
            return cb_putBoolean_Ljava_lang_String_Ljava_lang_Boolean_;
        }

        /// <summary>
        /// The value arrives as an object reference, not a jboolean, so it is wrapped as
        /// Java.Lang.Boolean without taking ownership.
        /// </summary>
        private static void n_PutBoolean_Ljava_lang_String_Ljava_lang_Boolean_(IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_value)
        {
            SSLCMySharedPreferences self = GetObject<SSLCMySharedPreferences>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string key = JNIEnv.GetString(native_key, JniHandleOwnership.DoNotTransfer);
            Java.Lang.Boolean value = GetObject<Java.Lang.Boolean>(native_value, JniHandleOwnership.DoNotTransfer);
            self.PutBoolean(key, value);
        }

        /// <summary>
        /// Takes a boxed Java.Lang.Boolean rather than bool to match the Ljava/lang/Boolean;
        /// parameter, so null can be passed and reaches Java as a null reference.
        /// </summary>
        [Register("putBoolean", "(Ljava/lang/String;Ljava/lang/Boolean;)V", "GetPutBoolean_Ljava_lang_String_Ljava_lang_Boolean_Handler")]
        public virtual unsafe void PutBoolean(string key, Java.Lang.Boolean value)
        {
            IntPtr nativeKey = JNIEnv.NewString(key);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeKey);
                args[1] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("putBoolean.(Ljava/lang/String;Ljava/lang/Boolean;)V", this, args);
            }
            finally
            {
                // KeepAlive keeps the boxed value reachable until Java returns, since only its
                // handle was passed.
                JNIEnv.DeleteLocalRef(nativeKey);
                GC.KeepAlive(value);
            }
        }

        /// <summary>
        /// Builds and caches the putInt delegate on its first request.
        /// </summary>
        private static Delegate GetPutInt_Ljava_lang_String_IHandler()
        {
            if (cb_putInt_Ljava_lang_String_I == null)
                cb_putInt_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, int>(n_PutInt_Ljava_lang_String_I));
            return cb_putInt_Ljava_lang_String_I;
        }

        /// <summary>
        /// Forwards Java's putInt call with its primitive int to the virtual managed PutInt.
        /// </summary>
        private static void n_PutInt_Ljava_lang_String_I(IntPtr jnienv, IntPtr native__this, IntPtr native_key, int value)
        {
            SSLCMySharedPreferences self = GetObject<SSLCMySharedPreferences>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string key = JNIEnv.GetString(native_key, JniHandleOwnership.DoNotTransfer);
            self.PutInt(key, value);
        }

        /// <summary>
        /// Calls Java putInt(String, int). Only the key needs a temporary Java string.
        /// </summary>
        [Register("putInt", "(Ljava/lang/String;I)V", "GetPutInt_Ljava_lang_String_IHandler")]
        public virtual unsafe void PutInt(string key, int value)
        {
            IntPtr nativeKey = JNIEnv.NewString(key);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeKey);
                args[1] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("putInt.(Ljava/lang/String;I)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeKey);
            }
        }

        /// <summary>
        /// Builds and caches the putLong delegate on its first request.
        /// </summary>
        private static Delegate GetPutLong_Ljava_lang_String_JHandler()
        {
            if (cb_putLong_Ljava_lang_String_J == null)
                cb_putLong_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, long>(n_PutLong_Ljava_lang_String_J));
            return cb_putLong_Ljava_lang_String_J;
        }

        /// <summary>
        /// Forwards Java's putLong call with its primitive long to the virtual managed PutLong.
        /// </summary>
        private static void n_PutLong_Ljava_lang_String_J(IntPtr jnienv, IntPtr native__this, IntPtr native_key, long value)
        {
            SSLCMySharedPreferences self = GetObject<SSLCMySharedPreferences>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string key = JNIEnv.GetString(native_key, JniHandleOwnership.DoNotTransfer);
            self.PutLong(key, value);
        }

        /// <summary>
        /// Calls Java putLong(String, long). Only the key needs a temporary Java string.
        /// </summary>
        [Register("putLong", "(Ljava/lang/String;J)V", "GetPutLong_Ljava_lang_String_JHandler")]
        public virtual unsafe void PutLong(string key, long value)
        {
            IntPtr nativeKey = JNIEnv.NewString(key);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeKey);
                args[1] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("putLong.(Ljava/lang/String;J)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeKey);
            }
        }

        /// <summary>
        /// Builds and caches the putString delegate on its first request.
        /// </summary>
        private static Delegate GetPutString_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_putString_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_putString_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_PutString_Ljava_lang_String_Ljava_lang_String_));
            return cb_putString_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Reads both Java strings without ownership and passes them to the virtual managed
        /// PutString.
        /// </summary>
        private static void n_PutString_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_value)
        {
            SSLCMySharedPreferences self = GetObject<SSLCMySharedPreferences>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string key = JNIEnv.GetString(native_key, JniHandleOwnership.DoNotTransfer);
            string value = JNIEnv.GetString(native_value, JniHandleOwnership.DoNotTransfer);
            self.PutString(key, value);
        }

        /// <summary>
        /// Copies key and value to Java strings, calls putString, and deletes both copies in the
        /// finally block.
        /// </summary>
        [Register("putString", "(Ljava/lang/String;Ljava/lang/String;)V", "GetPutString_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe void PutString(string key, string value)
        {
            IntPtr nativeKey = JNIEnv.NewString(key);
            IntPtr nativeValue = JNIEnv.NewString(value);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeKey);
                args[1] = new JniArgumentValue(nativeValue);
                _members.InstanceMethods.InvokeVirtualVoidMethod("putString.(Ljava/lang/String;Ljava/lang/String;)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeKey);
                JNIEnv.DeleteLocalRef(nativeValue);
            }
        }

        /// <summary>
        /// Builds and caches the removeValue delegate on its first request.
        /// </summary>
        private static Delegate GetRemoveValue_Ljava_lang_String_Handler()
        {
            if (cb_removeValue_Ljava_lang_String_ == null)
                cb_removeValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_RemoveValue_Ljava_lang_String_));
            return cb_removeValue_Ljava_lang_String_;
        }

        /// <summary>
        /// Forwards Java's removeValue call to the virtual managed RemoveValue.
        /// </summary>
        private static void n_RemoveValue_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_key)
        {
            SSLCMySharedPreferences self = GetObject<SSLCMySharedPreferences>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string key = JNIEnv.GetString(native_key, JniHandleOwnership.DoNotTransfer);
            self.RemoveValue(key);
        }

        /// <summary>
        /// Calls Java removeValue with a temporary Java copy of key, which is deleted once the call
        /// returns or throws.
        /// </summary>
        [Register("removeValue", "(Ljava/lang/String;)V", "GetRemoveValue_Ljava_lang_String_Handler")]
        public virtual unsafe void RemoveValue(string key)
        {
            IntPtr nativeKey = JNIEnv.NewString(key);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeKey);
                _members.InstanceMethods.InvokeVirtualVoidMethod("removeValue.(Ljava/lang/String;)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeKey);
            }
        }

        /// <summary>
        /// Binding for the nested Java class, a subclass of RuntimeException. It keeps its own
        /// _members table because JNI addresses a nested class by its own $-qualified name.
        /// </summary>
        [Register("com/quavono/renroviklibrary/model/util/SSLCMySharedPreferences$SecurePreferencesException", DoNotGenerateAcw = true)]
        public class SecurePreferencesException : Java.Lang.RuntimeException
        {
            /// <summary>
            /// Method lookups for this exception resolve against the nested class, not against the
            /// outer class's table.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers("com/quavono/renroviklibrary/model/util/SSLCMySharedPreferences$SecurePreferencesException", typeof(SecurePreferencesException));

            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Wraps an existing Java exception object, for example one that the runtime surfaces
            /// from a failed Java call.
            /// </summary>
            protected SecurePreferencesException(IntPtr javaReference, JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Creates a new Java exception whose constructor receives e as its Throwable argument.
            /// </summary>
            [Register(".ctor", "(Ljava/lang/Throwable;)V", "")]
            public unsafe SecurePreferencesException(Java.Lang.Throwable e)
                : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                const string signature = "(Ljava/lang/Throwable;)V";

                // A non-zero handle means a Java object is already bound to this instance, so no
                // second exception object is created.
                if (Handle != IntPtr.Zero)
                    return;

                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    // A null e reaches the Java constructor as a null reference. The steps below
                    // follow the same start, set handle, then finish order as the outer
                    // constructor.
                    args[0] = new JniArgumentValue(e == null ? IntPtr.Zero : e.Handle);
                    JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                    SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance(signature, this, args);
                }
                finally
                {
                    // No temporary strings exist here. KeepAlive only keeps e reachable so its
                    // handle is valid for the whole constructor call.
                    GC.KeepAlive(e);
                }
            }
        }
    }
}
