/*
 * Binds the Java enum SSLCEnums$TransactionType, whose constants moto and otp keep their
 * lower-case Java names even though the C# properties are Moto and Otp. Each property fetches its
 * Java static field through the shared _members table and wraps it, and ValueOf and Values forward
 * to the enum's static valueOf and values methods. Every returned wrapper takes ownership of the
 * JNI local reference it was built from.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Quavono.Renroviklibrary.Model.Util
{
	public partial class SSLCEnums : global::Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCEnums.TransactionType']"
		[global::Android.Runtime.Register ("com/quavono/renroviklibrary/model/util/SSLCEnums$TransactionType", DoNotGenerateAcw=true)]
		public sealed class TransactionType : global::Java.Lang.Enum {


			/// <summary>
			/// The Register name and the id keep the lower-case Java spelling "moto"; only the C#
			/// property name is capitalised.
			/// </summary>
			[Register ("moto")]
			public static global::Com.Quavono.Renroviklibrary.Model.Util.SSLCEnums.TransactionType Moto {
				get {
					const string __id = "moto.Lcom/quavono/renroviklibrary/model/util/SSLCEnums$TransactionType;";
				
					try {
						// The field id string is resolved through _members, which looks up the
						// Java field on the SSLCEnums$TransactionType class.
						var __rm = _members.StaticFields.GetObjectValue (__id);
						// No caching: each read returns a wrapper built from a fresh local
						// reference, which the wrapper owns.
						return global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCEnums.TransactionType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			[Register ("otp")]
			public static global::Com.Quavono.Renroviklibrary.Model.Util.SSLCEnums.TransactionType Otp {
				get {
					const string __id = "otp.Lcom/quavono/renroviklibrary/model/util/SSLCEnums$TransactionType;";
				
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCEnums.TransactionType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Internal access to the Java class handle held by _members, identical to what
			/// ThresholdClass returns.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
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
			/// Used by GetObject to wrap a Java TransactionType reference; transfer states who
			/// releases it.
			/// </summary>
			internal TransactionType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCEnums.TransactionType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/quavono/renroviklibrary/model/util/SSLCEnums$TransactionType;", "")]
			public static unsafe global::Com.Quavono.Renroviklibrary.Model.Util.SSLCEnums.TransactionType ValueOf (string name)
			{
				// The name becomes a Java local reference here; the finally block deletes it
				// whether or not valueOf succeeds.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Names must use the Java case: ValueOf("otp") returns Otp, but ValueOf("Otp")
					// fails on the Java side with IllegalArgumentException.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/quavono/renroviklibrary/model/util/SSLCEnums$TransactionType;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCEnums.TransactionType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCEnums.TransactionType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/quavono/renroviklibrary/model/util/SSLCEnums$TransactionType;", "")]
			public static unsafe global::Com.Quavono.Renroviklibrary.Model.Util.SSLCEnums.TransactionType[] Values ()
			{
				const string __id = "values.()[Lcom/quavono/renroviklibrary/model/util/SSLCEnums$TransactionType;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// Copies the Java array returned by values() into a managed array and takes
					// over its reference; elements follow the Java declaration order.
					return (global::Com.Quavono.Renroviklibrary.Model.Util.SSLCEnums.TransactionType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Quavono.Renroviklibrary.Model.Util.SSLCEnums.TransactionType));
				} finally {
				}
			}

			/// <summary>
			/// Created once for the type; the JNI class name must match the Java class exactly or
			/// every field and method lookup here fails.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavono/renroviklibrary/model/util/SSLCEnums$TransactionType", typeof (TransactionType));
		}
	}
}
