/*
 * Wraps the Java enum SSLCEnums$CardType so managed code can read its constants Amex, Master and
 * Visa, look one up by name, and list them all. Every member goes through the shared static
 * _members table, which names the Java class. Each constant property reads its Java static field
 * on every call, while ValueOf and Values call the Java enum's own static valueOf and values
 * methods. Each result comes back as a managed wrapper that takes over the JNI local reference the
 * call produced.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Quavono.Renroviklibrary.Model.Util
{
	public partial class SSLCEnums : global::Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCEnums.CardType']"
		[global::Android.Runtime.Register ("com/quavono/renroviklibrary/model/util/SSLCEnums$CardType", DoNotGenerateAcw=true)]
		public sealed class CardType : global::Java.Lang.Enum {


			[Register ("Amex")]
			public static global::Com.Quavono.Renroviklibrary.Model.Util.SSLCEnums.CardType Amex {
				get {
					// The id is the Java field name, a dot, then the field's JNI type signature;
					// the name must match the Java constant exactly, so "Amex" here and not
					// "AMEX".
					const string __id = "Amex.Lcom/quavono/renroviklibrary/model/util/SSLCEnums$CardType;";
				
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						// TransferLocalRef hands the local reference from the field read to the
						// returned wrapper, which then owns releasing it; nothing is cached, so
						// every get crosses into Java again.
						return global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCEnums.CardType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			[Register ("Master")]
			public static global::Com.Quavono.Renroviklibrary.Model.Util.SSLCEnums.CardType Master {
				get {
					const string __id = "Master.Lcom/quavono/renroviklibrary/model/util/SSLCEnums$CardType;";
				
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCEnums.CardType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			[Register ("Visa")]
			public static global::Com.Quavono.Renroviklibrary.Model.Util.SSLCEnums.CardType Visa {
				get {
					const string __id = "Visa.Lcom/quavono/renroviklibrary/model/util/SSLCEnums$CardType;";
				
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCEnums.CardType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Handle of the Java class object for CardType, read from _members, for binding code
			/// that needs the class itself rather than an instance.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// ThresholdClass and ThresholdType report the Java class and managed type this wrapper
			/// binds; the base Java.Lang.Object uses them to tell this exact type apart from a
			/// subclass.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used when an existing Java CardType reference is wrapped, as GetObject does for the
			/// results here; transfer says whether the wrapper takes over that reference.
			/// </summary>
			internal CardType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCEnums.CardType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/quavono/renroviklibrary/model/util/SSLCEnums$CardType;", "")]
			public static unsafe global::Com.Quavono.Renroviklibrary.Model.Util.SSLCEnums.CardType ValueOf (string name)
			{
				// Copies the managed string into a new Java string local reference, which the
				// finally block deletes whether valueOf returns or throws.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					// One-slot argument buffer on the stack, sized for valueOf's single String
					// parameter; it is valid only until this method returns.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Java's valueOf matches the exact constant name, so ValueOf("Visa") returns
					// Visa, while "visa" makes the Java side throw IllegalArgumentException.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/quavono/renroviklibrary/model/util/SSLCEnums$CardType;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCEnums.CardType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCEnums.CardType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/quavono/renroviklibrary/model/util/SSLCEnums$CardType;", "")]
			public static unsafe global::Com.Quavono.Renroviklibrary.Model.Util.SSLCEnums.CardType[] Values ()
			{
				const string __id = "values.()[Lcom/quavono/renroviklibrary/model/util/SSLCEnums$CardType;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// GetArray copies the Java array from values() into a managed CardType array
					// and takes over its local reference; the elements come in the Java enum's
					// declaration order.
					return (global::Com.Quavono.Renroviklibrary.Model.Util.SSLCEnums.CardType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Quavono.Renroviklibrary.Model.Util.SSLCEnums.CardType));
				} finally {
				}
			}

			/// <summary>
			/// Built once per type from the JNI class name, where $ marks the nested Java class;
			/// every field read, method call and class-handle getter in this type resolves through
			/// it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavono/renroviklibrary/model/util/SSLCEnums$CardType", typeof (CardType));
		}
	}
}
