/*
 * Declares the C# side of a Java callback interface with two outcomes of a card deletion: a
 * failure message, or a success model. Each Register attribute binds a method to its Java name and
 * signature, and names the invoker method through which Java reaches a C# implementation. A Java
 * object that implements the interface but has no C# class of its own is wrapped by the invoker
 * type named on the interface. ToLocalJniHandle converts an implementation to a JNI reference that
 * can be passed to Java.
 */
using System;
using Android.Runtime;

namespace Com.Quavono.Renroviklibrary.Viewmodel.Listener {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.quavono.renroviklibrary.viewmodel.listener']/interface[@name='SSLCCardDeleteListener']"
	[Register ("com/quavono/renroviklibrary/viewmodel/listener/SSLCCardDeleteListener", "", "Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCCardDeleteListenerInvoker")]
	public partial interface ISSLCCardDeleteListener : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.viewmodel.listener']/interface[@name='SSLCCardDeleteListener']/method[@name='cardDeleteFail' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("cardDeleteFail", "(Ljava/lang/String;)V", "GetCardDeleteFail_Ljava_lang_String_Handler:Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCCardDeleteListenerInvoker, RenroVikAndroidBindings")]
		void CardDeleteFail (string? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavono.renroviklibrary.viewmodel.listener']/interface[@name='SSLCCardDeleteListener']/method[@name='cardDeleteSuccess' and count(parameter)=1 and parameter[1][@type='com.quavono.renroviklibrary.model.response.SSLCCardDeleteModel']]"
		[Register ("cardDeleteSuccess", "(Lcom/quavono/renroviklibrary/model/response/SSLCCardDeleteModel;)V", "GetCardDeleteSuccess_Lcom_quavono_renroviklibrary_model_response_SSLCCardDeleteModel_Handler:Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCCardDeleteListenerInvoker, RenroVikAndroidBindings")]
		void CardDeleteSuccess (Com.Quavono.Renroviklibrary.Model.Response.SSLCCardDeleteModel? p0);

		/// <summary>
		/// value.Handle is read with no null check, so passing null throws NullReferenceException.
		/// </summary>
		public static IntPtr ToLocalJniHandle (Com.Quavono.Renroviklibrary.Viewmodel.Listener.ISSLCCardDeleteListener value)
		{
			return JNIEnv.ToLocalJniHandle (value.Handle);
		}
	} // class SSLCCardDeleteListener
}
