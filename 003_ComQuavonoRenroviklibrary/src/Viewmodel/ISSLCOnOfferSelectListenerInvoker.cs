/*
 * Lets managed code call a Java object that implements the offer-select listener, and lets Java
 * call into a managed implementation of that listener. The invoker first checks that the Java
 * handle is an instance of the interface. It then keeps a global reference to the object's own
 * class, and looks up the onOfferSelect method ID on that class the first time the method is
 * called. Each outgoing call turns four strings and a string list into JNI local references,
 * passes them in declared order and frees them once the call returns. Each incoming call arrives
 * at a static native callback, which wraps every handle without taking ownership and forwards to
 * the managed listener.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Com.Quavono.Renroviklibrary.Viewmodel
{
namespace Listener
{
    /// <summary>
    /// Wraps an existing Java object that implements the interface; DoNotGenerateAcw means no
    /// Android callable wrapper is produced for this class.
    /// </summary>
    [global::Android.Runtime.Register ("com/quavono/renroviklibrary/viewmodel/listener/SSLCOnOfferSelectListener", DoNotGenerateAcw=true)]
    internal class ISSLCOnOfferSelectListenerInvoker : global::Java.Lang.Object, global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCOnOfferSelectListener {
        /// <summary>
        /// Member table keyed by the interface name, so java_class_ref refers to the interface
        /// class, not to the class of any one implementing object.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/quavono/renroviklibrary/viewmodel/listener/SSLCOnOfferSelectListener", typeof (ISSLCOnOfferSelectListenerInvoker));

        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }
        /// <summary>
        /// Global reference to the concrete class of the wrapped object, used for method lookups;
        /// it is created in the constructor and released in Dispose.
        /// </summary>
        IntPtr class_ref;

        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        public static global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCOnOfferSelectListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCOnOfferSelectListener> (handle, transfer);
        }

        /// <summary>
        /// Runs before the base constructor receives the handle. An object that does not implement
        /// the interface fails here with an InvalidCastException naming its real class, and no
        /// wrapper is built.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.quavono.renroviklibrary.viewmodel.listener.SSLCOnOfferSelectListener"));
            return handle;
        }

        /// <summary>
        /// Deletes the global class reference only while it is non-zero and then zeroes it, so a
        /// second Dispose does not delete it twice; the base object is disposed last.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// GetObjectClass returns a local reference, which is only valid within the current JNI
        /// frame. It is therefore promoted to a global reference for later calls, and the local one
        /// is freed at once.
        /// </summary>
        public ISSLCOnOfferSelectListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Static cache for the native callback delegate; the getter below builds it on first
        /// request and returns the same delegate afterwards.
        /// </summary>
        static Delegate? cb_onOfferSelect_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_ArrayList_;
#pragma warning disable 0169
        static Delegate GetOnOfferSelect_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_ArrayList_Handler ()
        {
            if (cb_onOfferSelect_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_ArrayList_ == null)
                cb_onOfferSelect_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_V) n_OnOfferSelect_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_ArrayList_);
            return cb_onOfferSelect_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_ArrayList_;
        }

        /// <summary>
        /// Entry point when Java calls onOfferSelect on a managed implementation. Every handle is
        /// wrapped with DoNotTransfer, so the Java caller keeps its references, and the four
        /// strings and the list reach the managed method in the same order.
        /// </summary>
        static void n_OnOfferSelect_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
        {
            global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCOnOfferSelectListener __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCOnOfferSelectListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
            string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
            string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer)!;
            string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer)!;
            IList<string>? p4 = Android.Runtime.JavaList<string>.FromJniHandle (native_p4, JniHandleOwnership.DoNotTransfer);
            __this.OnOfferSelect (p0, p1, p2, p3, p4);
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance method ID, where zero means not yet looked up; the first OnOfferSelect call
        /// resolves it against class_ref.
        /// </summary>
        IntPtr id_onOfferSelect_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_ArrayList_;
        public unsafe void OnOfferSelect (string? p0, string? p1, string? p2, string? p3, IList<string>? p4)
        {
            if (id_onOfferSelect_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_ArrayList_ == IntPtr.Zero)
                id_onOfferSelect_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "onOfferSelect", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/ArrayList;)V");
            // Each string and the list receive a new local reference that must live until
            // CallVoidMethod returns. They are deleted one by one afterwards, so repeated calls do
            // not fill the local reference table.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            IntPtr native_p2 = JNIEnv.NewString (p2);
            IntPtr native_p3 = JNIEnv.NewString (p3);
            IntPtr native_p4 = Android.Runtime.JavaList<string>.ToLocalJniHandle (p4);
            // Slots follow the descriptor order: slots 0 to 3 hold the four strings and slot 4
            // holds the ArrayList.
            JValue* __args = stackalloc JValue [5];
            __args [0] = new JValue (native_p0);
            __args [1] = new JValue (native_p1);
            __args [2] = new JValue (native_p2);
            __args [3] = new JValue (native_p3);
            __args [4] = new JValue (native_p4);
            JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onOfferSelect_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_ArrayList_, __args);
            JNIEnv.DeleteLocalRef (native_p0);
            JNIEnv.DeleteLocalRef (native_p1);
            JNIEnv.DeleteLocalRef (native_p2);
            JNIEnv.DeleteLocalRef (native_p3);
            JNIEnv.DeleteLocalRef (native_p4);
        }

    }
}
}
