/*
 * Connects the Java listener that passes an offer model to the main UI, in both directions. The
 * invoker wraps a Java implementation: it validates the handle, keeps a global reference to the
 * object's class, and calls getOfferToMainUi with the model's existing handle. The implementor is
 * a Java-visible object that Java can hold as the listener. When Java calls getOfferToMainUi on
 * it, it raises its Handler event with the stored sender and an event-args object carrying the
 * model. __IsEmpty reports whether any handler is attached.
 */
using Android.Runtime;
using Com.Quavono.Renroviklibrary.Model.Response;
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
    [global::Android.Runtime.Register ("com/quavono/renroviklibrary/viewmodel/listener/SSLCOfferToMainUIListener", DoNotGenerateAcw=true)]
    internal class ISSLCOfferToMainUIListenerInvoker : global::Java.Lang.Object, global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCOfferToMainUIListener {
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/quavono/renroviklibrary/viewmodel/listener/SSLCOfferToMainUIListener", typeof (ISSLCOfferToMainUIListenerInvoker));

        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }
        /// <summary>
        /// Global reference to the wrapped object's concrete class; getOfferToMainUi is looked up
        /// on this class, and Dispose frees it.
        /// </summary>
        IntPtr class_ref;

        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        public static global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCOfferToMainUIListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCOfferToMainUIListener> (handle, transfer);
        }

        /// <summary>
        /// Throws InvalidCastException, naming the object's actual class, when the handle does not
        /// implement the interface; this happens before the base object takes the handle.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.quavono.renroviklibrary.viewmodel.listener.SSLCOfferToMainUIListener"));
            return handle;
        }

        /// <summary>
        /// Frees the class reference only if it is still set and zeroes it, so repeated disposal
        /// cannot delete it twice; the base is disposed afterwards.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// Validate runs inside the base call. The class's local reference is turned into a global
        /// one so it outlives this JNI frame, and then the local one is deleted.
        /// </summary>
        public ISSLCOfferToMainUIListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        static Delegate? cb_getOfferToMainUi_Lcom_quavono_renroviklibrary_model_response_SSLCOfferModel_;
#pragma warning disable 0169
        static Delegate GetGetOfferToMainUi_Lcom_quavono_renroviklibrary_model_response_SSLCOfferModel_Handler ()
        {
            if (cb_getOfferToMainUi_Lcom_quavono_renroviklibrary_model_response_SSLCOfferModel_ == null)
                cb_getOfferToMainUi_Lcom_quavono_renroviklibrary_model_response_SSLCOfferModel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GetOfferToMainUi_Lcom_quavono_renroviklibrary_model_response_SSLCOfferModel_);
            return cb_getOfferToMainUi_Lcom_quavono_renroviklibrary_model_response_SSLCOfferModel_;
        }

        /// <summary>
        /// Called from Java. It wraps the listener and the model handle with DoNotTransfer, leaving
        /// ownership with the caller, and passes the model to the managed GetOfferToMainUi.
        /// </summary>
        static void n_GetOfferToMainUi_Lcom_quavono_renroviklibrary_model_response_SSLCOfferModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCOfferToMainUIListener __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCOfferToMainUIListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Quavono.Renroviklibrary.Model.Response.SSLCOfferModel? p0 = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCOfferModel> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.GetOfferToMainUi (p0);
        }
#pragma warning restore 0169

        IntPtr id_getOfferToMainUi_Lcom_quavono_renroviklibrary_model_response_SSLCOfferModel_;
        /// <summary>
        /// Looks up the method ID once per instance. It passes the model's own handle, or zero for
        /// null, and creates no new reference, so nothing has to be deleted after the call.
        /// </summary>
        public unsafe void GetOfferToMainUi (global::Com.Quavono.Renroviklibrary.Model.Response.SSLCOfferModel? p0)
        {
            if (id_getOfferToMainUi_Lcom_quavono_renroviklibrary_model_response_SSLCOfferModel_ == IntPtr.Zero)
                id_getOfferToMainUi_Lcom_quavono_renroviklibrary_model_response_SSLCOfferModel_ = JNIEnv.GetMethodID (class_ref, "getOfferToMainUi", "(Lcom/quavono/renroviklibrary/model/response/SSLCOfferModel;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_getOfferToMainUi_Lcom_quavono_renroviklibrary_model_response_SSLCOfferModel_, __args);
        }

    }

    /// <summary>
    /// Carries the offer model from one callback to event subscribers; the value is set in the
    /// constructor and only read afterwards.
    /// </summary>
    public class SSLCOfferToMainUIEventArgs : global::System.EventArgs
    {

        public SSLCOfferToMainUIEventArgs (global::Com.Quavono.Renroviklibrary.Model.Response.SSLCOfferModel? p0)
        {
            this.p0 = p0;
        }

        global::Com.Quavono.Renroviklibrary.Model.Response.SSLCOfferModel? p0;
        public global::Com.Quavono.Renroviklibrary.Model.Response.SSLCOfferModel? P0 {
            get { return p0; }
        }
    }

    /// <summary>
    /// Java-visible class whose instances act as the listener on the Java side and turn each
    /// callback into a managed event.
    /// </summary>
    [global::Android.Runtime.Register ("mono/com/quavono/renroviklibrary/viewmodel/listener/SSLCOfferToMainUIListenerImplementor")]
    internal sealed class ISSLCOfferToMainUIListenerImplementor : global::Java.Lang.Object, global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCOfferToMainUIListener {

        object sender;

        /// <summary>
        /// StartCreateInstance allocates the Java object, and TransferLocalRef hands its local
        /// reference to the base object. FinishCreateInstance then runs the no-argument constructor
        /// on that handle before the sender is stored.
        /// </summary>
        public ISSLCOfferToMainUIListenerImplementor (object sender) : base (
            global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/quavono/renroviklibrary/viewmodel/listener/SSLCOfferToMainUIListenerImplementor", "()V"),
            JniHandleOwnership.TransferLocalRef)
        {
            global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
            this.sender = sender;
        }

        /// <summary>
        /// Delegate raised on each callback; it is null while nothing is subscribed.
        /// </summary>
        public global::System.EventHandler<global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.SSLCOfferToMainUIEventArgs>? Handler;
        public void GetOfferToMainUi (global::Com.Quavono.Renroviklibrary.Model.Response.SSLCOfferModel? p0)
        {
            // Copying the delegate first means a handler removed between the null check and the
            // call cannot lead to invoking null.
            var __h = Handler;
            if (__h != null)
                __h (sender, new global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.SSLCOfferToMainUIEventArgs (p0));
        }

        /// <summary>
        /// Returns true when no handler is attached, letting the owner tell whether this
        /// implementor still has subscribers.
        /// </summary>
        internal static bool __IsEmpty (ISSLCOfferToMainUIListenerImplementor value)
        {
            return value.Handler == null;
        }
    }
}
}
