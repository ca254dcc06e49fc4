/*
 * Connects the Java listener for language changes, which carries no data, in both directions. The
 * invoker validates the Java handle and keeps a global reference to the object's class. It
 * resolves onLanguageChange on that class the first time it is called and then calls it with no
 * arguments. The implementor is a Java-visible object that Java can hold as the listener; each
 * call to it from Java raises its Handler event with the stored sender and a new empty EventArgs.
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
    [global::Android.Runtime.Register ("com/quavono/renroviklibrary/viewmodel/listener/SSLCOnLanguageChangeListener", DoNotGenerateAcw=true)]
    internal class ISSLCOnLanguageChangeListenerInvoker : global::Java.Lang.Object, global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCOnLanguageChangeListener {
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/quavono/renroviklibrary/viewmodel/listener/SSLCOnLanguageChangeListener", typeof (ISSLCOnLanguageChangeListenerInvoker));

        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }
        /// <summary>
        /// Global reference to the concrete class of the wrapped object; onLanguageChange is
        /// resolved on it, and Dispose frees it.
        /// </summary>
        IntPtr class_ref;

        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        public static global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCOnLanguageChangeListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCOnLanguageChangeListener> (handle, transfer);
        }

        /// <summary>
        /// Throws InvalidCastException with the object's real class name when the handle does not
        /// implement the interface, so no wrapper is built around it.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.quavono.renroviklibrary.viewmodel.listener.SSLCOnLanguageChangeListener"));
            return handle;
        }

        /// <summary>
        /// Releases the class reference at most once by zeroing it after the delete, then disposes
        /// the base.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// The local class reference is only valid in this JNI frame, so it is copied to a global
        /// reference and freed.
        /// </summary>
        public ISSLCOnLanguageChangeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Static cache for the callback delegate, created on the first request.
        /// </summary>
        static Delegate? cb_onLanguageChange;
#pragma warning disable 0169
        static Delegate GetOnLanguageChangeHandler ()
        {
            if (cb_onLanguageChange == null)
                cb_onLanguageChange = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnLanguageChange);
            return cb_onLanguageChange;
        }

        /// <summary>
        /// Called from Java with only the environment and the target, since the Java method takes
        /// no parameters.
        /// </summary>
        static void n_OnLanguageChange (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCOnLanguageChangeListener __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCOnLanguageChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.OnLanguageChange ();
        }
#pragma warning restore 0169

        IntPtr id_onLanguageChange;
        /// <summary>
        /// The descriptor ()V means no parameters and a void result, so the call passes no argument
        /// array and leaves no references to free.
        /// </summary>
        public unsafe void OnLanguageChange ()
        {
            if (id_onLanguageChange == IntPtr.Zero)
                id_onLanguageChange = JNIEnv.GetMethodID (class_ref, "onLanguageChange", "()V");
            JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onLanguageChange);
        }

    }

    /// <summary>
    /// Java-visible class whose instances act as the listener on the Java side and raise a managed
    /// event for each callback.
    /// </summary>
    [global::Android.Runtime.Register ("mono/com/quavono/renroviklibrary/viewmodel/listener/SSLCOnLanguageChangeListenerImplementor")]
    internal sealed class ISSLCOnLanguageChangeListenerImplementor : global::Java.Lang.Object, global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCOnLanguageChangeListener {

        object sender;

        /// <summary>
        /// Allocates the Java object, passes its local reference to the base with TransferLocalRef,
        /// and then runs the no-argument constructor through FinishCreateInstance.
        /// </summary>
        public ISSLCOnLanguageChangeListenerImplementor (object sender) : base (
            global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/quavono/renroviklibrary/viewmodel/listener/SSLCOnLanguageChangeListenerImplementor", "()V"),
            JniHandleOwnership.TransferLocalRef)
        {
            global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
            this.sender = sender;
        }

        /// <summary>
        /// Plain EventHandler, because the callback carries no data; each call builds a fresh empty
        /// EventArgs.
        /// </summary>
        public global::System.EventHandler? Handler;
        public void OnLanguageChange ()
        {
            // Copying the delegate means an unsubscribe between the check and the call cannot
            // cause a null invocation.
            var __h = Handler;
            if (__h != null)
                __h (sender, new global::System.EventArgs ());
        }

        /// <summary>
        /// True when no handler is attached.
        /// </summary>
        internal static bool __IsEmpty (ISSLCOnLanguageChangeListenerImplementor value)
        {
            return value.Handler == null;
        }
    }
}
}
