/*
 * Exposes a Java object with three int settings to managed code. Each setting can be read or
 * written either straight through its Java field or through the Java getter and setter methods.
 * Two chaining calls return an object of the same class. Every JNI lookup goes through the shared
 * static _members table, keyed by member name plus JNI signature. In the other direction, each
 * overridable Java method is paired with a lazily built delegate and a static n_ callback. The
 * callback finds the managed peer for the Java receiver and forwards to the virtual managed
 * member, so a managed subclass can override the Java behaviour.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Quavono.Renroviklibrary.Model.Initializer {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCEMITransactionInitializer']"
    [global::Android.Runtime.Register ("com/quavono/renroviklibrary/model/initializer/SSLCEMITransactionInitializer", DoNotGenerateAcw=true)]
    public class SSLCEMITransactionInitializer : global::Java.Lang.Object {
        /// <summary>
        /// Cached callback delegates, one per overridable Java method. Each stays null until its
        /// Get...Handler method is first called, and is then reused by every later request.
        /// </summary>
        static Delegate cb_getEmi_max_list_options;
        static Delegate cb_setEmi_max_list_options_I;
        static Delegate cb_getEmi_options;
        static Delegate cb_setEmi_options_I;
        static Delegate cb_getEmi_selected_inst;
        static Delegate cb_setEmi_selected_inst_I;
        static Delegate cb_addEmiMaxListOptions_I;
        static Delegate cb_addEmiSelectedInst_I;
        // Metadata.xml XPath field reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCEMITransactionInitializer']/field[@name='emi_max_list_options']"
        [Register ("emi_max_list_options")]
        public int EmiMaxListOptions {
            get {
                return _members.InstanceFields.GetInt32Value ("emi_max_list_options.I", this);
            }
            set {
                // Writes the Java field without calling setEmi_max_list_options, so whatever that
                // setter does is skipped.
                _members.InstanceFields.SetValue ("emi_max_list_options.I", this, value);
            }
        }
        // Metadata.xml XPath field reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCEMITransactionInitializer']/field[@name='emi_options']"
        [Register ("emi_options")]
        public int EmiOptions {
            get {
                // Same direct field read as EmiMaxListOptions, here for emi_options;
                // getEmi_options is not invoked.
                return _members.InstanceFields.GetInt32Value ("emi_options.I", this);
            }
            set {
                _members.InstanceFields.SetValue ("emi_options.I", this, value);
            }
        }
        // Metadata.xml XPath field reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCEMITransactionInitializer']/field[@name='emi_selected_inst']"
        [Register ("emi_selected_inst")]
        public int EmiSelectedInst {
            get {
                // Direct field read for emi_selected_inst; use Emi_selected_inst instead to go
                // through the Java getter.
                return _members.InstanceFields.GetInt32Value ("emi_selected_inst.I", this);
            }
            set {
                _members.InstanceFields.SetValue ("emi_selected_inst.I", this, value);
            }
        }
        /// <summary>
        /// JNI handle of the Java class, resolved by _members from the class name it was built
        /// with.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        /// <summary>
        /// Hands the runtime the shared member table, so base-class plumbing resolves IDs against
        /// this Java class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }
        /// <summary>
        /// ThresholdClass and ThresholdType name the declaring Java class and managed type; the
        /// runtime compares an instance's actual type with them to tell a plain wrapper from a
        /// managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }
        /// <summary>
        /// Used by the runtime to wrap an existing Java reference; transfer says whether this
        /// wrapper takes over that reference.
        /// </summary>
        protected SSLCEMITransactionInitializer (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCEMITransactionInitializer']/constructor[@name='SSLCEMITransactionInitializer' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register (".ctor", "(I)V", "")]
        public unsafe SSLCEMITransactionInitializer (int emi_options) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means the Java object already exists, for example when Java
            // created it and the runtime is now building its managed peer. In that case no second
            // Java instance is made.
            if (Handle != IntPtr.Zero)
                return;

            // One stack slot holding the int argument; it only needs to live until
            // FinishCreateInstance returns.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (emi_options);
            // Passing GetType() rather than this class lets a managed subclass get an instance of
            // its own Java type. The "(I)V" signature selects the Java constructor that takes one
            // int.
            var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", GetType (), __args);
            // The handle is set before FinishCreateInstance, so the Java constructor runs against
            // an object already tied to this wrapper. TransferLocalRef makes the wrapper take over
            // the local reference.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
        }

        /// <summary>
        /// Named in the Register attribute on the Emi_max_list_options getter; the runtime calls it
        /// while registering native methods and binds the returned delegate to
        /// getEmi_max_list_options.
        /// </summary>
        private static Delegate GetGetEmi_max_list_optionsHandler ()
        {
            if (cb_getEmi_max_list_options == null)
                cb_getEmi_max_list_options = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetEmi_max_list_options);
            return cb_getEmi_max_list_options;
        }

        /// <summary>
        /// Entry point when Java calls getEmi_max_list_options on an object with a managed peer.
        /// DoNotTransfer is used because native__this stays owned by the JNI caller. The property
        /// access below is virtual, so a subclass override supplies the answer.
        /// </summary>
        static int n_GetEmi_max_list_options (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCEMITransactionInitializer __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCEMITransactionInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Emi_max_list_options;
        }

        private static Delegate GetSetEmi_max_list_options_IHandler ()
        {
            if (cb_setEmi_max_list_options_I == null)
                cb_setEmi_max_list_options_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetEmi_max_list_options_I);
            return cb_setEmi_max_list_options_I;
        }

        /// <summary>
        /// Setter counterpart: Java passes the new int, which goes through the virtual managed
        /// setter.
        /// </summary>
        static void n_SetEmi_max_list_options_I (IntPtr jnienv, IntPtr native__this, int emi_max_list_options)
        {
            global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCEMITransactionInitializer __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCEMITransactionInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Emi_max_list_options = emi_max_list_options;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCEMITransactionInitializer']/method[@name='getEmi_max_list_options' and count(parameter)=0]"
        public virtual unsafe int Emi_max_list_options
        {
            // The third Register argument names the handler method that supplies the callback; the
            // getter and setter are bound to separate Java methods.
            [Register ("getEmi_max_list_options", "()I", "GetGetEmi_max_list_optionsHandler")]
            get {
                const string __id = "getEmi_max_list_options.()I";
                try {
                    // No arguments, so null is passed. InvokeVirtual makes a virtual JNI call for
                    // a plain wrapper and a non-virtual one for a managed subclass. A subclass
                    // override that calls base therefore reaches the Java code instead of
                    // re-entering n_GetEmi_max_list_options.
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
            [Register ("setEmi_max_list_options", "(I)V", "GetSetEmi_max_list_options_IHandler")]
            set {
                // (I)V takes one int and returns nothing.
                const string __id = "setEmi_max_list_options.(I)V";
                try {
                    // The argument buffer is stack memory valid only inside this setter, so it is
                    // rebuilt on each call.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Same lazy create-once pattern, here for getEmi_options.
        /// </summary>
        private static Delegate GetGetEmi_optionsHandler ()
        {
            if (cb_getEmi_options == null)
                cb_getEmi_options = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetEmi_options);
            return cb_getEmi_options;
        }

        /// <summary>
        /// Java-to-managed path for getEmi_options; the receiver is looked up without taking
        /// ownership, then the call is dispatched virtually.
        /// </summary>
        static int n_GetEmi_options (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCEMITransactionInitializer __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCEMITransactionInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Emi_options;
        }

        private static Delegate GetSetEmi_options_IHandler ()
        {
            if (cb_setEmi_options_I == null)
                cb_setEmi_options_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetEmi_options_I);
            return cb_setEmi_options_I;
        }

        /// <summary>
        /// Forwards a Java setEmi_options call to the managed setter, which may be overridden.
        /// </summary>
        static void n_SetEmi_options_I (IntPtr jnienv, IntPtr native__this, int emi_options)
        {
            global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCEMITransactionInitializer __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCEMITransactionInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Emi_options = emi_options;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCEMITransactionInitializer']/method[@name='getEmi_options' and count(parameter)=0]"
        public virtual unsafe int Emi_options
        {
            [Register ("getEmi_options", "()I", "GetGetEmi_optionsHandler")]
            get {
                const string __id = "getEmi_options.()I";
                try {
                    // Same virtual-or-non-virtual dispatch rule as the Emi_max_list_options
                    // getter.
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
            [Register ("setEmi_options", "(I)V", "GetSetEmi_options_IHandler")]
            set {
                const string __id = "setEmi_options.(I)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Builds the callback for getEmi_selected_inst on first request only.
        /// </summary>
        private static Delegate GetGetEmi_selected_instHandler ()
        {
            if (cb_getEmi_selected_inst == null)
                cb_getEmi_selected_inst = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetEmi_selected_inst);
            return cb_getEmi_selected_inst;
        }

        static int n_GetEmi_selected_inst (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCEMITransactionInitializer __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCEMITransactionInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Emi_selected_inst;
        }

        private static Delegate GetSetEmi_selected_inst_IHandler ()
        {
            if (cb_setEmi_selected_inst_I == null)
                cb_setEmi_selected_inst_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetEmi_selected_inst_I);
            return cb_setEmi_selected_inst_I;
        }

        /// <summary>
        /// Java-side setEmi_selected_inst lands here and is forwarded to the managed setter.
        /// </summary>
        static void n_SetEmi_selected_inst_I (IntPtr jnienv, IntPtr native__this, int emi_selected_inst)
        {
            global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCEMITransactionInitializer __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCEMITransactionInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Emi_selected_inst = emi_selected_inst;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCEMITransactionInitializer']/method[@name='getEmi_selected_inst' and count(parameter)=0]"
        public virtual unsafe int Emi_selected_inst
        {
            [Register ("getEmi_selected_inst", "()I", "GetGetEmi_selected_instHandler")]
            get {
                const string __id = "getEmi_selected_inst.()I";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
            [Register ("setEmi_selected_inst", "(I)V", "GetSetEmi_selected_inst_IHandler")]
            set {
                const string __id = "setEmi_selected_inst.(I)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value);
                    // Invokes setEmi_selected_inst on the Java object with the single int
                    // argument.
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Handler for addEmiMaxListOptions; unlike the property callbacks, its delegate returns an
        /// IntPtr because the Java method returns an object.
        /// </summary>
        private static Delegate GetAddEmiMaxListOptions_IHandler ()
        {
            if (cb_addEmiMaxListOptions_I == null)
                cb_addEmiMaxListOptions_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_AddEmiMaxListOptions_I);
            return cb_addEmiMaxListOptions_I;
        }

        static IntPtr n_AddEmiMaxListOptions_I (IntPtr jnienv, IntPtr native__this, int emi_max_list_options)
        {
            global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCEMITransactionInitializer __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCEMITransactionInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Java expects a local reference back. ToLocalJniHandle makes one from the managed
            // result, and a null result becomes a zero handle.
            return JNIEnv.ToLocalJniHandle (__this.AddEmiMaxListOptions (emi_max_list_options));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCEMITransactionInitializer']/method[@name='addEmiMaxListOptions' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("addEmiMaxListOptions", "(I)Lcom/quavono/renroviklibrary/model/initializer/SSLCEMITransactionInitializer;", "GetAddEmiMaxListOptions_IHandler")]
        public virtual unsafe global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCEMITransactionInitializer AddEmiMaxListOptions (int emi_max_list_options)
        {
            // The signature takes an int and returns an object of this same Java class, which
            // allows calls to be chained.
            const string __id = "addEmiMaxListOptions.(I)Lcom/quavono/renroviklibrary/model/initializer/SSLCEMITransactionInitializer;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (emi_max_list_options);
                // Returns a JNI reference that GetObject below turns into a wrapper.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // TransferLocalRef hands the returned local reference to the wrapper. GetObject
                // reuses the managed peer if the Java object already has one, so a Java method
                // that returns its receiver gives back this same wrapper; a null Java result
                // yields null.
                return global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCEMITransactionInitializer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Handler for addEmiSelectedInst, created once and cached in cb_addEmiSelectedInst_I.
        /// </summary>
        private static Delegate GetAddEmiSelectedInst_IHandler ()
        {
            if (cb_addEmiSelectedInst_I == null)
                cb_addEmiSelectedInst_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_AddEmiSelectedInst_I);
            return cb_addEmiSelectedInst_I;
        }

        static IntPtr n_AddEmiSelectedInst_I (IntPtr jnienv, IntPtr native__this, int emi_selected_inst)
        {
            global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCEMITransactionInitializer __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCEMITransactionInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the managed return value into a local JNI reference for the Java caller.
            return JNIEnv.ToLocalJniHandle (__this.AddEmiSelectedInst (emi_selected_inst));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.initializer']/class[@name='SSLCEMITransactionInitializer']/method[@name='addEmiSelectedInst' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("addEmiSelectedInst", "(I)Lcom/quavono/renroviklibrary/model/initializer/SSLCEMITransactionInitializer;", "GetAddEmiSelectedInst_IHandler")]
        public virtual unsafe global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCEMITransactionInitializer AddEmiSelectedInst (int emi_selected_inst)
        {
            const string __id = "addEmiSelectedInst.(I)Lcom/quavono/renroviklibrary/model/initializer/SSLCEMITransactionInitializer;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (emi_selected_inst);
                // Virtual object-returning call, with the same subclass dispatch rule as the
                // property getters.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Same ownership transfer and peer reuse as in AddEmiMaxListOptions.
                return global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCEMITransactionInitializer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Declared last but static readonly, so it is set during type initialization before any
        /// member can use it. It ties the JNI class name to this managed type, and it caches field
        /// and method IDs by the keys used above.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavono/renroviklibrary/model/initializer/SSLCEMITransactionInitializer", typeof (SSLCEMITransactionInitializer));
    }
}
