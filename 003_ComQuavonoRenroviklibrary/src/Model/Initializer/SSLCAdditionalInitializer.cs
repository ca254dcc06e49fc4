/*
 * Binds a Java class holding four string values, A to D, so managed code can create it and read or
 * write each value through JNI. Managed property getters and setters call the Java getValueX and
 * setValueX methods through the shared static _members table. The static n_ methods run the other
 * way: the runtime looks up the handler named in each Register attribute, and its delegate finds
 * the managed peer of the Java object and reads or writes the matching property. The constructor
 * creates the backing Java instance before any property is used. The only shared state is _members
 * and the lazily created delegates.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;

namespace Com.Quavono.Renroviklibrary.Model.Initializer
{
    /// <summary>
    /// <para>Helper class to add additional parameter in RenroVik</para>
    /// </summary>
    /// <remarks>
    /// <para>Holds the user defined values A, B, C and D, all as string values.</para>
    ///</remarks>
    [Register("com/quavono/renroviklibrary/model/initializer/SSLCAdditionalInitializer", DoNotGenerateAcw = true)]
    public class SSLCAdditionalInitializer : Java.Lang.Object {
		/// <summary>
		/// Keyed by the Java class name, which must match the Register attribute above. Instance
		/// calls, the class handle and the threshold values all come from this one table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavono/renroviklibrary/model/initializer/SSLCAdditionalInitializer", typeof (SSLCAdditionalInitializer));

		/// <summary>
		/// JNI handle of the Java class itself, not of any instance. It is read from the same
		/// member table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this lets the base object tell whether it is exactly this
		/// bound class or a managed subclass of it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, as GetObject does in the callbacks below. The
		/// transfer argument decides whether this wrapper takes over the given reference.
		/// </summary>
		protected SSLCAdditionalInitializer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe SSLCAdditionalInitializer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			// The handle is already set when this object is activated as the peer of an existing
			// Java instance. Creating a second Java object in that case would leave the peer
			// pointing at the wrong one.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass create its own Java type. SetHandle must
			// run before FinishCreateInstance so that the Java "()V" constructor runs against this
			// peer.
			JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Created on first request by the handler method below and reused after that.
		/// </summary>
		static Delegate cb_getValueA;

		/// <summary>
		/// The getter's Register attribute names this method, and the runtime calls it to get the
		/// native callback for getValueA.
		/// </summary>
		static Delegate GetGetValueAHandler ()
		{
			if (cb_getValueA == null)
				cb_getValueA = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetValueA);
			return cb_getValueA;
		}

		/// <summary>
		/// Runs when Java calls getValueA. It looks up the managed peer without taking ownership of
		/// native__this, reads ValueA, which a subclass may override, and returns the value as a
		/// new Java string reference.
		/// </summary>
		static IntPtr n_GetValueA (IntPtr jnienv, IntPtr native__this)
		{
			SSLCAdditionalInitializer __this = global::Java.Lang.Object.GetObject<Com.Quavono.Renroviklibrary.Model.Initializer.SSLCAdditionalInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ValueA);
		}

		static Delegate cb_setValueA_Ljava_lang_String_;

		static Delegate GetSetValueA_Ljava_lang_String_Handler ()
		{
			if (cb_setValueA_Ljava_lang_String_ == null)
				cb_setValueA_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetValueA_Ljava_lang_String_);
			return cb_setValueA_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming Java string with DoNotTransfer, so the caller's reference is not
		/// freed here, and then assigns it through the managed setter.
		/// </summary>
		static void n_SetValueA_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_valueA)
		{
			SSLCAdditionalInitializer __this = global::Java.Lang.Object.GetObject<Com.Quavono.Renroviklibrary.Model.Initializer.SSLCAdditionalInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string valueA = JNIEnv.GetString (native_valueA, JniHandleOwnership.DoNotTransfer);
			__this.ValueA = valueA;
		}

		/// <remarks>
		///  <para>@return value A</para>
		/// </remarks>
		public virtual unsafe string ValueA {
			// The id joins the Java method name and its JNI signature. The returned local
			// reference is passed to GetString with TransferLocalRef, so it is released once it
			// has been converted to a managed string.
			[Register ("getValueA", "()Ljava/lang/String;", "GetGetValueAHandler")]
			get {
				const string __id = "getValueA.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register("setValueA", "(Ljava/lang/String;)V", "GetSetValueA_Ljava_lang_String_Handler")]
			set {
				// Creates a Java string local reference for the new value. The finally block
				// deletes it even when the Java call throws, so repeated sets do not use up the
				// local reference table.
				IntPtr native_valueA = JNIEnv.NewString ((string?)value);
				try {
					// A one-slot stack array holds the single argument, so the call needs no heap
					// allocation.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_valueA);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setValueA.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_valueA);
				}
			}
		}

		/// <summary>
		/// B repeats the A pattern line for line. If a Java method name changes, the id string, the
		/// Register attribute and the handler name must all be changed together.
		/// </summary>
		static Delegate cb_getValueB;

		static Delegate GetGetValueBHandler ()
		{
			if (cb_getValueB == null)
				cb_getValueB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetValueB);
			return cb_getValueB;
		}

		static IntPtr n_GetValueB (IntPtr jnienv, IntPtr native__this)
		{
			SSLCAdditionalInitializer __this = global::Java.Lang.Object.GetObject<Com.Quavono.Renroviklibrary.Model.Initializer.SSLCAdditionalInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ValueB);
		}

		static Delegate cb_setValueB_Ljava_lang_String_;

		static Delegate GetSetValueB_Ljava_lang_String_Handler ()
		{
			if (cb_setValueB_Ljava_lang_String_ == null)
				cb_setValueB_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetValueB_Ljava_lang_String_);
			return cb_setValueB_Ljava_lang_String_;
		}

		static void n_SetValueB_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_valueB)
		{
			SSLCAdditionalInitializer __this = global::Java.Lang.Object.GetObject<Com.Quavono.Renroviklibrary.Model.Initializer.SSLCAdditionalInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string valueB = JNIEnv.GetString (native_valueB, JniHandleOwnership.DoNotTransfer);
			__this.ValueB = valueB;
		}

		/// <remarks>
		///  <para>@return value B</para>
		/// </remarks>
		public virtual unsafe string ValueB {
			// The connector name given here must equal the static handler method's name, or the
			// runtime cannot bind the callback.
			[Register ("getValueB", "()Ljava/lang/String;", "GetGetValueBHandler")]
			get {
				const string __id = "getValueB.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register("setValueB", "(Ljava/lang/String;)V", "GetSetValueB_Ljava_lang_String_Handler")]
			set {
				// As for A, the temporary Java string is owned by this setter and freed in
				// finally.
				IntPtr native_valueB = JNIEnv.NewString ((string?)value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_valueB);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setValueB.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_valueB);
				}
			}
		}

		/// <summary>
		/// C follows the same pairing of a cached delegate, a handler method and a static callback.
		/// </summary>
		static Delegate cb_getValueC;

		static Delegate GetGetValueCHandler ()
		{
			if (cb_getValueC == null)
				cb_getValueC = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetValueC);
			return cb_getValueC;
		}

		static IntPtr n_GetValueC (IntPtr jnienv, IntPtr native__this)
		{
			SSLCAdditionalInitializer __this = global::Java.Lang.Object.GetObject<Com.Quavono.Renroviklibrary.Model.Initializer.SSLCAdditionalInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ValueC);
		}

		static Delegate cb_setValueC_Ljava_lang_String_;

		static Delegate GetSetValueC_Ljava_lang_String_Handler ()
		{
			if (cb_setValueC_Ljava_lang_String_ == null)
				cb_setValueC_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetValueC_Ljava_lang_String_);
			return cb_setValueC_Ljava_lang_String_;
		}

		static void n_SetValueC_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_valueC)
		{
			SSLCAdditionalInitializer __this = global::Java.Lang.Object.GetObject<Com.Quavono.Renroviklibrary.Model.Initializer.SSLCAdditionalInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string valueC = JNIEnv.GetString (native_valueC, JniHandleOwnership.DoNotTransfer);
			__this.ValueC = valueC;
		}

		/// <remarks>
		///  <para>@return value C</para>
		/// </remarks>
		public virtual unsafe string ValueC {
			// Calls getValueC virtually, so an override on the Java side is the one that runs.
			[Register ("getValueC", "()Ljava/lang/String;", "GetGetValueCHandler")]
			get {
				const string __id = "getValueC.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register("setValueC", "(Ljava/lang/String;)V", "GetSetValueC_Ljava_lang_String_Handler")]
			set {
				// The cast to string? lets a null value pass through to NewString.
				IntPtr native_valueC = JNIEnv.NewString ((string?)value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_valueC);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setValueC.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_valueC);
				}
			}
		}

		/// <summary>
		/// D completes the set and follows the same pattern as A to C.
		/// </summary>
		static Delegate cb_getValueD;

		static Delegate GetGetValueDHandler ()
		{
			if (cb_getValueD == null)
				cb_getValueD = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetValueD);
			return cb_getValueD;
		}

		static IntPtr n_GetValueD (IntPtr jnienv, IntPtr native__this)
		{
			SSLCAdditionalInitializer __this = global::Java.Lang.Object.GetObject<Com.Quavono.Renroviklibrary.Model.Initializer.SSLCAdditionalInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Any override of ValueD in a managed subclass is what Java receives here.
			return JNIEnv.NewString (__this.ValueD);
		}

		static Delegate cb_setValueD_Ljava_lang_String_;

		static Delegate GetSetValueD_Ljava_lang_String_Handler ()
		{
			if (cb_setValueD_Ljava_lang_String_ == null)
				cb_setValueD_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetValueD_Ljava_lang_String_);
			return cb_setValueD_Ljava_lang_String_;
		}

		static void n_SetValueD_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_valueD)
		{
			SSLCAdditionalInitializer __this = global::Java.Lang.Object.GetObject<Com.Quavono.Renroviklibrary.Model.Initializer.SSLCAdditionalInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string valueD = JNIEnv.GetString (native_valueD, JniHandleOwnership.DoNotTransfer);
			__this.ValueD = valueD;
		}

		/// <remarks>
		///  <para>@return value D</para>
		/// </remarks>
		public virtual unsafe string ValueD {
			[Register ("getValueD", "()Ljava/lang/String;", "GetGetValueDHandler")]
			get {
				const string __id = "getValueD.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register("setValueD", "(Ljava/lang/String;)V", "GetSetValueD_Ljava_lang_String_Handler")]
			set {
				// As with the other setters, the local reference is deleted only after the Java
				// call has returned.
				IntPtr native_valueD = JNIEnv.NewString ((string?)value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_valueD);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setValueD.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_valueD);
				}
			}
		}
	}
}
