/*
 * Connects the Java listener that reports whether the pay button is active, with a boxed Boolean
 * and a string, in both directions. The invoker wraps a Java implementation: it validates the
 * handle, holds a global reference to the object's class, and calls onBtnPayActive after
 * converting the string to a local reference. The implementor is a Java-visible object that Java
 * can hold as the listener. Each Java callback on it raises its Handler event with the stored
 * sender and an event-args object holding both values. __IsEmpty reports whether a handler is
 * attached.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;

namespace Com.Quavono.Renroviklibrary.Viewmodel
{
namespace Listener
{
    /// <summary>
    /// Wraps a Java object that implements the listener interface; no Android callable wrapper is
    /// produced for this class.
    /// </summary>
    [global::Android.Runtime.Register ("com/quavono/renroviklibrary/viewmodel/listener/SSLCOnBtnPayActiveListener", DoNotGenerateAcw=true)]
    internal class ISSLCOnBtnPayActiveListenerInvoker : global::Java.Lang.Object, global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCOnBtnPayActiveListener {
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/quavono/renroviklibrary/viewmodel/listener/SSLCOnBtnPayActiveListener", typeof (ISSLCOnBtnPayActiveListenerInvoker));

        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }
        /// <summary>
        /// Global reference to the wrapped object's concrete class, used to resolve onBtnPayActive;
        /// it lives from the constructor until Dispose.
        /// </summary>
        IntPtr class_ref;

        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        public static global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCOnBtnPayActiveListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCOnBtnPayActiveListener> (handle, transfer);
        }

        /// <summary>
        /// Rejects handles whose object is not an instance of the interface with
        /// InvalidCastException, before the base object stores them.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.quavono.renroviklibrary.viewmodel.listener.SSLCOnBtnPayActiveListener"));
            return handle;
        }

        /// <summary>
        /// Deletes the global class reference once and zeroes it, so a repeated Dispose skips the
        /// delete; the base is disposed last.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// Promotes the local class reference to a global one, because local references end with
        /// the JNI frame, and then frees the local reference.
        /// </summary>
        public ISSLCOnBtnPayActiveListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Static delegate cache, filled on the first handler request and reused afterwards.
        /// </summary>
        static Delegate? cb_onBtnPayActive_Ljava_lang_Boolean_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetOnBtnPayActive_Ljava_lang_Boolean_Ljava_lang_String_Handler ()
        {
            if (cb_onBtnPayActive_Ljava_lang_Boolean_Ljava_lang_String_ == null)
                cb_onBtnPayActive_Ljava_lang_Boolean_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnBtnPayActive_Ljava_lang_Boolean_Ljava_lang_String_);
            return cb_onBtnPayActive_Ljava_lang_Boolean_Ljava_lang_String_;
        }

        /// <summary>
        /// Called from Java. p0 arrives as an object handle and is wrapped as a Java.Lang.Boolean
        /// instead of being converted to bool. Both handles are read with DoNotTransfer, so the
        /// caller keeps ownership.
        /// </summary>
        static void n_OnBtnPayActive_Ljava_lang_Boolean_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCOnBtnPayActiveListener __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCOnBtnPayActiveListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Java.Lang.Boolean? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
            __this.OnBtnPayActive (p0, p1);
        }
#pragma warning restore 0169

        IntPtr id_onBtnPayActive_Ljava_lang_Boolean_Ljava_lang_String_;
        /// <summary>
        /// The descriptor uses the boxed Ljava/lang/Boolean;, so p0 is sent as an object handle, or
        /// zero for null. Only the string receives a new local reference, and it is the only one
        /// deleted afterwards, because p0's handle belongs to its wrapper.
        /// </summary>
        public unsafe void OnBtnPayActive (global::Java.Lang.Boolean? p0, string? p1)
        {
            if (id_onBtnPayActive_Ljava_lang_Boolean_Ljava_lang_String_ == IntPtr.Zero)
                id_onBtnPayActive_Ljava_lang_Boolean_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onBtnPayActive", "(Ljava/lang/Boolean;Ljava/lang/String;)V");
            IntPtr native_p1 = JNIEnv.NewString (p1);
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            __args [1] = new JValue (native_p1);
            JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onBtnPayActive_Ljava_lang_Boolean_Ljava_lang_String_, __args);
            JNIEnv.DeleteLocalRef (native_p1);
        }

    }

    /// <summary>
    /// Holds the two callback values for event subscribers; both are set in the constructor and
    /// only read afterwards.
    /// </summary>
    public class SSLCOnBtnPayActiveEventArgs : global::System.EventArgs
    {

        public SSLCOnBtnPayActiveEventArgs (global::Java.Lang.Boolean? p0, string? p1)
        {
            this.p0 = p0;
            this.p1 = p1;
        }

        global::Java.Lang.Boolean? p0;
        public global::Java.Lang.Boolean? P0 {
            get { return p0; }
        }

        string? p1;
        public string? P1 {
            get { return p1; }
        }
    }

    /// <summary>
    /// Java-visible class whose instances serve as the listener on the Java side and turn each
    /// callback into a managed event.
    /// </summary>
    [global::Android.Runtime.Register ("mono/com/quavono/renroviklibrary/viewmodel/listener/SSLCOnBtnPayActiveListenerImplementor")]
    internal sealed class ISSLCOnBtnPayActiveListenerImplementor : global::Java.Lang.Object, global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCOnBtnPayActiveListener {

        object sender;

        /// <summary>
        /// Allocates the Java object, hands its local reference to the base with TransferLocalRef,
        /// and then runs the no-argument constructor through FinishCreateInstance.
        /// </summary>
        public ISSLCOnBtnPayActiveListenerImplementor (object sender) : base (
            global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/quavono/renroviklibrary/viewmodel/listener/SSLCOnBtnPayActiveListenerImplementor", "()V"),
            JniHandleOwnership.TransferLocalRef)
        {
            global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
            this.sender = sender;
        }

        /// <summary>
        /// Event delegate raised by OnBtnPayActive; it is null when nothing is subscribed.
        /// </summary>
        public global::System.EventHandler<global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.SSLCOnBtnPayActiveEventArgs>? Handler;
        public void OnBtnPayActive (global::Java.Lang.Boolean? p0, string? p1)
        {
            // The local copy guards against a handler being removed between the null check and the
            // invocation.
            var __h = Handler;
            if (__h != null)
                __h (sender, new global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.SSLCOnBtnPayActiveEventArgs (p0, p1));
        }

        /// <summary>
        /// True when no handler is attached.
        /// </summary>
        internal static bool __IsEmpty (ISSLCOnBtnPayActiveListenerImplementor value)
        {
            return value.Handler == null;
        }
    }
}
}
