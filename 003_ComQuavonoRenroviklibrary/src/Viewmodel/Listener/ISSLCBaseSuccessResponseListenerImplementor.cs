/*
 * Turns the three listener callbacks into .NET events. A Java object of the registered implementor
 * class is created with each instance and forwards its callbacks to the methods here. Each method
 * raises the stored EventHandler, passing the sender given at construction and an EventArgs that
 * holds the single argument, null included. A callback whose handler is not set is dropped
 * silently. __IsEmpty lets an owner tell when no handler is left, and the EventArgs classes only
 * carry the argument.
 */
using Android.Runtime;
using System;

namespace Com.Quavono.Renroviklibrary.Viewmodel.Listener {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.quavono.renroviklibrary.viewmodel.listener']/interface[@name='SSLCBaseSuccessResponseListener']"
	// Implementor for com.quavono.renroviklibrary.viewmodel.listener.SSLCBaseSuccessResponseListener
	[Register ("mono/com/quavono/renroviklibrary/viewmodel/listener/SSLCBaseSuccessResponseListenerImplementor")]
	internal sealed class ISSLCBaseSuccessResponseListenerImplementor : Java.Lang.Object, ISSLCBaseSuccessResponseListener {

		/// <summary>
		/// Reported as the sender of every event raised. It is set once in the constructor and not
		/// changed afterwards.
		/// </summary>
		object sender;

		public EventHandler<FailResponseEventArgs>? FailResponseHandler;

		public EventHandler<SuccessResponseEventArgs>? SuccessResponseHandler;

		public EventHandler<ValidationErrorEventArgs>? ValidationErrorHandler;

		/// <summary>
		/// The Java object is created first, and this wrapper takes ownership of its local
		/// reference. The ()V constructor then runs on it, and only after that is sender stored.
		/// </summary>
		public ISSLCBaseSuccessResponseListenerImplementor (object sender)
			: base (
				Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/quavono/renroviklibrary/viewmodel/listener/SSLCBaseSuccessResponseListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		public void FailResponse (string? p0)
		{
			// Copying the field to a local first means that a handler cleared between the null
			// check and the call cannot be invoked as null.
			EventHandler<FailResponseEventArgs>? handler = FailResponseHandler;
			if (handler != null)
				handler (sender, new FailResponseEventArgs (p0));
		}

		public void SuccessResponse (Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel? p0)
		{
			EventHandler<SuccessResponseEventArgs>? handler = SuccessResponseHandler;
			if (handler != null)
				handler (sender, new SuccessResponseEventArgs (p0));
		}

		public void ValidationError (string? p0)
		{
			EventHandler<ValidationErrorEventArgs>? handler = ValidationErrorHandler;
			if (handler != null)
				handler (sender, new ValidationErrorEventArgs (p0));
		}

		/// <summary>
		/// True only when all three handlers are null. A single remaining handler makes the result
		/// false.
		/// </summary>
		internal static bool __IsEmpty (ISSLCBaseSuccessResponseListenerImplementor value)
		{
			return value.FailResponseHandler == null && value.SuccessResponseHandler == null && value.ValidationErrorHandler == null;
		}
	}

	public class FailResponseEventArgs : global::System.EventArgs {

		public FailResponseEventArgs (string? p0)
		{
			this.p0 = p0;
		}

		string? p0;
		public string? P0 {
			get { return p0; }
		}
	}

	public class SuccessResponseEventArgs : global::System.EventArgs {

		public SuccessResponseEventArgs (Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel? p0)
		{
			this.p0 = p0;
		}

		Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel? p0;
		public Com.Quavono.Renroviklibrary.Model.Response.SSLCSdkMainResponseModel? P0 {
			get { return p0; }
		}
	}

	public class ValidationErrorEventArgs : global::System.EventArgs {

		public ValidationErrorEventArgs (string? p0)
		{
			this.p0 = p0;
		}

		string? p0;
		public string? P0 {
			get { return p0; }
		}
	}
}
