/*
 * Declares the SDK's Java callback interfaces as managed interfaces, so that C# classes can
 * implement them and be handed to Java. Each method's Register attribute gives three things: the
 * Java method name, the JNI signature, and a connector of the form "Get...Handler:Invoker type,
 * assembly". The connector names the static method that supplies the delegate Java calls into.
 * Most result listeners pair a success method that takes a response model with a fail method, and
 * sometimes a validation-error method, that takes a string. The other listeners report single UI
 * events.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

// The listener interfaces of the SDK that its Invoker and Implementor classes bind to; each method and its JNI
// signature is the one the Invoker calls.
namespace Com.Quavono.Renroviklibrary.Viewmodel.Listener {

	[Register ("com/quavono/renroviklibrary/viewmodel/listener/SSLCTransactionResponseListener", "", "Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCTransactionResponseListenerInvoker")]
	public partial interface ISSLCTransactionResponseListener : IJavaObject {

		/// <summary>
		/// The second Register argument is the JNI signature: (Ljava/lang/String;)V means one
		/// java.lang.String and a void return. It must match the Java method exactly, because
		/// methods are looked up by name plus signature. The text after the comma in the connector
		/// is the assembly that holds the Invoker, so renaming the Invoker or the assembly means
		/// changing this string too.
		/// </summary>
		[Register ("merchantValidationError", "(Ljava/lang/String;)V", "GetMerchantValidationError_Ljava_lang_String_Handler:Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCTransactionResponseListenerInvoker, RenroVikAndroidBindings")]
		void MerchantValidationError (string p0);

		/// <summary>
		/// The parameter is declared non-nullable, but nullable annotations only affect compiler
		/// analysis, so a null string from Java still reaches the implementation as null.
		/// </summary>
		[Register ("transactionFail", "(Ljava/lang/String;)V", "GetTransactionFail_Ljava_lang_String_Handler:Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCTransactionResponseListenerInvoker, RenroVikAndroidBindings")]
		void TransactionFail (string p0);

		/// <summary>
		/// Takes SSLCTransactionInfoModel, which is a different Java class from the
		/// SSLCTransactionInfo that the card payment listeners receive. The connector name repeats
		/// the JNI type with slashes and semicolons turned into underscores.
		/// </summary>
		[Register ("transactionSuccess", "(Lcom/quavono/renroviklibrary/model/response/SSLCTransactionInfoModel;)V", "GetTransactionSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCTransactionInfoModel_Handler:Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCTransactionResponseListenerInvoker, RenroVikAndroidBindings")]
		void TransactionSuccess (global::Com.Quavono.Renroviklibrary.Model.Response.SSLCTransactionInfoModel p0);
	}

	[Register ("com/quavono/renroviklibrary/viewmodel/listener/SSLCVerifyOtpAndLoginListener", "", "Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCVerifyOtpAndLoginListenerInvoker")]
	public partial interface ISSLCVerifyOtpAndLoginListener : IJavaObject {

		/// <summary>
		/// A failure arrives as a single message string, while the success method below carries a
		/// response model instead.
		/// </summary>
		[Register ("verifyOtpAndLoginFail", "(Ljava/lang/String;)V", "GetVerifyOtpAndLoginFail_Ljava_lang_String_Handler:Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCVerifyOtpAndLoginListenerInvoker, RenroVikAndroidBindings")]
		void VerifyOtpAndLoginFail (string p0);

		[Register ("verifyOtpAndLoginSuccess", "(Lcom/quavono/renroviklibrary/model/response/SSLCVerifyOtpAndLoginModel;)V", "GetVerifyOtpAndLoginSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCVerifyOtpAndLoginModel_Handler:Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCVerifyOtpAndLoginListenerInvoker, RenroVikAndroidBindings")]
		void VerifyOtpAndLoginSuccess (Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyOtpAndLoginModel p0);
	}

	[Register ("com/quavono/renroviklibrary/viewmodel/listener/SSLCVerifyLoginSessionListener", "", "Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCVerifyLoginSessionListenerInvoker")]
	public partial interface ISSLCVerifyLoginSessionListener : IJavaObject {

		/// <summary>
		/// Uses the same fail and success pairing as the OTP login listener, but binds to its own
		/// Invoker.
		/// </summary>
		[Register ("verifyLoginSessionFail", "(Ljava/lang/String;)V", "GetVerifyLoginSessionFail_Ljava_lang_String_Handler:Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCVerifyLoginSessionListenerInvoker, RenroVikAndroidBindings")]
		void VerifyLoginSessionFail (string p0);

		[Register ("verifyLoginSessionSuccess", "(Lcom/quavono/renroviklibrary/model/response/SSLCVerifyLoginSessionModel;)V", "GetVerifyLoginSessionSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCVerifyLoginSessionModel_Handler:Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCVerifyLoginSessionListenerInvoker, RenroVikAndroidBindings")]
		void VerifyLoginSessionSuccess (global::Com.Quavono.Renroviklibrary.Model.Response.SSLCVerifyLoginSessionModel p0);
	}

	[Register ("com/quavono/renroviklibrary/viewmodel/listener/SSLCPayWithCardInfoListener", "", "Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCPayWithCardInfoListenerInvoker")]
	public partial interface ISSLCPayWithCardInfoListener : IJavaObject {

		/// <summary>
		/// This listener has three outcomes: failure, success with a transaction object, and a
		/// validation error. Both failure paths carry only a string.
		/// </summary>
		[Register ("payWithCardInfoFail", "(Ljava/lang/String;)V", "GetPayWithCardInfoFail_Ljava_lang_String_Handler:Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCPayWithCardInfoListenerInvoker, RenroVikAndroidBindings")]
		void PayWithCardInfoFail (string? p0);

		/// <summary>
		/// The parameter is nullable, so an implementation should expect a null model as well as a
		/// wrapped one.
		/// </summary>
		[Register ("payWithCardInfoSuccess", "(Lcom/quavono/renroviklibrary/model/response/SSLCTransactionInfo;)V", "GetPayWithCardInfoSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCTransactionInfo_Handler:Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCPayWithCardInfoListenerInvoker, RenroVikAndroidBindings")]
		void PayWithCardInfoSuccess (global::Com.Quavono.Renroviklibrary.Model.Response.SSLCTransactionInfo? p0);

		/// <summary>
		/// Shares its (Ljava/lang/String;)V signature with payWithCardInfoFail, so only the Java
		/// method name tells the two apart.
		/// </summary>
		[Register ("payWithCardInfoValidationError", "(Ljava/lang/String;)V", "GetPayWithCardInfoValidationError_Ljava_lang_String_Handler:Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCPayWithCardInfoListenerInvoker, RenroVikAndroidBindings")]
		void PayWithCardInfoValidationError (string? p0);
	}

	[Register ("com/quavono/renroviklibrary/viewmodel/listener/SSLCPayWithStoredCardListener", "", "Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCPayWithStoredCardListenerInvoker")]
	public partial interface ISSLCPayWithStoredCardListener : IJavaObject {

		/// <summary>
		/// Matches the card-info listener method for method, under payWithStoredCardInfo names.
		/// </summary>
		[Register ("payWithStoredCardInfoFail", "(Ljava/lang/String;)V", "GetPayWithStoredCardInfoFail_Ljava_lang_String_Handler:Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCPayWithStoredCardListenerInvoker, RenroVikAndroidBindings")]
		void PayWithStoredCardInfoFail (string? p0);

		/// <summary>
		/// Takes the same SSLCTransactionInfo class as PayWithCardInfoSuccess, so one handler of
		/// the result type can serve both listeners.
		/// </summary>
		[Register ("payWithStoredCardInfoSuccess", "(Lcom/quavono/renroviklibrary/model/response/SSLCTransactionInfo;)V", "GetPayWithStoredCardInfoSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCTransactionInfo_Handler:Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCPayWithStoredCardListenerInvoker, RenroVikAndroidBindings")]
		void PayWithStoredCardInfoSuccess (global::Com.Quavono.Renroviklibrary.Model.Response.SSLCTransactionInfo? p0);

		[Register ("payWithStoredCardInfoValidationError", "(Ljava/lang/String;)V", "GetPayWithStoredCardInfoValidationError_Ljava_lang_String_Handler:Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCPayWithStoredCardListenerInvoker, RenroVikAndroidBindings")]
		void PayWithStoredCardInfoValidationError (string? p0);
	}

	[Register ("com/quavono/renroviklibrary/viewmodel/listener/SSLCOnOfferSelectListener", "", "Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCOnOfferSelectListenerInvoker")]
	public partial interface ISSLCOnOfferSelectListener : IJavaObject {

		/// <summary>
		/// The signature lists four java.lang.String values and a java.util.ArrayList, which the
		/// binding exposes as IList&lt;string&gt;. The connector name spells out all five parameter
		/// types in the same order.
		/// </summary>
		[Register ("onOfferSelect", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/ArrayList;)V", "GetOnOfferSelect_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_ArrayList_Handler:Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCOnOfferSelectListenerInvoker, RenroVikAndroidBindings")]
		void OnOfferSelect (string? p0, string? p1, string? p2, string? p3, IList<string>? p4);
	}

	[Register ("com/quavono/renroviklibrary/viewmodel/listener/SSLCOnLogOutListener", "", "Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCOnLogOutListenerInvoker")]
	public partial interface ISSLCOnLogOutListener : IJavaObject {

		/// <summary>
		/// (Z)V means one primitive boolean, so no null can arrive. The connector ends in
		/// _ZHandler, which keeps it distinct from the logOutSuccess of ISSLCLogOutListener, whose
		/// argument is a model.
		/// </summary>
		[Register ("logOutSuccess", "(Z)V", "GetLogOutSuccess_ZHandler:Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCOnLogOutListenerInvoker, RenroVikAndroidBindings")]
		void LogOutSuccess (bool p0);
	}

	[Register ("com/quavono/renroviklibrary/viewmodel/listener/SSLCOnLanguageChangeListener", "", "Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCOnLanguageChangeListenerInvoker")]
	public partial interface ISSLCOnLanguageChangeListener : IJavaObject {

		/// <summary>
		/// ()V takes nothing and returns nothing, so the connector name has no parameter suffix.
		/// </summary>
		[Register ("onLanguageChange", "()V", "GetOnLanguageChangeHandler:Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCOnLanguageChangeListenerInvoker, RenroVikAndroidBindings")]
		void OnLanguageChange ();
	}

	[Register ("com/quavono/renroviklibrary/viewmodel/listener/SSLCOnBtnPayActiveListener", "", "Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCOnBtnPayActiveListenerInvoker")]
	public partial interface ISSLCOnBtnPayActiveListener : IJavaObject {

		/// <summary>
		/// The first argument is the boxed java.lang.Boolean, kept as Java.Lang.Boolean? rather
		/// than bool, so that a null from Java stays distinguishable from false.
		/// </summary>
		[Register ("onBtnPayActive", "(Ljava/lang/Boolean;Ljava/lang/String;)V", "GetOnBtnPayActive_Ljava_lang_Boolean_Ljava_lang_String_Handler:Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCOnBtnPayActiveListenerInvoker, RenroVikAndroidBindings")]
		void OnBtnPayActive (global::Java.Lang.Boolean? p0, string? p1);
	}

	[Register ("com/quavono/renroviklibrary/viewmodel/listener/SSLCOfferToMainUIListener", "", "Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCOfferToMainUIListenerInvoker")]
	public partial interface ISSLCOfferToMainUIListener : IJavaObject {

		/// <summary>
		/// The Java method is named getOfferToMainUi, and the connector adds Get to the capitalised
		/// Java name, which gives GetGetOfferToMainUi.
		/// </summary>
		[Register ("getOfferToMainUi", "(Lcom/quavono/renroviklibrary/model/response/SSLCOfferModel;)V", "GetGetOfferToMainUi_Lcom_quavono_renroviklibrary_model_response_SSLCOfferModel_Handler:Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCOfferToMainUIListenerInvoker, RenroVikAndroidBindings")]
		void GetOfferToMainUi (global::Com.Quavono.Renroviklibrary.Model.Response.SSLCOfferModel? p0);
	}

	[Register ("com/quavono/renroviklibrary/viewmodel/listener/SSLCSendOtpToRegisterListener", "", "Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCSendOtpToRegisterListenerInvoker")]
	public partial interface ISSLCSendOtpToRegisterListener : IJavaObject {

		/// <summary>
		/// The Java name is sendOtpToRegFail, and the managed name follows it rather than the
		/// longer interface name.
		/// </summary>
		[Register ("sendOtpToRegFail", "(Ljava/lang/String;)V", "GetSendOtpToRegFail_Ljava_lang_String_Handler:Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCSendOtpToRegisterListenerInvoker, RenroVikAndroidBindings")]
		void SendOtpToRegFail (string? p0);

		[Register ("sendOtpToRegSuccess", "(Lcom/quavono/renroviklibrary/model/response/SSLCSendOtpToRegisterModel;)V", "GetSendOtpToRegSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCSendOtpToRegisterModel_Handler:Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCSendOtpToRegisterListenerInvoker, RenroVikAndroidBindings")]
		void SendOtpToRegSuccess (global::Com.Quavono.Renroviklibrary.Model.Response.SSLCSendOtpToRegisterModel? p0);
	}

	[Register ("com/quavono/renroviklibrary/viewmodel/listener/SSLCResendOtpListener", "", "Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCResendOtpListenerInvoker")]
	public partial interface ISSLCResendOtpListener : IJavaObject {

		/// <summary>
		/// Has the same fail and success shape as the register listener, with SSLCResendOtpModel on
		/// success.
		/// </summary>
		[Register ("resendOtpFail", "(Ljava/lang/String;)V", "GetResendOtpFail_Ljava_lang_String_Handler:Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCResendOtpListenerInvoker, RenroVikAndroidBindings")]
		void ResendOtpFail (string? p0);

		[Register ("resendOtpSuccess", "(Lcom/quavono/renroviklibrary/model/response/SSLCResendOtpModel;)V", "GetResendOtpSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCResendOtpModel_Handler:Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCResendOtpListenerInvoker, RenroVikAndroidBindings")]
		void ResendOtpSuccess (global::Com.Quavono.Renroviklibrary.Model.Response.SSLCResendOtpModel? p0);
	}

	[Register ("com/quavono/renroviklibrary/viewmodel/listener/SSLCPayNowListener", "", "Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCPayNowListenerInvoker")]
	public partial interface ISSLCPayNowListener : IJavaObject {

		/// <summary>
		/// Reports a bare event with no arguments, like onLanguageChange.
		/// </summary>
		[Register ("onPayClick", "()V", "GetOnPayClickHandler:Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCPayNowListenerInvoker, RenroVikAndroidBindings")]
		void OnPayClick ();
	}

	[Register ("com/quavono/renroviklibrary/viewmodel/listener/SSLCOnUserVerifyListener", "", "Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCOnUserVerifyListenerInvoker")]
	public partial interface ISSLCOnUserVerifyListener : IJavaObject {

		/// <summary>
		/// Passes a single, possibly null, string.
		/// </summary>
		[Register ("onUserVerify", "(Ljava/lang/String;)V", "GetOnUserVerify_Ljava_lang_String_Handler:Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCOnUserVerifyListenerInvoker, RenroVikAndroidBindings")]
		void OnUserVerify (string? p0);
	}

	[Register ("com/quavono/renroviklibrary/viewmodel/listener/SSLCMerchantValidatorListener", "", "Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCMerchantValidatorListenerInvoker")]
	public partial interface ISSLCMerchantValidatorListener : IJavaObject {

		/// <summary>
		/// Has the same signature as merchantValidationError on ISSLCTransactionResponseListener,
		/// but is bound through this interface's own Invoker.
		/// </summary>
		[Register ("merchantValidatorFail", "(Ljava/lang/String;)V", "GetMerchantValidatorFail_Ljava_lang_String_Handler:Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCMerchantValidatorListenerInvoker, RenroVikAndroidBindings")]
		void MerchantValidatorFail (string p0);

		/// <summary>
		/// Like TransactionSuccess, this receives an SSLCTransactionInfoModel rather than an
		/// SSLCTransactionInfo.
		/// </summary>
		[Register ("merchantValidatorSuccess", "(Lcom/quavono/renroviklibrary/model/response/SSLCTransactionInfoModel;)V", "GetMerchantValidatorSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCTransactionInfoModel_Handler:Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCMerchantValidatorListenerInvoker, RenroVikAndroidBindings")]
		void MerchantValidatorSuccess (global::Com.Quavono.Renroviklibrary.Model.Response.SSLCTransactionInfoModel p0);
	}

	[Register ("com/quavono/renroviklibrary/viewmodel/listener/SSLCLogOutListener", "", "Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCLogOutListenerInvoker")]
	public partial interface ISSLCLogOutListener : IJavaObject {

		/// <summary>
		/// Here the parameter is declared non-nullable, as in the transaction and merchant
		/// listeners.
		/// </summary>
		[Register ("logOutFail", "(Ljava/lang/String;)V", "GetLogOutFail_Ljava_lang_String_Handler:Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCLogOutListenerInvoker, RenroVikAndroidBindings")]
		void LogOutFail (string p0);

		/// <summary>
		/// Its Java name matches that of ISSLCOnLogOutListener, but the model signature and the
		/// separate Invoker keep the two bindings apart.
		/// </summary>
		[Register ("logOutSuccess", "(Lcom/quavono/renroviklibrary/model/response/SSLCLogOutModel;)V", "GetLogOutSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCLogOutModel_Handler:Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCLogOutListenerInvoker, RenroVikAndroidBindings")]
		void LogOutSuccess (global::Com.Quavono.Renroviklibrary.Model.Response.SSLCLogOutModel p0);
	}

	[Register ("com/quavono/renroviklibrary/viewmodel/listener/SSLCGetOfferListener", "", "Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCGetOfferListenerInvoker")]
	public partial interface ISSLCGetOfferListener : IJavaObject {

		/// <summary>
		/// Uses the Java names resendOtpFail and resendOtpSuccess, which ISSLCResendOtpListener
		/// also uses. Each connector here points at ISSLCGetOfferListenerInvoker, so the two
		/// interfaces do not share handlers.
		/// </summary>
		[Register ("resendOtpFail", "(Ljava/lang/String;)V", "GetResendOtpFail_Ljava_lang_String_Handler:Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCGetOfferListenerInvoker, RenroVikAndroidBindings")]
		void ResendOtpFail (string p0);

		/// <summary>
		/// Success here passes an SSLCOfferModel rather than an SSLCResendOtpModel, so both the JNI
		/// signature and the handler name differ from the resend listener's.
		/// </summary>
		[Register ("resendOtpSuccess", "(Lcom/quavono/renroviklibrary/model/response/SSLCOfferModel;)V", "GetResendOtpSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCOfferModel_Handler:Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCGetOfferListenerInvoker, RenroVikAndroidBindings")]
		void ResendOtpSuccess (global::Com.Quavono.Renroviklibrary.Model.Response.SSLCOfferModel p0);
	}
}
