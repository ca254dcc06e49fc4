/*
 * Exposes a Java response model and its three inner classes to managed Android code. No values are
 * kept in managed fields: each property read or write is forwarded across JNI to the Java object's
 * own getter or setter. The outer object carries a message, a status and a Data object. Data
 * carries its own status and a Data_ object, and Data_ carries customer, mobile and message
 * strings plus a list of CardNo entries. Outgoing calls go through each class's _members cache,
 * keyed by "name.signature" strings. Java calls into a managed subclass's overrides through the
 * static n_ methods and their lazily built delegates.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Quavono.Renroviklibrary.Model.Response {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyLoginSessionModel']"
	[global::Android.Runtime.Register ("com/quavono/renroviklibrary/model/response/SSLCVerifyLoginSessionModel", DoNotGenerateAcw=true)]
	public partial class SSLCVerifyLoginSessionModel : global::Java.Lang.Object {
		/// <summary>
		/// Binds this wrapper to the Java class given by its JNI path and caches that class plus
		/// the method IDs looked up from the "name.signature" keys used below. Every instance of
		/// this type shares the one cache; each nested class keeps its own, so lookups never mix
		/// classes.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavono/renroviklibrary/model/response/SSLCVerifyLoginSessionModel", typeof (SSLCVerifyLoginSessionModel));

		/// <summary>
		/// Handle of the Java class held by _members. Being internal and static, other types in the
		/// same assembly can reach it without an instance of this wrapper.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object the member cache for this class, so base-class
		/// operations on this instance resolve against this Java class rather than
		/// java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Works together with ThresholdType. When an instance's runtime type is a managed
		/// subclass, the Invoke* helpers call this Java class's implementation non-virtually, so a
		/// managed override that calls the base member does not loop back into itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type that counts as this wrapper itself. An instance whose GetType() equals
		/// it gets ordinary virtual Java dispatch; any derived managed type gets the non-virtual
		/// path described above.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists, such as the objects
		/// GetObject resolves in the n_ callbacks below. transfer says whether this wrapper takes
		/// over the incoming JNI reference or leaves it with the caller.
		/// </summary>
		protected SSLCVerifyLoginSessionModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyLoginSessionModel']/constructor[@name='SSLCVerifyLoginSessionModel' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SSLCVerifyLoginSessionModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor ran with IntPtr.Zero, so a non-zero handle here means this
			// managed object is being attached to a Java object that already exists. Creating a
			// second Java instance must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Starts building the Java side with the no-argument signature "()V". Passing
			// GetType() lets a managed subclass be created through its own Java class instead of
			// this one.
			var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Takes ownership of the new local reference, which becomes the handle this wrapper
			// keeps. It has to be set before FinishCreateInstance, because that step runs the Java
			// constructor on this object.
			SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object just attached, completing the two-step
			// creation. The null argument matches the empty parameter list in "()V".
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the Java-to-managed getMessage path. It stays null until
		/// GetGetMessageHandler first builds it. Warning 0169 is silenced because the field is only
		/// reached through that handler.
		/// </summary>
		static Delegate cb_getMessage;
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on the Message getter, so the
		/// runtime can find it by name when a managed subclass overrides Message. It wraps
		/// n_GetMessage once and returns the same delegate on every later call.
		/// </summary>
		static Delegate GetGetMessageHandler ()
		{
			if (cb_getMessage == null)
				cb_getMessage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMessage);
			return cb_getMessage;
		}

		/// <summary>
		/// Entry point Java uses when getMessage is overridden in managed code; jnienv is the JNI
		/// environment and native__this is the Java object. GetObject with DoNotTransfer finds the
		/// managed peer without taking the caller's reference. The virtual Message getter supplies
		/// the text, and NewString returns a new Java string reference for the Java caller to own.
		/// </summary>
		static IntPtr n_GetMessage (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Message);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Lazy delegate slot for the getStatus callback, filled the same way as cb_getMessage.
		/// </summary>
		static Delegate cb_getStatus;
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Builds the getStatus callback on first request. _JniMarshal_PP_L matches n_GetStatus's
		/// shape: two pointers in (environment and object) and one reference out.
		/// </summary>
		static Delegate GetGetStatusHandler ()
		{
			if (cb_getStatus == null)
				cb_getStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStatus);
			return cb_getStatus;
		}

		/// <summary>
		/// Reads the managed Status of the Java object's peer, including any override, and hands it
		/// back to the Java caller as a new Java string.
		/// </summary>
		static IntPtr n_GetStatus (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Status);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Lazy delegate slot for the getData callback, filled by GetGetDataHandler.
		/// </summary>
		static Delegate cb_getData;
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on GetData; wraps n_GetData on first use and reuses the
		/// result afterwards.
		/// </summary>
		static Delegate GetGetDataHandler ()
		{
			if (cb_getData == null)
				cb_getData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetData);
			return cb_getData;
		}

		/// <summary>
		/// Java-to-managed path for getData on a managed subclass that overrides GetData.
		/// </summary>
		static IntPtr n_GetData (IntPtr jnienv, IntPtr native__this)
		{
			// Unlike the string callbacks this returns an object. ToLocalJniHandle produces a
			// fresh local reference to the Java side of the Data wrapper that the virtual GetData
			// returns, which the Java caller then owns.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetData ());
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Delegate slot for the setMessage callback. It is kept apart from cb_getMessage because
		/// the setter has a different native shape: one extra reference argument and no result.
		/// </summary>
		static Delegate cb_setMessage_Ljava_lang_String_;
#pragma warning restore 0169

		/// <summary>
		/// Maps to the Java getMessage/setMessage pair. Each access is a JNI call on the Java
		/// object and no copy is cached on the managed side, so a read sees a value that Java code
		/// set in between.
		/// </summary>
		public virtual unsafe string? Message {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyLoginSessionModel']/method[@name='getMessage' and count(parameter)=0]"
			[Register ("getMessage", "()Ljava/lang/String;", "GetGetMessageHandler")]
			get {
				// Lookup key in the form name.signature, where "()" means no parameters and
				// "Ljava/lang/String;" a String result. It must match the Java method exactly, or
				// the method ID lookup fails at run time.
				const string __id = "getMessage.()Ljava/lang/String;";
				
				// Calls getMessage virtually on the plain wrapper, or non-virtually on the bound
				// class when the instance is a managed subclass, and returns a local reference to
				// the result.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the Java string to a managed string. TransferLocalRef lets the
				// conversion delete the local reference, so the getter leaves nothing to free.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyLoginSessionModel']/method[@name='setMessage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setMessage", "(Ljava/lang/String;)V", "GetSetMessage_Ljava_lang_String_Handler")]
			set {
				// Key for the void setter: one String parameter in parentheses, and "V" for no
				// return value.
				const string __id = "setMessage.(Ljava/lang/String;)V";
				
				// Creates a Java copy of the managed string as a local reference, which this
				// setter owns until the finally block.
				var native_value = JNIEnv.NewString (value);
				try {
					// One argument slot on the stack, matching the single String parameter; it
					// only has to live for the duration of the call.
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the local reference even if the Java setter throws. Otherwise repeated
					// assignments on one thread would keep adding entries to the JNI local
					// reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute on the Message setter. It wraps
		/// n_SetMessage_Ljava_lang_String_ with the _JniMarshal_PPL_V shape (environment, object,
		/// one reference argument, no result) once and reuses it afterwards.
		/// </summary>
		static Delegate GetSetMessage_Ljava_lang_String_Handler ()
		{
			if (cb_setMessage_Ljava_lang_String_ == null)
				cb_setMessage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMessage_Ljava_lang_String_);
			return cb_setMessage_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for setMessage on an overriding subclass. It resolves the target
		/// peer and the string argument, then assigns through the virtual Message property so the
		/// override runs.
		/// </summary>
		static void n_SetMessage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
		{
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer because the argument reference belongs to the Java caller; converting
			// it must not delete it.
			string? message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			// The assignment goes through the virtual setter. A subclass that calls base.Message
			// from its override reaches the Java setter by the non-virtual path, not this callback
			// again.
			__this.Message = message;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java getStatus/setStatus pair on the outer object, marshalled exactly like Message. Data
		/// has a separate Status of its own, bound to Data's getStatus rather than this one.
		/// </summary>
		public virtual unsafe string? Status {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyLoginSessionModel']/method[@name='getStatus' and count(parameter)=0]"
			[Register ("getStatus", "()Ljava/lang/String;", "GetGetStatusHandler")]
			get {
				// Same String-returning, no-parameter signature as getMessage; only the method
				// name differs, and that alone selects a different cached method ID.
				const string __id = "getStatus.()Ljava/lang/String;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyLoginSessionModel']/method[@name='setStatus' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setStatus", "(Ljava/lang/String;)V", "GetSetStatus_Ljava_lang_String_Handler")]
			set {
				const string __id = "setStatus.(Ljava/lang/String;)V";
				
				// Same ownership rule as the Message setter: the local string reference is
				// released in finally whether or not the Java call succeeds.
				var native_value = JNIEnv.NewString (value);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Slot for the setStatus callback delegate, filled on first use by
		/// GetSetStatus_Ljava_lang_String_Handler.
		/// </summary>
		static Delegate cb_setStatus_Ljava_lang_String_;
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the Status setter; builds the delegate around
		/// n_SetStatus_Ljava_lang_String_ once.
		/// </summary>
		static Delegate GetSetStatus_Ljava_lang_String_Handler ()
		{
			if (cb_setStatus_Ljava_lang_String_ == null)
				cb_setStatus_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetStatus_Ljava_lang_String_);
			return cb_setStatus_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java caller's borrowed string and assigns it through the virtual Status
		/// property, so a managed override receives the value.
		/// </summary>
		static void n_SetStatus_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_status)
		{
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? status = JNIEnv.GetString (native_status, JniHandleOwnership.DoNotTransfer);
			__this.Status = status;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyLoginSessionModel']/method[@name='getData' and count(parameter)=0]"
		[Register ("getData", "()Lcom/quavono/renroviklibrary/model/response/SSLCVerifyLoginSessionModel$Data;", "GetGetDataHandler")]
		public virtual unsafe global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel.Data? GetData ()
		{
			// Kept as a GetData/SetData method pair rather than a property, because a member named
			// Data would clash with the nested class Data, which C# forbids. The key names the
			// inner class with "$" as Java does.
			const string __id = "getData.()Lcom/quavono/renroviklibrary/model/response/SSLCVerifyLoginSessionModel$Data;";
			
			// Returns a local reference to the Java Data object held by this Java object.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetObject either reuses the managed peer already registered for that Java object or
			// creates a Data wrapper through its protected (IntPtr, JniHandleOwnership)
			// constructor. TransferLocalRef lets it dispose of the local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel.Data> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazy delegate slot for the setData callback.
		/// </summary>
		static Delegate cb_setData_Lcom_quavono_renroviklibrary_model_response_SSLCVerifyLoginSessionModel_Data_;
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on SetData. It wraps
		/// n_SetData_Lcom_quavono_renroviklibrary_model_response_SSLCVerifyLoginSessionModel_Data_
		/// once and returns the cached delegate afterwards.
		/// </summary>
		static Delegate GetSetData_Lcom_quavono_renroviklibrary_model_response_SSLCVerifyLoginSessionModel_Data_Handler ()
		{
			if (cb_setData_Lcom_quavono_renroviklibrary_model_response_SSLCVerifyLoginSessionModel_Data_ == null)
				cb_setData_Lcom_quavono_renroviklibrary_model_response_SSLCVerifyLoginSessionModel_Data_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetData_Lcom_quavono_renroviklibrary_model_response_SSLCVerifyLoginSessionModel_Data_);
			return cb_setData_Lcom_quavono_renroviklibrary_model_response_SSLCVerifyLoginSessionModel_Data_;
		}

		/// <summary>
		/// Java-to-managed path for setData. Both this object and the Data argument are looked up
		/// as managed peers without taking over the caller's references, then the virtual SetData
		/// is called.
		/// </summary>
		static void n_SetData_Lcom_quavono_renroviklibrary_model_response_SSLCVerifyLoginSessionModel_Data_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A zero reference from Java becomes null here, so an override of SetData has to
			// accept null.
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel.Data? data = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel.Data> (native_data, JniHandleOwnership.DoNotTransfer);
			__this.SetData (data);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyLoginSessionModel']/method[@name='setData' and count(parameter)=1 and parameter[1][@type='com.quavono.renroviklibrary.model.response.SSLCVerifyLoginSessionModel.Data']]"
		[Register ("setData", "(Lcom/quavono/renroviklibrary/model/response/SSLCVerifyLoginSessionModel$Data;)V", "GetSetData_Lcom_quavono_renroviklibrary_model_response_SSLCVerifyLoginSessionModel_Data_Handler")]
		public virtual unsafe void SetData (global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel.Data? data)
		{
			// Signature taking the inner Data class as its only parameter and returning void; "$"
			// separates the outer and inner class names.
			const string __id = "setData.(Lcom/quavono/renroviklibrary/model/response/SSLCVerifyLoginSessionModel$Data;)V";
			
			try {
				var __args = stackalloc JniArgumentValue [1];
				// No new reference is created: the wrapper's existing handle is passed directly,
				// and a null Data is sent to Java as a null reference. This is why there is no
				// DeleteLocalRef in the finally block.
				__args [0] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed Data wrapper reachable until the Java call returns. Otherwise
				// it could be collected during the call and its handle released while Java is
				// still reading it.
				GC.KeepAlive (data);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyLoginSessionModel.CardNo']"
		[global::Android.Runtime.Register ("com/quavono/renroviklibrary/model/response/SSLCVerifyLoginSessionModel$CardNo", DoNotGenerateAcw=true)]
		public partial class CardNo : global::Java.Lang.Object {
			/// <summary>
			/// Member cache for the inner Java class CardNo. It is separate from the outer class's
			/// cache, so names such as getType resolve against CardNo's methods.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavono/renroviklibrary/model/response/SSLCVerifyLoginSessionModel$CardNo", typeof (CardNo));

			/// <summary>
			/// Handle of the Java CardNo class, taken from CardNo's own _members.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Gives the base class CardNo's member cache, so base-class operations on a CardNo
			/// resolve against the CardNo Java class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Threshold pair for CardNo, under the same rule as the outer class: only a managed
			/// subclass of CardNo gets non-virtual dispatch to CardNo's Java methods.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a Java CardNo that already exists, such as an element read from the CardNos
			/// list of Data_.
			/// </summary>
			protected CardNo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyLoginSessionModel.CardNo']/constructor[@name='SSLCVerifyLoginSessionModel.CardNo' and count(parameter)=1 and parameter[1][@type='com.quavono.renroviklibrary.model.response.SSLCVerifyLoginSessionModel']]"
			[Register (".ctor", "(Lcom/quavono/renroviklibrary/model/response/SSLCVerifyLoginSessionModel;)V", "")]
			public unsafe CardNo (global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// CardNo is a non-static inner Java class, so its constructor takes the outer
				// instance as a parameter. The signature is built from the declaring type's JNI
				// name; for SSLCVerifyLoginSessionModel it becomes
				// "(Lcom/quavono/renroviklibrary/model/response/SSLCVerifyLoginSessionModel;)V".
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V";
				// A handle that is already set means this managed object is being attached to an
				// existing Java CardNo, so no Java object is created and __self is not used.
				if (Handle != IntPtr.Zero)
					return;

				// try/finally keeps __self reachable through both creation steps, even if one of
				// them throws.
				try {
					var __args = stackalloc JniArgumentValue [1];
					// The outer instance is the only constructor argument, passed by its existing
					// handle; a null outer goes to Java as a null reference.
					__args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
					// Starts creation with the signature built above and the outer object as
					// argument. GetType() lets a managed subclass of CardNo be created through its
					// own Java class.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					// Attaches the new Java object before FinishCreateInstance runs the
					// constructor on it; the same order as in the outer constructor.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// The outer wrapper must stay alive until the Java constructor has used its
					// handle, or its Java reference could be released during the call.
					GC.KeepAlive (__self);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Lazy delegate slot for the getBankName callback. The CardNo fields that follow each
			/// have their own slot, handler and n_ method in the same pattern.
			/// </summary>
			static Delegate cb_getBankName;
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on the BankName getter; creates the delegate around
			/// n_GetBankName once.
			/// </summary>
			static Delegate GetGetBankNameHandler ()
			{
				if (cb_getBankName == null)
					cb_getBankName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBankName);
				return cb_getBankName;
			}

			/// <summary>
			/// Returns the managed BankName of the peer, including any override, as a new Java
			/// string reference owned by the Java caller.
			/// </summary>
			static IntPtr n_GetBankName (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel.CardNo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).BankName);
			}
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Lazy delegate slot for the getCardindex callback.
			/// </summary>
			static Delegate cb_getCardindex;
#pragma warning restore 0169

#pragma warning disable 0169
			static Delegate GetGetCardindexHandler ()
			{
				if (cb_getCardindex == null)
					cb_getCardindex = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCardindex);
				return cb_getCardindex;
			}

			/// <summary>
			/// Same as n_GetBankName, but reads the Cardindex property of the managed peer.
			/// </summary>
			static IntPtr n_GetCardindex (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel.CardNo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Cardindex);
			}
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Lazy delegate slot for the getFriendlyName callback.
			/// </summary>
			static Delegate cb_getFriendlyName;
#pragma warning restore 0169

#pragma warning disable 0169
			static Delegate GetGetFriendlyNameHandler ()
			{
				if (cb_getFriendlyName == null)
					cb_getFriendlyName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFriendlyName);
				return cb_getFriendlyName;
			}

			/// <summary>
			/// Hands the peer's FriendlyName back to Java as a new string reference.
			/// </summary>
			static IntPtr n_GetFriendlyName (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel.CardNo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).FriendlyName);
			}
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Lazy delegate slot for the getMOTOEnable callback.
			/// </summary>
			static Delegate cb_getMOTOEnable;
#pragma warning restore 0169

#pragma warning disable 0169
			static Delegate GetGetMOTOEnableHandler ()
			{
				if (cb_getMOTOEnable == null)
					cb_getMOTOEnable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMOTOEnable);
				return cb_getMOTOEnable;
			}

			/// <summary>
			/// Hands the peer's MOTOEnable string back to Java; the value stays a string on both
			/// sides.
			/// </summary>
			static IntPtr n_GetMOTOEnable (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel.CardNo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MOTOEnable);
			}
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Lazy delegate slot for the getType callback on CardNo.
			/// </summary>
			static Delegate cb_getType;
#pragma warning restore 0169

#pragma warning disable 0169
			static Delegate GetGetTypeHandler ()
			{
				if (cb_getType == null)
					cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetType);
				return cb_getType;
			}

			/// <summary>
			/// Reads the managed Type property, which wraps Java getType. This static n_GetType
			/// takes JNI arguments and is unrelated to object.GetType(), which the constructors
			/// use.
			/// </summary>
			static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel.CardNo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Type);
			}
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Lazy delegate slot for the getWithoutOTP callback.
			/// </summary>
			static Delegate cb_getWithoutOTP;
#pragma warning restore 0169

#pragma warning disable 0169
			static Delegate GetGetWithoutOTPHandler ()
			{
				if (cb_getWithoutOTP == null)
					cb_getWithoutOTP = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWithoutOTP);
				return cb_getWithoutOTP;
			}

			/// <summary>
			/// Hands the peer's WithoutOTP string back to Java as a new string reference.
			/// </summary>
			static IntPtr n_GetWithoutOTP (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel.CardNo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).WithoutOTP);
			}
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Lazy delegate slot for the getCardNo callback.
			/// </summary>
			static Delegate cb_getCardNo;
#pragma warning restore 0169

#pragma warning disable 0169
			static Delegate GetGetCardNoHandler ()
			{
				if (cb_getCardNo == null)
					cb_getCardNo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCardNo);
				return cb_getCardNo;
			}

			/// <summary>
			/// Calls the virtual GetCardNo method rather than a property, since C# does not allow a
			/// member named CardNo inside the class CardNo.
			/// </summary>
			static IntPtr n_GetCardNo (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel.CardNo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetCardNo ());
			}
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Delegate slot for the setBankName callback, separate from cb_getBankName because the
			/// setter takes an argument and returns nothing.
			/// </summary>
			static Delegate cb_setBankName_Ljava_lang_String_;
#pragma warning restore 0169

			/// <summary>
			/// Maps to getBankName/setBankName on the Java CardNo. Every CardNo value, including
			/// MOTOEnable and WithoutOTP, crosses JNI as a string, so any parsing is left to the
			/// caller.
			/// </summary>
			public virtual unsafe string? BankName {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyLoginSessionModel.CardNo']/method[@name='getBankName' and count(parameter)=0]"
				[Register ("getBankName", "()Ljava/lang/String;", "GetGetBankNameHandler")]
				get {
					// Name plus "()Ljava/lang/String;": no parameters and a String result.
					const string __id = "getBankName.()Ljava/lang/String;";
					
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Converts the result and deletes its local reference in one step through
					// TransferLocalRef.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyLoginSessionModel.CardNo']/method[@name='setBankName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setBankName", "(Ljava/lang/String;)V", "GetSetBankName_Ljava_lang_String_Handler")]
				set {
					const string __id = "setBankName.(Ljava/lang/String;)V";
					
					// Local Java string owned by this setter until the finally block below.
					var native_value = JNIEnv.NewString (value);
					try {
						var __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						// Released whether or not the Java setter throws, keeping the local
						// reference table from growing.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on the BankName setter; wraps
			/// n_SetBankName_Ljava_lang_String_ with the one-argument, no-result shape.
			/// </summary>
			static Delegate GetSetBankName_Ljava_lang_String_Handler ()
			{
				if (cb_setBankName_Ljava_lang_String_ == null)
					cb_setBankName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBankName_Ljava_lang_String_);
				return cb_setBankName_Ljava_lang_String_;
			}

			/// <summary>
			/// Resolves the target CardNo peer and the borrowed string argument, then assigns
			/// through the virtual BankName setter so an override runs.
			/// </summary>
			static void n_SetBankName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bankName)
			{
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel.CardNo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel.CardNo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string? bankName = JNIEnv.GetString (native_bankName, JniHandleOwnership.DoNotTransfer);
				__this.BankName = bankName;
			}
#pragma warning restore 0169

			/// <summary>
			/// Spelled with a lowercase "index" to match the Java getCardindex/setCardindex names.
			/// Renaming it here would not rename the Java methods that its __id keys point at.
			/// </summary>
			public virtual unsafe string? Cardindex {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyLoginSessionModel.CardNo']/method[@name='getCardindex' and count(parameter)=0]"
				[Register ("getCardindex", "()Ljava/lang/String;", "GetGetCardindexHandler")]
				get {
					// The key string, not the C# property name, decides which Java method is
					// called.
					const string __id = "getCardindex.()Ljava/lang/String;";
					
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyLoginSessionModel.CardNo']/method[@name='setCardindex' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setCardindex", "(Ljava/lang/String;)V", "GetSetCardindex_Ljava_lang_String_Handler")]
				set {
					const string __id = "setCardindex.(Ljava/lang/String;)V";
					
					// Same marshalling as the BankName setter: a local Java string, released in
					// finally.
					var native_value = JNIEnv.NewString (value);
					try {
						var __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Delegate slot for the setCardindex callback.
			/// </summary>
			static Delegate cb_setCardindex_Ljava_lang_String_;
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on the Cardindex setter; builds its delegate once.
			/// </summary>
			static Delegate GetSetCardindex_Ljava_lang_String_Handler ()
			{
				if (cb_setCardindex_Ljava_lang_String_ == null)
					cb_setCardindex_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCardindex_Ljava_lang_String_);
				return cb_setCardindex_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-to-managed setCardindex path: borrowed string in, assignment through the
			/// virtual Cardindex property.
			/// </summary>
			static void n_SetCardindex_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cardindex)
			{
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel.CardNo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel.CardNo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string? cardindex = JNIEnv.GetString (native_cardindex, JniHandleOwnership.DoNotTransfer);
				__this.Cardindex = cardindex;
			}
#pragma warning restore 0169

			/// <summary>
			/// Maps to getFriendlyName/setFriendlyName on the Java CardNo, with the same string
			/// marshalling as BankName.
			/// </summary>
			public virtual unsafe string? FriendlyName {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyLoginSessionModel.CardNo']/method[@name='getFriendlyName' and count(parameter)=0]"
				[Register ("getFriendlyName", "()Ljava/lang/String;", "GetGetFriendlyNameHandler")]
				get {
					const string __id = "getFriendlyName.()Ljava/lang/String;";
					
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyLoginSessionModel.CardNo']/method[@name='setFriendlyName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setFriendlyName", "(Ljava/lang/String;)V", "GetSetFriendlyName_Ljava_lang_String_Handler")]
				set {
					const string __id = "setFriendlyName.(Ljava/lang/String;)V";
					
					// Local reference created here, freed in finally after the Java call.
					var native_value = JNIEnv.NewString (value);
					try {
						var __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Delegate slot for the setFriendlyName callback.
			/// </summary>
			static Delegate cb_setFriendlyName_Ljava_lang_String_;
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on the FriendlyName setter; created on first
			/// request.
			/// </summary>
			static Delegate GetSetFriendlyName_Ljava_lang_String_Handler ()
			{
				if (cb_setFriendlyName_Ljava_lang_String_ == null)
					cb_setFriendlyName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFriendlyName_Ljava_lang_String_);
				return cb_setFriendlyName_Ljava_lang_String_;
			}

			/// <summary>
			/// Converts the caller's string without taking its reference and assigns it through the
			/// virtual FriendlyName property.
			/// </summary>
			static void n_SetFriendlyName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_friendlyName)
			{
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel.CardNo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel.CardNo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string? friendlyName = JNIEnv.GetString (native_friendlyName, JniHandleOwnership.DoNotTransfer);
				__this.FriendlyName = friendlyName;
			}
#pragma warning restore 0169

			/// <summary>
			/// Declared as a string because the Java getter returns java.lang.String; no conversion
			/// to bool or any other type happens here.
			/// </summary>
			public virtual unsafe string? MOTOEnable {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyLoginSessionModel.CardNo']/method[@name='getMOTOEnable' and count(parameter)=0]"
				[Register ("getMOTOEnable", "()Ljava/lang/String;", "GetGetMOTOEnableHandler")]
				get {
					// The upper-case prefix is part of the Java method name and must match it
					// exactly in the key.
					const string __id = "getMOTOEnable.()Ljava/lang/String;";
					
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyLoginSessionModel.CardNo']/method[@name='setMOTOEnable' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setMOTOEnable", "(Ljava/lang/String;)V", "GetSetMOTOEnable_Ljava_lang_String_Handler")]
				set {
					const string __id = "setMOTOEnable.(Ljava/lang/String;)V";
					
					// Same local-reference handling as the other CardNo setters.
					var native_value = JNIEnv.NewString (value);
					try {
						var __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Delegate slot for the setMOTOEnable callback.
			/// </summary>
			static Delegate cb_setMOTOEnable_Ljava_lang_String_;
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on the MOTOEnable setter; wraps the n_ method once.
			/// </summary>
			static Delegate GetSetMOTOEnable_Ljava_lang_String_Handler ()
			{
				if (cb_setMOTOEnable_Ljava_lang_String_ == null)
					cb_setMOTOEnable_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMOTOEnable_Ljava_lang_String_);
				return cb_setMOTOEnable_Ljava_lang_String_;
			}

			/// <summary>
			/// The local variable is named mOTOEnable, while the property it sets is MOTOEnable;
			/// the value is assigned through the virtual setter.
			/// </summary>
			static void n_SetMOTOEnable_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_MOTOEnable)
			{
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel.CardNo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel.CardNo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Borrowed conversion: the Java caller keeps its string reference.
				string? mOTOEnable = JNIEnv.GetString (native_MOTOEnable, JniHandleOwnership.DoNotTransfer);
				__this.MOTOEnable = mOTOEnable;
			}
#pragma warning restore 0169

			/// <summary>
			/// A string property named Type that wraps Java getType/setType. It is separate from
			/// object.GetType(), which still returns the managed runtime type.
			/// </summary>
			public virtual unsafe string? Type {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyLoginSessionModel.CardNo']/method[@name='getType' and count(parameter)=0]"
				[Register ("getType", "()Ljava/lang/String;", "GetGetTypeHandler")]
				get {
					// Key for CardNo's Java getType. The same name on another class resolves
					// separately, through that class's own _members.
					const string __id = "getType.()Ljava/lang/String;";
					
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyLoginSessionModel.CardNo']/method[@name='setType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setType", "(Ljava/lang/String;)V", "GetSetType_Ljava_lang_String_Handler")]
				set {
					const string __id = "setType.(Ljava/lang/String;)V";
					
					// Local Java string for the setType argument, released in finally.
					var native_value = JNIEnv.NewString (value);
					try {
						var __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Delegate slot for the setType callback.
			/// </summary>
			static Delegate cb_setType_Ljava_lang_String_;
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on the Type setter; built on first use.
			/// </summary>
			static Delegate GetSetType_Ljava_lang_String_Handler ()
			{
				if (cb_setType_Ljava_lang_String_ == null)
					cb_setType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetType_Ljava_lang_String_);
				return cb_setType_Ljava_lang_String_;
			}

			/// <summary>
			/// Assigns the borrowed string through the virtual Type property, so a managed override
			/// receives it.
			/// </summary>
			static void n_SetType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type)
			{
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel.CardNo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel.CardNo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string? type = JNIEnv.GetString (native_type, JniHandleOwnership.DoNotTransfer);
				__this.Type = type;
			}
#pragma warning restore 0169

			/// <summary>
			/// Maps to getWithoutOTP/setWithoutOTP on the Java CardNo; the value travels as a plain
			/// string.
			/// </summary>
			public virtual unsafe string? WithoutOTP {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyLoginSessionModel.CardNo']/method[@name='getWithoutOTP' and count(parameter)=0]"
				[Register ("getWithoutOTP", "()Ljava/lang/String;", "GetGetWithoutOTPHandler")]
				get {
					// Key for the no-parameter String getter of WithoutOTP.
					const string __id = "getWithoutOTP.()Ljava/lang/String;";
					
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyLoginSessionModel.CardNo']/method[@name='setWithoutOTP' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setWithoutOTP", "(Ljava/lang/String;)V", "GetSetWithoutOTP_Ljava_lang_String_Handler")]
				set {
					const string __id = "setWithoutOTP.(Ljava/lang/String;)V";
					
					// Local Java string, freed after the call in the finally block.
					var native_value = JNIEnv.NewString (value);
					try {
						var __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Delegate slot for the setWithoutOTP callback.
			/// </summary>
			static Delegate cb_setWithoutOTP_Ljava_lang_String_;
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on the WithoutOTP setter; created once and reused.
			/// </summary>
			static Delegate GetSetWithoutOTP_Ljava_lang_String_Handler ()
			{
				if (cb_setWithoutOTP_Ljava_lang_String_ == null)
					cb_setWithoutOTP_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetWithoutOTP_Ljava_lang_String_);
				return cb_setWithoutOTP_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-to-managed setWithoutOTP path: resolves the peer, converts the borrowed string,
			/// assigns through the virtual property.
			/// </summary>
			static void n_SetWithoutOTP_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_withoutOTP)
			{
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel.CardNo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel.CardNo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string? withoutOTP = JNIEnv.GetString (native_withoutOTP, JniHandleOwnership.DoNotTransfer);
				__this.WithoutOTP = withoutOTP;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyLoginSessionModel.CardNo']/method[@name='getCardNo' and count(parameter)=0]"
			[Register ("getCardNo", "()Ljava/lang/String;", "GetGetCardNoHandler")]
			public virtual unsafe string? GetCardNo ()
			{
				// Get half of the getCardNo/setCardNo pair, exposed as methods because of the name
				// clash with the enclosing class.
				const string __id = "getCardNo.()Ljava/lang/String;";
				
				// Virtual or non-virtual call, decided by the threshold type as for the
				// properties.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the result and drops its local reference through TransferLocalRef.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

#pragma warning disable 0169
			/// <summary>
			/// Delegate slot for the setCardNo callback.
			/// </summary>
			static Delegate cb_setCardNo_Ljava_lang_String_;
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on SetCardNo; wraps n_SetCardNo_Ljava_lang_String_
			/// once.
			/// </summary>
			static Delegate GetSetCardNo_Ljava_lang_String_Handler ()
			{
				if (cb_setCardNo_Ljava_lang_String_ == null)
					cb_setCardNo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCardNo_Ljava_lang_String_);
				return cb_setCardNo_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-to-managed setCardNo path for subclasses that override SetCardNo.
			/// </summary>
			static void n_SetCardNo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cardNo)
			{
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel.CardNo __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel.CardNo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string? cardNo = JNIEnv.GetString (native_cardNo, JniHandleOwnership.DoNotTransfer);
				// Calls the virtual SetCardNo method with the converted string, so an override
				// runs.
				__this.SetCardNo (cardNo);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyLoginSessionModel.CardNo']/method[@name='setCardNo' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setCardNo", "(Ljava/lang/String;)V", "GetSetCardNo_Ljava_lang_String_Handler")]
			public virtual unsafe void SetCardNo (string? cardNo)
			{
				// Set half of the pair: one String parameter and a void result.
				const string __id = "setCardNo.(Ljava/lang/String;)V";
				
				// Java copy of cardNo as a local reference, owned here until finally.
				var native_cardNo = JNIEnv.NewString (cardNo);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_cardNo);
					// Invoked like the property setters, with the single string slot as its
					// argument.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deletes the local reference even when the Java call throws.
					JNIEnv.DeleteLocalRef (native_cardNo);
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyLoginSessionModel.Data']"
		[global::Android.Runtime.Register ("com/quavono/renroviklibrary/model/response/SSLCVerifyLoginSessionModel$Data", DoNotGenerateAcw=true)]
		public partial class Data : global::Java.Lang.Object {
			/// <summary>
			/// Member cache for the inner Java class Data. It is distinct from the outer class's
			/// cache even though both classes have a getStatus and a getData.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavono/renroviklibrary/model/response/SSLCVerifyLoginSessionModel$Data", typeof (Data));

			/// <summary>
			/// Handle of the Java Data class from Data's own cache.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Gives the base class Data's member cache, so base-class operations on a Data resolve
			/// against this Java class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Threshold pair for Data: only a managed subclass of Data gets non-virtual dispatch
			/// to Data's Java methods.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// The managed type that counts as Data itself for the virtual-or-non-virtual choice.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Data object, such as the one returned by the outer GetData.
			/// </summary>
			protected Data (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyLoginSessionModel.Data']/constructor[@name='SSLCVerifyLoginSessionModel.Data' and count(parameter)=1 and parameter[1][@type='com.quavono.renroviklibrary.model.response.SSLCVerifyLoginSessionModel']]"
			[Register (".ctor", "(Lcom/quavono/renroviklibrary/model/response/SSLCVerifyLoginSessionModel;)V", "")]
			public unsafe Data (global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Built from GetType().DeclaringType, which for Data is the outer model class. The
				// result matches the single-parameter signature in the Register attribute above.
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V";
				// A handle that is already set means this managed object is being attached to an
				// existing Java Data, so nothing is created.
				if (Handle != IntPtr.Zero)
					return;

				// try/finally keeps the outer instance reachable through both creation steps.
				try {
					var __args = stackalloc JniArgumentValue [1];
					// The outer object's existing handle is passed; a null outer becomes a null
					// Java reference.
					__args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
					// Starts creating the Java Data through GetType(), so a managed subclass gets
					// its own Java class.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					// Attaches the new object before the constructor runs, taking ownership of its
					// local reference.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Runs the Java inner-class constructor with the outer instance as argument.
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Keeps the outer wrapper alive until the Java constructor has finished with
					// its handle.
					GC.KeepAlive (__self);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Lazy delegate slot for Data's getStatus callback; a separate field from the outer
			/// class's cb_getStatus.
			/// </summary>
			static Delegate cb_getStatus;
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on Data's Status getter; built on first request.
			/// </summary>
			static Delegate GetGetStatusHandler ()
			{
				if (cb_getStatus == null)
					cb_getStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStatus);
				return cb_getStatus;
			}

			/// <summary>
			/// Returns Data's managed Status, including any override, as a new Java string.
			/// </summary>
			static IntPtr n_GetStatus (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel.Data> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Status);
			}
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Lazy delegate slot for Data's getData callback, which returns a Data_.
			/// </summary>
			static Delegate cb_getData;
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on Data.GetData; built on first request.
			/// </summary>
			static Delegate GetGetDataHandler ()
			{
				if (cb_getData == null)
					cb_getData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetData);
				return cb_getData;
			}

			/// <summary>
			/// Java-to-managed getData path for a subclass of Data that overrides GetData.
			/// </summary>
			static IntPtr n_GetData (IntPtr jnienv, IntPtr native__this)
			{
				// Returns a new local reference to the Java side of the Data_ wrapper that the
				// virtual GetData returns.
				return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel.Data> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetData ());
			}
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Delegate slot for Data's setStatus callback.
			/// </summary>
			static Delegate cb_setStatus_Ljava_lang_String_;
#pragma warning restore 0169

			/// <summary>
			/// Java getStatus/setStatus on Data, independent of the outer object's Status, though
			/// marshalled the same way.
			/// </summary>
			public virtual unsafe string? Status {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyLoginSessionModel.Data']/method[@name='getStatus' and count(parameter)=0]"
				[Register ("getStatus", "()Ljava/lang/String;", "GetGetStatusHandler")]
				get {
					// Resolved through Data's _members, so it reaches Data's getStatus and not the
					// outer class's method of the same name.
					const string __id = "getStatus.()Ljava/lang/String;";
					
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyLoginSessionModel.Data']/method[@name='setStatus' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setStatus", "(Ljava/lang/String;)V", "GetSetStatus_Ljava_lang_String_Handler")]
				set {
					const string __id = "setStatus.(Ljava/lang/String;)V";
					
					// Local Java string, deleted in finally after the call.
					var native_value = JNIEnv.NewString (value);
					try {
						var __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on Data's Status setter; wraps
			/// n_SetStatus_Ljava_lang_String_ once.
			/// </summary>
			static Delegate GetSetStatus_Ljava_lang_String_Handler ()
			{
				if (cb_setStatus_Ljava_lang_String_ == null)
					cb_setStatus_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetStatus_Ljava_lang_String_);
				return cb_setStatus_Ljava_lang_String_;
			}

			/// <summary>
			/// Resolves the Data peer and the borrowed string, then assigns through the virtual
			/// Status property.
			/// </summary>
			static void n_SetStatus_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_status)
			{
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel.Data __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel.Data> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string? status = JNIEnv.GetString (native_status, JniHandleOwnership.DoNotTransfer);
				__this.Status = status;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyLoginSessionModel.Data']/method[@name='getData' and count(parameter)=0]"
			[Register ("getData", "()Lcom/quavono/renroviklibrary/model/response/SSLCVerifyLoginSessionModel$Data_;", "GetGetDataHandler")]
			public virtual unsafe global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel.Data_? GetData ()
			{
				// Data's getData returns the inner Data_ class, marked by the trailing underscore
				// in "$Data_". It stays a method pair because a member named Data is not allowed
				// inside class Data.
				const string __id = "getData.()Lcom/quavono/renroviklibrary/model/response/SSLCVerifyLoginSessionModel$Data_;";
				
				// Local reference to the Java Data_ object held by this Data.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Reuses or creates the managed Data_ peer and releases the local reference
				// through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel.Data_> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

#pragma warning disable 0169
			/// <summary>
			/// Delegate slot for Data's setData callback; the double underscore in its name comes
			/// from the Data_ type in the signature.
			/// </summary>
			static Delegate cb_setData_Lcom_quavono_renroviklibrary_model_response_SSLCVerifyLoginSessionModel_Data__;
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on Data.SetData; created once and reused.
			/// </summary>
			static Delegate GetSetData_Lcom_quavono_renroviklibrary_model_response_SSLCVerifyLoginSessionModel_Data__Handler ()
			{
				if (cb_setData_Lcom_quavono_renroviklibrary_model_response_SSLCVerifyLoginSessionModel_Data__ == null)
					cb_setData_Lcom_quavono_renroviklibrary_model_response_SSLCVerifyLoginSessionModel_Data__ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetData_Lcom_quavono_renroviklibrary_model_response_SSLCVerifyLoginSessionModel_Data__);
				return cb_setData_Lcom_quavono_renroviklibrary_model_response_SSLCVerifyLoginSessionModel_Data__;
			}

			/// <summary>
			/// Java-to-managed setData path on Data: both references are borrowed, and the call
			/// goes to the virtual SetData.
			/// </summary>
			static void n_SetData_Lcom_quavono_renroviklibrary_model_response_SSLCVerifyLoginSessionModel_Data__ (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
			{
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel.Data __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel.Data> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// A zero reference from Java arrives as a null Data_, so an override has to handle
				// null.
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel.Data_? data = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel.Data_> (native_data, JniHandleOwnership.DoNotTransfer);
				// Calls the virtual method, so a managed override receives the Data_ wrapper.
				__this.SetData (data);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyLoginSessionModel.Data']/method[@name='setData' and count(parameter)=1 and parameter[1][@type='com.quavono.renroviklibrary.model.response.SSLCVerifyLoginSessionModel.Data_']]"
			[Register ("setData", "(Lcom/quavono/renroviklibrary/model/response/SSLCVerifyLoginSessionModel$Data_;)V", "GetSetData_Lcom_quavono_renroviklibrary_model_response_SSLCVerifyLoginSessionModel_Data__Handler")]
			public virtual unsafe void SetData (global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel.Data_? data)
			{
				// Signature with a Data_ parameter and a void result.
				const string __id = "setData.(Lcom/quavono/renroviklibrary/model/response/SSLCVerifyLoginSessionModel$Data_;)V";
				
				// try/finally so the argument stays reachable even if the Java call throws.
				try {
					var __args = stackalloc JniArgumentValue [1];
					// Passes the wrapper's existing handle, or a null reference when data is null;
					// no reference is created, so none is deleted.
					__args [0] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the Data_ wrapper from being collected while Java is still using its
					// handle.
					GC.KeepAlive (data);
				}
			}

		}

		[global::Android.Runtime.Register ("com/quavono/renroviklibrary/model/response/SSLCVerifyLoginSessionModel$Data_", DoNotGenerateAcw=true)]
		public partial class Data_ : global::Java.Lang.Object {
			/// <summary>
			/// Member cache for the inner Java class Data_, which holds the customer, mobile,
			/// message and card-list fields.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavono/renroviklibrary/model/response/SSLCVerifyLoginSessionModel$Data_", typeof (Data_));

			/// <summary>
			/// Handle of the Java Data_ class from its own cache.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Gives the base class Data_'s member cache, so base-class operations on a Data_
			/// resolve against this Java class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Threshold pair for Data_: only a managed subclass of Data_ gets non-virtual
			/// dispatch.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// The managed type that counts as Data_ itself for dispatch decisions.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Data_, such as the one returned by Data.GetData.
			/// </summary>
			protected Data_ (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyLoginSessionModel.Data_']/constructor[@name='SSLCVerifyLoginSessionModel.Data_' and count(parameter)=1 and parameter[1][@type='com.quavono.renroviklibrary.model.response.SSLCVerifyLoginSessionModel']]"
			[Register (".ctor", "(Lcom/quavono/renroviklibrary/model/response/SSLCVerifyLoginSessionModel;)V", "")]
			public unsafe Data_ (global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The declaring type of Data_ is the outer model class too, so the signature takes
				// an outer-model instance, not a Data.
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V";
				// Skip creation when a Java object is already attached to this managed peer.
				if (Handle != IntPtr.Zero)
					return;

				// try/finally keeps __self reachable until both creation steps have run.
				try {
					var __args = stackalloc JniArgumentValue [1];
					// The outer instance's handle, or a null reference, as the only constructor
					// argument.
					__args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor on the object attached just before by SetHandle.
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Keeps the outer wrapper alive through the constructor call.
					GC.KeepAlive (__self);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Lazy delegate slot for the getActionStatus callback. The Data_ members that follow
			/// use the same slot, handler and n_ pattern.
			/// </summary>
			static Delegate cb_getActionStatus;
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on the ActionStatus getter; built on first use.
			/// </summary>
			static Delegate GetGetActionStatusHandler ()
			{
				if (cb_getActionStatus == null)
					cb_getActionStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetActionStatus);
				return cb_getActionStatus;
			}

			/// <summary>
			/// Returns the managed ActionStatus, including any override, as a new Java string.
			/// </summary>
			static IntPtr n_GetActionStatus (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel.Data_> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ActionStatus);
			}
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Lazy delegate slot for the getCardNos callback, the only list-valued member here.
			/// </summary>
			static Delegate cb_getCardNos;
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on the CardNos getter; wraps n_GetCardNos once.
			/// </summary>
			static Delegate GetGetCardNosHandler ()
			{
				if (cb_getCardNos == null)
					cb_getCardNos = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCardNos);
				return cb_getCardNos;
			}

			/// <summary>
			/// Java-to-managed getCardNos path for a subclass of Data_ that overrides CardNos.
			/// </summary>
			static IntPtr n_GetCardNos (IntPtr jnienv, IntPtr native__this)
			{
				// Converts the managed IList<CardNo> from the virtual CardNos getter into a local
				// java.util.List reference for the Java caller.
				return JavaList<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel.CardNo>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel.Data_> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CardNos);
			}
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Lazy delegate slot for the getCustFName callback.
			/// </summary>
			static Delegate cb_getCustFName;
#pragma warning restore 0169

#pragma warning disable 0169
			static Delegate GetGetCustFNameHandler ()
			{
				if (cb_getCustFName == null)
					cb_getCustFName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCustFName);
				return cb_getCustFName;
			}

			/// <summary>
			/// Returns the managed CustFName of the peer as a new Java string.
			/// </summary>
			static IntPtr n_GetCustFName (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel.Data_> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CustFName);
			}
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Lazy delegate slot for the getCustLName callback.
			/// </summary>
			static Delegate cb_getCustLName;
#pragma warning restore 0169

#pragma warning disable 0169
			static Delegate GetGetCustLNameHandler ()
			{
				if (cb_getCustLName == null)
					cb_getCustLName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCustLName);
				return cb_getCustLName;
			}

			/// <summary>
			/// Returns the managed CustLName of the peer as a new Java string.
			/// </summary>
			static IntPtr n_GetCustLName (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel.Data_> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CustLName);
			}
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Lazy delegate slot for the getCustSession callback.
			/// </summary>
			static Delegate cb_getCustSession;
#pragma warning restore 0169

#pragma warning disable 0169
			static Delegate GetGetCustSessionHandler ()
			{
				if (cb_getCustSession == null)
					cb_getCustSession = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCustSession);
				return cb_getCustSession;
			}

			/// <summary>
			/// Returns the managed CustSession string of the peer to Java.
			/// </summary>
			static IntPtr n_GetCustSession (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel.Data_> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CustSession);
			}
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Lazy delegate slot for the getIsMobileNoVerified callback.
			/// </summary>
			static Delegate cb_getIsMobileNoVerified;
#pragma warning restore 0169

#pragma warning disable 0169
			static Delegate GetGetIsMobileNoVerifiedHandler ()
			{
				if (cb_getIsMobileNoVerified == null)
					cb_getIsMobileNoVerified = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIsMobileNoVerified);
				return cb_getIsMobileNoVerified;
			}

			/// <summary>
			/// Returns IsMobileNoVerified as a Java string; the value is not a boolean on either
			/// side.
			/// </summary>
			static IntPtr n_GetIsMobileNoVerified (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel.Data_> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsMobileNoVerified);
			}
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Lazy delegate slot for the getMobileNo callback.
			/// </summary>
			static Delegate cb_getMobileNo;
#pragma warning restore 0169

#pragma warning disable 0169
			static Delegate GetGetMobileNoHandler ()
			{
				if (cb_getMobileNo == null)
					cb_getMobileNo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMobileNo);
				return cb_getMobileNo;
			}

			/// <summary>
			/// Returns the managed MobileNo of the peer as a new Java string.
			/// </summary>
			static IntPtr n_GetMobileNo (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel.Data_> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MobileNo);
			}
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Lazy delegate slot for the getMsgToDisplay callback.
			/// </summary>
			static Delegate cb_getMsgToDisplay;
#pragma warning restore 0169

#pragma warning disable 0169
			static Delegate GetGetMsgToDisplayHandler ()
			{
				if (cb_getMsgToDisplay == null)
					cb_getMsgToDisplay = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMsgToDisplay);
				return cb_getMsgToDisplay;
			}

			/// <summary>
			/// Returns the managed MsgToDisplay of the peer as a new Java string.
			/// </summary>
			static IntPtr n_GetMsgToDisplay (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel.Data_> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MsgToDisplay);
			}
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Lazy delegate slot for the getSystemMesg callback.
			/// </summary>
			static Delegate cb_getSystemMesg;
#pragma warning restore 0169

#pragma warning disable 0169
			static Delegate GetGetSystemMesgHandler ()
			{
				if (cb_getSystemMesg == null)
					cb_getSystemMesg = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSystemMesg);
				return cb_getSystemMesg;
			}

			/// <summary>
			/// Returns the managed SystemMesg of the peer as a new Java string.
			/// </summary>
			static IntPtr n_GetSystemMesg (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel.Data_> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SystemMesg);
			}
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Delegate slot for the setActionStatus callback.
			/// </summary>
			static Delegate cb_setActionStatus_Ljava_lang_String_;
#pragma warning restore 0169

			/// <summary>
			/// Maps to getActionStatus/setActionStatus on the Java Data_, a plain string with no
			/// managed-side checks.
			/// </summary>
			public virtual unsafe string? ActionStatus {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyLoginSessionModel.Data_']/method[@name='getActionStatus' and count(parameter)=0]"
				[Register ("getActionStatus", "()Ljava/lang/String;", "GetGetActionStatusHandler")]
				get {
					// Key for the no-parameter String getter, looked up in Data_'s cache.
					const string __id = "getActionStatus.()Ljava/lang/String;";
					
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Converts the result and frees its local reference in one step.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyLoginSessionModel.Data_']/method[@name='setActionStatus' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setActionStatus", "(Ljava/lang/String;)V", "GetSetActionStatus_Ljava_lang_String_Handler")]
				set {
					// Key for the one-String, void setter.
					const string __id = "setActionStatus.(Ljava/lang/String;)V";
					
					// Local Java string owned by this setter until finally.
					var native_value = JNIEnv.NewString (value);
					try {
						var __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						// Freed even when the Java setter throws.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on the ActionStatus setter; built once.
			/// </summary>
			static Delegate GetSetActionStatus_Ljava_lang_String_Handler ()
			{
				if (cb_setActionStatus_Ljava_lang_String_ == null)
					cb_setActionStatus_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetActionStatus_Ljava_lang_String_);
				return cb_setActionStatus_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-to-managed setActionStatus path: borrowed string in, assignment through the
			/// virtual property.
			/// </summary>
			static void n_SetActionStatus_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_actionStatus)
			{
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel.Data_ __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel.Data_> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string? actionStatus = JNIEnv.GetString (native_actionStatus, JniHandleOwnership.DoNotTransfer);
				__this.ActionStatus = actionStatus;
			}
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Delegate slot for the setCardNos callback, whose argument is a java.util.List.
			/// </summary>
			static Delegate cb_setCardNos_Ljava_util_List_;
#pragma warning restore 0169

			/// <summary>
			/// Maps to getCardNos/setCardNos, which in Java signatures are plain java.util.List;
			/// the element type CardNo is applied only on the managed side through
			/// JavaList&lt;CardNo&gt;.
			/// </summary>
			public virtual unsafe global::System.Collections.Generic.IList<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel.CardNo>? CardNos {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyLoginSessionModel.Data_']/method[@name='getCardNos' and count(parameter)=0]"
				[Register ("getCardNos", "()Ljava/util/List;", "GetGetCardNosHandler")]
				get {
					// "Ljava/util/List;" carries no element type, because Java generics do not
					// appear in JNI signatures.
					const string __id = "getCardNos.()Ljava/util/List;";
					
					// Local reference to the Java list held by this Data_.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Turns the returned list reference into a managed IList<CardNo>, taking over
					// the local reference.
					return JavaList<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel.CardNo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyLoginSessionModel.Data_']/method[@name='setCardNos' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.quavono.renroviklibrary.model.response.SSLCVerifyLoginSessionModel.CardNo&gt;']]"
				[Register ("setCardNos", "(Ljava/util/List;)V", "GetSetCardNos_Ljava_util_List_Handler")]
				set {
					// Setter key with the raw List parameter type.
					const string __id = "setCardNos.(Ljava/util/List;)V";
					
					// Marshals the managed list into a local java.util.List reference for the
					// call.
					var native_value = JavaList<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel.CardNo>.ToLocalJniHandle (value);
					// try/finally so the cleanup runs whether or not the Java setter throws.
					try {
						var __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						// Passes the list reference as the single argument.
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						// Releases the local list reference created above.
						JNIEnv.DeleteLocalRef (native_value);
						// Keeps the managed list reachable until the Java call has returned.
						GC.KeepAlive (value);
					}
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on the CardNos setter; wraps
			/// n_SetCardNos_Ljava_util_List_ once.
			/// </summary>
			static Delegate GetSetCardNos_Ljava_util_List_Handler ()
			{
				if (cb_setCardNos_Ljava_util_List_ == null)
					cb_setCardNos_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCardNos_Ljava_util_List_);
				return cb_setCardNos_Ljava_util_List_;
			}

			/// <summary>
			/// Java-to-managed setCardNos path for a subclass of Data_ that overrides CardNos.
			/// </summary>
			static void n_SetCardNos_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cardNos)
			{
				// Finds the Data_ peer without taking the caller's reference.
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel.Data_ __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel.Data_> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The caller's list reference is borrowed (DoNotTransfer) and viewed as
				// IList<CardNo>.
				global::System.Collections.Generic.IList<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel.CardNo>? cardNos = JavaList<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel.CardNo>.FromJniHandle (native_cardNos, JniHandleOwnership.DoNotTransfer);
				// Assigns through the virtual CardNos setter, so an override receives the list.
				__this.CardNos = cardNos;
			}
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Delegate slot for the setCustFName callback.
			/// </summary>
			static Delegate cb_setCustFName_Ljava_lang_String_;
#pragma warning restore 0169

			/// <summary>
			/// Maps to getCustFName/setCustFName on the Java Data_, with the same string
			/// marshalling as ActionStatus.
			/// </summary>
			public virtual unsafe string? CustFName {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyLoginSessionModel.Data_']/method[@name='getCustFName' and count(parameter)=0]"
				[Register ("getCustFName", "()Ljava/lang/String;", "GetGetCustFNameHandler")]
				get {
					// Name-and-signature key for Java getCustFName.
					const string __id = "getCustFName.()Ljava/lang/String;";
					
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyLoginSessionModel.Data_']/method[@name='setCustFName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setCustFName", "(Ljava/lang/String;)V", "GetSetCustFName_Ljava_lang_String_Handler")]
				set {
					const string __id = "setCustFName.(Ljava/lang/String;)V";
					
					// Local Java string for the setter, freed in finally.
					var native_value = JNIEnv.NewString (value);
					try {
						var __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on the CustFName setter; built once.
			/// </summary>
			static Delegate GetSetCustFName_Ljava_lang_String_Handler ()
			{
				if (cb_setCustFName_Ljava_lang_String_ == null)
					cb_setCustFName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCustFName_Ljava_lang_String_);
				return cb_setCustFName_Ljava_lang_String_;
			}

			/// <summary>
			/// Borrowed string in, assignment through the virtual CustFName property.
			/// </summary>
			static void n_SetCustFName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_custFName)
			{
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel.Data_ __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel.Data_> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string? custFName = JNIEnv.GetString (native_custFName, JniHandleOwnership.DoNotTransfer);
				__this.CustFName = custFName;
			}
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Delegate slot for the setCustLName callback.
			/// </summary>
			static Delegate cb_setCustLName_Ljava_lang_String_;
#pragma warning restore 0169

			/// <summary>
			/// Maps to getCustLName/setCustLName on the Java Data_.
			/// </summary>
			public virtual unsafe string? CustLName {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyLoginSessionModel.Data_']/method[@name='getCustLName' and count(parameter)=0]"
				[Register ("getCustLName", "()Ljava/lang/String;", "GetGetCustLNameHandler")]
				get {
					// Name-and-signature key for Java getCustLName.
					const string __id = "getCustLName.()Ljava/lang/String;";
					
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyLoginSessionModel.Data_']/method[@name='setCustLName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setCustLName", "(Ljava/lang/String;)V", "GetSetCustLName_Ljava_lang_String_Handler")]
				set {
					const string __id = "setCustLName.(Ljava/lang/String;)V";
					
					// Local Java string for the setter, freed in finally.
					var native_value = JNIEnv.NewString (value);
					try {
						var __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on the CustLName setter; built once.
			/// </summary>
			static Delegate GetSetCustLName_Ljava_lang_String_Handler ()
			{
				if (cb_setCustLName_Ljava_lang_String_ == null)
					cb_setCustLName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCustLName_Ljava_lang_String_);
				return cb_setCustLName_Ljava_lang_String_;
			}

			/// <summary>
			/// Borrowed string in, assignment through the virtual CustLName property.
			/// </summary>
			static void n_SetCustLName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_custLName)
			{
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel.Data_ __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel.Data_> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string? custLName = JNIEnv.GetString (native_custLName, JniHandleOwnership.DoNotTransfer);
				__this.CustLName = custLName;
			}
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Delegate slot for the setCustSession callback.
			/// </summary>
			static Delegate cb_setCustSession_Ljava_lang_String_;
#pragma warning restore 0169

			/// <summary>
			/// Maps to getCustSession/setCustSession; the value crosses JNI as an ordinary string.
			/// </summary>
			public virtual unsafe string? CustSession {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyLoginSessionModel.Data_']/method[@name='getCustSession' and count(parameter)=0]"
				[Register ("getCustSession", "()Ljava/lang/String;", "GetGetCustSessionHandler")]
				get {
					// Name-and-signature key for Java getCustSession.
					const string __id = "getCustSession.()Ljava/lang/String;";
					
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyLoginSessionModel.Data_']/method[@name='setCustSession' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setCustSession", "(Ljava/lang/String;)V", "GetSetCustSession_Ljava_lang_String_Handler")]
				set {
					const string __id = "setCustSession.(Ljava/lang/String;)V";
					
					// Local Java string for the setter, freed in finally.
					var native_value = JNIEnv.NewString (value);
					try {
						var __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on the CustSession setter; built once.
			/// </summary>
			static Delegate GetSetCustSession_Ljava_lang_String_Handler ()
			{
				if (cb_setCustSession_Ljava_lang_String_ == null)
					cb_setCustSession_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCustSession_Ljava_lang_String_);
				return cb_setCustSession_Ljava_lang_String_;
			}

			/// <summary>
			/// Borrowed string in, assignment through the virtual CustSession property.
			/// </summary>
			static void n_SetCustSession_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_custSession)
			{
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel.Data_ __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel.Data_> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string? custSession = JNIEnv.GetString (native_custSession, JniHandleOwnership.DoNotTransfer);
				__this.CustSession = custSession;
			}
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Delegate slot for the setIsMobileNoVerified callback.
			/// </summary>
			static Delegate cb_setIsMobileNoVerified_Ljava_lang_String_;
#pragma warning restore 0169

			/// <summary>
			/// A string property despite its Is prefix, because the Java getter and setter use
			/// java.lang.String; no conversion to bool happens here.
			/// </summary>
			public virtual unsafe string? IsMobileNoVerified {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyLoginSessionModel.Data_']/method[@name='getIsMobileNoVerified' and count(parameter)=0]"
				[Register ("getIsMobileNoVerified", "()Ljava/lang/String;", "GetGetIsMobileNoVerifiedHandler")]
				get {
					// Name-and-signature key for Java getIsMobileNoVerified.
					const string __id = "getIsMobileNoVerified.()Ljava/lang/String;";
					
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyLoginSessionModel.Data_']/method[@name='setIsMobileNoVerified' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setIsMobileNoVerified", "(Ljava/lang/String;)V", "GetSetIsMobileNoVerified_Ljava_lang_String_Handler")]
				set {
					const string __id = "setIsMobileNoVerified.(Ljava/lang/String;)V";
					
					// Local Java string for the setter, freed in finally.
					var native_value = JNIEnv.NewString (value);
					try {
						var __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on the IsMobileNoVerified setter; built once.
			/// </summary>
			static Delegate GetSetIsMobileNoVerified_Ljava_lang_String_Handler ()
			{
				if (cb_setIsMobileNoVerified_Ljava_lang_String_ == null)
					cb_setIsMobileNoVerified_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetIsMobileNoVerified_Ljava_lang_String_);
				return cb_setIsMobileNoVerified_Ljava_lang_String_;
			}

			/// <summary>
			/// Borrowed string in, assignment through the virtual IsMobileNoVerified property.
			/// </summary>
			static void n_SetIsMobileNoVerified_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_isMobileNoVerified)
			{
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel.Data_ __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel.Data_> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string? isMobileNoVerified = JNIEnv.GetString (native_isMobileNoVerified, JniHandleOwnership.DoNotTransfer);
				__this.IsMobileNoVerified = isMobileNoVerified;
			}
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Delegate slot for the setMobileNo callback.
			/// </summary>
			static Delegate cb_setMobileNo_Ljava_lang_String_;
#pragma warning restore 0169

			/// <summary>
			/// Maps to getMobileNo/setMobileNo on the Java Data_; the value is kept as text with no
			/// formatting applied.
			/// </summary>
			public virtual unsafe string? MobileNo {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyLoginSessionModel.Data_']/method[@name='getMobileNo' and count(parameter)=0]"
				[Register ("getMobileNo", "()Ljava/lang/String;", "GetGetMobileNoHandler")]
				get {
					// Name-and-signature key for Java getMobileNo.
					const string __id = "getMobileNo.()Ljava/lang/String;";
					
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyLoginSessionModel.Data_']/method[@name='setMobileNo' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setMobileNo", "(Ljava/lang/String;)V", "GetSetMobileNo_Ljava_lang_String_Handler")]
				set {
					const string __id = "setMobileNo.(Ljava/lang/String;)V";
					
					// Local Java string for the setter, freed in finally.
					var native_value = JNIEnv.NewString (value);
					try {
						var __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on the MobileNo setter; built once.
			/// </summary>
			static Delegate GetSetMobileNo_Ljava_lang_String_Handler ()
			{
				if (cb_setMobileNo_Ljava_lang_String_ == null)
					cb_setMobileNo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMobileNo_Ljava_lang_String_);
				return cb_setMobileNo_Ljava_lang_String_;
			}

			/// <summary>
			/// Borrowed string in, assignment through the virtual MobileNo property.
			/// </summary>
			static void n_SetMobileNo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mobileNo)
			{
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel.Data_ __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel.Data_> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string? mobileNo = JNIEnv.GetString (native_mobileNo, JniHandleOwnership.DoNotTransfer);
				__this.MobileNo = mobileNo;
			}
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Delegate slot for the setMsgToDisplay callback.
			/// </summary>
			static Delegate cb_setMsgToDisplay_Ljava_lang_String_;
#pragma warning restore 0169

			/// <summary>
			/// Maps to getMsgToDisplay/setMsgToDisplay on the Java Data_.
			/// </summary>
			public virtual unsafe string? MsgToDisplay {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyLoginSessionModel.Data_']/method[@name='getMsgToDisplay' and count(parameter)=0]"
				[Register ("getMsgToDisplay", "()Ljava/lang/String;", "GetGetMsgToDisplayHandler")]
				get {
					// Name-and-signature key for Java getMsgToDisplay.
					const string __id = "getMsgToDisplay.()Ljava/lang/String;";
					
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyLoginSessionModel.Data_']/method[@name='setMsgToDisplay' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setMsgToDisplay", "(Ljava/lang/String;)V", "GetSetMsgToDisplay_Ljava_lang_String_Handler")]
				set {
					const string __id = "setMsgToDisplay.(Ljava/lang/String;)V";
					
					// Local Java string for the setter, freed in finally.
					var native_value = JNIEnv.NewString (value);
					try {
						var __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on the MsgToDisplay setter; built once.
			/// </summary>
			static Delegate GetSetMsgToDisplay_Ljava_lang_String_Handler ()
			{
				if (cb_setMsgToDisplay_Ljava_lang_String_ == null)
					cb_setMsgToDisplay_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMsgToDisplay_Ljava_lang_String_);
				return cb_setMsgToDisplay_Ljava_lang_String_;
			}

			/// <summary>
			/// Borrowed string in, assignment through the virtual MsgToDisplay property.
			/// </summary>
			static void n_SetMsgToDisplay_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_msgToDisplay)
			{
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel.Data_ __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel.Data_> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string? msgToDisplay = JNIEnv.GetString (native_msgToDisplay, JniHandleOwnership.DoNotTransfer);
				__this.MsgToDisplay = msgToDisplay;
			}
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Delegate slot for the setSystemMesg callback.
			/// </summary>
			static Delegate cb_setSystemMesg_Ljava_lang_String_;
#pragma warning restore 0169

			/// <summary>
			/// Maps to getSystemMesg/setSystemMesg; the spelling follows the Java method names,
			/// which the __id keys must match.
			/// </summary>
			public virtual unsafe string? SystemMesg {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyLoginSessionModel.Data_']/method[@name='getSystemMesg' and count(parameter)=0]"
				[Register ("getSystemMesg", "()Ljava/lang/String;", "GetGetSystemMesgHandler")]
				get {
					// Name-and-signature key for Java getSystemMesg.
					const string __id = "getSystemMesg.()Ljava/lang/String;";
					
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCVerifyLoginSessionModel.Data_']/method[@name='setSystemMesg' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setSystemMesg", "(Ljava/lang/String;)V", "GetSetSystemMesg_Ljava_lang_String_Handler")]
				set {
					const string __id = "setSystemMesg.(Ljava/lang/String;)V";
					
					// Local Java string for the setter, freed in finally.
					var native_value = JNIEnv.NewString (value);
					try {
						var __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on the SystemMesg setter; built once and reused.
			/// </summary>
			static Delegate GetSetSystemMesg_Ljava_lang_String_Handler ()
			{
				if (cb_setSystemMesg_Ljava_lang_String_ == null)
					cb_setSystemMesg_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSystemMesg_Ljava_lang_String_);
				return cb_setSystemMesg_Ljava_lang_String_;
			}

			/// <summary>
			/// Last Java-to-managed setter: it resolves the Data_ peer and the borrowed string.
			/// </summary>
			static void n_SetSystemMesg_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_systemMesg)
			{
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel.Data_ __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel.Data_> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string? systemMesg = JNIEnv.GetString (native_systemMesg, JniHandleOwnership.DoNotTransfer);
				// Assigns through the virtual SystemMesg property, so a managed override gets the
				// value before any call on to Java.
				__this.SystemMesg = systemMesg;
			}
#pragma warning restore 0169
		}
	}
}
