/*
 * Holds one static delegate slot for each bound Java method of SSLCSdkMainResponseModel, covering
 * its getters, its setters and the fromJSON and toJSON conversions. Each slot starts out null.
 * Because the slots are static, all instances share them. Once a slot is filled, its reference
 * keeps that marshalling delegate alive for as long as the field holds it, so Java can keep
 * calling into it.
 */
using System;

namespace Com.Quavono.Renroviklibrary.Model.Response {

	// The cached callback delegates of the outer model, one for each Get*Handler in the other pieces.
	public partial class SSLCSdkMainResponseModel {
		/// <summary>
		/// The part after the method name spells out the JNI parameter types, with separators
		/// turned into underscores. So fromJSON_Ljava_lang_String_ is fromJSON taking one
		/// java.lang.String, and the getters carry no suffix because they take no arguments.
		/// </summary>
		static Delegate? cb_fromJSON_Ljava_lang_String_;
		static Delegate? cb_getDesc;
		static Delegate? cb_getDesign;
		static Delegate? cb_getEmiStatus;
		static Delegate? cb_getExistingMobile;
		static Delegate? cb_getFAQURL;
		static Delegate? cb_getFacebookPageURL;
		static Delegate? cb_getFailedreason;
		static Delegate? cb_getGatewayPageURL;
		static Delegate? cb_getGw;
		static Delegate? cb_getIsDirectPayEnable;
		static Delegate? cb_getLoginTransSession;
		static Delegate? cb_getMoreInfoURL;
		static Delegate? cb_getNumberOfCardSaved;
		static Delegate? cb_getOfferStatus;
		static Delegate? cb_getPrimaryColor;
		static Delegate? cb_getRedirectGatewayURL;
		static Delegate? cb_getSessionkey;
		static Delegate? cb_getStatus;
		static Delegate? cb_getStoreBanner;
		static Delegate? cb_getStoreLogo;
		static Delegate? cb_getStoreName;
		static Delegate? cb_getSubscriptionError;
		static Delegate? cb_getSubscriptionId;
		static Delegate? cb_getSubscriptionStatus;
		static Delegate? cb_getSupportEmail;
		static Delegate? cb_getSupportPhone;
		static Delegate? cb_getTermsAndConditionURL;
		static Delegate? cb_getTimeoutinMin;
		static Delegate? cb_getTranId;
		/// <summary>
		/// setDesc takes a java.util.List, unlike the String and Integer setters around it.
		/// </summary>
		static Delegate? cb_setDesc_Ljava_util_List_;
		/// <summary>
		/// The parameter is the Design type nested in this same model, which is why the outer class
		/// name appears inside the suffix.
		/// </summary>
		static Delegate? cb_setDesign_Lcom_quavono_renroviklibrary_model_response_SSLCSdkMainResponseModel_Design_;
		static Delegate? cb_setDirectPaymentURL_Ljava_lang_String_;
		/// <summary>
		/// Integer here is the boxed java.lang.Integer, so the Java setter can receive null as well
		/// as a number.
		/// </summary>
		static Delegate? cb_setEmiStatus_Ljava_lang_Integer_;
		static Delegate? cb_setExistingMobile_Ljava_lang_Integer_;
		static Delegate? cb_setFAQURL_Ljava_lang_String_;
		static Delegate? cb_setFacebookPageURL_Ljava_lang_String_;
		static Delegate? cb_setFailedreason_Ljava_lang_String_;
		static Delegate? cb_setGatewayPageURL_Ljava_lang_String_;
		/// <summary>
		/// As with setDesign, the argument is a type nested in this model, here Gw.
		/// </summary>
		static Delegate? cb_setGw_Lcom_quavono_renroviklibrary_model_response_SSLCSdkMainResponseModel_Gw_;
		static Delegate? cb_setIsDirectPayEnable_Ljava_lang_String_;
		static Delegate? cb_setLoginTransSession_Ljava_lang_String_;
		static Delegate? cb_setMoreInfoURL_Ljava_lang_String_;
		static Delegate? cb_setNumberOfCardSaved_Ljava_lang_Integer_;
		static Delegate? cb_setOfferStatus_Ljava_lang_Integer_;
		static Delegate? cb_setPrimaryColor_Ljava_lang_String_;
		static Delegate? cb_setRedirectGatewayURL_Ljava_lang_String_;
		static Delegate? cb_setSessionkey_Ljava_lang_String_;
		static Delegate? cb_setStatus_Ljava_lang_String_;
		static Delegate? cb_setStoreBanner_Ljava_lang_String_;
		static Delegate? cb_setStoreLogo_Ljava_lang_String_;
		static Delegate? cb_setStoreName_Ljava_lang_String_;
		static Delegate? cb_setSubscriptionError_Ljava_lang_String_;
		static Delegate? cb_setSubscriptionId_Ljava_lang_String_;
		static Delegate? cb_setSubscriptionStatus_Ljava_lang_String_;
		static Delegate? cb_setSupportEmail_Ljava_lang_String_;
		static Delegate? cb_setSupportPhone_Ljava_lang_String_;
		static Delegate? cb_setTermsAndConditionURL_Ljava_lang_String_;
		static Delegate? cb_setTimeoutinMin_Ljava_lang_String_;
		static Delegate? cb_setTranId_Ljava_lang_String_;
		/// <summary>
		/// toJSON has no suffix because it takes no parameters.
		/// </summary>
		static Delegate? cb_toJSON;
	}
}
