/*
 * Exposes the Java enum SSLCEnums$Common to managed code through four constant properties,
 * Activity1, Activity2, Camera and Gallery, plus ValueOf and Values. Each getter looks up its Java
 * static field by id through the shared _members table and wraps the result, so two reads of the
 * same property each cross into Java. ValueOf and Values invoke the Java enum's static valueOf and
 * values methods through the same table. No state is kept on the managed side apart from _members
 * itself.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Quavono.Renroviklibrary.Model.Util
{
	public partial class SSLCEnums : global::Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCEnums.Common']"
		[global::Android.Runtime.Register ("com/quavono/renroviklibrary/model/util/SSLCEnums$Common", DoNotGenerateAcw=true)]
		public sealed class Common : global::Java.Lang.Enum {


			[Register ("Activity1")]
			public static global::Com.Quavono.Renroviklibrary.Model.Util.SSLCEnums.Common Activity1 {
				get {
					// "Activity1" must match the Java field name exactly, digit included; the part
					// after the dot is the JNI signature of the field's type, which is this enum
					// class.
					const string __id = "Activity1.Lcom/quavono/renroviklibrary/model/util/SSLCEnums$Common;";
				
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						// The wrapper takes ownership of the local reference returned by the field
						// read, so the caller has no JNI reference to release.
						return global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCEnums.Common> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			[Register ("Activity2")]
			public static global::Com.Quavono.Renroviklibrary.Model.Util.SSLCEnums.Common Activity2 {
				get {
					const string __id = "Activity2.Lcom/quavono/renroviklibrary/model/util/SSLCEnums$Common;";
				
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCEnums.Common> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			[Register ("Camera")]
			public static global::Com.Quavono.Renroviklibrary.Model.Util.SSLCEnums.Common Camera {
				get {
					const string __id = "Camera.Lcom/quavono/renroviklibrary/model/util/SSLCEnums$Common;";
				
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCEnums.Common> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			[Register ("Gallery")]
			public static global::Com.Quavono.Renroviklibrary.Model.Util.SSLCEnums.Common Gallery {
				get {
					const string __id = "Gallery.Lcom/quavono/renroviklibrary/model/util/SSLCEnums$Common;";
				
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCEnums.Common> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Same handle that ThresholdClass returns, exposed internally for binding code that
			/// works with the Java class object directly.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Gives the base Java.Lang.Object this type's member table, so calls made through the
			/// base resolve against SSLCEnums$Common and not a parent class.
			/// </summary>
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
			/// Lets GetObject wrap a Java Common reference handed back by JNI; transfer decides
			/// whether the new wrapper owns that reference.
			/// </summary>
			internal Common (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCEnums.Common']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/quavono/renroviklibrary/model/util/SSLCEnums$Common;", "")]
			public static unsafe global::Com.Quavono.Renroviklibrary.Model.Util.SSLCEnums.Common ValueOf (string name)
			{
				// The Java string made here is a local reference and is released in the finally
				// block below.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					// The array lives on the stack and holds only the one String argument that
					// valueOf takes.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Lookup is by exact Java name: ValueOf("Camera") returns Camera, while
					// "CAMERA" fails on the Java side with IllegalArgumentException.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/quavono/renroviklibrary/model/util/SSLCEnums$Common;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCEnums.Common> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Runs even when valueOf throws, so an unknown name does not leave the Java
					// string reference behind.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCEnums.Common']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/quavono/renroviklibrary/model/util/SSLCEnums$Common;", "")]
			public static unsafe global::Com.Quavono.Renroviklibrary.Model.Util.SSLCEnums.Common[] Values ()
			{
				const string __id = "values.()[Lcom/quavono/renroviklibrary/model/util/SSLCEnums$Common;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// values() gives back a new Java array each call; GetArray turns it into a
					// managed Common array in declaration order and takes over its reference.
					return (global::Com.Quavono.Renroviklibrary.Model.Util.SSLCEnums.Common[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Quavono.Renroviklibrary.Model.Util.SSLCEnums.Common));
				} finally {
				}
			}

			/// <summary>
			/// Static and readonly, so it is created once per type; the class name string must
			/// match the Java class's binary name, with $ before the nested name.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavono/renroviklibrary/model/util/SSLCEnums$Common", typeof (Common));
		}
	}
}
