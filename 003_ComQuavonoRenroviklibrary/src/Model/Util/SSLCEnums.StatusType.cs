/*
 * Binds the Java enum SSLCEnums$StatusType, whose two constants surface in C# as Fail and Success
 * while keeping their upper-case Java names. The properties read the Java static fields through
 * the shared _members table on each call and wrap the results; ValueOf and Values call the enum's
 * static valueOf and values methods the same way. Because lookups run on the Java side, names
 * passed to ValueOf use the Java spelling, not the C# property names.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Quavono.Renroviklibrary.Model.Util
{
	public partial class SSLCEnums : global::Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCEnums.StatusType']"
		[global::Android.Runtime.Register ("com/quavono/renroviklibrary/model/util/SSLCEnums$StatusType", DoNotGenerateAcw=true)]
		public sealed class StatusType : global::Java.Lang.Enum {


			/// <summary>
			/// The Java constant is FAIL in upper case while the C# property is Fail; the Register
			/// attribute and the id below both carry the Java spelling.
			/// </summary>
			[Register ("FAIL")]
			public static global::Com.Quavono.Renroviklibrary.Model.Util.SSLCEnums.StatusType Fail {
				get {
					const string __id = "FAIL.Lcom/quavono/renroviklibrary/model/util/SSLCEnums$StatusType;";
				
					try {
						// Reads the current value of the Java static field through _members on
						// every get; nothing is held between calls.
						var __rm = _members.StaticFields.GetObjectValue (__id);
						// TransferLocalRef gives the wrapper ownership of the field's local
						// reference.
						return global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCEnums.StatusType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			[Register ("SUCCESS")]
			public static global::Com.Quavono.Renroviklibrary.Model.Util.SSLCEnums.StatusType Success {
				get {
					const string __id = "SUCCESS.Lcom/quavono/renroviklibrary/model/util/SSLCEnums$StatusType;";
				
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCEnums.StatusType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Threshold members name this binding's Java class and managed type so the base class
			/// can tell this type apart from subclasses.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java StatusType reference; GetObject calls it with the ownership
			/// rule given by transfer.
			/// </summary>
			internal StatusType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCEnums.StatusType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/quavono/renroviklibrary/model/util/SSLCEnums$StatusType;", "")]
			public static unsafe global::Com.Quavono.Renroviklibrary.Model.Util.SSLCEnums.StatusType ValueOf (string name)
			{
				// Local Java string reference holding the name, deleted in the finally block even
				// if the call throws.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// ValueOf needs the Java spelling: ValueOf("SUCCESS") returns Success, but
					// ValueOf("Success") fails on the Java side with IllegalArgumentException
					// because valueOf compares names exactly.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/quavono/renroviklibrary/model/util/SSLCEnums$StatusType;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCEnums.StatusType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCEnums.StatusType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/quavono/renroviklibrary/model/util/SSLCEnums$StatusType;", "")]
			public static unsafe global::Com.Quavono.Renroviklibrary.Model.Util.SSLCEnums.StatusType[] Values ()
			{
				const string __id = "values.()[Lcom/quavono/renroviklibrary/model/util/SSLCEnums$StatusType;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// Converts the Java array from values() into a managed StatusType array in
					// declaration order; the cast is safe because GetArray is given that element
					// type.
					return (global::Com.Quavono.Renroviklibrary.Model.Util.SSLCEnums.StatusType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Quavono.Renroviklibrary.Model.Util.SSLCEnums.StatusType));
				} finally {
				}
			}

			/// <summary>
			/// Single member table for this enum, keyed by its JNI class name with $ for the nested
			/// class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavono/renroviklibrary/model/util/SSLCEnums$StatusType", typeof (StatusType));
		}
	}
}
