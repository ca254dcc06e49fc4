/*
 * Declares the C# side of a Java callback interface with three outcomes: a failure message, a
 * success model and a validation error message. Each Register attribute binds a method to its Java
 * name and JNI signature, and names the invoker method that Java calls to reach a C#
 * implementation. A Java object that implements the interface but has no C# class of its own is
 * wrapped by the invoker type named on the interface. ToLocalJniHandle converts any implementation
 * to a JNI reference that can be passed to Java.
 */
using System;
using Android.Runtime;

namespace Com.Quavono.Renroviklibrary.Viewmodel.Listener {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.quavono.renroviklibrary.viewmodel.listener']/interface[@name='SSLCBaseSuccessResponseListener']"
	[Register ("com/quavono/renroviklibrary/viewmodel/listener/SSLCBaseSuccessResponseListener", "", "Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCBaseSuccessResponseListenerInvoker")]
	public partial interface ISSLCBaseSuccessResponseListener : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.viewmodel.listener']/interface[@name='SSLCBaseSuccessResponseListener']/method[@name='failResponse' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("failResponse", "(Ljava/lang/String;)V", "GetFailResponse_Ljava_lang_String_Handler:Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCBaseSuccessResponseListenerInvoker, RenroVikAndroidBindings")]
		void FailResponse (string? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.viewmodel.listener']/interface[@name='SSLCBaseSuccessResponseListener']/method[@name='successResponse' and count(parameter)=1 and parameter[1][@type='com.quavono.renroviklibrary.model.response.SSLCSdkMainResponseModel']]"
		[Register ("successResponse", "(Lcom/quavono/renroviklibrary/model/response/SSLCSdkMainResponseModel;)V", "GetSuccessResponse_Lcom_quavono_renroviklibrary_model_response_SSLCSdkMainResponseModel_Handler:Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCBaseSuccessResponseListenerInvoker, RenroVikAndroidBindings")]
		void SuccessResponse (Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.viewmodel.listener']/interface[@name='SSLCBaseSuccessResponseListener']/method[@name='validationError' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("validationError", "(Ljava/lang/String;)V", "GetValidationError_Ljava_lang_String_Handler:Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCBaseSuccessResponseListenerInvoker, RenroVikAndroidBindings")]
		void ValidationError (string? p0);

		/// <summary>
		/// value.Handle is read with no null check, so passing null throws NullReferenceException
		/// here rather than producing a zero handle.
		/// </summary>
		public static IntPtr ToLocalJniHandle (Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCBaseSuccessResponseListener value)
		{
			return JNIEnv.ToLocalJniHandle (value.Handle);
		}
	} // class SSLCBaseSuccessResponseListener
}
