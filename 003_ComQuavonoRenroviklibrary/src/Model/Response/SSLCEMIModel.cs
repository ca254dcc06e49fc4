/*
 * Wraps a Java response object and its four nested Java classes so C# code can read and change
 * them, with no copy of the data kept on the C# side. Every property or method call crosses JNI to
 * the matching Java getter or setter on the live Java object, using the static _members table of
 * that class to find and cache the method. SSLCEMIModel carries Message, Status and a Data object;
 * Data carries several strings and a list of Emi; each Emi carries bank strings, a list of strings
 * and lists of EmiBankTenureDesc and EmiBankTenureList items, which hold a nullable Long tenure.
 * Each cb_ field, handler getter and n_ callback lets Java reach a C# override of a virtual
 * member. The outer class has a no-argument constructor, while each nested class must be given an
 * enclosing SSLCEMIModel when constructed from C#.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Quavono.Renroviklibrary.Model.Response
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCEMIModel']"
	[global::Android.Runtime.Register("com/quavono/renroviklibrary/model/response/SSLCEMIModel", DoNotGenerateAcw = true)]
	public class SSLCEMIModel : global::Java.Lang.Object, global::Java.IO.ISerializable
	{
		/// <summary>
		/// JNI class handle for the Java SSLCEMIModel class, taken from the shared _members table
		/// so it is looked up once and then reused.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, such as one returned from a Java call; transfer
		/// says whether this wrapper takes over the given reference or only borrows it.
		/// </summary>
		protected SSLCEMIModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCEMIModel']/method[@name='<init>' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SSLCEMIModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle here means the Java side is creating this object and has already
			// attached the handle, so creating a second Java instance must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Starts creating the Java object for the no-argument constructor signature "()V";
			// passing GetType() lets a C# subclass map to its own Java class instead of this one.
			global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Takes over the local reference from StartCreateInstance, so the wrapper now owns the
			// Java object's handle and the local reference is not leaked.
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor only after SetHandle, so a Java constructor that calls
			// back into overridden members finds this wrapper already linked to its handle.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Caches the delegate for the Java-to-C# getMessage callback so it is built at most once
		/// per process.
		/// </summary>
		static Delegate cb_getMessage;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the Message getter; the runtime calls it when a C#
		/// subclass overrides Message and Java must be able to call into that override.
		/// </summary>
		static Delegate GetGetMessageHandler ()
		{
			// Creates the wrapper delegate on first use only; later calls reuse the cached one, so
			// every Java call into getMessage goes through the same delegate.
			if (cb_getMessage == null)
				cb_getMessage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMessage);
			return cb_getMessage;
		}

		/// <summary>
		/// Entry point Java calls with its environment pointer and the object's handle; it returns
		/// a JNI string reference for the override's Message value.
		/// </summary>
		static IntPtr n_GetMessage (IntPtr jnienv, IntPtr native__this)
		{
			// Finds or creates the C# wrapper for the Java object without taking over the borrowed
			// reference JNI passed in, which stays owned by the calling Java frame.
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads Message through the virtual property, so an override in a subclass decides the
			// value, and turns it into a new Java string reference handed back to Java.
			return JNIEnv.NewString (__this.Message);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setMessage callback; built lazily by the handler getter below,
		/// like the getter's.
		/// </summary>
		static Delegate cb_setMessage_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the Message setter, so Java can reach an overriding
		/// C# setter through it.
		/// </summary>
		static Delegate GetSetMessage_Ljava_lang_String_Handler ()
		{
			if (cb_setMessage_Ljava_lang_String_ == null)
				cb_setMessage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMessage_Ljava_lang_String_);
			return cb_setMessage_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-C# path for setMessage: converts the borrowed Java string to a C# string and
		/// assigns it through the virtual setter.
		/// </summary>
		static void n_SetMessage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
		{
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a C# string without deleting the caller's reference; a
			// null Java string gives a null C# string.
			string message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			__this.Message = message;
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual, so a C# subclass can override it; the value always lives in the Java object and
		/// is read or written over JNI on every access.
		/// </summary>
		public virtual unsafe string Message {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCEMIModel']/method[@name='getMessage' and count(parameter)=0]"
			[Register ("getMessage", "()Ljava/lang/String;", "GetGetMessageHandler")]
			get {
				// The method name before the dot and the JNI signature after it identify the Java
				// method getMessage taking no arguments and returning a String.
				const string __id = "getMessage.()Ljava/lang/String;";
				// Calls getMessage on the Java object and copies the returned String into C#;
				// TransferLocalRef lets GetString delete the local reference after copying.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCEMIModel']/method[@name='setMessage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setMessage", "(Ljava/lang/String;)V", "GetSetMessage_Ljava_lang_String_Handler")]
			set {
				const string __id = "setMessage.(Ljava/lang/String;)V";
				// Creates a Java string local reference for the new value; a null value yields
				// IntPtr.Zero, which Java receives as null.
				IntPtr native_message = JNIEnv.NewString (value);
				try {
					// One argument slot on the stack is enough for the single String parameter,
					// and avoids a heap allocation per call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_message);
					// Invokes setMessage with the string argument; the method ID is resolved on
					// first use and cached in _members.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deletes the local string reference even if the Java call throws, so repeated
					// setter calls do not fill the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_message);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getStatus callback of the outer class, separate from the field
		/// of the same name in Data.
		/// </summary>
		static Delegate cb_getStatus;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from the Register attribute on the Status getter, and returns the
		/// same cached delegate on every call.
		/// </summary>
		static Delegate GetGetStatusHandler ()
		{
			if (cb_getStatus == null)
				cb_getStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStatus);
			return cb_getStatus;
		}

		/// <summary>
		/// Lets Java read an overriding C# Status: looks up the wrapper, calls the virtual getter
		/// and returns a new Java string reference.
		/// </summary>
		static IntPtr n_GetStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Status);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setStatus callback, created on first request.
		/// </summary>
		static Delegate cb_setStatus_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from the Register attribute on the Status setter.
		/// </summary>
		static Delegate GetSetStatus_Ljava_lang_String_Handler ()
		{
			if (cb_setStatus_Ljava_lang_String_ == null)
				cb_setStatus_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetStatus_Ljava_lang_String_);
			return cb_setStatus_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the borrowed Java string argument to C# and passes it to the virtual Status
		/// setter, so an override sees every Java-side assignment.
		/// </summary>
		static void n_SetStatus_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_status)
		{
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string status = JNIEnv.GetString (native_status, JniHandleOwnership.DoNotTransfer);
			__this.Status = status;
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps to getStatus and setStatus on the Java object; the outer object and the nested Data
		/// each have their own Status, reached through different Java methods.
		/// </summary>
		public virtual unsafe string Status {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCEMIModel']/method[@name='getStatus' and count(parameter)=0]"
			[Register ("getStatus", "()Ljava/lang/String;", "GetGetStatusHandler")]
			get {
				const string __id = "getStatus.()Ljava/lang/String;";
				// Invokes getStatus and copies the result; a null from Java comes back as a null
				// C# string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCEMIModel']/method[@name='setStatus' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setStatus", "(Ljava/lang/String;)V", "GetSetStatus_Ljava_lang_String_Handler")]
			set {
				const string __id = "setStatus.(Ljava/lang/String;)V";
				// A null value becomes IntPtr.Zero here, so Java's setStatus receives null rather
				// than an empty string.
				IntPtr native_status = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_status);
					// Passes the Java string to setStatus; the reference is released in the
					// finally block whether or not Java throws.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the local reference made by NewString above; without it each call
					// would leave one reference behind until the native frame returns.
					JNIEnv.DeleteLocalRef (native_status);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getData callback, shared by every call that goes through the
		/// handler below.
		/// </summary>
		static Delegate cb_getData;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on GetData, which lets Java call a C# override of that
		/// method.
		/// </summary>
		static Delegate GetGetDataHandler ()
		{
			if (cb_getData == null)
				cb_getData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetData);
			return cb_getData;
		}

		/// <summary>
		/// Java-to-C# path for getData: calls the virtual GetData and hands Java a new local
		/// reference to the Java object behind the result.
		/// </summary>
		static IntPtr n_GetData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The result is already a wrapper around a Java object, so only a new local reference
			// to its handle is returned to Java.
			return JNIEnv.ToLocalJniHandle (__this.GetData ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setData callback that takes a nested Data object.
		/// </summary>
		static Delegate cb_setData_Lcom_quavono_renroviklibrary_model_response_SSLCEMIModel_Data_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on SetData.
		/// </summary>
		static Delegate GetSetData_Lcom_quavono_renroviklibrary_model_response_SSLCEMIModel_Data_Handler ()
		{
			if (cb_setData_Lcom_quavono_renroviklibrary_model_response_SSLCEMIModel_Data_ == null)
				cb_setData_Lcom_quavono_renroviklibrary_model_response_SSLCEMIModel_Data_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetData_Lcom_quavono_renroviklibrary_model_response_SSLCEMIModel_Data_);
			return cb_setData_Lcom_quavono_renroviklibrary_model_response_SSLCEMIModel_Data_;
		}

		/// <summary>
		/// Receives the borrowed handles of this object and of the Data argument, wraps both, and
		/// calls the virtual SetData.
		/// </summary>
		static void n_SetData_Lcom_quavono_renroviklibrary_model_response_SSLCEMIModel_Data_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Data argument without taking over its reference; a null handle gives a
			// null C# value.
			global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.Data data = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.Data> (native_data, JniHandleOwnership.DoNotTransfer);
			__this.SetData (data);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCEMIModel']/method[@name='getData' and count(parameter)=0]"
		[Register ("getData", "()Lcom/quavono/renroviklibrary/model/response/SSLCEMIModel$Data;", "GetGetDataHandler")]
		public virtual unsafe global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.Data GetData ()
		{
			const string __id = "getData.()Lcom/quavono/renroviklibrary/model/response/SSLCEMIModel$Data;";
			// Calls getData and wraps the returned Java object, reusing an existing C# wrapper for
			// the same Java object when GetObject finds one; a null result stays null.
			return global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.Data> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCEMIModel']/method[@name='setData' and count(parameter)=1 and parameter[1][@type='com.quavono.renroviklibrary.model.response.SSLCEMIModel.Data']]"
		[Register ("setData", "(Lcom/quavono/renroviklibrary/model/response/SSLCEMIModel$Data;)V", "GetSetData_Lcom_quavono_renroviklibrary_model_response_SSLCEMIModel_Data_Handler")]
		public virtual unsafe void SetData (global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.Data data)
		{
			// Signature for setData taking one nested Data object, whose JNI class name uses $
			// between the outer and nested names.
			const string __id = "setData.(Lcom/quavono/renroviklibrary/model/response/SSLCEMIModel$Data;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument is sent as IntPtr.Zero, a null Java reference; otherwise the
				// wrapper's own handle is passed and no new reference is created, so there is
				// nothing to delete afterwards.
				__args [0] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the C# wrapper reachable until the Java call returns, so its handle cannot
				// be released by collection while Java is still using it.
				GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// Per-class table keyed by the JNI class name that resolves and caches the Java class and
		/// method IDs used by every call in this class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavono/renroviklibrary/model/response/SSLCEMIModel", typeof (global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel));

		/// <summary>
		/// Returns this class's own table, so base-class code calls methods on SSLCEMIModel rather
		/// than on a parent class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class this wrapper binds, which the base object uses when deciding how to
		/// dispatch Java calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The C# type this table is bound to, paired with ThresholdClass so the base object can
		/// tell this exact type from a C# subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Binds the nested Java class SSLCEMIModel$Data; in JNI names a nested class is joined to
		/// its outer class with $.
		/// </summary>
		[global::Android.Runtime.Register ("com/quavono/renroviklibrary/model/response/SSLCEMIModel$Data", DoNotGenerateAcw=true)]
		public class Data : global::Java.Lang.Object
		{
			/// <summary>
			/// JNI class handle for the nested Data class, taken from the nested class's own
			/// _members table, not the outer one.
			/// </summary>
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Wraps an existing Java Data object, such as the one returned from the outer GetData.
			/// </summary>
			protected Data (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCEMIModel.Data']/constructor[@name='SSLCEMIModel.Data' and count(parameter)=1 and parameter[1][@type='com.quavono.renroviklibrary.model.response.SSLCEMIModel']]"
			[Register (".ctor", "(Lcom/quavono/renroviklibrary/model/response/SSLCEMIModel;)V", "")]
			public unsafe Data (global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The signature is built from the declaring type's JNI name because the Java
				// constructor of this nested class takes the enclosing SSLCEMIModel as its one
				// argument. For Data this gives
				// "(Lcom/quavono/renroviklibrary/model/response/SSLCEMIModel;)V", the same
				// signature as the Register attribute.
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V";
				// Skips creating a Java object when one is already attached, for example when Java
				// is constructing the object and activating this wrapper.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the enclosing object as the one constructor argument; a null __self
					// sends a null Java reference, and the Java constructor decides what that
					// means.
					__args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
					// Begins creating the Java Data object with the signature built above, for the
					// Java class that matches GetType().
					global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					// Takes over the new local reference before the Java constructor runs, so
					// callbacks during construction find this wrapper.
					SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor with the same argument slot that was used to start
					// the creation.
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Keeps the enclosing wrapper alive until construction is done, because only
					// its raw handle was placed in the argument slot.
					GC.KeepAlive (__self);
				}
			}

			/// <summary>
			/// Cached delegate for the getActionStatus callback.
			/// </summary>
			static Delegate cb_getActionStatus;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on the ActionStatus getter so Java can call a C#
			/// override.
			/// </summary>
			static Delegate GetGetActionStatusHandler ()
			{
				if (cb_getActionStatus == null)
					cb_getActionStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetActionStatus);
				return cb_getActionStatus;
			}

			/// <summary>
			/// Java's route into an overriding ActionStatus getter; the returned string becomes a
			/// new Java local reference.
			/// </summary>
			static IntPtr n_GetActionStatus (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.Data __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.Data> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.ActionStatus);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached delegate for the setActionStatus callback.
			/// </summary>
			static Delegate cb_setActionStatus_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetActionStatus_Ljava_lang_String_Handler ()
			{
				if (cb_setActionStatus_Ljava_lang_String_ == null)
					cb_setActionStatus_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetActionStatus_Ljava_lang_String_);
				return cb_setActionStatus_Ljava_lang_String_;
			}

			/// <summary>
			/// Copies the Java string argument into C# and stores it through the virtual
			/// ActionStatus setter.
			/// </summary>
			static void n_SetActionStatus_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_actionStatus)
			{
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.Data __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.Data> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string actionStatus = JNIEnv.GetString (native_actionStatus, JniHandleOwnership.DoNotTransfer);
				__this.ActionStatus = actionStatus;
			}
#pragma warning restore 0169

			/// <summary>
			/// Reads and writes the Java object's actionStatus through getActionStatus and
			/// setActionStatus on every access.
			/// </summary>
			public virtual unsafe string ActionStatus {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCEMIModel.Data']/method[@name='getActionStatus' and count(parameter)=0]"
				[Register ("getActionStatus", "()Ljava/lang/String;", "GetGetActionStatusHandler")]
				get {
					const string __id = "getActionStatus.()Ljava/lang/String;";
					// Copies the Java result into C# and releases the local reference in the same
					// step.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCEMIModel.Data']/method[@name='setActionStatus' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setActionStatus", "(Ljava/lang/String;)V", "GetSetActionStatus_Ljava_lang_String_Handler")]
				set {
					const string __id = "setActionStatus.(Ljava/lang/String;)V";
					// Builds the Java argument string; a null value becomes a null Java reference.
					IntPtr native_actionStatus = JNIEnv.NewString (value);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_actionStatus);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						// Releases the argument string however the call ends.
						JNIEnv.DeleteLocalRef (native_actionStatus);
					}
				}
			}

			/// <summary>
			/// Cached delegate for the getEmi callback, which returns a Java List.
			/// </summary>
			static Delegate cb_getEmi;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on the Emi getter.
			/// </summary>
			static Delegate GetGetEmiHandler ()
			{
				if (cb_getEmi == null)
					cb_getEmi = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEmi);
				return cb_getEmi;
			}

			/// <summary>
			/// Returns an overriding C# Emi list to Java as a java.util.List local reference.
			/// </summary>
			static IntPtr n_GetEmi (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.Data __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.Data> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Turns the C# list into a Java List reference that Java can use; a null list
				// gives a null reference.
				return global::Android.Runtime.JavaList<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.Emi>.ToLocalJniHandle (__this.Emi);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached delegate for the setEmi callback.
			/// </summary>
			static Delegate cb_setEmi_Ljava_util_List_;
#pragma warning disable 0169
			static Delegate GetSetEmi_Ljava_util_List_Handler ()
			{
				if (cb_setEmi_Ljava_util_List_ == null)
					cb_setEmi_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetEmi_Ljava_util_List_);
				return cb_setEmi_Ljava_util_List_;
			}

			/// <summary>
			/// Wraps the borrowed Java List as a C# IList of Emi wrappers and assigns it through
			/// the virtual setter.
			/// </summary>
			static void n_SetEmi_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_emi)
			{
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.Data __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.Data> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// FromJniHandle does not take over the reference here, because the caller still
				// owns it.
				global::System.Collections.Generic.IList<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.Emi> emi = global::Android.Runtime.JavaList<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.Emi>.FromJniHandle (native_emi, JniHandleOwnership.DoNotTransfer);
				__this.Emi = emi;
			}
#pragma warning restore 0169

			/// <summary>
			/// The Java signature only says List, so the element type Emi is fixed by this C#
			/// property; items read from it are wrapped as Emi.
			/// </summary>
			public virtual unsafe global::System.Collections.Generic.IList<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.Emi> Emi {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCEMIModel.Data']/method[@name='getEmi' and count(parameter)=0]"
				[Register ("getEmi", "()Ljava/util/List;", "GetGetEmiHandler")]
				get {
					const string __id = "getEmi.()Ljava/util/List;";
					// Wraps the returned Java List as an IList; TransferLocalRef makes the wrapper
					// own the reference, and a null List gives null.
					return global::Android.Runtime.JavaList<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.Emi>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCEMIModel.Data']/method[@name='setEmi' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
				[Register ("setEmi", "(Ljava/util/List;)V", "GetSetEmi_Ljava_util_List_Handler")]
				set {
					const string __id = "setEmi.(Ljava/util/List;)V";
					// Turns the C# list into a Java List local reference that setEmi can take as
					// its argument.
					IntPtr native_emi = global::Android.Runtime.JavaList<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.Emi>.ToLocalJniHandle (value);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_emi);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						// Deletes the local List reference made for the call so the reference
						// table does not grow with each assignment.
						JNIEnv.DeleteLocalRef (native_emi);
						// Keeps the C# list reachable until the Java call has returned.
						GC.KeepAlive (value);
					}
				}
			}

			/// <summary>
			/// Cached delegate for the getMsgToDisplay callback.
			/// </summary>
			static Delegate cb_getMsgToDisplay;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on the MsgToDisplay getter.
			/// </summary>
			static Delegate GetGetMsgToDisplayHandler ()
			{
				if (cb_getMsgToDisplay == null)
					cb_getMsgToDisplay = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMsgToDisplay);
				return cb_getMsgToDisplay;
			}

			/// <summary>
			/// Lets Java read an overriding MsgToDisplay through the C# wrapper.
			/// </summary>
			static IntPtr n_GetMsgToDisplay (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.Data __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.Data> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.MsgToDisplay);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached delegate for the setMsgToDisplay callback.
			/// </summary>
			static Delegate cb_setMsgToDisplay_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetMsgToDisplay_Ljava_lang_String_Handler ()
			{
				if (cb_setMsgToDisplay_Ljava_lang_String_ == null)
					cb_setMsgToDisplay_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMsgToDisplay_Ljava_lang_String_);
				return cb_setMsgToDisplay_Ljava_lang_String_;
			}

			/// <summary>
			/// Copies the Java argument to C# and assigns it through the virtual MsgToDisplay
			/// setter.
			/// </summary>
			static void n_SetMsgToDisplay_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_msgToDisplay)
			{
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.Data __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.Data> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string msgToDisplay = JNIEnv.GetString (native_msgToDisplay, JniHandleOwnership.DoNotTransfer);
				__this.MsgToDisplay = msgToDisplay;
			}
#pragma warning restore 0169

			/// <summary>
			/// Backed by getMsgToDisplay and setMsgToDisplay on the Java Data object.
			/// </summary>
			public virtual unsafe string MsgToDisplay {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCEMIModel.Data']/method[@name='getMsgToDisplay' and count(parameter)=0]"
				[Register ("getMsgToDisplay", "()Ljava/lang/String;", "GetGetMsgToDisplayHandler")]
				get {
					const string __id = "getMsgToDisplay.()Ljava/lang/String;";
					// Copies the returned Java string and frees its local reference.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCEMIModel.Data']/method[@name='setMsgToDisplay' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setMsgToDisplay", "(Ljava/lang/String;)V", "GetSetMsgToDisplay_Ljava_lang_String_Handler")]
				set {
					const string __id = "setMsgToDisplay.(Ljava/lang/String;)V";
					// A null value reaches Java as a null String.
					IntPtr native_msgToDisplay = JNIEnv.NewString (value);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_msgToDisplay);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						// Releases the argument reference after setMsgToDisplay returns or throws.
						JNIEnv.DeleteLocalRef (native_msgToDisplay);
					}
				}
			}

			/// <summary>
			/// Data's own cached getStatus delegate; a nested class has separate statics, so it
			/// does not share the outer class's field of the same name.
			/// </summary>
			static Delegate cb_getStatus;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on Data's Status getter; it is resolved within Data,
			/// not within the outer class.
			/// </summary>
			static Delegate GetGetStatusHandler ()
			{
				if (cb_getStatus == null)
					cb_getStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStatus);
				return cb_getStatus;
			}

			/// <summary>
			/// Java's route into an overriding Data.Status getter.
			/// </summary>
			static IntPtr n_GetStatus (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.Data __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.Data> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.Status);
			}
#pragma warning restore 0169

			/// <summary>
			/// Data's own cached delegate for setStatus.
			/// </summary>
			static Delegate cb_setStatus_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetStatus_Ljava_lang_String_Handler ()
			{
				if (cb_setStatus_Ljava_lang_String_ == null)
					cb_setStatus_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetStatus_Ljava_lang_String_);
				return cb_setStatus_Ljava_lang_String_;
			}

			/// <summary>
			/// Converts the borrowed string and assigns it through Data's virtual Status setter.
			/// </summary>
			static void n_SetStatus_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_status)
			{
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.Data __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.Data> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string status = JNIEnv.GetString (native_status, JniHandleOwnership.DoNotTransfer);
				__this.Status = status;
			}
#pragma warning restore 0169

			/// <summary>
			/// Resolved through Data's _members, so it calls Data.getStatus and never the outer
			/// class's getStatus.
			/// </summary>
			public virtual unsafe string Status {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCEMIModel.Data']/method[@name='getStatus' and count(parameter)=0]"
				[Register ("getStatus", "()Ljava/lang/String;", "GetGetStatusHandler")]
				get {
					const string __id = "getStatus.()Ljava/lang/String;";
					// Copies the Java result; a null String gives null.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCEMIModel.Data']/method[@name='setStatus' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setStatus", "(Ljava/lang/String;)V", "GetSetStatus_Ljava_lang_String_Handler")]
				set {
					const string __id = "setStatus.(Ljava/lang/String;)V";
					// Makes the Java argument string, with null passed through as a null
					// reference.
					IntPtr native_status = JNIEnv.NewString (value);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_status);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						// Frees the argument reference even when setStatus throws.
						JNIEnv.DeleteLocalRef (native_status);
					}
				}
			}

			/// <summary>
			/// Cached delegate for the getSystemMesg callback.
			/// </summary>
			static Delegate cb_getSystemMesg;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on the SystemMesg getter.
			/// </summary>
			static Delegate GetGetSystemMesgHandler ()
			{
				if (cb_getSystemMesg == null)
					cb_getSystemMesg = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSystemMesg);
				return cb_getSystemMesg;
			}

			/// <summary>
			/// Returns an overriding SystemMesg value to Java as a new string reference.
			/// </summary>
			static IntPtr n_GetSystemMesg (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.Data __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.Data> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.SystemMesg);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached delegate for the setSystemMesg callback.
			/// </summary>
			static Delegate cb_setSystemMesg_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetSystemMesg_Ljava_lang_String_Handler ()
			{
				if (cb_setSystemMesg_Ljava_lang_String_ == null)
					cb_setSystemMesg_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSystemMesg_Ljava_lang_String_);
				return cb_setSystemMesg_Ljava_lang_String_;
			}

			/// <summary>
			/// Copies the Java string into C# and assigns it through the virtual SystemMesg setter.
			/// </summary>
			static void n_SetSystemMesg_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_systemMesg)
			{
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.Data __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.Data> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string systemMesg = JNIEnv.GetString (native_systemMesg, JniHandleOwnership.DoNotTransfer);
				__this.SystemMesg = systemMesg;
			}
#pragma warning restore 0169

			/// <summary>
			/// Backed by getSystemMesg and setSystemMesg on the Java Data object.
			/// </summary>
			public virtual unsafe string SystemMesg {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCEMIModel.Data']/method[@name='getSystemMesg' and count(parameter)=0]"
				[Register ("getSystemMesg", "()Ljava/lang/String;", "GetGetSystemMesgHandler")]
				get {
					const string __id = "getSystemMesg.()Ljava/lang/String;";
					// Copies the returned string and releases the local reference.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCEMIModel.Data']/method[@name='setSystemMesg' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setSystemMesg", "(Ljava/lang/String;)V", "GetSetSystemMesg_Ljava_lang_String_Handler")]
				set {
					const string __id = "setSystemMesg.(Ljava/lang/String;)V";
					// A null value is sent as a null Java String.
					IntPtr native_systemMesg = JNIEnv.NewString (value);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_systemMesg);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						// Frees the argument reference once the call ends.
						JNIEnv.DeleteLocalRef (native_systemMesg);
					}
				}
			}

			/// <summary>
			/// Cached delegate for Data's own getData callback, kept apart from the outer class's
			/// field of the same name.
			/// </summary>
			static Delegate cb_getData;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on Data.GetData.
			/// </summary>
			static Delegate GetGetDataHandler ()
			{
				if (cb_getData == null)
					cb_getData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetData);
				return cb_getData;
			}

			/// <summary>
			/// Hands Java a new local reference to the Data object returned by an overriding
			/// GetData.
			/// </summary>
			static IntPtr n_GetData (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.Data __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.Data> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.GetData ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached delegate for Data's own setData callback.
			/// </summary>
			static Delegate cb_setData_Lcom_quavono_renroviklibrary_model_response_SSLCEMIModel_Data_;
#pragma warning disable 0169
			static Delegate GetSetData_Lcom_quavono_renroviklibrary_model_response_SSLCEMIModel_Data_Handler ()
			{
				if (cb_setData_Lcom_quavono_renroviklibrary_model_response_SSLCEMIModel_Data_ == null)
					cb_setData_Lcom_quavono_renroviklibrary_model_response_SSLCEMIModel_Data_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetData_Lcom_quavono_renroviklibrary_model_response_SSLCEMIModel_Data_);
				return cb_setData_Lcom_quavono_renroviklibrary_model_response_SSLCEMIModel_Data_;
			}

			/// <summary>
			/// Wraps both borrowed handles and calls Data's virtual SetData, so an override sees
			/// values set from Java.
			/// </summary>
			static void n_SetData_Lcom_quavono_renroviklibrary_model_response_SSLCEMIModel_Data_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
			{
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.Data __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.Data> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.Data data = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.Data> (native_data, JniHandleOwnership.DoNotTransfer);
				__this.SetData (data);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCEMIModel.Data']/method[@name='getData' and count(parameter)=0]"
			[Register ("getData", "()Lcom/quavono/renroviklibrary/model/response/SSLCEMIModel$Data;", "GetGetDataHandler")]
			public virtual unsafe global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.Data GetData ()
			{
				// The Java Data class has its own getData returning a Data, which this ID targets
				// through Data's _members.
				const string __id = "getData.()Lcom/quavono/renroviklibrary/model/response/SSLCEMIModel$Data;";
				// Wraps the returned Java object, reusing an existing wrapper for the same Java
				// object when one is found; null stays null.
				return global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.Data> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCEMIModel.Data']/method[@name='setData' and count(parameter)=1 and parameter[1][@type='com.quavono.renroviklibrary.model.response.SSLCEMIModel.Data']]"
			[Register ("setData", "(Lcom/quavono/renroviklibrary/model/response/SSLCEMIModel$Data;)V", "GetSetData_Lcom_quavono_renroviklibrary_model_response_SSLCEMIModel_Data_Handler")]
			public virtual unsafe void SetData (global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.Data data)
			{
				// Targets Data.setData, which takes a Data object, distinct from the outer class's
				// setData.
				const string __id = "setData.(Lcom/quavono/renroviklibrary/model/response/SSLCEMIModel$Data;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null argument is sent as a null Java reference; otherwise the existing
					// handle is lent for the call without a new reference.
					__args [0] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the argument's wrapper alive until Java is done with its handle.
					GC.KeepAlive (data);
				}
			}

			/// <summary>
			/// Method table for SSLCEMIModel$Data, caching its class handle and method IDs apart
			/// from every other class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavono/renroviklibrary/model/response/SSLCEMIModel$Data", typeof (global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.Data));

			/// <summary>
			/// Gives the base class Data's own table, so inherited calls resolve against the nested
			/// class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class bound by this wrapper, used by the base object for dispatch decisions.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// C# type paired with ThresholdClass to tell this exact type from a subclass.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

		}

		/// <summary>
		/// Binds the nested Java class SSLCEMIModel$Emi, one item of the list held by Data.
		/// </summary>
		[global::Android.Runtime.Register ("com/quavono/renroviklibrary/model/response/SSLCEMIModel$Emi", DoNotGenerateAcw=true)]
		public class Emi : global::Java.Lang.Object
		{
			/// <summary>
			/// JNI class handle of SSLCEMIModel$Emi from its own member table.
			/// </summary>
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Wraps an existing Java Emi, as happens for each item read from Data.Emi.
			/// </summary>
			protected Emi (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCEMIModel.Emi']/constructor[@name='SSLCEMIModel.Emi' and count(parameter)=1 and parameter[1][@type='com.quavono.renroviklibrary.model.response.SSLCEMIModel']]"
			[Register (".ctor", "(Lcom/quavono/renroviklibrary/model/response/SSLCEMIModel;)V", "")]
			public unsafe Emi (global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Builds the constructor signature from the enclosing type's JNI name, giving
				// "(Lcom/quavono/renroviklibrary/model/response/SSLCEMIModel;)V", the same as the
				// Register attribute above.
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V";
				// When Java is creating this object and has attached the handle already, no second
				// Java object is made.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The enclosing model is the Java constructor's only argument; a null __self
					// is sent as a null reference.
					__args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
					// Starts creating the Java Emi object for the class matching GetType().
					global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					// Attaches the new object to this wrapper before its Java constructor runs.
					SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor with the enclosing object as argument.
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Keeps __self alive until construction ends, since only its raw handle was
					// passed.
					GC.KeepAlive (__self);
				}
			}

			/// <summary>
			/// Cached delegate for the getBankLogo callback.
			/// </summary>
			static Delegate cb_getBankLogo;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on the BankLogo getter.
			/// </summary>
			static Delegate GetGetBankLogoHandler ()
			{
				if (cb_getBankLogo == null)
					cb_getBankLogo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBankLogo);
				return cb_getBankLogo;
			}

			/// <summary>
			/// Returns an overriding BankLogo value to Java as a new string reference.
			/// </summary>
			static IntPtr n_GetBankLogo (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.Emi __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.Emi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.BankLogo);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached delegate for the setBankLogo callback.
			/// </summary>
			static Delegate cb_setBankLogo_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetBankLogo_Ljava_lang_String_Handler ()
			{
				if (cb_setBankLogo_Ljava_lang_String_ == null)
					cb_setBankLogo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBankLogo_Ljava_lang_String_);
				return cb_setBankLogo_Ljava_lang_String_;
			}

			/// <summary>
			/// Copies the borrowed Java string into C# and assigns it through the virtual BankLogo
			/// setter.
			/// </summary>
			static void n_SetBankLogo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bankLogo)
			{
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.Emi __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.Emi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string bankLogo = JNIEnv.GetString (native_bankLogo, JniHandleOwnership.DoNotTransfer);
				__this.BankLogo = bankLogo;
			}
#pragma warning restore 0169

			/// <summary>
			/// Backed by getBankLogo and setBankLogo on the Java Emi object; nothing is stored on
			/// the C# side.
			/// </summary>
			public virtual unsafe string BankLogo {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCEMIModel.Emi']/method[@name='getBankLogo' and count(parameter)=0]"
				[Register ("getBankLogo", "()Ljava/lang/String;", "GetGetBankLogoHandler")]
				get {
					const string __id = "getBankLogo.()Ljava/lang/String;";
					// Copies the Java string and releases its local reference.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCEMIModel.Emi']/method[@name='setBankLogo' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setBankLogo", "(Ljava/lang/String;)V", "GetSetBankLogo_Ljava_lang_String_Handler")]
				set {
					const string __id = "setBankLogo.(Ljava/lang/String;)V";
					// Null becomes a null Java String.
					IntPtr native_bankLogo = JNIEnv.NewString (value);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_bankLogo);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						// Frees the argument reference after the call.
						JNIEnv.DeleteLocalRef (native_bankLogo);
					}
				}
			}

			/// <summary>
			/// Cached delegate for the getBankName callback.
			/// </summary>
			static Delegate cb_getBankName;
#pragma warning disable 0169
			static Delegate GetGetBankNameHandler ()
			{
				if (cb_getBankName == null)
					cb_getBankName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBankName);
				return cb_getBankName;
			}

			/// <summary>
			/// Lets Java read an overriding BankName through this wrapper.
			/// </summary>
			static IntPtr n_GetBankName (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.Emi __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.Emi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.BankName);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached delegate for the setBankName callback.
			/// </summary>
			static Delegate cb_setBankName_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetBankName_Ljava_lang_String_Handler ()
			{
				if (cb_setBankName_Ljava_lang_String_ == null)
					cb_setBankName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBankName_Ljava_lang_String_);
				return cb_setBankName_Ljava_lang_String_;
			}

			/// <summary>
			/// Copies the Java argument and stores it through the virtual BankName setter.
			/// </summary>
			static void n_SetBankName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bankName)
			{
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.Emi __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.Emi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string bankName = JNIEnv.GetString (native_bankName, JniHandleOwnership.DoNotTransfer);
				__this.BankName = bankName;
			}
#pragma warning restore 0169

			/// <summary>
			/// Backed by getBankName and setBankName on the Java Emi object.
			/// </summary>
			public virtual unsafe string BankName {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCEMIModel.Emi']/method[@name='getBankName' and count(parameter)=0]"
				[Register ("getBankName", "()Ljava/lang/String;", "GetGetBankNameHandler")]
				get {
					const string __id = "getBankName.()Ljava/lang/String;";
					// Copies the returned string and frees the reference.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCEMIModel.Emi']/method[@name='setBankName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setBankName", "(Ljava/lang/String;)V", "GetSetBankName_Ljava_lang_String_Handler")]
				set {
					const string __id = "setBankName.(Ljava/lang/String;)V";
					// A null value reaches Java as null.
					IntPtr native_bankName = JNIEnv.NewString (value);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_bankName);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						// Releases the argument reference whether or not Java throws.
						JNIEnv.DeleteLocalRef (native_bankName);
					}
				}
			}

			/// <summary>
			/// Cached delegate for the getBinList callback, which returns a Java List of strings.
			/// </summary>
			static Delegate cb_getBinList;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on the BinList getter.
			/// </summary>
			static Delegate GetGetBinListHandler ()
			{
				if (cb_getBinList == null)
					cb_getBinList = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBinList);
				return cb_getBinList;
			}

			/// <summary>
			/// Hands an overriding BinList to Java as a java.util.List local reference.
			/// </summary>
			static IntPtr n_GetBinList (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.Emi __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.Emi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Turns the C# string list into a Java List reference; a null list gives a null
				// reference.
				return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.BinList);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached delegate for the setBinList callback.
			/// </summary>
			static Delegate cb_setBinList_Ljava_util_List_;
#pragma warning disable 0169
			static Delegate GetSetBinList_Ljava_util_List_Handler ()
			{
				if (cb_setBinList_Ljava_util_List_ == null)
					cb_setBinList_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBinList_Ljava_util_List_);
				return cb_setBinList_Ljava_util_List_;
			}

			/// <summary>
			/// Wraps the borrowed Java List as an IList of string and assigns it through the
			/// virtual setter.
			/// </summary>
			static void n_SetBinList_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_binList)
			{
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.Emi __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.Emi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.Generic.IList<string> binList = global::Android.Runtime.JavaList<string>.FromJniHandle (native_binList, JniHandleOwnership.DoNotTransfer);
				__this.BinList = binList;
			}
#pragma warning restore 0169

			/// <summary>
			/// The Java side declares a raw List; this property reads its items as strings.
			/// </summary>
			public virtual unsafe global::System.Collections.Generic.IList<string> BinList {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCEMIModel.Emi']/method[@name='getBinList' and count(parameter)=0]"
				[Register ("getBinList", "()Ljava/util/List;", "GetGetBinListHandler")]
				get {
					const string __id = "getBinList.()Ljava/util/List;";
					// Wraps the returned List and takes over its local reference; null stays null.
					return global::Android.Runtime.JavaList<string>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCEMIModel.Emi']/method[@name='setBinList' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
				[Register ("setBinList", "(Ljava/util/List;)V", "GetSetBinList_Ljava_util_List_Handler")]
				set {
					const string __id = "setBinList.(Ljava/util/List;)V";
					// Turns the C# list into a Java List reference for setBinList.
					IntPtr native_binList = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (value);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_binList);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						// Deletes the List reference made for this call.
						JNIEnv.DeleteLocalRef (native_binList);
						// Keeps the C# list alive until setBinList has returned.
						GC.KeepAlive (value);
					}
				}
			}

			/// <summary>
			/// Cached delegate for the getEmiBankID callback.
			/// </summary>
			static Delegate cb_getEmiBankID;
#pragma warning disable 0169
			static Delegate GetGetEmiBankIDHandler ()
			{
				if (cb_getEmiBankID == null)
					cb_getEmiBankID = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEmiBankID);
				return cb_getEmiBankID;
			}

			/// <summary>
			/// Returns an overriding EmiBankID value to Java as a new string reference.
			/// </summary>
			static IntPtr n_GetEmiBankID (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.Emi __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.Emi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.EmiBankID);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached delegate for the setEmiBankID callback.
			/// </summary>
			static Delegate cb_setEmiBankID_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetEmiBankID_Ljava_lang_String_Handler ()
			{
				if (cb_setEmiBankID_Ljava_lang_String_ == null)
					cb_setEmiBankID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetEmiBankID_Ljava_lang_String_);
				return cb_setEmiBankID_Ljava_lang_String_;
			}

			/// <summary>
			/// Copies the Java argument and assigns it through the virtual EmiBankID setter.
			/// </summary>
			static void n_SetEmiBankID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_emiBankID)
			{
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.Emi __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.Emi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string emiBankID = JNIEnv.GetString (native_emiBankID, JniHandleOwnership.DoNotTransfer);
				__this.EmiBankID = emiBankID;
			}
#pragma warning restore 0169

			/// <summary>
			/// Backed by getEmiBankID and setEmiBankID; the value is kept as a Java String, not a
			/// number.
			/// </summary>
			public virtual unsafe string EmiBankID {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCEMIModel.Emi']/method[@name='getEmiBankID' and count(parameter)=0]"
				[Register ("getEmiBankID", "()Ljava/lang/String;", "GetGetEmiBankIDHandler")]
				get {
					const string __id = "getEmiBankID.()Ljava/lang/String;";
					// Copies the returned string and frees its reference.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCEMIModel.Emi']/method[@name='setEmiBankID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setEmiBankID", "(Ljava/lang/String;)V", "GetSetEmiBankID_Ljava_lang_String_Handler")]
				set {
					const string __id = "setEmiBankID.(Ljava/lang/String;)V";
					// A null value reaches Java as null.
					IntPtr native_emiBankID = JNIEnv.NewString (value);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_emiBankID);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						// Frees the argument reference after the call.
						JNIEnv.DeleteLocalRef (native_emiBankID);
					}
				}
			}

			/// <summary>
			/// Cached delegate for the getEmiBankTenureDesc callback.
			/// </summary>
			static Delegate cb_getEmiBankTenureDesc;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on the EmiBankTenureDesc getter.
			/// </summary>
			static Delegate GetGetEmiBankTenureDescHandler ()
			{
				if (cb_getEmiBankTenureDesc == null)
					cb_getEmiBankTenureDesc = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEmiBankTenureDesc);
				return cb_getEmiBankTenureDesc;
			}

			/// <summary>
			/// Gives Java an overriding EmiBankTenureDesc list as a java.util.List reference.
			/// </summary>
			static IntPtr n_GetEmiBankTenureDesc (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.Emi __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.Emi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Converts the C# list of EmiBankTenureDesc wrappers into a Java List reference.
				return global::Android.Runtime.JavaList<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.EmiBankTenureDesc>.ToLocalJniHandle (__this.EmiBankTenureDesc);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached delegate for the setEmiBankTenureDesc callback.
			/// </summary>
			static Delegate cb_setEmiBankTenureDesc_Ljava_util_List_;
#pragma warning disable 0169
			static Delegate GetSetEmiBankTenureDesc_Ljava_util_List_Handler ()
			{
				if (cb_setEmiBankTenureDesc_Ljava_util_List_ == null)
					cb_setEmiBankTenureDesc_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetEmiBankTenureDesc_Ljava_util_List_);
				return cb_setEmiBankTenureDesc_Ljava_util_List_;
			}

			/// <summary>
			/// Wraps the borrowed Java List, typing its items as EmiBankTenureDesc, and assigns it
			/// through the virtual setter.
			/// </summary>
			static void n_SetEmiBankTenureDesc_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_emiBankTenureDesc)
			{
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.Emi __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.Emi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.Generic.IList<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.EmiBankTenureDesc> emiBankTenureDesc = global::Android.Runtime.JavaList<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.EmiBankTenureDesc>.FromJniHandle (native_emiBankTenureDesc, JniHandleOwnership.DoNotTransfer);
				__this.EmiBankTenureDesc = emiBankTenureDesc;
			}
#pragma warning restore 0169

			/// <summary>
			/// The property shares its name with the nested class it lists; within Emi the generic
			/// argument is always the full class name, so the two are not confused.
			/// </summary>
			public virtual unsafe global::System.Collections.Generic.IList<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.EmiBankTenureDesc> EmiBankTenureDesc {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCEMIModel.Emi']/method[@name='getEmiBankTenureDesc' and count(parameter)=0]"
				[Register ("getEmiBankTenureDesc", "()Ljava/util/List;", "GetGetEmiBankTenureDescHandler")]
				get {
					const string __id = "getEmiBankTenureDesc.()Ljava/util/List;";
					// Wraps the returned List with items typed as EmiBankTenureDesc and takes over
					// the reference.
					return global::Android.Runtime.JavaList<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.EmiBankTenureDesc>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCEMIModel.Emi']/method[@name='setEmiBankTenureDesc' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
				[Register ("setEmiBankTenureDesc", "(Ljava/util/List;)V", "GetSetEmiBankTenureDesc_Ljava_util_List_Handler")]
				set {
					const string __id = "setEmiBankTenureDesc.(Ljava/util/List;)V";
					// Turns the C# list into a Java List reference for the setter.
					IntPtr native_emiBankTenureDesc = global::Android.Runtime.JavaList<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.EmiBankTenureDesc>.ToLocalJniHandle (value);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_emiBankTenureDesc);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						// Deletes the List reference made for the call.
						JNIEnv.DeleteLocalRef (native_emiBankTenureDesc);
						// Keeps the C# list alive until Java returns.
						GC.KeepAlive (value);
					}
				}
			}

			/// <summary>
			/// Cached delegate for the getEmiBankTenureList callback.
			/// </summary>
			static Delegate cb_getEmiBankTenureList;
#pragma warning disable 0169
			static Delegate GetGetEmiBankTenureListHandler ()
			{
				if (cb_getEmiBankTenureList == null)
					cb_getEmiBankTenureList = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEmiBankTenureList);
				return cb_getEmiBankTenureList;
			}

			/// <summary>
			/// Gives Java an overriding EmiBankTenureList list as a java.util.List reference.
			/// </summary>
			static IntPtr n_GetEmiBankTenureList (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.Emi __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.Emi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Converts the C# list of EmiBankTenureList wrappers into a Java List reference.
				return global::Android.Runtime.JavaList<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.EmiBankTenureList>.ToLocalJniHandle (__this.EmiBankTenureList);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached delegate for the setEmiBankTenureList callback.
			/// </summary>
			static Delegate cb_setEmiBankTenureList_Ljava_util_List_;
#pragma warning disable 0169
			static Delegate GetSetEmiBankTenureList_Ljava_util_List_Handler ()
			{
				if (cb_setEmiBankTenureList_Ljava_util_List_ == null)
					cb_setEmiBankTenureList_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetEmiBankTenureList_Ljava_util_List_);
				return cb_setEmiBankTenureList_Ljava_util_List_;
			}

			/// <summary>
			/// Wraps the borrowed Java List with items typed as EmiBankTenureList and assigns it
			/// through the virtual setter.
			/// </summary>
			static void n_SetEmiBankTenureList_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_emiBankTenureList)
			{
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.Emi __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.Emi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.Generic.IList<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.EmiBankTenureList> emiBankTenureList = global::Android.Runtime.JavaList<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.EmiBankTenureList>.FromJniHandle (native_emiBankTenureList, JniHandleOwnership.DoNotTransfer);
				__this.EmiBankTenureList = emiBankTenureList;
			}
#pragma warning restore 0169

			/// <summary>
			/// Like EmiBankTenureDesc above, but its items are the nested EmiBankTenureList class,
			/// which holds only a tenure.
			/// </summary>
			public virtual unsafe global::System.Collections.Generic.IList<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.EmiBankTenureList> EmiBankTenureList {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCEMIModel.Emi']/method[@name='getEmiBankTenureList' and count(parameter)=0]"
				[Register ("getEmiBankTenureList", "()Ljava/util/List;", "GetGetEmiBankTenureListHandler")]
				get {
					const string __id = "getEmiBankTenureList.()Ljava/util/List;";
					// Wraps the returned List and takes over its local reference; a null List
					// gives null.
					return global::Android.Runtime.JavaList<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.EmiBankTenureList>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCEMIModel.Emi']/method[@name='setEmiBankTenureList' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
				[Register ("setEmiBankTenureList", "(Ljava/util/List;)V", "GetSetEmiBankTenureList_Ljava_util_List_Handler")]
				set {
					const string __id = "setEmiBankTenureList.(Ljava/util/List;)V";
					// Converts the value into a Java List reference for setEmiBankTenureList.
					IntPtr native_emiBankTenureList = global::Android.Runtime.JavaList<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.EmiBankTenureList>.ToLocalJniHandle (value);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_emiBankTenureList);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						// Deletes the List reference after the call.
						JNIEnv.DeleteLocalRef (native_emiBankTenureList);
						// Keeps the C# list alive until the call returns.
						GC.KeepAlive (value);
					}
				}
			}

			/// <summary>
			/// Cached delegate for the getRedirectGWPath callback.
			/// </summary>
			static Delegate cb_getRedirectGWPath;
#pragma warning disable 0169
			static Delegate GetGetRedirectGWPathHandler ()
			{
				if (cb_getRedirectGWPath == null)
					cb_getRedirectGWPath = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRedirectGWPath);
				return cb_getRedirectGWPath;
			}

			/// <summary>
			/// Returns an overriding RedirectGWPath value to Java as a new string reference.
			/// </summary>
			static IntPtr n_GetRedirectGWPath (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.Emi __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.Emi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.RedirectGWPath);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached delegate for the setRedirectGWPath callback.
			/// </summary>
			static Delegate cb_setRedirectGWPath_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetRedirectGWPath_Ljava_lang_String_Handler ()
			{
				if (cb_setRedirectGWPath_Ljava_lang_String_ == null)
					cb_setRedirectGWPath_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetRedirectGWPath_Ljava_lang_String_);
				return cb_setRedirectGWPath_Ljava_lang_String_;
			}

			/// <summary>
			/// Copies the Java argument and assigns it through the virtual RedirectGWPath setter.
			/// </summary>
			static void n_SetRedirectGWPath_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_redirectGWPath)
			{
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.Emi __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.Emi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string redirectGWPath = JNIEnv.GetString (native_redirectGWPath, JniHandleOwnership.DoNotTransfer);
				__this.RedirectGWPath = redirectGWPath;
			}
#pragma warning restore 0169

			/// <summary>
			/// Backed by getRedirectGWPath and setRedirectGWPath on the Java Emi object.
			/// </summary>
			public virtual unsafe string RedirectGWPath {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCEMIModel.Emi']/method[@name='getRedirectGWPath' and count(parameter)=0]"
				[Register ("getRedirectGWPath", "()Ljava/lang/String;", "GetGetRedirectGWPathHandler")]
				get {
					const string __id = "getRedirectGWPath.()Ljava/lang/String;";
					// Copies the returned string and frees its reference.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCEMIModel.Emi']/method[@name='setRedirectGWPath' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setRedirectGWPath", "(Ljava/lang/String;)V", "GetSetRedirectGWPath_Ljava_lang_String_Handler")]
				set {
					const string __id = "setRedirectGWPath.(Ljava/lang/String;)V";
					// A null value reaches Java as null.
					IntPtr native_redirectGWPath = JNIEnv.NewString (value);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_redirectGWPath);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						// Releases the argument reference however the call ends.
						JNIEnv.DeleteLocalRef (native_redirectGWPath);
					}
				}
			}

			/// <summary>
			/// Member table for SSLCEMIModel$Emi, caching its class handle and method IDs.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavono/renroviklibrary/model/response/SSLCEMIModel$Emi", typeof (global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.Emi));

			/// <summary>
			/// Gives the base class Emi's own table for inherited calls.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class bound by Emi, used by the base object for dispatch.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// C# type paired with ThresholdClass to tell Emi from a subclass.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
		}

		/// <summary>
		/// Binds SSLCEMIModel$EmiBankTenureDesc, the item type of Emi.EmiBankTenureDesc, pairing a
		/// description with a tenure.
		/// </summary>
		[global::Android.Runtime.Register ("com/quavono/renroviklibrary/model/response/SSLCEMIModel$EmiBankTenureDesc", DoNotGenerateAcw=true)]
		public class EmiBankTenureDesc : global::Java.Lang.Object
		{
			/// <summary>
			/// JNI class handle for this nested class from its own table.
			/// </summary>
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Wraps an existing Java object, as happens for each item read from an
			/// EmiBankTenureDesc list.
			/// </summary>
			protected EmiBankTenureDesc (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCEMIModel.EmiBankTenureDesc']/constructor[@name='SSLCEMIModel.EmiBankTenureDesc' and count(parameter)=1 and parameter[1][@type='com.quavono.renroviklibrary.model.response.SSLCEMIModel']]"
			[Register (".ctor", "(Lcom/quavono/renroviklibrary/model/response/SSLCEMIModel;)V", "")]
			public unsafe EmiBankTenureDesc (global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Builds the same enclosing-type signature as the other nested constructors,
				// taking one SSLCEMIModel.
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V";
				// Returns early when the handle was attached during Java-side creation.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null enclosing model is sent as a null reference; otherwise its handle is
					// lent for the call.
					__args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
					// Starts creating the Java object for the class matching GetType().
					global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					// Attaches the handle before the Java constructor runs.
					SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor with the enclosing model.
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Keeps __self alive while its raw handle is in use.
					GC.KeepAlive (__self);
				}
			}

			/// <summary>
			/// Cached delegate for the getDesc callback.
			/// </summary>
			static Delegate cb_getDesc;
#pragma warning disable 0169
			static Delegate GetGetDescHandler ()
			{
				if (cb_getDesc == null)
					cb_getDesc = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDesc);
				return cb_getDesc;
			}

			/// <summary>
			/// Returns an overriding Desc value to Java as a new string reference.
			/// </summary>
			static IntPtr n_GetDesc (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.EmiBankTenureDesc __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.EmiBankTenureDesc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.Desc);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached delegate for the setDesc callback.
			/// </summary>
			static Delegate cb_setDesc_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetDesc_Ljava_lang_String_Handler ()
			{
				if (cb_setDesc_Ljava_lang_String_ == null)
					cb_setDesc_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDesc_Ljava_lang_String_);
				return cb_setDesc_Ljava_lang_String_;
			}

			/// <summary>
			/// Copies the Java argument and assigns it through the virtual Desc setter.
			/// </summary>
			static void n_SetDesc_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_desc)
			{
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.EmiBankTenureDesc __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.EmiBankTenureDesc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string desc = JNIEnv.GetString (native_desc, JniHandleOwnership.DoNotTransfer);
				__this.Desc = desc;
			}
#pragma warning restore 0169

			/// <summary>
			/// Backed by getDesc and setDesc on the Java object.
			/// </summary>
			public virtual unsafe string Desc {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCEMIModel.EmiBankTenureDesc']/method[@name='getDesc' and count(parameter)=0]"
				[Register ("getDesc", "()Ljava/lang/String;", "GetGetDescHandler")]
				get {
					const string __id = "getDesc.()Ljava/lang/String;";
					// Copies the returned string and frees its reference.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCEMIModel.EmiBankTenureDesc']/method[@name='setDesc' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setDesc", "(Ljava/lang/String;)V", "GetSetDesc_Ljava_lang_String_Handler")]
				set {
					const string __id = "setDesc.(Ljava/lang/String;)V";
					// A null value reaches Java as null.
					IntPtr native_desc = JNIEnv.NewString (value);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_desc);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						// Frees the argument reference after setDesc.
						JNIEnv.DeleteLocalRef (native_desc);
					}
				}
			}

			/// <summary>
			/// Cached delegate for the getTenure callback of EmiBankTenureDesc.
			/// </summary>
			static Delegate cb_getTenure;
#pragma warning disable 0169
			static Delegate GetGetTenureHandler ()
			{
				if (cb_getTenure == null)
					cb_getTenure = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTenure);
				return cb_getTenure;
			}

			/// <summary>
			/// Java's route into an overriding Tenure getter; the boxed Long is returned as a new
			/// local reference.
			/// </summary>
			static IntPtr n_GetTenure (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.EmiBankTenureDesc __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.EmiBankTenureDesc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Tenure is a Java Long wrapper, so only a new local reference to its handle is
				// needed; a null Tenure gives a null reference.
				return JNIEnv.ToLocalJniHandle (__this.Tenure);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached delegate for the setTenure callback taking a boxed Long.
			/// </summary>
			static Delegate cb_setTenure_Ljava_lang_Long_;
#pragma warning disable 0169
			static Delegate GetSetTenure_Ljava_lang_Long_Handler ()
			{
				if (cb_setTenure_Ljava_lang_Long_ == null)
					cb_setTenure_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTenure_Ljava_lang_Long_);
				return cb_setTenure_Ljava_lang_Long_;
			}

			/// <summary>
			/// Wraps the borrowed Long argument and assigns it through the virtual Tenure setter.
			/// </summary>
			static void n_SetTenure_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tenure)
			{
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.EmiBankTenureDesc __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.EmiBankTenureDesc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// A null Java Long stays null here, so a missing tenure is kept distinct from
				// zero.
				global::Java.Lang.Long tenure = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_tenure, JniHandleOwnership.DoNotTransfer);
				__this.Tenure = tenure;
			}
#pragma warning restore 0169

			/// <summary>
			/// Typed as the Java boxed Long, not a C# long, so a missing tenure can be null; a
			/// tenure of 12 is read as a Long holding 12.
			/// </summary>
			public virtual unsafe global::Java.Lang.Long Tenure {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCEMIModel.EmiBankTenureDesc']/method[@name='getTenure' and count(parameter)=0]"
				[Register ("getTenure", "()Ljava/lang/Long;", "GetGetTenureHandler")]
				get {
					const string __id = "getTenure.()Ljava/lang/Long;";
					// Wraps the returned Long and takes over its local reference; null stays null.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCEMIModel.EmiBankTenureDesc']/method[@name='setTenure' and count(parameter)=1 and parameter[1][@type='java.lang.Long']]"
				[Register ("setTenure", "(Ljava/lang/Long;)V", "GetSetTenure_Ljava_lang_Long_Handler")]
				set {
					const string __id = "setTenure.(Ljava/lang/Long;)V";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						// A null Tenure is sent as a null reference; otherwise the existing Long's
						// handle is lent for the call.
						__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						// Keeps the Long wrapper alive until setTenure returns.
						GC.KeepAlive (value);
					}
				}
			}

			/// <summary>
			/// Member table for SSLCEMIModel$EmiBankTenureDesc.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavono/renroviklibrary/model/response/SSLCEMIModel$EmiBankTenureDesc", typeof (global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.EmiBankTenureDesc));

			/// <summary>
			/// Gives the base class this nested class's own table.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class bound by this wrapper, used for dispatch.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// C# type paired with ThresholdClass.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
		}

		/// <summary>
		/// Binds SSLCEMIModel$EmiBankTenureList, the item type of Emi.EmiBankTenureList, which
		/// carries only a tenure.
		/// </summary>
		[global::Android.Runtime.Register ("com/quavono/renroviklibrary/model/response/SSLCEMIModel$EmiBankTenureList", DoNotGenerateAcw=true)]
		public class EmiBankTenureList : global::Java.Lang.Object
		{
			/// <summary>
			/// JNI class handle for this nested class from its own table.
			/// </summary>
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Wraps an existing Java object, as happens for each item read from an
			/// EmiBankTenureList list.
			/// </summary>
			protected EmiBankTenureList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCEMIModel.EmiBankTenureList']/constructor[@name='SSLCEMIModel.EmiBankTenureList' and count(parameter)=1 and parameter[1][@type='com.quavono.renroviklibrary.model.response.SSLCEMIModel']]"
			[Register (".ctor", "(Lcom/quavono/renroviklibrary/model/response/SSLCEMIModel;)V", "")]
			public unsafe EmiBankTenureList (global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Builds the constructor signature taking the enclosing SSLCEMIModel, as the other
				// nested classes do.
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V";
				// Skips creation when the handle is already attached.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null enclosing model is sent as a null reference.
					__args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
					// Starts creating the Java object for the class matching GetType().
					global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					// Attaches the handle before the Java constructor runs.
					SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor with the enclosing model.
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Keeps __self alive while its handle is in the argument slot.
					GC.KeepAlive (__self);
				}
			}

			/// <summary>
			/// This class's own cached getTenure delegate, apart from the one in EmiBankTenureDesc.
			/// </summary>
			static Delegate cb_getTenure;
#pragma warning disable 0169
			static Delegate GetGetTenureHandler ()
			{
				if (cb_getTenure == null)
					cb_getTenure = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTenure);
				return cb_getTenure;
			}

			/// <summary>
			/// Returns an overriding Tenure to Java as a new Long reference.
			/// </summary>
			static IntPtr n_GetTenure (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.EmiBankTenureList __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.EmiBankTenureList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// A null Tenure gives a null reference to Java.
				return JNIEnv.ToLocalJniHandle (__this.Tenure);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached delegate for this class's setTenure callback.
			/// </summary>
			static Delegate cb_setTenure_Ljava_lang_Long_;
#pragma warning disable 0169
			static Delegate GetSetTenure_Ljava_lang_Long_Handler ()
			{
				if (cb_setTenure_Ljava_lang_Long_ == null)
					cb_setTenure_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTenure_Ljava_lang_Long_);
				return cb_setTenure_Ljava_lang_Long_;
			}

			/// <summary>
			/// Wraps the borrowed Long and assigns it through the virtual Tenure setter.
			/// </summary>
			static void n_SetTenure_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tenure)
			{
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.EmiBankTenureList __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.EmiBankTenureList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Long tenure = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_tenure, JniHandleOwnership.DoNotTransfer);
				__this.Tenure = tenure;
			}
#pragma warning restore 0169

			/// <summary>
			/// Same boxed Long as in EmiBankTenureDesc, but resolved through this class's table, so
			/// it calls EmiBankTenureList.getTenure.
			/// </summary>
			public virtual unsafe global::Java.Lang.Long Tenure {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCEMIModel.EmiBankTenureList']/method[@name='getTenure' and count(parameter)=0]"
				[Register ("getTenure", "()Ljava/lang/Long;", "GetGetTenureHandler")]
				get {
					const string __id = "getTenure.()Ljava/lang/Long;";
					// Wraps the returned Long and takes over the reference; null stays null.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCEMIModel.EmiBankTenureList']/method[@name='setTenure' and count(parameter)=1 and parameter[1][@type='java.lang.Long']]"
				[Register ("setTenure", "(Ljava/lang/Long;)V", "GetSetTenure_Ljava_lang_Long_Handler")]
				set {
					const string __id = "setTenure.(Ljava/lang/Long;)V";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						// A null value is sent as a null Long reference.
						__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						// Keeps the Long wrapper alive until Java returns.
						GC.KeepAlive (value);
					}
				}
			}

			/// <summary>
			/// Member table for SSLCEMIModel$EmiBankTenureList.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavono/renroviklibrary/model/response/SSLCEMIModel$EmiBankTenureList", typeof (global::Com.Quavono.Renroviklibrary.Model.Response.SSLCEMIModel.EmiBankTenureList));

			/// <summary>
			/// Gives the base class this nested class's own table.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class bound by this wrapper, used for dispatch.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// C# type paired with ThresholdClass to tell this exact type from a subclass.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
		}
	}
}
