/*
 * Wraps a Java class so managed code can call it over JNI and Java can call back into managed
 * subclasses. Each public method builds a "name.signature" id, packs its arguments as JNI handles
 * into a stack array and invokes the Java member through the shared _members table. Returned local
 * references are wrapped and released. Each virtual method is paired with a lazily cached delegate
 * and an n_ bridge, named in its Register attribute, through which a Java-side call reaches a
 * managed override. GetInstance yields an instance, each Add* method returns one so calls chain,
 * and BuildApiCall passes a listener to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Quavono.Renroviklibrary.View.Singleton {
	/// <java-name>
	/// com/quavono/renroviklibrary/view/singleton/IntegrateRenroVik
	/// </java-name>
	[global::Android.Runtime.Register ("com/quavono/renroviklibrary/view/singleton/IntegrateRenroVik", DoNotGenerateAcw = true)]
	public class IntegrateRenroVik
		: global::Java.Lang.Object, global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCBaseSuccessResponseListener
	{
		/// <summary>
		/// Shared lookup table for every field and method access below, bound to the Java class by
		/// its JNI name. Each call passes an id such as "failResponse.(Ljava/lang/String;)V", the
		/// Java name plus its JNI signature (one String argument, void return). The table resolves
		/// that id to a method or field ID. A mismatch between an id and the real Java member shows
		/// up only at run time, on first use.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavono/renroviklibrary/view/singleton/IntegrateRenroVik", typeof (IntegrateRenroVik));

		/// <summary>
		/// Delegate caches, one per overridable method, filled on first request by the matching
		/// Get...Handler. Keeping them in static fields also holds a reference to each delegate for
		/// the life of the type, so it isn't collected while native code may still call it.
		/// </summary>
		static Delegate cb_addAdditionalInitializer_Lcom_quavono_renroviklibrary_model_initializer_SSLCAdditionalInitializer_;
		static Delegate cb_addCustomerInfoInitializer_Lcom_quavono_renroviklibrary_model_initializer_SSLCCustomerInfoInitializer_;
		static Delegate cb_addEMITransactionInitializer_Lcom_quavono_renroviklibrary_model_initializer_SSLCEMITransactionInitializer_;
		static Delegate cb_addProductInitializer_Lcom_quavono_renroviklibrary_model_initializer_SSLCProductInitializer_;
		static Delegate cb_addRenroVikInitialization_Lcom_quavono_renroviklibrary_model_initializer_RenroVikInitialization_;
		static Delegate cb_addShipmentInfoInitializer_Lcom_quavono_renroviklibrary_model_initializer_SSLCShipmentInfoInitializer_;
		static Delegate cb_buildApiCall_Lcom_quavono_renroviklibrary_viewmodel_listener_SSLCTransactionResponseListener_;
		static Delegate cb_failResponse_Ljava_lang_String_;
		static Delegate cb_successResponse_Lcom_quavono_renroviklibrary_model_response_SSLCSdkMainResponseModel_;
		static Delegate cb_validationError_Ljava_lang_String_;

		/// <summary>
		/// Handle of the Java class object, read from the peer table rather than looked up again.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Points the base Java.Lang.Object at this class's member table, so its shared machinery
		/// resolves members against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, lets the runtime tell an instance of exactly this type from
		/// a managed subclass. For a subclass it dispatches virtually so Java overrides and managed
		/// overrides are both honoured.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type recorded in _members; a subclass instance differs from it, which is what
		/// the virtual-call check relies on.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object rather than creating one; transfer says whether the
		/// wrapper takes over the given reference and deletes it. No public constructor is declared
		/// here, so callers obtain instances through GetInstance or the values the Add* methods
		/// return.
		/// </summary>
		protected IntegrateRenroVik (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <java-name>
		/// SSLCTransactionResponseListener
		/// </java-name>
		[global::Android.Runtime.Register ("SSLCTransactionResponseListener")]
		public static global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCTransactionResponseListener SSLCTransactionResponseListener
		{
			// Reads a static field of the Java class. A null field yields a zero handle, which
			// GetObject turns into null.
			get
			{
				const string __id = "SSLCTransactionResponseListener.Lcom/quavono/renroviklibrary/viewmodel/listener/SSLCTransactionResponseListener;";
				// The value arrives as a local reference owned by this call.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands that local reference to GetObject, which releases it
				// after wrapping, so the getter leaks no local references.
				return global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCTransactionResponseListener> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writes the static field. The value must be a Java-backed object, because the cast to
			// IJavaObject throws for a plain managed implementation of the interface.
			set
			{
				const string __id = "SSLCTransactionResponseListener.Lcom/quavono/renroviklibrary/viewmodel/listener/SSLCTransactionResponseListener;";
				// Makes a new local reference for the duration of the call; a null value becomes a
				// zero handle, which clears the field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle ((IJavaObject) value);
				try {
					// The Invalid reference type marks the handle as not owned by the
					// JniObjectReference, so SetValue won't free it; the finally block does that
					// instead.
					_members.StaticFields.SetValue (__id, new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
				} finally {
					// Freed even if SetValue throws, since local references are limited per native
					// frame.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// getInstance
		/// </java-name>
		[global::Android.Runtime.Register ("getInstance", "(Landroid/content/Context;)Lcom/quavono/renroviklibrary/view/singleton/IntegrateRenroVik;", "")]
		public static unsafe global::Com.Quavono.Renroviklibrary.View.Singleton.IntegrateRenroVik GetInstance(global::Android.Content.Context context)
		{
			// Static Java method taking a Context and returning an IntegrateRenroVik, per the
			// signature after the dot.
			const string __id = "getInstance.(Landroid/content/Context;)Lcom/quavono/renroviklibrary/view/singleton/IntegrateRenroVik;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is passed to Java as a null reference (IntPtr.Zero); what Java
				// does with it depends on the Java side. The cast to Java.Lang.Object gives the
				// raw handle of the Context wrapper.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Static call: no receiver is passed, only the argument array.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned local reference is owned by this call and released after wrapping;
				// a null Java result gives a null managed result.
				return global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.View.Singleton.IntegrateRenroVik> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed Context wrapper reachable until the Java call has finished, so
				// its handle can't be collected and released while Java is still using it.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <java-name>
		/// getInstance
		/// </java-name>
		[global::Android.Runtime.Register ("getInstance", "(Landroid/content/Context;Lcom/quavono/renroviklibrary/model/initializer/RenroVikInitialization;)Lcom/quavono/renroviklibrary/view/singleton/IntegrateRenroVik;", "")]
		public static unsafe global::Com.Quavono.Renroviklibrary.View.Singleton.IntegrateRenroVik GetInstance(global::Android.Content.Context context, global::Com.Quavono.Renroviklibrary.Model.Initializer.RenroVikInitialization renroVikInitialization)
		{
			// Overload that also passes an initialization object along with the Context.
			const string __id = "getInstance.(Landroid/content/Context;Lcom/quavono/renroviklibrary/model/initializer/RenroVikInitialization;)Lcom/quavono/renroviklibrary/view/singleton/IntegrateRenroVik;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Same null rule as the context: a null initialization object reaches Java as a
				// null reference.
				__args [1] = new JniArgumentValue ((renroVikInitialization == null) ? IntPtr.Zero : renroVikInitialization.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.View.Singleton.IntegrateRenroVik> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both wrappers are kept alive until after the call, in the order their handles
				// were used.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (renroVikInitialization);
			}
		}

		/// <summary>
		/// Returns the delegate the runtime binds to the Java method when a managed subclass
		/// overrides AddAdditionalInitializer. The runtime finds it by the name in the Register
		/// attribute, so renaming this method breaks that binding. The delegate is created once and
		/// reused; two threads racing on first use may each create one, and the later store is
		/// kept.
		/// </summary>
		static Delegate GetAddAdditionalInitializer_Lcom_quavono_renroviklibrary_model_initializer_SSLCAdditionalInitializer_Handler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the bridge so a managed exception is caught
			// and passed back to Java instead of unwinding through native frames.
			if (cb_addAdditionalInitializer_Lcom_quavono_renroviklibrary_model_initializer_SSLCAdditionalInitializer_ == null)
				cb_addAdditionalInitializer_Lcom_quavono_renroviklibrary_model_initializer_SSLCAdditionalInitializer_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_AddAdditionalInitializer_Lcom_quavono_renroviklibrary_model_initializer_SSLCAdditionalInitializer_));
			return cb_addAdditionalInitializer_Lcom_quavono_renroviklibrary_model_initializer_SSLCAdditionalInitializer_;
		}

		/// <summary>
		/// Entry point Java calls on an overriding instance: it turns the raw handles back into
		/// managed objects, calls the managed method and returns a JNI handle.
		/// </summary>
		static IntPtr n_AddAdditionalInitializer_Lcom_quavono_renroviklibrary_model_initializer_SSLCAdditionalInitializer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_SSLCAdditionalInitializer)
		{
			// DoNotTransfer because both incoming references belong to the Java caller's frame;
			// this bridge must not delete them.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.View.Singleton.IntegrateRenroVik> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var SSLCAdditionalInitializer = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCAdditionalInitializer> (native_SSLCAdditionalInitializer, JniHandleOwnership.DoNotTransfer);
			// The managed result becomes a new local reference for Java to own; a null result
			// returns a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.AddAdditionalInitializer (SSLCAdditionalInitializer));
		}

		/// <java-name>
		/// addAdditionalInitializer
		/// </java-name>
		[global::Android.Runtime.Register ("addAdditionalInitializer", "(Lcom/quavono/renroviklibrary/model/initializer/SSLCAdditionalInitializer;)Lcom/quavono/renroviklibrary/view/singleton/IntegrateRenroVik;", "GetAddAdditionalInitializer_Lcom_quavono_renroviklibrary_model_initializer_SSLCAdditionalInitializer_Handler")]
		public virtual unsafe global::Com.Quavono.Renroviklibrary.View.Singleton.IntegrateRenroVik AddAdditionalInitializer(global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCAdditionalInitializer SSLCAdditionalInitializer)
		{
			// Instance method that returns an IntegrateRenroVik, so calls to the Add* methods can
			// be chained.
			const string __id = "addAdditionalInitializer.(Lcom/quavono/renroviklibrary/model/initializer/SSLCAdditionalInitializer;)Lcom/quavono/renroviklibrary/view/singleton/IntegrateRenroVik;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((SSLCAdditionalInitializer == null) ? IntPtr.Zero : SSLCAdditionalInitializer.Handle);
				// Virtual dispatch via _members: for a managed subclass the Java override is not
				// bypassed, and for this exact type the declared Java method is called directly.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Result wrapping as in GetInstance: the local reference is consumed here, and
				// null stays null.
				return global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.View.Singleton.IntegrateRenroVik> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the argument wrapper reachable until Java has returned.
				global::System.GC.KeepAlive (SSLCAdditionalInitializer);
			}
		}

		/// <summary>
		/// Lazy delegate for overriding AddCustomerInfoInitializer; found by the name in the
		/// Register attribute and created at most once per stored value.
		/// </summary>
		static Delegate GetAddCustomerInfoInitializer_Lcom_quavono_renroviklibrary_model_initializer_SSLCCustomerInfoInitializer_Handler ()
		{
			if (cb_addCustomerInfoInitializer_Lcom_quavono_renroviklibrary_model_initializer_SSLCCustomerInfoInitializer_ == null)
				cb_addCustomerInfoInitializer_Lcom_quavono_renroviklibrary_model_initializer_SSLCCustomerInfoInitializer_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_AddCustomerInfoInitializer_Lcom_quavono_renroviklibrary_model_initializer_SSLCCustomerInfoInitializer_));
			return cb_addCustomerInfoInitializer_Lcom_quavono_renroviklibrary_model_initializer_SSLCCustomerInfoInitializer_;
		}

		/// <summary>
		/// Java-to-managed bridge for AddCustomerInfoInitializer; it borrows the incoming
		/// references and returns the result as a new local reference.
		/// </summary>
		static IntPtr n_AddCustomerInfoInitializer_Lcom_quavono_renroviklibrary_model_initializer_SSLCCustomerInfoInitializer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_SSLCCustomerInfoInitializer)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.View.Singleton.IntegrateRenroVik> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var SSLCCustomerInfoInitializer = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCCustomerInfoInitializer> (native_SSLCCustomerInfoInitializer, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddCustomerInfoInitializer (SSLCCustomerInfoInitializer));
		}

		/// <java-name>
		/// addCustomerInfoInitializer
		/// </java-name>
		[global::Android.Runtime.Register ("addCustomerInfoInitializer", "(Lcom/quavono/renroviklibrary/model/initializer/SSLCCustomerInfoInitializer;)Lcom/quavono/renroviklibrary/view/singleton/IntegrateRenroVik;", "GetAddCustomerInfoInitializer_Lcom_quavono_renroviklibrary_model_initializer_SSLCCustomerInfoInitializer_Handler")]
		public virtual unsafe global::Com.Quavono.Renroviklibrary.View.Singleton.IntegrateRenroVik AddCustomerInfoInitializer(global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCCustomerInfoInitializer SSLCCustomerInfoInitializer)
		{
			// Same shape as the other Add* methods: one initializer object in, an
			// IntegrateRenroVik out, so it chains with them.
			const string __id = "addCustomerInfoInitializer.(Lcom/quavono/renroviklibrary/model/initializer/SSLCCustomerInfoInitializer;)Lcom/quavono/renroviklibrary/view/singleton/IntegrateRenroVik;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((SSLCCustomerInfoInitializer == null) ? IntPtr.Zero : SSLCCustomerInfoInitializer.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.View.Singleton.IntegrateRenroVik> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (SSLCCustomerInfoInitializer);
			}
		}

		/// <summary>
		/// Lazy delegate for overriding AddEMITransactionInitializer, bound by the name in the
		/// Register attribute.
		/// </summary>
		static Delegate GetAddEMITransactionInitializer_Lcom_quavono_renroviklibrary_model_initializer_SSLCEMITransactionInitializer_Handler ()
		{
			if (cb_addEMITransactionInitializer_Lcom_quavono_renroviklibrary_model_initializer_SSLCEMITransactionInitializer_ == null)
				cb_addEMITransactionInitializer_Lcom_quavono_renroviklibrary_model_initializer_SSLCEMITransactionInitializer_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_AddEMITransactionInitializer_Lcom_quavono_renroviklibrary_model_initializer_SSLCEMITransactionInitializer_));
			return cb_addEMITransactionInitializer_Lcom_quavono_renroviklibrary_model_initializer_SSLCEMITransactionInitializer_;
		}

		/// <summary>
		/// Bridge from Java to a managed AddEMITransactionInitializer override; incoming handles
		/// are borrowed, not deleted.
		/// </summary>
		static IntPtr n_AddEMITransactionInitializer_Lcom_quavono_renroviklibrary_model_initializer_SSLCEMITransactionInitializer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_SSLCEMITransactionInitializer)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.View.Singleton.IntegrateRenroVik> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var SSLCEMITransactionInitializer = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCEMITransactionInitializer> (native_SSLCEMITransactionInitializer, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddEMITransactionInitializer (SSLCEMITransactionInitializer));
		}

		/// <java-name>
		/// addEMITransactionInitializer
		/// </java-name>
		[global::Android.Runtime.Register ("addEMITransactionInitializer", "(Lcom/quavono/renroviklibrary/model/initializer/SSLCEMITransactionInitializer;)Lcom/quavono/renroviklibrary/view/singleton/IntegrateRenroVik;", "GetAddEMITransactionInitializer_Lcom_quavono_renroviklibrary_model_initializer_SSLCEMITransactionInitializer_Handler")]
		public virtual unsafe global::Com.Quavono.Renroviklibrary.View.Singleton.IntegrateRenroVik AddEMITransactionInitializer(global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCEMITransactionInitializer SSLCEMITransactionInitializer)
		{
			// One initializer object in, an IntegrateRenroVik out. A null argument is sent to Java
			// as a null reference.
			const string __id = "addEMITransactionInitializer.(Lcom/quavono/renroviklibrary/model/initializer/SSLCEMITransactionInitializer;)Lcom/quavono/renroviklibrary/view/singleton/IntegrateRenroVik;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((SSLCEMITransactionInitializer == null) ? IntPtr.Zero : SSLCEMITransactionInitializer.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.View.Singleton.IntegrateRenroVik> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (SSLCEMITransactionInitializer);
			}
		}

		/// <summary>
		/// Lazy delegate for overriding AddProductInitializer, bound by the name in the Register
		/// attribute.
		/// </summary>
		static Delegate GetAddProductInitializer_Lcom_quavono_renroviklibrary_model_initializer_SSLCProductInitializer_Handler ()
		{
			if (cb_addProductInitializer_Lcom_quavono_renroviklibrary_model_initializer_SSLCProductInitializer_ == null)
				cb_addProductInitializer_Lcom_quavono_renroviklibrary_model_initializer_SSLCProductInitializer_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_AddProductInitializer_Lcom_quavono_renroviklibrary_model_initializer_SSLCProductInitializer_));
			return cb_addProductInitializer_Lcom_quavono_renroviklibrary_model_initializer_SSLCProductInitializer_;
		}

		/// <summary>
		/// Bridge from Java to a managed AddProductInitializer override. The returned object is
		/// converted to a fresh local reference for Java.
		/// </summary>
		static IntPtr n_AddProductInitializer_Lcom_quavono_renroviklibrary_model_initializer_SSLCProductInitializer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_SSLCProductInitializer)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.View.Singleton.IntegrateRenroVik> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var SSLCProductInitializer = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer> (native_SSLCProductInitializer, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddProductInitializer (SSLCProductInitializer));
		}

		/// <java-name>
		/// addProductInitializer
		/// </java-name>
		[global::Android.Runtime.Register ("addProductInitializer", "(Lcom/quavono/renroviklibrary/model/initializer/SSLCProductInitializer;)Lcom/quavono/renroviklibrary/view/singleton/IntegrateRenroVik;", "GetAddProductInitializer_Lcom_quavono_renroviklibrary_model_initializer_SSLCProductInitializer_Handler")]
		public virtual unsafe global::Com.Quavono.Renroviklibrary.View.Singleton.IntegrateRenroVik AddProductInitializer(global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCProductInitializer SSLCProductInitializer)
		{
			// Chains like the other Add* methods; the argument's handle is read only while the
			// wrapper is kept alive by the finally block.
			const string __id = "addProductInitializer.(Lcom/quavono/renroviklibrary/model/initializer/SSLCProductInitializer;)Lcom/quavono/renroviklibrary/view/singleton/IntegrateRenroVik;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((SSLCProductInitializer == null) ? IntPtr.Zero : SSLCProductInitializer.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.View.Singleton.IntegrateRenroVik> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (SSLCProductInitializer);
			}
		}

		/// <summary>
		/// Lazy delegate cache for the addRenroVikInitialization callback.
		/// </summary>
		static Delegate GetAddRenroVikInitialization_Lcom_quavono_renroviklibrary_model_initializer_RenroVikInitialization_Handler ()
		{
			if (cb_addRenroVikInitialization_Lcom_quavono_renroviklibrary_model_initializer_RenroVikInitialization_ == null)
				cb_addRenroVikInitialization_Lcom_quavono_renroviklibrary_model_initializer_RenroVikInitialization_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_AddRenroVikInitialization_Lcom_quavono_renroviklibrary_model_initializer_RenroVikInitialization_));
			return cb_addRenroVikInitialization_Lcom_quavono_renroviklibrary_model_initializer_RenroVikInitialization_;
		}

		/// <summary>
		/// Java-to-managed bridge for addRenroVikInitialization.
		/// </summary>
		static IntPtr n_AddRenroVikInitialization_Lcom_quavono_renroviklibrary_model_initializer_RenroVikInitialization_ (IntPtr jnienv, IntPtr native__this, IntPtr native_renroVikInitialization)
		{
			// Incoming references are borrowed from the Java frame, so DoNotTransfer leaves them
			// for Java to free.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.View.Singleton.IntegrateRenroVik> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var renroVikInitialization = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.RenroVikInitialization> (native_renroVikInitialization, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddRenroVikInitialization (renroVikInitialization));
		}

		/// <java-name>
		/// addRenroVikInitialization
		/// </java-name>
		[global::Android.Runtime.Register ("addRenroVikInitialization", "(Lcom/quavono/renroviklibrary/model/initializer/RenroVikInitialization;)Lcom/quavono/renroviklibrary/view/singleton/IntegrateRenroVik;", "GetAddRenroVikInitialization_Lcom_quavono_renroviklibrary_model_initializer_RenroVikInitialization_Handler")]
		public virtual unsafe global::Com.Quavono.Renroviklibrary.View.Singleton.IntegrateRenroVik AddRenroVikInitialization(global::Com.Quavono.Renroviklibrary.Model.Initializer.RenroVikInitialization renroVikInitialization)
		{
			// Also accepted by the two-argument GetInstance; this method sends the object to an
			// existing instance instead.
			const string __id = "addRenroVikInitialization.(Lcom/quavono/renroviklibrary/model/initializer/RenroVikInitialization;)Lcom/quavono/renroviklibrary/view/singleton/IntegrateRenroVik;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((renroVikInitialization == null) ? IntPtr.Zero : renroVikInitialization.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.View.Singleton.IntegrateRenroVik> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (renroVikInitialization);
			}
		}

		/// <summary>
		/// Lazy delegate for overriding AddShipmentInfoInitializer, bound by the name in the
		/// Register attribute.
		/// </summary>
		static Delegate GetAddShipmentInfoInitializer_Lcom_quavono_renroviklibrary_model_initializer_SSLCShipmentInfoInitializer_Handler ()
		{
			if (cb_addShipmentInfoInitializer_Lcom_quavono_renroviklibrary_model_initializer_SSLCShipmentInfoInitializer_ == null)
				cb_addShipmentInfoInitializer_Lcom_quavono_renroviklibrary_model_initializer_SSLCShipmentInfoInitializer_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_AddShipmentInfoInitializer_Lcom_quavono_renroviklibrary_model_initializer_SSLCShipmentInfoInitializer_));
			return cb_addShipmentInfoInitializer_Lcom_quavono_renroviklibrary_model_initializer_SSLCShipmentInfoInitializer_;
		}

		/// <summary>
		/// Bridge from Java to a managed AddShipmentInfoInitializer override, with the same
		/// borrowing and return rules as the other Add* bridges.
		/// </summary>
		static IntPtr n_AddShipmentInfoInitializer_Lcom_quavono_renroviklibrary_model_initializer_SSLCShipmentInfoInitializer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_SSLCShipmentInfoInitializer)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.View.Singleton.IntegrateRenroVik> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var SSLCShipmentInfoInitializer = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCShipmentInfoInitializer> (native_SSLCShipmentInfoInitializer, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddShipmentInfoInitializer (SSLCShipmentInfoInitializer));
		}

		/// <java-name>
		/// addShipmentInfoInitializer
		/// </java-name>
		[global::Android.Runtime.Register ("addShipmentInfoInitializer", "(Lcom/quavono/renroviklibrary/model/initializer/SSLCShipmentInfoInitializer;)Lcom/quavono/renroviklibrary/view/singleton/IntegrateRenroVik;", "GetAddShipmentInfoInitializer_Lcom_quavono_renroviklibrary_model_initializer_SSLCShipmentInfoInitializer_Handler")]
		public virtual unsafe global::Com.Quavono.Renroviklibrary.View.Singleton.IntegrateRenroVik AddShipmentInfoInitializer(global::Com.Quavono.Renroviklibrary.Model.Initializer.SSLCShipmentInfoInitializer SSLCShipmentInfoInitializer)
		{
			// Last of the chainable Add* methods; it marshals and returns exactly as the others
			// do.
			const string __id = "addShipmentInfoInitializer.(Lcom/quavono/renroviklibrary/model/initializer/SSLCShipmentInfoInitializer;)Lcom/quavono/renroviklibrary/view/singleton/IntegrateRenroVik;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((SSLCShipmentInfoInitializer == null) ? IntPtr.Zero : SSLCShipmentInfoInitializer.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.View.Singleton.IntegrateRenroVik> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (SSLCShipmentInfoInitializer);
			}
		}

		/// <summary>
		/// Lazy delegate for overriding BuildApiCall. It is built with the void-returning marshal
		/// delegate, since this Java method has a V return in its signature.
		/// </summary>
		static Delegate GetBuildApiCall_Lcom_quavono_renroviklibrary_viewmodel_listener_SSLCTransactionResponseListener_Handler ()
		{
			if (cb_buildApiCall_Lcom_quavono_renroviklibrary_viewmodel_listener_SSLCTransactionResponseListener_ == null)
				cb_buildApiCall_Lcom_quavono_renroviklibrary_viewmodel_listener_SSLCTransactionResponseListener_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_BuildApiCall_Lcom_quavono_renroviklibrary_viewmodel_listener_SSLCTransactionResponseListener_));
			return cb_buildApiCall_Lcom_quavono_renroviklibrary_viewmodel_listener_SSLCTransactionResponseListener_;
		}

		/// <summary>
		/// Bridge for BuildApiCall: it returns nothing to Java, so unlike the Add* bridges no
		/// result handle is created.
		/// </summary>
		static void n_BuildApiCall_Lcom_quavono_renroviklibrary_viewmodel_listener_SSLCTransactionResponseListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_SSLCTransactionResponseListener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.View.Singleton.IntegrateRenroVik> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var listener = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCTransactionResponseListener> (native_SSLCTransactionResponseListener, JniHandleOwnership.DoNotTransfer);
			// Any exception from the managed override is handled by the CreateDelegate wrapper
			// rather than escaping into native code.
			__this.BuildApiCall (listener);
		}

		/// <java-name>
		/// buildApiCall
		/// </java-name>
		[global::Android.Runtime.Register ("buildApiCall", "(Lcom/quavono/renroviklibrary/viewmodel/listener/SSLCTransactionResponseListener;)V", "GetBuildApiCall_Lcom_quavono_renroviklibrary_viewmodel_listener_SSLCTransactionResponseListener_Handler")]
		public virtual unsafe void BuildApiCall(global::Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCTransactionResponseListener SSLCTransactionResponseListener)
		{
			// Void Java method taking the transaction listener; the call returns nothing, so any
			// outcome can only reach the caller through that listener.
			const string __id = "buildApiCall.(Lcom/quavono/renroviklibrary/viewmodel/listener/SSLCTransactionResponseListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast to Java.Lang.Object means the listener must be a Java-backed object; a
				// plain managed class implementing only the interface throws InvalidCastException
				// here. A null listener is sent as a null reference.
				__args [0] = new JniArgumentValue ((SSLCTransactionResponseListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) SSLCTransactionResponseListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (SSLCTransactionResponseListener);
			}
		}

		/// <summary>
		/// Lazy delegate for overriding FailResponse, built with the void-returning marshal
		/// delegate.
		/// </summary>
		static Delegate GetFailResponse_Ljava_lang_String_Handler ()
		{
			if (cb_failResponse_Ljava_lang_String_ == null)
				cb_failResponse_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_FailResponse_Ljava_lang_String_));
			return cb_failResponse_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridge for FailResponse: the Java string is copied into a managed string before the
		/// override runs.
		/// </summary>
		static void n_FailResponse_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.View.Singleton.IntegrateRenroVik> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer because the string reference belongs to the Java caller; a null Java
			// string becomes a null managed string.
			var message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			__this.FailResponse (message);
		}

		/// <java-name>
		/// failResponse
		/// </java-name>
		[global::Android.Runtime.Register ("failResponse", "(Ljava/lang/String;)V", "GetFailResponse_Ljava_lang_String_Handler")]
		public virtual unsafe void FailResponse(string message)
		{
			// Void Java method taking one java.lang.String.
			const string __id = "failResponse.(Ljava/lang/String;)V";
			// Creates a Java string as a local reference owned by this method; a null message is
			// passed as a null reference.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_message);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The local reference created above is deleted even when the call throws. This
				// takes the place of the GC.KeepAlive used for object arguments, since a managed
				// string has no Java handle of its own.
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		/// <summary>
		/// Lazy delegate for overriding SuccessResponse.
		/// </summary>
		static Delegate GetSuccessResponse_Lcom_quavono_renroviklibrary_model_response_SSLCSdkMainResponseModel_Handler ()
		{
			if (cb_successResponse_Lcom_quavono_renroviklibrary_model_response_SSLCSdkMainResponseModel_ == null)
				cb_successResponse_Lcom_quavono_renroviklibrary_model_response_SSLCSdkMainResponseModel_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SuccessResponse_Lcom_quavono_renroviklibrary_model_response_SSLCSdkMainResponseModel_));
			return cb_successResponse_Lcom_quavono_renroviklibrary_model_response_SSLCSdkMainResponseModel_;
		}

		/// <summary>
		/// Bridge for SuccessResponse: it wraps the borrowed response-model handle and passes it to
		/// the managed method.
		/// </summary>
		static void n_SuccessResponse_Lcom_quavono_renroviklibrary_model_response_SSLCSdkMainResponseModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_SSLCSdkMainResponseModel)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.View.Singleton.IntegrateRenroVik> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var SSLCSdkMainResponseModel = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel> (native_SSLCSdkMainResponseModel, JniHandleOwnership.DoNotTransfer);
			__this.SuccessResponse (SSLCSdkMainResponseModel);
		}

		/// <java-name>
		/// successResponse
		/// </java-name>
		[global::Android.Runtime.Register ("successResponse", "(Lcom/quavono/renroviklibrary/model/response/SSLCSdkMainResponseModel;)V", "GetSuccessResponse_Lcom_quavono_renroviklibrary_model_response_SSLCSdkMainResponseModel_Handler")]
		public virtual unsafe void SuccessResponse(global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel SSLCSdkMainResponseModel)
		{
			// Void Java method taking a response model object.
			const string __id = "successResponse.(Lcom/quavono/renroviklibrary/model/response/SSLCSdkMainResponseModel;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null model is passed as a null reference; otherwise the wrapper's existing
				// handle is used, with no new reference created.
				__args [0] = new JniArgumentValue ((SSLCSdkMainResponseModel == null) ? IntPtr.Zero : SSLCSdkMainResponseModel.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (SSLCSdkMainResponseModel);
			}
		}

		/// <summary>
		/// Lazy delegate for overriding ValidationError, built with the void-returning marshal
		/// delegate.
		/// </summary>
		static Delegate GetValidationError_Ljava_lang_String_Handler ()
		{
			if (cb_validationError_Ljava_lang_String_ == null)
				cb_validationError_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_ValidationError_Ljava_lang_String_));
			return cb_validationError_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridge for ValidationError, with the same string handling as the FailResponse bridge.
		/// </summary>
		static void n_ValidationError_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.View.Singleton.IntegrateRenroVik> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			__this.ValidationError (message);
		}

		/// <java-name>
		/// validationError
		/// </java-name>
		[global::Android.Runtime.Register ("validationError", "(Ljava/lang/String;)V", "GetValidationError_Ljava_lang_String_Handler")]
		public virtual unsafe void ValidationError(string message)
		{
			// Same signature as failResponse: one String in, nothing out.
			const string __id = "validationError.(Ljava/lang/String;)V";
			// Local Java string owned by this call; null stays null.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_message);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Freed in finally so repeated calls from a long-running native frame don't
				// accumulate local references.
				JNIEnv.DeleteLocalRef (native_message);
			}
		}
	}
}
