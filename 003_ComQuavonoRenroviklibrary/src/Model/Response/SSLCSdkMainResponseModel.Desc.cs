/*
 * Wraps a nested Java class as a managed peer, so managed code can create instances and Java code
 * can call back into managed property accessors. The constructor asks the Java side to build an
 * instance bound to an outer model object. The static handler methods create and cache delegates
 * that the JNI runtime invokes. Each delegate's callback finds the managed peer for the incoming
 * Java reference, then reads or writes a property on it. The cached delegate fields are shared by
 * all instances and stay null until their handler is first requested.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Quavono.Renroviklibrary.Model.Response
{
	public partial class SSLCSdkMainResponseModel
	{
		// Metadata.xml XPath class reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCSdkMainResponseModel']/class[@name='Desc']"
		[Register ("com/quavono/renroviklibrary/model/response/SSLCSdkMainResponseModel$Desc", DoNotGenerateAcw=true)]
		public partial class Desc : global::Java.Lang.Object
		{
			/// <summary>
			/// Each field holds the delegate built by its matching Get...Handler method, so the
			/// marshalling wrapper is created once and reused for every later registration.
			/// </summary>
			static Delegate? cb_getAutoselect;
			static Delegate? cb_setAutoselect_Ljava_lang_String_;
			static Delegate? cb_getCharge;
			static Delegate? cb_setCharge_Ljava_lang_String_;
			static Delegate? cb_getGw;
			static Delegate? cb_setGw_Ljava_lang_String_;
			static Delegate? cb_getLogo;
			static Delegate? cb_setLogo_Ljava_lang_String_;
			static Delegate? cb_getName;
			static Delegate? cb_setName_Ljava_lang_String_;
			static Delegate? cb_getPayableAmt;
			static Delegate? cb_setPayableAmt_Ljava_lang_String_;
			static Delegate? cb_getRFlag;
			static Delegate? cb_setRFlag_Ljava_lang_String_;
			static Delegate? cb_getRedirectGatewayURL;
			static Delegate? cb_setRedirectGatewayURL_Ljava_lang_String_;
			static Delegate? cb_isSetStatus;
			static Delegate? cb_setSetStatus_Z;
			static Delegate? cb_getTransAmt;
			static Delegate? cb_setTransAmt_Ljava_lang_String_;
			static Delegate? cb_getType;
			static Delegate? cb_setType_Ljava_lang_String_;
			static Delegate? cb_toJSON;

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used when wrapping a Java object that already exists; transfer decides whether this
			/// peer takes ownership of the incoming reference.
			/// </summary>
			protected Desc (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[Register (".ctor", "(Lcom/quavono/renroviklibrary/model/response/SSLCSdkMainResponseModel;)V", "")]
			public unsafe Desc (global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel __self)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Builds the JNI constructor signature from the enclosing type's Java name, giving
				// "(L" + outer class name + ";)V", because this constructor takes the outer
				// instance as its only argument.
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (((global::System.Reflection.TypeInfo)GetType ()).DeclaringType) + ";)V";
				// A handle already set means the peer was attached to an existing Java object, so
				// no second Java instance is created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					var __args = stackalloc JniArgumentValue [1];
					// A null outer model is sent as a null reference instead of throwing here.
					__args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					// The new local reference is handed to this peer, which takes ownership;
					// FinishCreateInstance must follow with the same id and arguments to complete
					// construction.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Keeps the outer model reachable until the JNI calls finish, so its handle
					// stays valid while Java uses it.
					global::System.GC.KeepAlive (__self);
				}
			}
#pragma warning disable 0169
			static Delegate GetGetAutoselectHandler ()
			{
				if (cb_getAutoselect == null)
					cb_getAutoselect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAutoselect);
				return cb_getAutoselect;
			}

			/// <summary>
			/// Runs when Java calls the getter. It maps the Java reference to its managed peer
			/// without taking ownership, then returns a new local Java string built from the
			/// managed value.
			/// </summary>
			static IntPtr n_GetAutoselect (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Desc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.NewString (__this.Autoselect);
			}
#pragma warning restore 0169

#pragma warning disable 0169
			static Delegate GetSetAutoselect_Ljava_lang_String_Handler ()
			{
				if (cb_setAutoselect_Ljava_lang_String_ == null)
					cb_setAutoselect_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAutoselect_Ljava_lang_String_);
				return cb_setAutoselect_Ljava_lang_String_;
			}

			static void n_SetAutoselect_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_autoselect)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Desc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The string reference belongs to the Java caller, so it is read without taking
				// ownership.
				var autoselect = JNIEnv.GetString (native_autoselect, JniHandleOwnership.DoNotTransfer)!;
				__this.Autoselect = autoselect;
			}
#pragma warning restore 0169

		}
	}
}
