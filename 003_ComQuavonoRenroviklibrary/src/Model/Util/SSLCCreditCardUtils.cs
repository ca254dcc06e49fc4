/*
 * Wraps a Java class so managed code can call its methods, and lets managed subclasses override
 * them so Java code calls back into C#. Each public virtual method turns its arguments into JNI
 * values and calls the Java method through the shared `_members` table, using a "name.signature"
 * key. For each method there is also a lazily cached delegate and a static `n_` callback. Together
 * they carry calls the other way, from Java into the managed override. The `Instance` property
 * reaches a static Java `getInstance` method through the same `_members` table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Quavono.Renroviklibrary.Model.Util {

	[global::Android.Runtime.Register ("com/quavono/renroviklibrary/model/util/SSLCCreditCardUtils", DoNotGenerateAcw=true)]
	public class SSLCCreditCardUtils : global::Java.Lang.Object {
		/// <summary>
		/// Returns the JNI class handle that `_members` resolved for the Java type named in the
		/// `Register` attribute.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base class this type's own member table, so calls made through the base
		/// resolve against this Java class and not `java.lang.Object`.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with `ThresholdType`, this gives the Java class and managed type of this
		/// binding, which lets the runtime tell this class apart from managed subclasses of it.
		/// </summary>
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object already exists and only needs a managed wrapper; `transfer` says
		/// whether the wrapper takes over the JNI reference or leaves it with the caller.
		/// </summary>
		protected SSLCCreditCardUtils (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SSLCCreditCardUtils () : base (
			global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when a derived type or the runtime created the Java object
			// first. Creating a second Java object here would orphan that one.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// Passing `GetType()` lets a managed subclass get an instance of its own Java wrapper
			// class and not the base Java class. The Java object is allocated here but its `()V`
			// constructor has not run yet.
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle must be stored before `FinishCreateInstance` runs the Java constructor,
			// so that any callback made during construction can find this managed peer.
			// `TransferLocalRef` hands the local reference over to this object.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Built on the first call to its handler method and then reused for every later
		/// registration.
		/// </summary>
		static Delegate? cb_cardType_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The `Register` attribute on `CardType` names this handler, and the runtime calls it when
		/// binding a Java override of `cardType` to managed code.
		/// </summary>
		static Delegate GetCardType_Ljava_lang_String_Handler ()
		{
			if (cb_cardType_Ljava_lang_String_ == null)
				cb_cardType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CardType_Ljava_lang_String_);
			return cb_cardType_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls `cardType` on an object whose managed subclass overrides it. The
		/// peer lookup and string read use `DoNotTransfer` because Java still owns both references.
		/// The result goes back as a new Java string reference.
		/// </summary>
		static nint n_CardType_Ljava_lang_String_ (IntPtr jnienv, nint native__this, IntPtr native_ccNum)
		{
			global::Com.Quavono.Renroviklibrary.Model.Util.SSLCCreditCardUtils __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCCreditCardUtils> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? ccNum = global::Android.Runtime.JNIEnv.GetString (native_ccNum, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CardType (ccNum));
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("cardType", "(Ljava/lang/String;)Ljava/lang/String;", "GetCardType_Ljava_lang_String_Handler")]
		public unsafe virtual string? CardType (string? ccNum)
		{
			// This local reference is owned here and released in the `finally` below.
			IntPtr native_ccNum = JNIEnv.NewString (ccNum);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_ccNum);
				// The key must match the Java name and descriptor exactly, because it is used to
				// look up the Java method. A mismatch fails at call time, not at compile time.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("cardType.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				// `TransferLocalRef` makes `GetString` release the returned reference after
				// copying the characters into a managed string.
				return JNIEnv.GetString (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even if the Java call throws, so failed calls do not leak a local
				// reference.
				JNIEnv.DeleteLocalRef (native_ccNum);
			}
		}

		static Delegate? cb_cardTypeValidate;
#pragma warning disable 0169
		static Delegate GetCardTypeValidateHandler ()
		{
			if (cb_cardTypeValidate == null)
				cb_cardTypeValidate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CardTypeValidate);
			return cb_cardTypeValidate;
		}

		static nint n_CardTypeValidate (IntPtr jnienv, nint native__this)
		{
			global::Com.Quavono.Renroviklibrary.Model.Util.SSLCCreditCardUtils __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCCreditCardUtils> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed list into a Java list and returns a local handle for the Java
			// caller.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.CardTypeValidate ());
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("cardTypeValidate", "()Ljava/util/ArrayList;", "GetCardTypeValidateHandler")]
		public unsafe virtual global::System.Collections.Generic.IList<string>? CardTypeValidate ()
		{
			const string __id = "cardTypeValidate.()Ljava/util/ArrayList;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Wraps the returned Java `ArrayList` as a `JavaList<string>` and takes over its local
			// reference; no managed copy of the elements is made here.
			return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_getDigit_I;
#pragma warning disable 0169
		static Delegate GetGetDigit_IHandler ()
		{
			if (cb_getDigit_I == null)
				cb_getDigit_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetDigit_I);
			return cb_getDigit_I;
		}

		/// <summary>
		/// Primitive `int` values cross JNI unchanged, so no conversion or reference cleanup is
		/// needed in either direction.
		/// </summary>
		static int n_GetDigit_I (IntPtr jnienv, nint native__this, int number)
		{
			global::Com.Quavono.Renroviklibrary.Model.Util.SSLCCreditCardUtils __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCCreditCardUtils> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.GetDigit (number);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getDigit", "(I)I", "GetGetDigit_IHandler")]
		public unsafe virtual int GetDigit (int number)
		{
			const string __id = "getDigit.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (number);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		static Delegate? cb_getPrefix_JI;
#pragma warning disable 0169
		static Delegate GetGetPrefix_JIHandler ()
		{
			if (cb_getPrefix_JI == null)
				cb_getPrefix_JI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJI_J) n_GetPrefix_JI);
			return cb_getPrefix_JI;
		}

		/// <summary>
		/// Arguments arrive in the order given by the `(JI)J` descriptor: the `long` first, then
		/// the `int`.
		/// </summary>
		static long n_GetPrefix_JI (IntPtr jnienv, nint native__this, long number, int k)
		{
			global::Com.Quavono.Renroviklibrary.Model.Util.SSLCCreditCardUtils __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCCreditCardUtils> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.GetPrefix (number, k);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getPrefix", "(JI)J", "GetGetPrefix_JIHandler")]
		public unsafe virtual long GetPrefix (long number, int k)
		{
			const string __id = "getPrefix.(JI)J";
			// The slot order must follow the `(JI)J` descriptor. Putting `k` first would hand Java
			// a mismatched argument layout.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (number);
			__args [1] = new JniArgumentValue (k);
			var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
			return __rm;
		}

		static Delegate? cb_getSize_J;
#pragma warning disable 0169
		static Delegate GetGetSize_JHandler ()
		{
			if (cb_getSize_J == null)
				cb_getSize_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_I) n_GetSize_J);
			return cb_getSize_J;
		}

		/// <summary>
		/// Same pattern as `n_GetDigit_I`, but with a 64-bit `long` argument, which matches the `J`
		/// in the `(J)I` descriptor.
		/// </summary>
		static int n_GetSize_J (IntPtr jnienv, nint native__this, long d)
		{
			global::Com.Quavono.Renroviklibrary.Model.Util.SSLCCreditCardUtils __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCCreditCardUtils> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.GetSize (d);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getSize", "(J)I", "GetGetSize_JHandler")]
		public unsafe virtual int GetSize (long d)
		{
			const string __id = "getSize.(J)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (d);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		static Delegate? cb_isValid_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetIsValid_Ljava_lang_String_Handler ()
		{
			if (cb_isValid_Ljava_lang_String_ == null)
				cb_isValid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsValid_Ljava_lang_String_);
			return cb_isValid_Ljava_lang_String_;
		}

		/// <summary>
		/// Returns a plain `bool`, so unlike the string callbacks there is no new Java reference to
		/// create for the result.
		/// </summary>
		static bool n_IsValid_Ljava_lang_String_ (IntPtr jnienv, nint native__this, IntPtr native_ccNum)
		{
			global::Com.Quavono.Renroviklibrary.Model.Util.SSLCCreditCardUtils __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCCreditCardUtils> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? ccNum = global::Android.Runtime.JNIEnv.GetString (native_ccNum, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.IsValid (ccNum);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("isValid", "(Ljava/lang/String;)Z", "GetIsValid_Ljava_lang_String_Handler")]
		public unsafe virtual bool IsValid (string? ccNum)
		{
			// Same marshalling as `CardType`: the managed string becomes a temporary Java string
			// that is released in the `finally`.
			IntPtr native_ccNum = JNIEnv.NewString (ccNum);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_ccNum);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isValid.(Ljava/lang/String;)Z", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_ccNum);
			}
		}

		static Delegate? cb_prefixMatched_JI;
#pragma warning disable 0169
		static Delegate GetPrefixMatched_JIHandler ()
		{
			if (cb_prefixMatched_JI == null)
				cb_prefixMatched_JI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJI_Z) n_PrefixMatched_JI);
			return cb_prefixMatched_JI;
		}

		/// <summary>
		/// Runs when Java calls `prefixMatched` on an object whose managed subclass overrides it.
		/// </summary>
		static bool n_PrefixMatched_JI (IntPtr jnienv, nint native__this, long number, int d)
		{
			global::Com.Quavono.Renroviklibrary.Model.Util.SSLCCreditCardUtils __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCCreditCardUtils> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.PrefixMatched (number, d);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("prefixMatched", "(JI)Z", "GetPrefixMatched_JIHandler")]
		public unsafe virtual bool PrefixMatched (long number, int d)
		{
			const string __id = "prefixMatched.(JI)Z";
			// Two slots, filled in `(JI)Z` order: `number` as a 64-bit value, then `d` as a 32-bit
			// value.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (number);
			__args [1] = new JniArgumentValue (d);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		static Delegate? cb_setCardMasking_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCardMasking_Ljava_lang_String_Handler ()
		{
			if (cb_setCardMasking_Ljava_lang_String_ == null)
				cb_setCardMasking_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetCardMasking_Ljava_lang_String_);
			return cb_setCardMasking_Ljava_lang_String_;
		}

		/// <summary>
		/// Same shape as `n_CardType_Ljava_lang_String_`, converting the string in, calling the
		/// virtual method and returning a new Java string.
		/// </summary>
		static nint n_SetCardMasking_Ljava_lang_String_ (IntPtr jnienv, nint native__this, IntPtr native_ccNumber)
		{
			global::Com.Quavono.Renroviklibrary.Model.Util.SSLCCreditCardUtils __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCCreditCardUtils> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? ccNumber = global::Android.Runtime.JNIEnv.GetString (native_ccNumber, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SetCardMasking (ccNumber));
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setCardMasking", "(Ljava/lang/String;)Ljava/lang/String;", "GetSetCardMasking_Ljava_lang_String_Handler")]
		public unsafe virtual string? SetCardMasking (string? ccNumber)
		{
			// The argument reference is released in the `finally` after the call returns or
			// throws.
			IntPtr native_ccNumber = JNIEnv.NewString (ccNumber);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_ccNumber);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("setCardMasking.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_ccNumber);
			}
		}

		static Delegate? cb_sumOfDoubleEvenPlace_J;
#pragma warning disable 0169
		static Delegate GetSumOfDoubleEvenPlace_JHandler ()
		{
			if (cb_sumOfDoubleEvenPlace_J == null)
				cb_sumOfDoubleEvenPlace_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_I) n_SumOfDoubleEvenPlace_J);
			return cb_sumOfDoubleEvenPlace_J;
		}

		/// <summary>
		/// Runs when Java calls `sumOfDoubleEvenPlace` on an object whose managed subclass
		/// overrides it.
		/// </summary>
		static int n_SumOfDoubleEvenPlace_J (IntPtr jnienv, nint native__this, long number)
		{
			global::Com.Quavono.Renroviklibrary.Model.Util.SSLCCreditCardUtils __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCCreditCardUtils> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.SumOfDoubleEvenPlace (number);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("sumOfDoubleEvenPlace", "(J)I", "GetSumOfDoubleEvenPlace_JHandler")]
		public unsafe virtual int SumOfDoubleEvenPlace (long number)
		{
			const string __id = "sumOfDoubleEvenPlace.(J)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (number);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		static Delegate? cb_sumOfOddPlace_J;
#pragma warning disable 0169
		static Delegate GetSumOfOddPlace_JHandler ()
		{
			if (cb_sumOfOddPlace_J == null)
				cb_sumOfOddPlace_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_I) n_SumOfOddPlace_J);
			return cb_sumOfOddPlace_J;
		}

		/// <summary>
		/// Runs when Java calls `sumOfOddPlace` on an object whose managed subclass overrides it.
		/// </summary>
		static int n_SumOfOddPlace_J (IntPtr jnienv, nint native__this, long number)
		{
			global::Com.Quavono.Renroviklibrary.Model.Util.SSLCCreditCardUtils __this = global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCCreditCardUtils> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.SumOfOddPlace (number);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("sumOfOddPlace", "(J)I", "GetSumOfOddPlace_JHandler")]
		public unsafe virtual int SumOfOddPlace (long number)
		{
			const string __id = "sumOfOddPlace.(J)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (number);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Each read makes a fresh static Java call. `GetObject` reuses an existing managed peer
		/// for the returned Java object or creates one, and yields null when Java returns null.
		/// </summary>
		public static unsafe global::Com.Quavono.Renroviklibrary.Model.Util.SSLCCreditCardUtils? Instance {
			[global::Android.Runtime.Register ("getInstance", "()Lcom/quavono/renroviklibrary/model/util/SSLCCreditCardUtils;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Quavono.Renroviklibrary.Model.Util.SSLCCreditCardUtils> (_members.StaticMethods.InvokeObjectMethod ("getInstance.()Lcom/quavono/renroviklibrary/model/util/SSLCCreditCardUtils;", null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Every member above goes through this one table. Although it is declared last, static
		/// initialization completes before any of those members can use it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavono/renroviklibrary/model/util/SSLCCreditCardUtils", typeof (SSLCCreditCardUtils));
	}
}
