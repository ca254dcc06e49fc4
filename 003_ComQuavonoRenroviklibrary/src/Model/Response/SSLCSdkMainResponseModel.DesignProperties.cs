/*
 * Binds two nested Java classes of the SSLCSdkMainResponseModel response, Design and Gw, to
 * managed classes whose string properties map onto Java getter/setter pairs. A property get or set
 * calls the Java accessor through the static _members peer table, turning managed strings into JNI
 * local references and back, and releasing each reference it creates. For the opposite direction,
 * each accessor has a connector method named in its Register attribute. The connector lazily
 * builds a delegate around a static n_ callback, so a Java call to the accessor reaches the
 * managed property, including any managed override. Both constructors take the enclosing model,
 * because the Java constructor signature has the outer model as its only parameter.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Quavono.Renroviklibrary.Model.Response
{
    public partial class SSLCSdkMainResponseModel : global::Java.Lang.Object
    {

        public partial class Design : global::Java.Lang.Object
        {

			/// <summary>
			/// Peer table for the Java class whose name ends in '$Design', the binary form of a
			/// nested class name. The constructor and every accessor below look up their Java
			/// method through it, using string keys of the form name.(signature).
			/// </summary>
			private static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/quavono/renroviklibrary/model/response/SSLCSdkMainResponseModel$Design", typeof (Design));
			/// <summary>
			/// Ties this constructor to the Java constructor whose JNI signature the body rebuilds
			/// at run time into __id.
			/// </summary>
			[Register (".ctor", "(Lcom/quavono/renroviklibrary/model/response/SSLCSdkMainResponseModel;)V", "")]
			public unsafe Design (global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel __self)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The JNI signature is built at run time from the declaring type. The constructor
				// takes the enclosing model, so the Java constructor's only parameter is the outer
				// class. For example, it yields
				// "(Lcom/quavono/renroviklibrary/model/response/SSLCSdkMainResponseModel;)V".
				// Because GetType() is used, a managed subclass still resolves to its declaring
				// type's JNI name.
				string __id = "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V";
				try  {
					// A non-zero Handle means a Java object is already attached to this instance,
					// so the constructor stops here instead of creating a second Java peer.
					if (Handle != IntPtr.Zero)
						return;
					
					// A single stack-allocated argument slot holds the outer model's JNI handle. A
					// null __self is passed as a Java null, not as an error.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
					// Passing this object's runtime type means a managed subclass gets its own
					// Java class instantiated rather than plain Design.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					// Takes over the local reference returned by the create call, so from here the
					// instance owns its Java peer.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Completes construction with the same signature and argument. Creation is
					// split around SetHandle so the managed instance is linked to its Java object
					// before the Java constructor finishes.
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Keeps __self reachable until the Java constructor has used its handle, so a
					// collection cannot release the outer model in the middle of the call.
					GC.KeepAlive (__self);
				}
			}
			
			/// <summary>
			/// Connector named by the Register attribute on BtnNoBkColor's getter. It builds the
			/// JNI callback delegate on first call, stores it in cb_getBtnNoBkColor and returns
			/// that cached delegate afterwards.
			/// </summary>
			static Delegate GetGetBtnNoBkColorHandler ()
			{
				if (cb_getBtnNoBkColor == null)
					cb_getBtnNoBkColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBtnNoBkColor);
				return cb_getBtnNoBkColor;
			}

			/// <summary>
			/// Runs when Java calls getBtnNoBkColor on an object with a managed peer. It finds the
			/// managed Design for native__this without taking ownership of that reference, then
			/// reads the virtual property so an override runs. The result goes back to Java as a
			/// new string reference.
			/// </summary>
			static IntPtr n_GetBtnNoBkColor (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Design __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Design> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.BtnNoBkColor);
			}
			
			/// <summary>
			/// Setter connector; it caches its delegate the same way as the getter connector, in
			/// its own field.
			/// </summary>
			static Delegate GetSetBtnNoBkColor_Ljava_lang_String_Handler ()
			{
				if (cb_setBtnNoBkColor_Ljava_lang_String_ == null)
					cb_setBtnNoBkColor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBtnNoBkColor_Ljava_lang_String_);
				return cb_setBtnNoBkColor_Ljava_lang_String_;
			}

			/// <summary>
			/// Called from Java for setBtnNoBkColor. The incoming string is converted with
			/// DoNotTransfer because the Java caller still owns that reference and will release it.
			/// </summary>
			static void n_SetBtnNoBkColor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_btnNoBkColor)
			{
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Design __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Design> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string? btnNoBkColor = JNIEnv.GetString (native_btnNoBkColor, JniHandleOwnership.DoNotTransfer);
				// The ! only silences the nullable warning and performs no check, so whatever
				// GetString returned, null included, reaches the setter unchanged.
				__this.BtnNoBkColor = btnNoBkColor!;
			}
			
			/// <summary>
			/// The base implementation keeps no managed copy: each get or set crosses into Java, so
			/// the value reflects the Java object. Being virtual lets a subclass replace it, and
			/// the n_ callbacks above route Java calls to that replacement.
			/// </summary>
			public virtual unsafe string? BtnNoBkColor {
				[Register ("getBtnNoBkColor", "()Ljava/lang/String;", "GetGetBtnNoBkColorHandler")]
				get {
					// The key is the method name, a dot, then the JNI signature. Here the
					// signature means no arguments and a java.lang.String return value.
					const string __id = "getBtnNoBkColor.()Ljava/lang/String;";
			
					// Virtual dispatch, so an overriding Java method in a subclass is the one that
					// runs. The argument pointer is null because getBtnNoBkColor takes no
					// parameters.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets GetString free the returned local reference after
					// copying its characters into a managed string.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				[Register ("setBtnNoBkColor", "(Ljava/lang/String;)V", "GetSetBtnNoBkColor_Ljava_lang_String_Handler")]
				set {
					const string __id = "setBtnNoBkColor.(Ljava/lang/String;)V";
					// Creates a JNI local reference for the value, and nothing but this method
					// holds it, so this method must delete it.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						// Runs even when the Java call throws, so repeated sets cannot exhaust the
						// local reference table.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
			
			/// <summary>
			/// Same lazy caching as the other connectors, here for cb_getBtnNoFontColor; repeated
			/// requests return the one delegate built first.
			/// </summary>
			static Delegate GetGetBtnNoFontColorHandler ()
			{
				if (cb_getBtnNoFontColor == null)
					cb_getBtnNoFontColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBtnNoFontColor);
				return cb_getBtnNoFontColor;
			}

			/// <summary>
			/// Reads BtnNoFontColor through the managed property, not the Java field, so Java sees
			/// a managed override's value. The new string reference is handed to the Java caller.
			/// </summary>
			static IntPtr n_GetBtnNoFontColor (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Design __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Design> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.BtnNoFontColor);
			}
			
			static Delegate GetSetBtnNoFontColor_Ljava_lang_String_Handler ()
			{
				if (cb_setBtnNoFontColor_Ljava_lang_String_ == null)
					cb_setBtnNoFontColor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBtnNoFontColor_Ljava_lang_String_);
				return cb_setBtnNoFontColor_Ljava_lang_String_;
			}

			/// <summary>
			/// Mirror of the getter callback: it resolves the managed peer, converts the Java
			/// string without freeing it, then assigns the property.
			/// </summary>
			static void n_SetBtnNoFontColor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_btnNoFontColor)
			{
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Design __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Design> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string? btnNoFontColor = JNIEnv.GetString (native_btnNoFontColor, JniHandleOwnership.DoNotTransfer);
				__this.BtnNoFontColor = btnNoFontColor!;
			}
			
			public virtual unsafe string? BtnNoFontColor {
				[Register ("getBtnNoFontColor", "()Ljava/lang/String;", "GetGetBtnNoFontColorHandler")]
				get {
					// The getter key pairs getBtnNoFontColor with the signature
					// ()Ljava/lang/String;. The name and signature must both match the Java
					// method, or the lookup fails.
					const string __id = "getBtnNoFontColor.()Ljava/lang/String;";
			
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				[Register ("setBtnNoFontColor", "(Ljava/lang/String;)V", "GetSetBtnNoFontColor_Ljava_lang_String_Handler")]
				set {
					// The setter key's signature (Ljava/lang/String;)V means one String argument
					// and a void return, which is why exactly one argument slot is allocated
					// below.
					const string __id = "setBtnNoFontColor.(Ljava/lang/String;)V";
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						// Releases the local reference from NewString whether or not
						// setBtnNoFontColor succeeded.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
			
			static Delegate GetGetBtnYesBkColorHandler ()
			{
				if (cb_getBtnYesBkColor == null)
					cb_getBtnYesBkColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBtnYesBkColor);
				return cb_getBtnYesBkColor;
			}

			/// <summary>
			/// Same pattern for BtnYesBkColor: look up the managed peer, read the property, return
			/// a fresh Java string.
			/// </summary>
			static IntPtr n_GetBtnYesBkColor (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Design __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Design> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.BtnYesBkColor);
			}
			
			static Delegate GetSetBtnYesBkColor_Ljava_lang_String_Handler ()
			{
				if (cb_setBtnYesBkColor_Ljava_lang_String_ == null)
					cb_setBtnYesBkColor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBtnYesBkColor_Ljava_lang_String_);
				return cb_setBtnYesBkColor_Ljava_lang_String_;
			}

			/// <summary>
			/// For example, a Java call setBtnYesBkColor(s) arrives here with s as
			/// native_btnYesBkColor and ends in the managed BtnYesBkColor setter.
			/// </summary>
			static void n_SetBtnYesBkColor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_btnYesBkColor)
			{
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Design __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Design> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string? btnYesBkColor = JNIEnv.GetString (native_btnYesBkColor, JniHandleOwnership.DoNotTransfer);
				__this.BtnYesBkColor = btnYesBkColor!;
			}
			
			public virtual unsafe string? BtnYesBkColor {
				[Register ("getBtnYesBkColor", "()Ljava/lang/String;", "GetGetBtnYesBkColorHandler")]
				get {
					const string __id = "getBtnYesBkColor.()Ljava/lang/String;";
			
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The local reference from the Java call is consumed here, so the caller
					// receives only a managed string and holds no JNI reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				[Register ("setBtnYesBkColor", "(Ljava/lang/String;)V", "GetSetBtnYesBkColor_Ljava_lang_String_Handler")]
				set {
					const string __id = "setBtnYesBkColor.(Ljava/lang/String;)V";
					// Setting BtnYesBkColor to a value creates one Java string, passes it as the
					// sole argument, and then deletes its reference in the finally block.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
			
			static Delegate GetGetBtnYesFontColorHandler ()
			{
				if (cb_getBtnYesFontColor == null)
					cb_getBtnYesFontColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBtnYesFontColor);
				return cb_getBtnYesFontColor;
			}

			/// <summary>
			/// Getter callback for BtnYesFontColor; it relies on GetObject finding or creating the
			/// managed Design wrapper for the Java object.
			/// </summary>
			static IntPtr n_GetBtnYesFontColor (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Design __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Design> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.BtnYesFontColor);
			}
			
			static Delegate GetSetBtnYesFontColor_Ljava_lang_String_Handler ()
			{
				if (cb_setBtnYesFontColor_Ljava_lang_String_ == null)
					cb_setBtnYesFontColor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBtnYesFontColor_Ljava_lang_String_);
				return cb_setBtnYesFontColor_Ljava_lang_String_;
			}

			/// <summary>
			/// Setter callback for BtnYesFontColor, with the same non-owning conversion of the
			/// incoming string as the other setters.
			/// </summary>
			static void n_SetBtnYesFontColor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_btnYesFontColor)
			{
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Design __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Design> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string? btnYesFontColor = JNIEnv.GetString (native_btnYesFontColor, JniHandleOwnership.DoNotTransfer);
				__this.BtnYesFontColor = btnYesFontColor!;
			}
			
			public virtual unsafe string? BtnYesFontColor {
				[Register ("getBtnYesFontColor", "()Ljava/lang/String;", "GetGetBtnYesFontColorHandler")]
				get {
					const string __id = "getBtnYesFontColor.()Ljava/lang/String;";
			
					// No argument array is passed because the Java getter takes no parameters.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				[Register ("setBtnYesFontColor", "(Ljava/lang/String;)V", "GetSetBtnYesFontColor_Ljava_lang_String_Handler")]
				set {
					const string __id = "setBtnYesFontColor.(Ljava/lang/String;)V";
					// The string conversion happens before the try block, so the finally block
					// only ever deletes a reference that was actually created.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
			
			/// <summary>
			/// Connector for MainBkColor's getter; cb_getMainBkColor stays null until this first
			/// runs.
			/// </summary>
			static Delegate GetGetMainBkColorHandler ()
			{
				if (cb_getMainBkColor == null)
					cb_getMainBkColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMainBkColor);
				return cb_getMainBkColor;
			}

			/// <summary>
			/// Returns MainBkColor to Java as a new string reference produced from the managed
			/// property value.
			/// </summary>
			static IntPtr n_GetMainBkColor (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Design __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Design> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.MainBkColor);
			}
			
			static Delegate GetSetMainBkColor_Ljava_lang_String_Handler ()
			{
				if (cb_setMainBkColor_Ljava_lang_String_ == null)
					cb_setMainBkColor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMainBkColor_Ljava_lang_String_);
				return cb_setMainBkColor_Ljava_lang_String_;
			}

			/// <summary>
			/// Stores a Java-supplied MainBkColor through the managed property, which in the base
			/// class forwards it back to the Java setter.
			/// </summary>
			static void n_SetMainBkColor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mainBkColor)
			{
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Design __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Design> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string? mainBkColor = JNIEnv.GetString (native_mainBkColor, JniHandleOwnership.DoNotTransfer);
				__this.MainBkColor = mainBkColor!;
			}
			
			public virtual unsafe string? MainBkColor {
				[Register ("getMainBkColor", "()Ljava/lang/String;", "GetGetMainBkColorHandler")]
				get {
					const string __id = "getMainBkColor.()Ljava/lang/String;";
			
					// Invokes getMainBkColor on this object's Java peer, with its result turned
					// into a managed string on the next line.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				[Register ("setMainBkColor", "(Ljava/lang/String;)V", "GetSetMainBkColor_Ljava_lang_String_Handler")]
				set {
					const string __id = "setMainBkColor.(Ljava/lang/String;)V";
					// One local reference per set call, released in the finally block below.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
			
			/// <summary>
			/// Connector for MainBkImg's getter, cached in cb_getMainBkImg like the color
			/// properties' connectors.
			/// </summary>
			static Delegate GetGetMainBkImgHandler ()
			{
				if (cb_getMainBkImg == null)
					cb_getMainBkImg = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMainBkImg);
				return cb_getMainBkImg;
			}

			/// <summary>
			/// MainBkImg crosses JNI as a plain string, exactly as the color properties do.
			/// </summary>
			static IntPtr n_GetMainBkImg (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Design __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Design> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.MainBkImg);
			}
			
			static Delegate GetSetMainBkImg_Ljava_lang_String_Handler ()
			{
				if (cb_setMainBkImg_Ljava_lang_String_ == null)
					cb_setMainBkImg_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMainBkImg_Ljava_lang_String_);
				return cb_setMainBkImg_Ljava_lang_String_;
			}

			/// <summary>
			/// Converts the incoming MainBkImg string with DoNotTransfer and assigns it through the
			/// managed property.
			/// </summary>
			static void n_SetMainBkImg_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mainBkImg)
			{
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Design __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Design> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string? mainBkImg = JNIEnv.GetString (native_mainBkImg, JniHandleOwnership.DoNotTransfer);
				__this.MainBkImg = mainBkImg!;
			}
			
			public virtual unsafe string? MainBkImg {
				[Register ("getMainBkImg", "()Ljava/lang/String;", "GetGetMainBkImgHandler")]
				get {
					const string __id = "getMainBkImg.()Ljava/lang/String;";
			
					// The getter uses the key getMainBkImg.()Ljava/lang/String; in the same peer
					// table as every other accessor here.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				[Register ("setMainBkImg", "(Ljava/lang/String;)V", "GetSetMainBkImg_Ljava_lang_String_Handler")]
				set {
					const string __id = "setMainBkImg.(Ljava/lang/String;)V";
					// Converts the managed value to a JNI string for setMainBkImg; the reference
					// is deleted once the call returns or throws.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
			
			/// <summary>
			/// Connector for MainFontColor's getter, built once and then reused.
			/// </summary>
			static Delegate GetGetMainFontColorHandler ()
			{
				if (cb_getMainFontColor == null)
					cb_getMainFontColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMainFontColor);
				return cb_getMainFontColor;
			}

			/// <summary>
			/// Getter callback for MainFontColor: it resolves the peer, reads the property, and
			/// returns a new Java string.
			/// </summary>
			static IntPtr n_GetMainFontColor (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Design __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Design> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.MainFontColor);
			}
			
			static Delegate GetSetMainFontColor_Ljava_lang_String_Handler ()
			{
				if (cb_setMainFontColor_Ljava_lang_String_ == null)
					cb_setMainFontColor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMainFontColor_Ljava_lang_String_);
				return cb_setMainFontColor_Ljava_lang_String_;
			}

			/// <summary>
			/// Setter callback for MainFontColor, using the same non-owning string conversion.
			/// </summary>
			static void n_SetMainFontColor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mainFontColor)
			{
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Design __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Design> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string? mainFontColor = JNIEnv.GetString (native_mainFontColor, JniHandleOwnership.DoNotTransfer);
				__this.MainFontColor = mainFontColor!;
			}
			
			public virtual unsafe string? MainFontColor {
				[Register ("getMainFontColor", "()Ljava/lang/String;", "GetGetMainFontColorHandler")]
				get {
					const string __id = "getMainFontColor.()Ljava/lang/String;";
			
					// Virtual Java call for getMainFontColor, with no arguments.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				[Register ("setMainFontColor", "(Ljava/lang/String;)V", "GetSetMainFontColor_Ljava_lang_String_Handler")]
				set {
					const string __id = "setMainFontColor.(Ljava/lang/String;)V";
					// Allocates the Java string argument for setMainFontColor, which the finally
					// block frees.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
			
			/// <summary>
			/// Connector for TitleBkColor's getter, cached in cb_getTitleBkColor.
			/// </summary>
			static Delegate GetGetTitleBkColorHandler ()
			{
				if (cb_getTitleBkColor == null)
					cb_getTitleBkColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTitleBkColor);
				return cb_getTitleBkColor;
			}

			/// <summary>
			/// Returns the managed TitleBkColor to Java as a new string reference.
			/// </summary>
			static IntPtr n_GetTitleBkColor (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Design __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Design> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.TitleBkColor);
			}
			
			static Delegate GetSetTitleBkColor_Ljava_lang_String_Handler ()
			{
				if (cb_setTitleBkColor_Ljava_lang_String_ == null)
					cb_setTitleBkColor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTitleBkColor_Ljava_lang_String_);
				return cb_setTitleBkColor_Ljava_lang_String_;
			}

			/// <summary>
			/// Routes a Java setTitleBkColor call into the managed TitleBkColor setter.
			/// </summary>
			static void n_SetTitleBkColor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_titleBkColor)
			{
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Design __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Design> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string? titleBkColor = JNIEnv.GetString (native_titleBkColor, JniHandleOwnership.DoNotTransfer);
				__this.TitleBkColor = titleBkColor!;
			}
			
			public virtual unsafe string? TitleBkColor {
				[Register ("getTitleBkColor", "()Ljava/lang/String;", "GetGetTitleBkColorHandler")]
				get {
					const string __id = "getTitleBkColor.()Ljava/lang/String;";
			
					// Calls getTitleBkColor on the Java peer; the local reference it returns is
					// released by GetString.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				[Register ("setTitleBkColor", "(Ljava/lang/String;)V", "GetSetTitleBkColor_Ljava_lang_String_Handler")]
				set {
					const string __id = "setTitleBkColor.(Ljava/lang/String;)V";
					// The JNI string for setTitleBkColor lives only for the duration of this call.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
			
			/// <summary>
			/// Connector for TitleFontColor's getter, built lazily once.
			/// </summary>
			static Delegate GetGetTitleFontColorHandler ()
			{
				if (cb_getTitleFontColor == null)
					cb_getTitleFontColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTitleFontColor);
				return cb_getTitleFontColor;
			}

			/// <summary>
			/// Getter callback for TitleFontColor, reading the managed property so an override is
			/// honoured.
			/// </summary>
			static IntPtr n_GetTitleFontColor (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Design __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Design> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.TitleFontColor);
			}
			
			static Delegate GetSetTitleFontColor_Ljava_lang_String_Handler ()
			{
				if (cb_setTitleFontColor_Ljava_lang_String_ == null)
					cb_setTitleFontColor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTitleFontColor_Ljava_lang_String_);
				return cb_setTitleFontColor_Ljava_lang_String_;
			}

			/// <summary>
			/// Setter callback for TitleFontColor, assigning the converted string through the
			/// managed property.
			/// </summary>
			static void n_SetTitleFontColor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_titleFontColor)
			{
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Design __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Design> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string? titleFontColor = JNIEnv.GetString (native_titleFontColor, JniHandleOwnership.DoNotTransfer);
				__this.TitleFontColor = titleFontColor!;
			}
			
			public virtual unsafe string? TitleFontColor {
				[Register ("getTitleFontColor", "()Ljava/lang/String;", "GetGetTitleFontColorHandler")]
				get {
					const string __id = "getTitleFontColor.()Ljava/lang/String;";
			
					// Virtual call of getTitleFontColor with no arguments.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				[Register ("setTitleFontColor", "(Ljava/lang/String;)V", "GetSetTitleFontColor_Ljava_lang_String_Handler")]
				set {
					const string __id = "setTitleFontColor.(Ljava/lang/String;)V";
					// Creates the single String argument for setTitleFontColor, which the finally
					// block deletes.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
		
		}

		[global::Android.Runtime.RegisterAttribute("com/quavono/renroviklibrary/model/response/SSLCSdkMainResponseModel$Gw", DoNotGenerateAcw=true)]
		public partial class Gw : global::Java.Lang.Object
		{

			/// <summary>
			/// Cache for the getAmex callback delegate; it stays null until GetGetAmexHandler first
			/// runs.
			/// </summary>
			static Delegate? cb_getAmex;
			
			/// <summary>
			/// Builds the delegate around n_GetAmex on first request and returns the cached one
			/// afterwards.
			/// </summary>
			static Delegate GetGetAmexHandler ()
			{
				if (cb_getAmex == null)
					cb_getAmex = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAmex);
				return cb_getAmex;
			}

			/// <summary>
			/// Runs when Java calls getAmex: it resolves the managed Gw for native__this, reads
			/// Amex, and returns a new Java string.
			/// </summary>
			static IntPtr n_GetAmex (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Gw __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Gw> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.Amex);
			}
			
			static Delegate GetSetAmex_Ljava_lang_String_Handler ()
			{
				if (cb_setAmex_Ljava_lang_String_ == null)
					cb_setAmex_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAmex_Ljava_lang_String_);
				return cb_setAmex_Ljava_lang_String_;
			}

			/// <summary>
			/// Stores a Java-supplied Amex value through the managed property. The incoming
			/// reference is converted without being freed, because the caller owns it.
			/// </summary>
			static void n_SetAmex_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_amex)
			{
				global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Gw __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel.Gw> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string? amex = JNIEnv.GetString (native_amex, JniHandleOwnership.DoNotTransfer);
				__this.Amex = amex!;
			}
			
			/// <summary>
			/// Raw JNI class handle for Gw, taken from the peer table and visible to other code in
			/// this assembly.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}
			
			/// <summary>
			/// Every Gw instance returns the same static table, so all of them resolve methods
			/// against one Java class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}
			
			
			/// <summary>
			/// Java class handle of the bound Gw type, reported to the base Java.Lang.Object.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}
			
			/// <summary>
			/// Managed type registered in the peer table, paired with ThresholdClass so the base
			/// class can tell the bound type apart from a subclass.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
			
			/// <summary>
			/// Wraps an existing Java Gw reference, with transfer deciding whether this instance
			/// takes ownership of it. GetObject relies on this, for example when n_GetAmex meets a
			/// Java object that has no managed peer yet.
			/// </summary>
			protected Gw (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register (".ctor", "(Lcom/quavono/renroviklibrary/model/response/SSLCSdkMainResponseModel;)V", "")]
			public unsafe Gw (global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel __self)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Builds the same key as Design's constructor: the declaring model's JNI name as
				// the sole parameter of a void constructor.
				string __id = "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V";
				try  {
					// An already attached Java peer ends construction here, so no second Java
					// object is made.
					if (Handle != IntPtr.Zero)
						return;
					
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The outer model's handle is the only constructor argument; a null model is
					// sent as a Java null.
					__args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
					// Uses the runtime type, so a managed subclass of Gw gets its own Java class
					// created.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Keeps the outer model alive until the Java constructor has finished with its
					// handle.
					GC.KeepAlive (__self);
				}
			}
			
			/// <summary>
			/// Cache slots named after Gw's Java accessors. Each stays null until something assigns
			/// it, as GetSetAmex_Ljava_lang_String_Handler does for this first slot.
			/// </summary>
			static Delegate? cb_setAmex_Ljava_lang_String_;
			
			static Delegate? cb_getInternetbanking;
			
			static Delegate? cb_setInternetbanking_Ljava_lang_String_;
			
			static Delegate? cb_getMaster;
			
			static Delegate? cb_setMaster_Ljava_lang_String_;
			
			static Delegate? cb_getMobilebanking;
			
			static Delegate? cb_setMobilebanking_Ljava_lang_String_;
			
			static Delegate? cb_getOthercards;
			
			static Delegate? cb_setOthercards_Ljava_lang_String_;
			
			static Delegate? cb_getVisa;
			
			static Delegate? cb_setVisa_Ljava_lang_String_;
		}
	}
}
