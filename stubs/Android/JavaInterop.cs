// Stands in for the Java bridge of a phone: Java.Interop, the JNI half of Mono.Android (Android.Runtime) and the
// Java.Lang / Java.IO / Javax.Crypto peers, as far as 002 and 003 call them. This machine runs no Java VM: strings
// and peers are kept in a table of handles, calls to the RenroVik SDK reach its stand-in (RenroVikSdk.cs), and every
// other call that would reach Java fails as it would with the SDK missing.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Java.Interop
{
    public interface IJavaPeerable : IDisposable
    {
        JniObjectReference PeerReference { get; }
        JniPeerMembers JniPeerMembers { get; }
    }

    public enum JniObjectReferenceType { Invalid }

    public struct JniObjectReference
    {
        /// <summary>
        /// The reference type is dropped in this stub, unlike Java.Interop's JniObjectReference,
        /// which keeps it as its Type.
        /// </summary>
        public JniObjectReference(IntPtr handle, JniObjectReferenceType type = JniObjectReferenceType.Invalid)
        {
            Handle = handle;
        }

        public IntPtr Handle { get; }
    }

    // One JNI argument: a handle, or a primitive widened to 64 bits.
    public struct JniArgumentValue
    {
        readonly long value;

        public JniArgumentValue(IntPtr value) { this.value = (long)value; }
        public JniArgumentValue(bool value) { this.value = value ? 1 : 0; }
        public JniArgumentValue(int value) { this.value = value; }
        public JniArgumentValue(long value) { this.value = value; }
        public JniArgumentValue(double value) { this.value = BitConverter.DoubleToInt64Bits(value); }
        public JniArgumentValue(IJavaPeerable value) { this.value = (long)(value?.PeerReference.Handle ?? IntPtr.Zero); }

        internal long Value => value;
    }

    public sealed class JniType
    {
        readonly string name;

        internal JniType(string name) { this.name = name; }

        public JniObjectReference PeerReference => throw Jvm.Missing("FindClass " + name);
    }

    // The members of one Java class, looked up by their encoded name ("name.(signature)").
    public class JniPeerMembers
    {
        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
        {
            JniPeerType = new JniType(jniPeerTypeName);
            ManagedPeerType = managedPeerType;
            InstanceMethods = new JniInstanceMethods(jniPeerTypeName);
            StaticMethods = new JniStaticMethods(jniPeerTypeName);
            StaticFields = new JniStaticFields(jniPeerTypeName);
            InstanceFields = new JniInstanceFields(jniPeerTypeName);
        }

        public JniType JniPeerType { get; }
        public Type ManagedPeerType { get; }
        public JniInstanceMethods InstanceMethods { get; }
        public JniStaticMethods StaticMethods { get; }
        public JniStaticFields StaticFields { get; }
        public JniInstanceFields InstanceFields { get; }

        public sealed unsafe class JniInstanceMethods
        {
            readonly string type;
            internal JniInstanceMethods(string type) { this.type = type; }

            public JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters) => new JniObjectReference(Jvm.Call(type, "<init>" + constructorSignature, IntPtr.Zero, parameters));
            /// <summary>
            /// Empty in this stub, because StartCreateInstance already made the whole object
            /// through Jvm.Call; in Java.Interop this step runs the constructor when
            /// StartCreateInstance only allocated the object.
            /// </summary>
            public void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters) { }
            public void InvokeVirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Jvm.Call(type, encodedMember, self.PeerReference.Handle, parameters);
            public JniObjectReference InvokeVirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => new JniObjectReference(Jvm.Call(type, encodedMember, self.PeerReference.Handle, parameters));
            public int InvokeVirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw Jvm.Missing(type + "." + encodedMember);
            public long InvokeVirtualInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw Jvm.Missing(type + "." + encodedMember);
            public bool InvokeVirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw Jvm.Missing(type + "." + encodedMember);
            public double InvokeVirtualDoubleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw Jvm.Missing(type + "." + encodedMember);
        }

        public sealed unsafe class JniStaticMethods
        {
            readonly string type;
            internal JniStaticMethods(string type) { this.type = type; }

            public JniObjectReference InvokeObjectMethod(string encodedMember, JniArgumentValue* parameters) => new JniObjectReference(Jvm.Call(type, encodedMember, IntPtr.Zero, parameters));
            public void InvokeVoidMethod(string encodedMember, JniArgumentValue* parameters) => throw Jvm.Missing(type + "." + encodedMember);
            public int InvokeInt32Method(string encodedMember, JniArgumentValue* parameters) => throw Jvm.Missing(type + "." + encodedMember);
            public bool InvokeBooleanMethod(string encodedMember, JniArgumentValue* parameters) => throw Jvm.Missing(type + "." + encodedMember);
        }

        public sealed class JniStaticFields
        {
            readonly string type;
            internal JniStaticFields(string type) { this.type = type; }

            public JniObjectReference GetObjectValue(string encodedMember) => throw Jvm.Missing(type + "." + encodedMember);
            public void SetValue(string encodedMember, JniObjectReference value) => throw Jvm.Missing(type + "." + encodedMember);
        }

        public sealed class JniInstanceFields
        {
            readonly string type;
            internal JniInstanceFields(string type) { this.type = type; }

            public int GetInt32Value(string encodedMember, IJavaPeerable self) => throw Jvm.Missing(type + "." + encodedMember);
            public void SetValue(string encodedMember, IJavaPeerable self, int value) => throw Jvm.Missing(type + "." + encodedMember);
        }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method)]
    public sealed class JavaTypeParametersAttribute : Attribute
    {
        public JavaTypeParametersAttribute(string[] typeParameters) { }
    }

    public static class TypeManager
    {
        static readonly List<(string[] Packages, Converter<string, Type>[] Lookups)> packages = new List<(string[], Converter<string, Type>[])>();

        public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups) => TypeManager.packages.Add((packages, lookups));

        // The table holds "java/type:Managed.Type, Assembly" lines.
        public static string LookupTypeMapping(string[] mappings, string javaType)
        {
            string line = Array.Find(mappings, m => m.StartsWith(javaType + ":", StringComparison.Ordinal));
            return line?.Substring(javaType.Length + 1);
        }
    }

    // The Java side of this machine: no VM, only the objects it was handed (strings, the peers of managed Java
    // objects) and the Java libraries that have a stand-in here (RenroVikSdk); any other Java class is missing.
    static unsafe class Jvm
    {
        static readonly Dictionary<IntPtr, object> objects = new Dictionary<IntPtr, object>();
        static readonly Dictionary<IntPtr, Java.Lang.Object> peers = new Dictionary<IntPtr, Java.Lang.Object>();
        static long last;

        internal static IntPtr Ref(object value)
        {
            lock (objects)
            {
                var handle = (IntPtr)(++last);
                objects[handle] = value;
                return handle;
            }
        }

        internal static object Deref(IntPtr handle) { lock (objects) return objects.TryGetValue(handle, out object value) ? value : throw Missing("object " + handle); }
        internal static bool Known(IntPtr handle) { lock (objects) return objects.ContainsKey(handle); }
        internal static void Bind(IntPtr handle, Java.Lang.Object peer) { lock (objects) peers[handle] = peer; }
        internal static Java.Lang.Object Peer(IntPtr handle) { lock (objects) return peers.GetValueOrDefault(handle); }

        internal static IntPtr Call(string type, string member, IntPtr self, JniArgumentValue* parameters)
        {
            if (!RenroVikSdk.Serves(type))
                throw Missing(type + "." + member);
            return RenroVikSdk.Call(type, member, self, parameters);
        }

        // What a call into Java meets on a machine without the Android runtime.
        internal static PlatformNotSupportedException Missing(string what) =>
            new PlatformNotSupportedException("No Java VM on this machine (Android SDK missing): " + what);
    }
}

namespace Android.Runtime
{
    using Java.Interop;

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name) { Name = name; }
        /// <summary>
        /// The signature is dropped in this stub, unlike Mono.Android, whose RegisterAttribute
        /// keeps it as Signature.
        /// </summary>
        public RegisterAttribute(string name, string signature, string connector) { Name = name; Connector = connector; }

        public string Name { get; }
        public string Connector { get; }

        public bool DoNotGenerateAcw { get; set; }
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.Property)]
    public sealed class GeneratedEnumAttribute : Attribute { }

    public enum JniHandleOwnership { DoNotTransfer, TransferLocalRef }

    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }

    public class XAPeerMembers : JniPeerMembers
    {
        public XAPeerMembers(string jniPeerTypeName, Type managedPeerType) : base(jniPeerTypeName, managedPeerType) { }
    }

    public struct JValue
    {
        readonly long value;

        public JValue(IntPtr l) { value = (long)l; }
        public JValue(bool z) { value = z ? 1 : 0; }
    }

    public static class JNINativeWrapper
    {
        // Java calls the delegate back; without a VM nothing does, so it is handed back as it is.
        public static Delegate CreateDelegate(Delegate dlg) => dlg;
    }

    public static unsafe class JNIEnv
    {
        public static IntPtr NewString(string text) => text == null ? IntPtr.Zero : Jvm.Ref(text);
        /// <summary>
        /// The ownership is ignored in this stub: with TransferLocalRef, Mono.Android also deletes
        /// the local reference, while here the handle stays readable.
        /// </summary>
        public static string GetString(IntPtr value, JniHandleOwnership transfer) => value == IntPtr.Zero ? null : (string)Jvm.Deref(value);
        /// <summary>
        /// Deleting leaves the entry in the table, so the handle still resolves afterwards, where
        /// JNI would make it invalid; only a handle the table never held fails.
        /// </summary>
        public static void DeleteLocalRef(IntPtr jobject) => Release(jobject, "DeleteLocalRef");
        public static void DeleteGlobalRef(IntPtr jobject) => Release(jobject, "DeleteGlobalRef");
        /// <summary>
        /// Even a handle from the table fails here, unlike JNIEnv, which makes a new global
        /// reference to it.
        /// </summary>
        public static IntPtr NewGlobalRef(IntPtr jobject) => jobject == IntPtr.Zero ? IntPtr.Zero : throw Jvm.Missing("NewGlobalRef");
        public static IntPtr ToLocalJniHandle(IJavaObject value) => value == null ? IntPtr.Zero : ToLocalJniHandle(value.Handle);
        /// <summary>
        /// A known handle comes back as it is, where JNIEnv makes a new local reference.
        /// </summary>
        public static IntPtr ToLocalJniHandle(IntPtr value) => value == IntPtr.Zero || Jvm.Known(value) ? value : throw Jvm.Missing("NewLocalRef");
        public static IntPtr StartCreateInstance(string jniClassName, string signature, params JValue[] constructorParameters) => throw Jvm.Missing(jniClassName + ".<init>" + signature);
        public static void FinishCreateInstance(IntPtr instance, string signature, params JValue[] constructorParameters) => throw Jvm.Missing("<init>" + signature);
        public static IntPtr GetMethodID(IntPtr kls, string name, string signature) => throw Jvm.Missing("GetMethodID " + name + signature);
        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => throw Jvm.Missing("CallVoidMethod");
        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod) => throw Jvm.Missing("CallVoidMethod");
        public static bool IsInstanceOf(IntPtr obj, IntPtr clazz) => throw Jvm.Missing("IsInstanceOf");
        public static string GetClassNameFromInstance(IntPtr jobject) => throw Jvm.Missing("GetObjectClass");
        public static IntPtr GetObjectClass(IntPtr jobject) => throw Jvm.Missing("GetObjectClass");
        public static string GetJniName(Type type) => throw Jvm.Missing("GetJniName " + type);
        public static Array GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type) => array_ptr == IntPtr.Zero ? null : throw Jvm.Missing("GetArrayElements");
        public static IntPtr NewArray(byte[] array) => array == null ? IntPtr.Zero : throw Jvm.Missing("NewByteArray");

        static void Release(IntPtr jobject, string what)
        {
            if (jobject != IntPtr.Zero && !Jvm.Known(jobject))
                throw Jvm.Missing(what);
        }
    }

    public class JavaList : Java.Lang.Object
    {
        public static IList FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => handle == IntPtr.Zero ? null : throw Jvm.Missing("java.util.ArrayList");
        public static IntPtr ToLocalJniHandle(IList items) => items == null ? IntPtr.Zero : throw Jvm.Missing("java.util.ArrayList");
    }

    public class JavaList<T> : JavaList
    {
        public static new IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => handle == IntPtr.Zero ? null : throw Jvm.Missing("java.util.ArrayList");
        public static IntPtr ToLocalJniHandle(IList<T> items) => items == null ? IntPtr.Zero : throw Jvm.Missing("java.util.ArrayList");
    }

    public class JavaDictionary : Java.Lang.Object
    {
        public static IDictionary FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => handle == IntPtr.Zero ? null : throw Jvm.Missing("java.util.HashMap");
        public static IntPtr ToLocalJniHandle(IDictionary dictionary) => dictionary == null ? IntPtr.Zero : throw Jvm.Missing("java.util.HashMap");
    }

    public static class ResourceIdManager
    {
        // The ids in Resource.Designer.cs are the ones the app is built with; there is no other table to apply.
        public static void UpdateIdValues() { }
    }
}

namespace Java.Lang
{
    using Android.Runtime;
    using Java.Interop;

    // A managed peer of a Java object. Without a VM a peer holds no Java object: its handle stays zero.
    [Register("java/lang/Object", DoNotGenerateAcw = true)]
    public class Object : IJavaObject, IJavaPeerable
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Object", typeof(Object));

        // A managed class of the app that derives from a Java class (no binding's [Register]) has a Java peer made with it.
        public Object() { if (!GetType().IsDefined(typeof(RegisterAttribute), false)) SetHandle(Jvm.Ref(this), JniHandleOwnership.DoNotTransfer); }
        public Object(IntPtr handle, JniHandleOwnership transfer) { SetHandle(handle, transfer); }

        public IntPtr Handle { get; private set; }
        public JniObjectReference PeerReference => new JniObjectReference(Handle);
        public virtual JniPeerMembers JniPeerMembers => _members;
        protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
        protected virtual Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// The ownership is ignored in this stub: Mono.Android keeps a global reference and, for
        /// TransferLocalRef, deletes the local one; here the handle is only bound so that GetObject
        /// finds this peer.
        /// </summary>
        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            Handle = value;
            if (value != IntPtr.Zero)
                Jvm.Bind(value, this);
        }

        // The managed peer of a Java object: the one bound to it, or a new one of the binding's class.
        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
            handle == IntPtr.Zero ? null : Jvm.Peer(handle) as T ?? (Jvm.Known(handle) && !typeof(T).IsInterface
                ? (T)Activator.CreateInstance(typeof(T), System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new object[] { handle, transfer }, null)
                : throw Jvm.Missing("peer of " + typeof(T)));

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
            GetObject<T>(handle, transfer);

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only the handle is cleared in this stub: the binding made by SetHandle stays, so
        /// Jvm.Peer still answers this object for the old handle, whereas Mono.Android releases the
        /// reference and unregisters the peer.
        /// </summary>
        protected virtual void Dispose(bool disposing) { Handle = IntPtr.Zero; }
    }

    public abstract class Enum : Object
    {
        protected Enum(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("java/lang/Throwable", DoNotGenerateAcw = true)]
    public class Throwable : System.Exception, IJavaObject, IJavaPeerable
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Throwable", typeof(Throwable));

        public Throwable(IntPtr javaReference, JniHandleOwnership transfer) { Handle = javaReference; }

        public IntPtr Handle { get; private set; }
        public JniObjectReference PeerReference => new JniObjectReference(Handle);
        public virtual JniPeerMembers JniPeerMembers => _members;
        protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
        protected virtual Type ThresholdType => _members.ManagedPeerType;

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer) { Handle = value; }

        public void Dispose() { Handle = IntPtr.Zero; }
    }

    public class RuntimeException : Throwable
    {
        public RuntimeException(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    /// <summary>
    /// Empty in this stub: none of the value constructors or accessors such as IntValue that the
    /// Java.Lang bindings have.
    /// </summary>
    public sealed class Boolean : Object { }
    public sealed class Integer : Object { }
    public sealed class Long : Object { }
}

namespace Java.IO
{
    public interface ISerializable : Android.Runtime.IJavaObject { }

    public class File : Java.Lang.Object
    {
        /// <summary>
        /// The path is only stored, and no java.io.File is created as Mono.Android's binding does;
        /// with no [Register] on this class, the base constructor gives it a table handle bound to
        /// itself.
        /// </summary>
        public File(string pathname) { Path = pathname; }

        internal string Path { get; }
    }
}

namespace Javax.Crypto
{
    /// <summary>
    /// Empty in this stub: none of GetInstance, Init or DoFinal as on Javax.Crypto.Cipher.
    /// </summary>
    public class Cipher : Java.Lang.Object { }
}

namespace Javax.Crypto.Spec
{
    public class IvParameterSpec : Java.Lang.Object { }
    public class SecretKeySpec : Java.Lang.Object { }
}
