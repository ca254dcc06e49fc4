/*
 * Connects the Java listener that reports the result of a log-out as a primitive boolean, in both
 * directions. The invoker validates the Java handle, keeps a global reference to the object's
 * class, and calls logOutSuccess with the flag stored directly in a JValue. The implementor is a
 * Java-visible object that Java can hold as the listener. When Java calls logOutSuccess on it, it
 * raises its Handler event with the stored sender and an event-args object carrying the flag.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Quavono.Renroviklibrary.Viewmodel
{
namespace Listener
{
    /// <summary>
    /// Wraps a Java object that implements the listener interface; no Android callable wrapper is
    /// produced for this class.
    /// </summary>
    [global::Android.Runtime.Register ("com/quavono/renroviklibrary/viewmodel/listener/SSLCOnLogOutListener", DoNotGenerateAcw=true)]
    internal class ISSLCOnLogOutListenerInvoker : global::Java.Lang.Object, global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCOnLogOutListener {
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/quavono/renroviklibrary/viewmodel/listener/SSLCOnLogOutListener", typeof (ISSLCOnLogOutListenerInvoker));

        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }
        /// <summary>
        /// Global reference to the wrapped object's concrete class, used to resolve logOutSuccess
        /// and freed in Dispose.
        /// </summary>
        IntPtr class_ref;

        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        public static global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCOnLogOutListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCOnLogOutListener> (handle, transfer);
        }

        /// <summary>
        /// Rejects any handle whose object is not an instance of the interface with
        /// InvalidCastException, before the base object takes ownership.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.quavono.renroviklibrary.viewmodel.listener.SSLCOnLogOutListener"));
            return handle;
        }

        /// <summary>
        /// Deletes the global class reference once and zeroes it, so repeated disposal does not
        /// delete it again, and then disposes the base.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// The local class reference from GetObjectClass does not outlive this JNI frame, so it is
        /// promoted to a global reference and the local one is deleted.
        /// </summary>
        public ISSLCOnLogOutListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Static cache for the callback delegate, built on the first request.
        /// </summary>
        static Delegate? cb_logOutSuccess_Z;
#pragma warning disable 0169
        static Delegate GetLogOutSuccess_ZHandler ()
        {
            if (cb_logOutSuccess_Z == null)
                cb_logOutSuccess_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_LogOutSuccess_Z);
            return cb_logOutSuccess_Z;
        }

        /// <summary>
        /// The Z in the descriptor is a primitive boolean, so the value arrives as a bool and there
        /// is no handle to wrap.
        /// </summary>
        static void n_LogOutSuccess_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCOnLogOutListener __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCOnLogOutListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.LogOutSuccess (p0);
        }
#pragma warning restore 0169

        IntPtr id_logOutSuccess_Z;
        /// <summary>
        /// p0 is placed in the JValue as a primitive, so no reference is created and none is
        /// deleted after the call.
        /// </summary>
        public unsafe void LogOutSuccess (bool p0)
        {
            if (id_logOutSuccess_Z == IntPtr.Zero)
                id_logOutSuccess_Z = JNIEnv.GetMethodID (class_ref, "logOutSuccess", "(Z)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_logOutSuccess_Z, __args);
        }

    }

    /// <summary>
    /// Holds the log-out flag for event subscribers; it is set in the constructor and only read
    /// afterwards.
    /// </summary>
    public class SSLCOnLogOutEventArgs : global::System.EventArgs
    {

        public SSLCOnLogOutEventArgs (bool p0)
        {
            this.p0 = p0;
        }

        bool p0;
        public bool P0 {
            get { return p0; }
        }
    }

    /// <summary>
    /// Java-visible class whose instances act as the listener on the Java side and turn each
    /// logOutSuccess call into a managed event.
    /// </summary>
    [global::Android.Runtime.Register ("mono/com/quavono/renroviklibrary/viewmodel/listener/SSLCOnLogOutListenerImplementor")]
    internal sealed class ISSLCOnLogOutListenerImplementor : global::Java.Lang.Object, global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCOnLogOutListener {

        object sender;

        /// <summary>
        /// Allocates the Java object, hands its local reference to the base with TransferLocalRef,
        /// and then runs the no-argument constructor through FinishCreateInstance.
        /// </summary>
        public ISSLCOnLogOutListenerImplementor (object sender) : base (
            global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/quavono/renroviklibrary/viewmodel/listener/SSLCOnLogOutListenerImplementor", "()V"),
            JniHandleOwnership.TransferLocalRef)
        {
            global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
            this.sender = sender;
        }

        /// <summary>
        /// Event delegate raised by LogOutSuccess; it is null while nothing is subscribed.
        /// </summary>
        public global::System.EventHandler<global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.SSLCOnLogOutEventArgs>? Handler;
        public void LogOutSuccess (bool p0)
        {
            // The delegate is read once, so a handler removed between the null check and the call
            // cannot lead to invoking null.
            var __h = Handler;
            if (__h != null)
                __h (sender, new global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.SSLCOnLogOutEventArgs (p0));
        }

        /// <summary>
        /// True when no handler is attached to this implementor.
        /// </summary>
        internal static bool __IsEmpty (ISSLCOnLogOutListenerImplementor value)
        {
            return value.Handler == null;
        }
    }
}
}
