/*
 * Declares the managed peer of the nested Java class SSLCSdkMainResponseModel$Design, which wraps
 * an existing Java object by its handle. It holds one cached delegate slot for each getter and
 * setter of nine string values. Its peer members resolve through _members, so every JNI lookup for
 * Design goes to that one class.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Quavono.Renroviklibrary.Model.Response {
	public partial class SSLCSdkMainResponseModel  {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.quavono.renroviklibrary.model.response']/class[@name='SSLCSdkMainResponseModel.Design']"
		[global::Android.Runtime.Register ("com/quavono/renroviklibrary/model/response/SSLCSdkMainResponseModel$Design", DoNotGenerateAcw=true)]
		public partial class Design : global::Java.Lang.Object {
			/// <summary>
			/// new hides the base member of the same name; the handle comes from _members.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Wraps an existing Java object; transfer decides whether this peer takes ownership of
			/// javaReference.
			/// </summary>
			protected Design (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Each slot stays null until its handler first builds the delegate, which is then
			/// reused.
			/// </summary>
			static Delegate? cb_getBtnNoBkColor;
			static Delegate? cb_setBtnNoBkColor_Ljava_lang_String_;

			static Delegate? cb_getBtnNoFontColor;
			static Delegate? cb_setBtnNoFontColor_Ljava_lang_String_;

			static Delegate? cb_getBtnYesBkColor;
			static Delegate? cb_setBtnYesBkColor_Ljava_lang_String_;

			static Delegate? cb_getBtnYesFontColor;
			static Delegate? cb_setBtnYesFontColor_Ljava_lang_String_;

			static Delegate? cb_getMainBkColor;
			static Delegate? cb_setMainBkColor_Ljava_lang_String_;

			static Delegate? cb_getMainBkImg;
			static Delegate? cb_setMainBkImg_Ljava_lang_String_;

			static Delegate? cb_getMainFontColor;
			static Delegate? cb_setMainFontColor_Ljava_lang_String_;

			static Delegate? cb_getTitleBkColor;
			static Delegate? cb_setTitleBkColor_Ljava_lang_String_;

			static Delegate? cb_getTitleFontColor;
			static Delegate? cb_setTitleFontColor_Ljava_lang_String_;

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// ThresholdClass and ThresholdType both come from _members, so they stay consistent
			/// with JniPeerMembers.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
		}
	}
}
