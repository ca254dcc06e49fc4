/*
 * Wraps a Java shipment-information class and its nested ShipmentDetails class so managed code can
 * create them, read and write their values, and so Java can call back into managed overrides.
 * Outward calls turn managed values into JNI references, invoke the Java member through the
 * class's _members table with a "name.signature" key, and turn the result back, freeing temporary
 * local references in finally blocks. Inward calls go through the connector methods named in each
 * Register attribute. Each connector hands the runtime a cached delegate for an n_ method, which
 * finds the managed peer and forwards to the virtual member.
 */
using Android.Runtime;
using Java.Interop;
using System;


namespace Com.Quavono.Renroviklibrary.Model.Initializer
{
    /// <summary>
    /// Managed peer of the outer Java class named in the attribute; DoNotGenerateAcw means no new
    /// Java wrapper class is emitted for this type, because the Java class already exists in the
    /// library it binds.
    /// </summary>
    [global::Android.Runtime.Register("com/quavono/renroviklibrary/model/initializer/SSLCShipmentInfoInitializer", DoNotGenerateAcw = true)]
    public class SSLCShipmentInfoInitializer : global::Java.Lang.Object
    {
        /// <summary>
        /// Per-class table that resolves and caches the JNI class and the method IDs looked up by
        /// the "name.signature" strings below; one instance is shared by every object of this
        /// class, and the outward calls, class_ref and the threshold properties all read from it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/quavono/renroviklibrary/model/initializer/SSLCShipmentInfoInitializer", typeof(SSLCShipmentInfoInitializer));

        /// <summary>
        /// Raw JNI handle of the Java class, taken from the _members table; the new modifier hides
        /// the member of the same name inherited from the base type.
        /// </summary>
        internal new static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Makes the base Java.Lang.Object use this class's table, so its own JNI calls resolve
        /// against this Java class rather than java.lang.Object.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType record the Java class and managed type this wrapper was
        /// bound for; the runtime compares them with an instance's actual type when choosing
        /// between virtual and non-virtual Java dispatch.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Reports the bound wrapper type from _members rather than GetType(), so an instance of a
        /// managed subclass is still recognised as deriving from it.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists; transfer says whether the
        /// handle passed in is taken over and later released by this wrapper or only borrowed.
        /// </summary>
        protected SSLCShipmentInfoInitializer(global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java object; the JNI signature lists String, int, then ShipmentDetails,
        /// and the three argument slots filled below must keep that same order.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(Ljava/lang/String;ILcom/quavono/renroviklibrary/model/initializer/SSLCShipmentInfoInitializer$ShipmentDetails;)V", "")]
        public unsafe SSLCShipmentInfoInitializer(string? shipmentMethod, int numOfItems, global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCShipmentInfoInitializer.ShipmentDetails? shipmentDetails) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // __id is both the cache key for the constructor lookup and the signature passed to
            // StartCreateInstance and FinishCreateInstance, so both calls must receive the same
            // string.
            const string __id = "(Ljava/lang/String;ILcom/quavono/renroviklibrary/model/initializer/SSLCShipmentInfoInitializer$ShipmentDetails;)V";

            // A non-zero handle means a Java object already exists for this instance, as when Java
            // constructed a managed subclass and the runtime is now running its managed
            // constructor; creating a second Java object here would leave the first without its
            // peer.
            if (Handle != IntPtr.Zero)
                return;

            // Turns the managed string into a JNI local reference, which the finally block frees
            // once the constructor has run.
            IntPtr native_shipmentMethod = JNIEnv.NewString(shipmentMethod);
            try
            {
                // The argument array lives on the stack for this call only, which is as long as
                // JNI needs it.
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_shipmentMethod);
                __args[1] = new JniArgumentValue(numOfItems);
                // A null ShipmentDetails reaches Java as a null reference; otherwise only its raw
                // handle crosses, which is why the object is kept alive in the finally block.
                __args[2] = new JniArgumentValue(shipmentDetails == null ? IntPtr.Zero : ((global::Java.Lang.Object)shipmentDetails).Handle);
                // For this exact class the Java constructor runs here; for a managed subclass, the
                // object of the subclass's own Java class is only allocated at this point and
                // FinishCreateInstance then runs the constructor on it.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                // Replaces the local reference from StartCreateInstance with one owned by this
                // wrapper and pairs the two objects before construction finishes, so a callback
                // made during the Java constructor finds this peer.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the Java constructor when StartCreateInstance only allocated the object;
                // for the exact bound class there is nothing left to do here.
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                // Freed whether or not construction threw, so repeated failures do not fill the
                // JNI local reference table.
                JNIEnv.DeleteLocalRef(native_shipmentMethod);
                // Keeps the managed ShipmentDetails reachable until here; without it a collection
                // during the JNI call could finalize that wrapper and release the Java reference
                // whose raw handle was just passed.
                GC.KeepAlive(shipmentDetails);
            }
        }

        /// <summary>
        /// Cached delegate for Java-side calls to getNumOfItems, built once by the connector below
        /// and reused afterwards.
        /// </summary>
        static Delegate? cb_getNumOfItems;

        /// <summary>
        /// Both accessors call into Java on every access and nothing is cached on the managed side,
        /// so two reads can differ if Java code changed the value in between.
        /// </summary>
        public virtual unsafe int NumOfItems
        {
            [global::Android.Runtime.Register("getNumOfItems", "()I", "GetGetNumOfItemsHandler")]
            get
            {
                // No arguments are passed, hence null; the int comes back by value with no
                // reference to free.
                return _members.InstanceMethods.InvokeVirtualInt32Method("getNumOfItems.()I", this, null);
            }

            [Android.Runtime.Register("setNumOfItems", "(I)V", "GetSetNumOfItems_IHandler")]
            set
            {
                // An int is passed by value, so unlike the string setters there is no local
                // reference to clean up afterwards.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setNumOfItems.(I)V", this, __args);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector named in the getter's Register attribute: when a managed subclass registers
        /// its native methods, the runtime calls this and binds Java's getNumOfItems to the
        /// returned delegate. CreateDelegate wraps n_GetNumOfItems so a managed exception is
        /// reported to Java instead of escaping through native frames.
        /// </summary>
        static Delegate GetGetNumOfItemsHandler()
        {
            if (cb_getNumOfItems is null)
                cb_getNumOfItems = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetNumOfItems);
            return cb_getNumOfItems;
        }

        /// <summary>
        /// Entry point for a Java call. The native pointer is looked up as its managed peer without
        /// taking ownership, because the reference belongs to the calling JNI frame, and the
        /// virtual property then runs, reaching any managed override.
        /// </summary>
        static int n_GetNumOfItems(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCShipmentInfoInitializer __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCShipmentInfoInitializer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.NumOfItems;
        }
#pragma warning restore 0169
        /// <summary>
        /// Cached delegate for Java-side calls to setNumOfItems, filled on first use by the
        /// connector below.
        /// </summary>
        static Delegate? cb_setNumOfItems_I;
#pragma warning disable 0169
        /// <summary>
        /// Same pattern as the getter's connector, typed as an action taking the JNI environment,
        /// the Java object and the new int.
        /// </summary>
        static Delegate GetSetNumOfItems_IHandler()
        {
            if (cb_setNumOfItems_I is null)
                cb_setNumOfItems_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_SetNumOfItems_I);
            return cb_setNumOfItems_I;
        }

        /// <summary>
        /// The int from Java is forwarded unchanged to the managed setter, so an override sees
        /// exactly the value Java passed.
        /// </summary>
        static void n_SetNumOfItems_I(IntPtr jnienv, IntPtr native__this, int numOfItems)
        {
            global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCShipmentInfoInitializer __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCShipmentInfoInitializer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.NumOfItems = numOfItems;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for Java-side calls to getShipAddress2.
        /// </summary>
        static Delegate? cb_getShipAddress2;

        /// <summary>
        /// Each read and each write is a round trip to the Java object's getShipAddress2 or
        /// setShipAddress2; the managed side stores nothing.
        /// </summary>
        public virtual unsafe string? ShipAddress2
        {
            [global::Android.Runtime.Register("getShipAddress2", "()Ljava/lang/String;", "GetGetShipAddress2Handler")]
            get
            {
                // The call returns a local reference; TransferLocalRef makes GetString delete it
                // after building the managed string, so nothing is left to free here, and a null
                // Java string reads back as null.
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getShipAddress2.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Android.Runtime.Register("setShipAddress2", "(Ljava/lang/String;)V", "GetSetShipAddress2_Ljava_lang_String_Handler")]
            set
            {
                // A managed null becomes a null JNI reference; any other value becomes a new local
                // reference that the finally block frees.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setShipAddress2.(Ljava/lang/String;)V", this, __args);
                }
                finally
                {
                    // Freed even when the Java setter throws, so a failing call does not leak the
                    // argument's local reference.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for Java calls of getShipAddress2 on a managed subclass; returns the single
        /// cached delegate, creating it on the first request.
        /// </summary>
        static Delegate GetGetShipAddress2Handler()
        {
            if (cb_getShipAddress2 is null)
                cb_getShipAddress2 = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetShipAddress2);
            return cb_getShipAddress2;
        }

        /// <summary>
        /// Java expects a jstring back, so the managed value becomes a new local reference that
        /// passes to the JNI caller; a null property value becomes a null reference.
        /// </summary>
        static IntPtr n_GetShipAddress2(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCShipmentInfoInitializer __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCShipmentInfoInitializer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString(__this.ShipAddress2);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for Java-side calls to setShipAddress2.
        /// </summary>
        static Delegate? cb_setShipAddress2_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetShipAddress2_Ljava_lang_String_Handler()
        {
            if (cb_setShipAddress2_Ljava_lang_String_ is null)
                cb_setShipAddress2_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetShipAddress2_Ljava_lang_String_);
            return cb_setShipAddress2_Ljava_lang_String_;
        }

        /// <summary>
        /// DoNotTransfer leaves the incoming string reference with the JNI frame that owns it; only
        /// the managed string is handed on.
        /// </summary>
        static void n_SetShipAddress2_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_shipAddress2)
        {
            global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCShipmentInfoInitializer __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCShipmentInfoInitializer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? shipAddress2 = JNIEnv.GetString(native_shipAddress2, JniHandleOwnership.DoNotTransfer);
            __this.ShipAddress2 = shipAddress2;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for Java-side calls to getShipState.
        /// </summary>
        static Delegate? cb_getShipState;

        /// <summary>
        /// Same string handling as ShipAddress2, bound to getShipState and setShipState.
        /// </summary>
        public virtual unsafe string? ShipState
        {
            [global::Android.Runtime.Register("getShipState", "()Ljava/lang/String;", "GetGetShipStateHandler")]
            get
            {
                // GetString takes over and deletes the returned local reference; a null Java value
                // reads back as null.
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getShipState.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Android.Runtime.Register("setShipState", "(Ljava/lang/String;)V", "GetSetShipState_Ljava_lang_String_Handler")]
            set
            {
                // A null value goes to Java as a null reference; otherwise the local reference
                // made here is released in the finally block.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setShipState.(Ljava/lang/String;)V", this, __args);
                }
                finally
                {
                    // Released in finally so an exception from setShipState does not leak the
                    // argument's local reference.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for Java calls of getShipState on a managed subclass, lazily creating the
        /// cached delegate.
        /// </summary>
        static Delegate GetGetShipStateHandler()
        {
            if (cb_getShipState is null)
                cb_getShipState = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetShipState);
            return cb_getShipState;
        }

        /// <summary>
        /// Returns a new local reference that the Java caller owns once this method returns.
        /// </summary>
        static IntPtr n_GetShipState(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCShipmentInfoInitializer __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCShipmentInfoInitializer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString(__this.ShipState);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for Java-side calls to setShipState.
        /// </summary>
        static Delegate? cb_setShipState_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetShipState_Ljava_lang_String_Handler()
        {
            if (cb_setShipState_Ljava_lang_String_ is null)
                cb_setShipState_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetShipState_Ljava_lang_String_);
            return cb_setShipState_Ljava_lang_String_;
        }

        /// <summary>
        /// Reads the Java string without taking ownership of its reference and passes the managed
        /// result to the virtual setter.
        /// </summary>
        static void n_SetShipState_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_shipState)
        {
            global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCShipmentInfoInitializer __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCShipmentInfoInitializer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? shipState = JNIEnv.GetString(native_shipState, JniHandleOwnership.DoNotTransfer);
            __this.ShipState = shipState;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for Java-side calls to getShipmentMethod.
        /// </summary>
        static Delegate? cb_getShipmentMethod;

        /// <summary>
        /// Bound to getShipmentMethod and setShipmentMethod with the same per-access string round
        /// trip as the other string properties.
        /// </summary>
        public virtual unsafe string? ShipmentMethod
        {
            [global::Android.Runtime.Register("getShipmentMethod", "()Ljava/lang/String;", "GetGetShipmentMethodHandler")]
            get
            {
                // The local reference from Java is consumed by GetString; a null Java string reads
                // back as null.
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getShipmentMethod.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Android.Runtime.Register("setShipmentMethod", "(Ljava/lang/String;)V", "GetSetShipmentMethod_Ljava_lang_String_Handler")]
            set
            {
                // Null becomes a null JNI reference; any other string gets a local reference freed
                // in the finally block.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setShipmentMethod.(Ljava/lang/String;)V", this, __args);
                }
                finally
                {
                    // Freed whether or not setShipmentMethod threw.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for Java calls of getShipmentMethod on a managed subclass, returning the
        /// cached delegate.
        /// </summary>
        static Delegate GetGetShipmentMethodHandler()
        {
            if (cb_getShipmentMethod is null)
                cb_getShipmentMethod = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetShipmentMethod);
            return cb_getShipmentMethod;
        }

        /// <summary>
        /// The managed value is converted to a fresh local reference for the Java caller; null
        /// stays null.
        /// </summary>
        static IntPtr n_GetShipmentMethod(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCShipmentInfoInitializer __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCShipmentInfoInitializer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString(__this.ShipmentMethod);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for Java-side calls to setShipmentMethod.
        /// </summary>
        static Delegate? cb_setShipmentMethod_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetShipmentMethod_Ljava_lang_String_Handler()
        {
            if (cb_setShipmentMethod_Ljava_lang_String_ is null)
                cb_setShipmentMethod_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetShipmentMethod_Ljava_lang_String_);
            return cb_setShipmentMethod_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the borrowed Java string and forwards it to the virtual setter, so an override
        /// receives the value Java passed.
        /// </summary>
        static void n_SetShipmentMethod_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_shipmentMethod)
        {
            global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCShipmentInfoInitializer __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCShipmentInfoInitializer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? shipmentMethod = JNIEnv.GetString(native_shipmentMethod, JniHandleOwnership.DoNotTransfer);
            __this.ShipmentMethod = shipmentMethod;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for Java-side calls to addShipAddress2.
        /// </summary>
        static Delegate? cb_addShipAddress2_Ljava_lang_String_;

        /// <summary>
        /// Chaining form of the address setter: passes one string and returns a wrapper for
        /// whatever instance the Java method returns, which depends on that Java method rather than
        /// on this code.
        /// </summary>
        [global::Android.Runtime.Register("addShipAddress2", "(Ljava/lang/String;)Lcom/quavono/renroviklibrary/model/initializer/SSLCShipmentInfoInitializer;", "GetAddShipAddress2_Ljava_lang_String_Handler")]
        public virtual unsafe global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCShipmentInfoInitializer AddShipAddress2(string? shipAddress2)
        {
            // Local reference for the argument, freed in the finally block only after the result
            // has been wrapped.
            IntPtr native_shipAddress2 = JNIEnv.NewString(shipAddress2);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_shipAddress2);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("addShipAddress2.(Ljava/lang/String;)Lcom/quavono/renroviklibrary/model/initializer/SSLCShipmentInfoInitializer;", this, __args);
                // GetObject takes over the returned local reference; if that Java object already
                // has a managed peer, the existing wrapper comes back, so a Java method returning
                // its receiver yields this instance. The ! only silences the nullable warning, and
                // a null Java result still arrives as null.
                var __rsval = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCShipmentInfoInitializer>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
                return __rsval;
            }
            finally
            {
                // Freed on both the normal and the exceptional path.
                JNIEnv.DeleteLocalRef(native_shipAddress2);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for Java calls of addShipAddress2 on a managed subclass, typed for one string
        /// argument and an object result.
        /// </summary>
        static Delegate GetAddShipAddress2_Ljava_lang_String_Handler()
        {
            if (cb_addShipAddress2_Ljava_lang_String_ is null)
                cb_addShipAddress2_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_AddShipAddress2_Ljava_lang_String_);
            return cb_addShipAddress2_Ljava_lang_String_;
        }

        /// <summary>
        /// ToLocalJniHandle gives Java a new local reference to the returned wrapper's object, or a
        /// null reference if the override returned null.
        /// </summary>
        static IntPtr n_AddShipAddress2_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_shipAddress2)
        {
            global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCShipmentInfoInitializer __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCShipmentInfoInitializer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? shipAddress2 = JNIEnv.GetString(native_shipAddress2, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.AddShipAddress2(shipAddress2));
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for Java-side calls to addShipState.
        /// </summary>
        static Delegate? cb_addShipState_Ljava_lang_String_;

        /// <summary>
        /// Chaining form of the state setter; like AddShipAddress2 it returns whichever instance
        /// Java returns.
        /// </summary>
        [global::Android.Runtime.Register("addShipState", "(Ljava/lang/String;)Lcom/quavono/renroviklibrary/model/initializer/SSLCShipmentInfoInitializer;", "GetAddShipState_Ljava_lang_String_Handler")]
        public virtual unsafe global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCShipmentInfoInitializer AddShipState(string? shipState)
        {
            // Local reference for the argument; a null string is passed as a null reference.
            IntPtr native_shipState = JNIEnv.NewString(shipState);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_shipState);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("addShipState.(Ljava/lang/String;)Lcom/quavono/renroviklibrary/model/initializer/SSLCShipmentInfoInitializer;", this, __args);
                // Wraps the returned reference and takes it over, reusing an existing peer when
                // the Java object already has one.
                var __rsval = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCShipmentInfoInitializer>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
                return __rsval;
            }
            finally
            {
                // The argument's local reference is freed after the result is wrapped, even if the
                // call threw.
                JNIEnv.DeleteLocalRef(native_shipState);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for Java calls of addShipState on a managed subclass.
        /// </summary>
        static Delegate GetAddShipState_Ljava_lang_String_Handler()
        {
            if (cb_addShipState_Ljava_lang_String_ is null)
                cb_addShipState_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_AddShipState_Ljava_lang_String_);
            return cb_addShipState_Ljava_lang_String_;
        }

        /// <summary>
        /// Borrows the incoming string, calls the virtual method, and hands back a new local
        /// reference to its result.
        /// </summary>
        static IntPtr n_AddShipState_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_shipState)
        {
            global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCShipmentInfoInitializer __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCShipmentInfoInitializer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? shipState = JNIEnv.GetString(native_shipState, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.AddShipState(shipState));
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for Java-side calls to getShipmentDetails.
        /// </summary>
        static Delegate? cb_getShipmentDetails;

        /// <summary>
        /// Fetches the nested details object from Java on every call; the wrapper returned is the
        /// existing peer when one is already paired with that Java object, or a new one otherwise.
        /// </summary>
        [global::Android.Runtime.Register("getShipmentDetails", "()Lcom/quavono/renroviklibrary/model/initializer/SSLCShipmentInfoInitializer$ShipmentDetails;", "GetGetShipmentDetailsHandler")]
        public virtual unsafe global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCShipmentInfoInitializer.ShipmentDetails GetShipmentDetails()
        {
            // GetObject takes over and releases the returned local reference; the ! does not stop
            // a null Java result from coming back as null.
            return global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCShipmentInfoInitializer.ShipmentDetails>(_members.InstanceMethods.InvokeVirtualObjectMethod("getShipmentDetails.()Lcom/quavono/renroviklibrary/model/initializer/SSLCShipmentInfoInitializer$ShipmentDetails;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for Java calls of getShipmentDetails on a managed subclass.
        /// </summary>
        static Delegate GetGetShipmentDetailsHandler()
        {
            if (cb_getShipmentDetails is null)
                cb_getShipmentDetails = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetShipmentDetails);
            return cb_getShipmentDetails;
        }

        /// <summary>
        /// Converts the managed result into a new local reference for the Java caller, or a null
        /// reference for null.
        /// </summary>
        static IntPtr n_GetShipmentDetails(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCShipmentInfoInitializer __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCShipmentInfoInitializer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.GetShipmentDetails());
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for Java-side calls to setShipmentDetails.
        /// </summary>
        static Delegate? cb_setShipmentDetails_Lcom_quavono_renroviklibrary_model_initializer_SSLCShipmentInfoInitializer_ShipmentDetails_;

        /// <summary>
        /// Passes the details object's handle, or a null reference for null, to the Java
        /// setShipmentDetails.
        /// </summary>
        [global::Android.Runtime.Register("setShipmentDetails", "(Lcom/quavono/renroviklibrary/model/initializer/SSLCShipmentInfoInitializer$ShipmentDetails;)V", "GetSetShipmentDetails_Lcom_quavono_renroviklibrary_model_initializer_SSLCShipmentInfoInitializer_ShipmentDetails_Handler")]
        public virtual unsafe void SetShipmentDetails(global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCShipmentInfoInitializer.ShipmentDetails? shipmentDetails)
        {
            // The try exists only so the finally can keep the argument alive; this method creates
            // no local reference of its own.
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(shipmentDetails == null ? IntPtr.Zero : ((global::Java.Lang.Object)shipmentDetails).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setShipmentDetails.(Lcom/quavono/renroviklibrary/model/initializer/SSLCShipmentInfoInitializer$ShipmentDetails;)V", this, __args);
            }
            finally
            {
                // Keeps the managed argument reachable until the Java call has returned, since
                // only its raw handle crossed into Java.
                GC.KeepAlive(shipmentDetails);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for Java calls of setShipmentDetails on a managed subclass, typed for one
        /// object argument and no result.
        /// </summary>
        static Delegate GetSetShipmentDetails_Lcom_quavono_renroviklibrary_model_initializer_SSLCShipmentInfoInitializer_ShipmentDetails_Handler()
        {
            if (cb_setShipmentDetails_Lcom_quavono_renroviklibrary_model_initializer_SSLCShipmentInfoInitializer_ShipmentDetails_ is null)
                cb_setShipmentDetails_Lcom_quavono_renroviklibrary_model_initializer_SSLCShipmentInfoInitializer_ShipmentDetails_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetShipmentDetails_Lcom_quavono_renroviklibrary_model_initializer_SSLCShipmentInfoInitializer_ShipmentDetails_);
            return cb_setShipmentDetails_Lcom_quavono_renroviklibrary_model_initializer_SSLCShipmentInfoInitializer_ShipmentDetails_;
        }

        /// <summary>
        /// Looks up or creates a managed wrapper for the incoming details object without taking
        /// ownership, then calls the virtual setter; a null Java argument reaches it as null.
        /// </summary>
        static void n_SetShipmentDetails_Lcom_quavono_renroviklibrary_model_initializer_SSLCShipmentInfoInitializer_ShipmentDetails_(IntPtr jnienv, IntPtr native__this, IntPtr native_shipmentDetails)
        {
            global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCShipmentInfoInitializer __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCShipmentInfoInitializer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCShipmentInfoInitializer.ShipmentDetails? shipmentDetails = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCShipmentInfoInitializer.ShipmentDetails>(native_shipmentDetails, JniHandleOwnership.DoNotTransfer);
            __this.SetShipmentDetails(shipmentDetails);
        }
#pragma warning restore 0169


        /// <summary>
        /// Managed peer of the nested Java class that holds name, first address line, city, post
        /// code and country strings. It follows the outer class's pattern with its own table, so
        /// its method IDs are cached separately.
        /// </summary>
        [global::Android.Runtime.Register("com/quavono/renroviklibrary/model/initializer/SSLCShipmentInfoInitializer$ShipmentDetails", DoNotGenerateAcw = true)]
        public class ShipmentDetails : global::Java.Lang.Object
        {
            /// <summary>
            /// Table keyed to the nested class's JNI name, whose $ separator marks it as nested, so
            /// lookups resolve against ShipmentDetails rather than the outer class.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/quavono/renroviklibrary/model/initializer/SSLCShipmentInfoInitializer$ShipmentDetails", typeof(ShipmentDetails));

            /// <summary>
            /// Raw JNI handle of the nested Java class, hiding the inherited member of the same
            /// name.
            /// </summary>
            internal new static IntPtr class_ref
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Routes the base class's JNI calls through the nested class's table.
            /// </summary>
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get
                {
                    return _members;
                }
            }

            /// <summary>
            /// Used with ThresholdType when the runtime decides between virtual and non-virtual
            /// dispatch for this nested type.
            /// </summary>
            protected override IntPtr ThresholdClass
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Reports the bound nested wrapper type so a managed subclass is still recognised as
            /// deriving from it.
            /// </summary>
            protected override global::System.Type ThresholdType
            {
                get
                {
                    return _members.ManagedPeerType;
                }
            }

            /// <summary>
            /// Wraps an existing Java details object; transfer decides whether this wrapper takes
            /// over the handle or only borrows it.
            /// </summary>
            protected ShipmentDetails(global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            [global::Android.Runtime.Register(".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
            public unsafe ShipmentDetails(string? shipName, string? shipAddress1, string? shipCity, string? shipPostCode, string? shipCountry) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Shared by the lookup and by both construction steps, so all three must see the
                // same signature.
                const string __id = "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";

                // Skips creating a Java object when one already exists, as when Java built a
                // managed subclass first.
                if (Handle != IntPtr.Zero)
                    return;

                // Each string gets its own local reference; all five are freed in the finally
                // block.
                IntPtr native_shipName = JNIEnv.NewString(shipName);
                IntPtr native_shipAddress1 = JNIEnv.NewString(shipAddress1);
                IntPtr native_shipCity = JNIEnv.NewString(shipCity);
                IntPtr native_shipPostCode = JNIEnv.NewString(shipPostCode);
                IntPtr native_shipCountry = JNIEnv.NewString(shipCountry);
                try
                {
                    // Five slots, one per string, filled in signature order.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[5];
                    __args[0] = new JniArgumentValue(native_shipName);
                    __args[1] = new JniArgumentValue(native_shipAddress1);
                    __args[2] = new JniArgumentValue(native_shipCity);
                    __args[3] = new JniArgumentValue(native_shipPostCode);
                    __args[4] = new JniArgumentValue(native_shipCountry);
                    // Runs the Java constructor for this exact class, or only allocates the object
                    // when GetType() is a managed subclass.
                    var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                    // Takes ownership of the new object and pairs it with this wrapper before any
                    // callback from the constructor can arrive.
                    SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                    // Completes construction for the subclass case, where the object was only
                    // allocated so far.
                    _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
                }
                finally
                {
                    // All five local references are freed even if construction throws partway.
                    JNIEnv.DeleteLocalRef(native_shipName);
                    JNIEnv.DeleteLocalRef(native_shipAddress1);
                    JNIEnv.DeleteLocalRef(native_shipCity);
                    JNIEnv.DeleteLocalRef(native_shipPostCode);
                    JNIEnv.DeleteLocalRef(native_shipCountry);
                }
            }

            /// <summary>
            /// Cached delegate for Java-side calls to getShipAddress1.
            /// </summary>
            static Delegate? cb_getShipAddress1;

            /// <summary>
            /// Bound to getShipAddress1 and setShipAddress1; each access is a round trip to the
            /// Java object.
            /// </summary>
            public virtual unsafe string? ShipAddress1
            {
                [global::Android.Runtime.Register("getShipAddress1", "()Ljava/lang/String;", "GetGetShipAddress1Handler")]
                get
                {
                    // GetString consumes the returned local reference; null from Java reads back
                    // as null.
                    return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getShipAddress1.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
                }

                [Android.Runtime.Register("setShipAddress1", "(Ljava/lang/String;)V", "GetSetShipAddress1_Ljava_lang_String_Handler")]
                set
                {
                    // A null value is sent as a null reference; otherwise the local reference is
                    // freed in the finally block.
                    IntPtr native_value = JNIEnv.NewString(value);
                    try
                    {
                        JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                        __args[0] = new JniArgumentValue(native_value);
                        _members.InstanceMethods.InvokeVirtualVoidMethod("setShipAddress1.(Ljava/lang/String;)V", this, __args);
                    }
                    finally
                    {
                        JNIEnv.DeleteLocalRef(native_value);
                    }
                }
            }

#pragma warning disable 0169
            /// <summary>
            /// Connector for Java calls of getShipAddress1 on a managed subclass.
            /// </summary>
            static Delegate GetGetShipAddress1Handler()
            {
                if (cb_getShipAddress1 is null)
                    cb_getShipAddress1 = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetShipAddress1);
                return cb_getShipAddress1;
            }

            /// <summary>
            /// Returns a new local reference to the managed value for the Java caller.
            /// </summary>
            static IntPtr n_GetShipAddress1(IntPtr jnienv, IntPtr native__this)
            {
                global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCShipmentInfoInitializer.ShipmentDetails __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCShipmentInfoInitializer.ShipmentDetails>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return JNIEnv.NewString(__this.ShipAddress1);
            }
#pragma warning restore 0169

            /// <summary>
            /// Cached delegate for Java-side calls to setShipAddress1.
            /// </summary>
            static Delegate? cb_setShipAddress1_Ljava_lang_String_;
#pragma warning disable 0169
            static Delegate GetSetShipAddress1_Ljava_lang_String_Handler()
            {
                if (cb_setShipAddress1_Ljava_lang_String_ is null)
                    cb_setShipAddress1_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetShipAddress1_Ljava_lang_String_);
                return cb_setShipAddress1_Ljava_lang_String_;
            }

            /// <summary>
            /// Borrows the incoming string reference and forwards the managed value to the virtual
            /// setter.
            /// </summary>
            static void n_SetShipAddress1_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_shipAddress1)
            {
                global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCShipmentInfoInitializer.ShipmentDetails __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCShipmentInfoInitializer.ShipmentDetails>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                string? shipAddress1 = JNIEnv.GetString(native_shipAddress1, JniHandleOwnership.DoNotTransfer);
                __this.ShipAddress1 = shipAddress1;
            }
#pragma warning restore 0169

            /// <summary>
            /// Cached delegate for Java-side calls to getShipCity.
            /// </summary>
            static Delegate? cb_getShipCity;

            /// <summary>
            /// Bound to getShipCity and setShipCity with the same string handling as ShipAddress1.
            /// </summary>
            public virtual unsafe string? ShipCity
            {
                [global::Android.Runtime.Register("getShipCity", "()Ljava/lang/String;", "GetGetShipCityHandler")]
                get
                {
                    // The returned local reference is released inside GetString.
                    return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getShipCity.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
                }

                [Android.Runtime.Register("setShipCity", "(Ljava/lang/String;)V", "GetSetShipCity_Ljava_lang_String_Handler")]
                set
                {
                    // The local reference created here is freed after the call, including when the
                    // Java setter throws.
                    IntPtr native_value = JNIEnv.NewString(value);
                    try
                    {
                        JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                        __args[0] = new JniArgumentValue(native_value);
                        _members.InstanceMethods.InvokeVirtualVoidMethod("setShipCity.(Ljava/lang/String;)V", this, __args);
                    }
                    finally
                    {
                        JNIEnv.DeleteLocalRef(native_value);
                    }
                }
            }

#pragma warning disable 0169
            /// <summary>
            /// Connector for Java calls of getShipCity on a managed subclass.
            /// </summary>
            static Delegate GetGetShipCityHandler()
            {
                if (cb_getShipCity is null)
                    cb_getShipCity = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetShipCity);
                return cb_getShipCity;
            }

            /// <summary>
            /// The Java caller receives a new local reference, or null for a null value.
            /// </summary>
            static IntPtr n_GetShipCity(IntPtr jnienv, IntPtr native__this)
            {
                global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCShipmentInfoInitializer.ShipmentDetails __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCShipmentInfoInitializer.ShipmentDetails>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return JNIEnv.NewString(__this.ShipCity);
            }
#pragma warning restore 0169

            /// <summary>
            /// Cached delegate for Java-side calls to setShipCity.
            /// </summary>
            static Delegate? cb_setShipCity_Ljava_lang_String_;
#pragma warning disable 0169
            static Delegate GetSetShipCity_Ljava_lang_String_Handler()
            {
                if (cb_setShipCity_Ljava_lang_String_ is null)
                    cb_setShipCity_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetShipCity_Ljava_lang_String_);
                return cb_setShipCity_Ljava_lang_String_;
            }

            /// <summary>
            /// The incoming reference stays owned by the JNI frame; only its managed string is
            /// passed on.
            /// </summary>
            static void n_SetShipCity_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_shipCity)
            {
                global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCShipmentInfoInitializer.ShipmentDetails __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCShipmentInfoInitializer.ShipmentDetails>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                string? shipCity = JNIEnv.GetString(native_shipCity, JniHandleOwnership.DoNotTransfer);
                __this.ShipCity = shipCity;
            }
#pragma warning restore 0169

            /// <summary>
            /// Cached delegate for Java-side calls to getShipCountry.
            /// </summary>
            static Delegate? cb_getShipCountry;

            /// <summary>
            /// Bound to getShipCountry and setShipCountry, reading and writing the Java object on
            /// each access.
            /// </summary>
            public virtual unsafe string? ShipCountry
            {
                [global::Android.Runtime.Register("getShipCountry", "()Ljava/lang/String;", "GetGetShipCountryHandler")]
                get
                {
                    // GetString takes over and deletes the local reference from the call.
                    return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getShipCountry.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
                }

                [Android.Runtime.Register("setShipCountry", "(Ljava/lang/String;)V", "GetSetShipCountry_Ljava_lang_String_Handler")]
                set
                {
                    // Null becomes a null reference; any other string gets a local reference freed
                    // below.
                    IntPtr native_value = JNIEnv.NewString(value);
                    try
                    {
                        JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                        __args[0] = new JniArgumentValue(native_value);
                        _members.InstanceMethods.InvokeVirtualVoidMethod("setShipCountry.(Ljava/lang/String;)V", this, __args);
                    }
                    finally
                    {
                        JNIEnv.DeleteLocalRef(native_value);
                    }
                }
            }

#pragma warning disable 0169
            /// <summary>
            /// Connector for Java calls of getShipCountry on a managed subclass.
            /// </summary>
            static Delegate GetGetShipCountryHandler()
            {
                if (cb_getShipCountry is null)
                    cb_getShipCountry = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetShipCountry);
                return cb_getShipCountry;
            }

            /// <summary>
            /// Converts the managed value into a fresh local reference for Java.
            /// </summary>
            static IntPtr n_GetShipCountry(IntPtr jnienv, IntPtr native__this)
            {
                global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCShipmentInfoInitializer.ShipmentDetails __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCShipmentInfoInitializer.ShipmentDetails>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return JNIEnv.NewString(__this.ShipCountry);
            }
#pragma warning restore 0169

            /// <summary>
            /// Cached delegate for Java-side calls to setShipCountry.
            /// </summary>
            static Delegate? cb_setShipCountry_Ljava_lang_String_;
#pragma warning disable 0169
            static Delegate GetSetShipCountry_Ljava_lang_String_Handler()
            {
                if (cb_setShipCountry_Ljava_lang_String_ is null)
                    cb_setShipCountry_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetShipCountry_Ljava_lang_String_);
                return cb_setShipCountry_Ljava_lang_String_;
            }

            /// <summary>
            /// Forwards the borrowed Java string to the virtual setter so an override sees it.
            /// </summary>
            static void n_SetShipCountry_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_shipCountry)
            {
                global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCShipmentInfoInitializer.ShipmentDetails __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCShipmentInfoInitializer.ShipmentDetails>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                string? shipCountry = JNIEnv.GetString(native_shipCountry, JniHandleOwnership.DoNotTransfer);
                __this.ShipCountry = shipCountry;
            }
#pragma warning restore 0169

            /// <summary>
            /// Cached delegate for Java-side calls to getShipName.
            /// </summary>
            static Delegate? cb_getShipName;

            /// <summary>
            /// Bound to getShipName and setShipName; the managed side holds no copy between
            /// accesses.
            /// </summary>
            public virtual unsafe string? ShipName
            {
                [global::Android.Runtime.Register("getShipName", "()Ljava/lang/String;", "GetGetShipNameHandler")]
                get
                {
                    // The call's local reference is consumed by GetString, and a null Java value
                    // reads back as null.
                    return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getShipName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
                }

                [Android.Runtime.Register("setShipName", "(Ljava/lang/String;)V", "GetSetShipName_Ljava_lang_String_Handler")]
                set
                {
                    // Freed in the finally block whatever the Java setter does.
                    IntPtr native_value = JNIEnv.NewString(value);
                    try
                    {
                        JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                        __args[0] = new JniArgumentValue(native_value);
                        _members.InstanceMethods.InvokeVirtualVoidMethod("setShipName.(Ljava/lang/String;)V", this, __args);
                    }
                    finally
                    {
                        JNIEnv.DeleteLocalRef(native_value);
                    }
                }
            }

#pragma warning disable 0169
            /// <summary>
            /// Connector for Java calls of getShipName on a managed subclass.
            /// </summary>
            static Delegate GetGetShipNameHandler()
            {
                if (cb_getShipName is null)
                    cb_getShipName = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetShipName);
                return cb_getShipName;
            }

            /// <summary>
            /// Hands the Java caller a new local reference to the name, or a null reference.
            /// </summary>
            static IntPtr n_GetShipName(IntPtr jnienv, IntPtr native__this)
            {
                global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCShipmentInfoInitializer.ShipmentDetails __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCShipmentInfoInitializer.ShipmentDetails>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return JNIEnv.NewString(__this.ShipName);
            }
#pragma warning restore 0169

            /// <summary>
            /// Cached delegate for Java-side calls to setShipName.
            /// </summary>
            static Delegate? cb_setShipName_Ljava_lang_String_;
#pragma warning disable 0169
            static Delegate GetSetShipName_Ljava_lang_String_Handler()
            {
                if (cb_setShipName_Ljava_lang_String_ is null)
                    cb_setShipName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetShipName_Ljava_lang_String_);
                return cb_setShipName_Ljava_lang_String_;
            }

            /// <summary>
            /// Looks up the peer and forwards the borrowed string's managed value to the setter.
            /// </summary>
            static void n_SetShipName_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_shipName)
            {
                global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCShipmentInfoInitializer.ShipmentDetails __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCShipmentInfoInitializer.ShipmentDetails>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                string? shipName = JNIEnv.GetString(native_shipName, JniHandleOwnership.DoNotTransfer);
                __this.ShipName = shipName;
            }
#pragma warning restore 0169

            /// <summary>
            /// Cached delegate for Java-side calls to getShipPostCode.
            /// </summary>
            static Delegate? cb_getShipPostCode;

            /// <summary>
            /// Bound to getShipPostCode and setShipPostCode, the last of the five string values the
            /// constructor takes.
            /// </summary>
            public virtual unsafe string? ShipPostCode
            {
                [global::Android.Runtime.Register("getShipPostCode", "()Ljava/lang/String;", "GetGetShipPostCodeHandler")]
                get
                {
                    // GetString consumes the returned local reference; null reads back as null.
                    return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getShipPostCode.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
                }

                [Android.Runtime.Register("setShipPostCode", "(Ljava/lang/String;)V", "GetSetShipPostCode_Ljava_lang_String_Handler")]
                set
                {
                    // Null is passed as a null reference; otherwise the local reference is freed
                    // once the call returns or throws.
                    IntPtr native_value = JNIEnv.NewString(value);
                    try
                    {
                        JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                        __args[0] = new JniArgumentValue(native_value);
                        _members.InstanceMethods.InvokeVirtualVoidMethod("setShipPostCode.(Ljava/lang/String;)V", this, __args);
                    }
                    finally
                    {
                        JNIEnv.DeleteLocalRef(native_value);
                    }
                }
            }

#pragma warning disable 0169
            /// <summary>
            /// Connector for Java calls of getShipPostCode on a managed subclass.
            /// </summary>
            static Delegate GetGetShipPostCodeHandler()
            {
                if (cb_getShipPostCode is null)
                    cb_getShipPostCode = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetShipPostCode);
                return cb_getShipPostCode;
            }

            /// <summary>
            /// Returns a new local reference for the Java caller.
            /// </summary>
            static IntPtr n_GetShipPostCode(IntPtr jnienv, IntPtr native__this)
            {
                global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCShipmentInfoInitializer.ShipmentDetails __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCShipmentInfoInitializer.ShipmentDetails>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return JNIEnv.NewString(__this.ShipPostCode);
            }
#pragma warning restore 0169

            /// <summary>
            /// Cached delegate for Java-side calls to setShipPostCode.
            /// </summary>
            static Delegate? cb_setShipPostCode_Ljava_lang_String_;
#pragma warning disable 0169
            static Delegate GetSetShipPostCode_Ljava_lang_String_Handler()
            {
                if (cb_setShipPostCode_Ljava_lang_String_ is null)
                    cb_setShipPostCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetShipPostCode_Ljava_lang_String_);
                return cb_setShipPostCode_Ljava_lang_String_;
            }

            /// <summary>
            /// Borrows the incoming string reference and passes its managed value to the virtual
            /// setter.
            /// </summary>
            static void n_SetShipPostCode_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_shipPostCode)
            {
                global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCShipmentInfoInitializer.ShipmentDetails __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCShipmentInfoInitializer.ShipmentDetails>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                string? shipPostCode = JNIEnv.GetString(native_shipPostCode, JniHandleOwnership.DoNotTransfer);
                __this.ShipPostCode = shipPostCode;
            }
#pragma warning restore 0169
        }
    }
}
