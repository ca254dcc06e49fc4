/*
 * Turns the two card-deletion callbacks into .NET events. Each instance creates its own Java
 * object of the registered implementor class, and that object forwards callbacks to the methods
 * here. Each method raises its stored EventHandler with the constructor's sender and an EventArgs
 * that holds the argument, null included. A callback with no handler set does nothing. __IsEmpty
 * reports when both handlers are gone.
 */
using Android.Runtime;
using System;

namespace Com.Quavono.Renroviklibrary.Viewmodel.Listener {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.quavono.renroviklibrary.viewmodel.listener']/interface[@name='SSLCCardDeleteListener']"
	// Implementor for com.quavono.renroviklibrary.viewmodel.listener.SSLCCardDeleteListener
	[Register ("mono/com/quavono/renroviklibrary/viewmodel/listener/SSLCCardDeleteListenerImplementor")]
	internal sealed class ISSLCCardDeleteListenerImplementor : Java.Lang.Object, ISSLCCardDeleteListener {

		/// <summary>
		/// Passed as the sender of every event raised. It is assigned once in the constructor.
		/// </summary>
		object sender;

		public EventHandler<CardDeleteFailEventArgs>? CardDeleteFailHandler;

		public EventHandler<CardDeleteSuccessEventArgs>? CardDeleteSuccessHandler;

		/// <summary>
		/// The Java object is created and its local reference taken over before
		/// FinishCreateInstance runs its ()V constructor. sender is stored last.
		/// </summary>
		public ISSLCCardDeleteListenerImplementor (object sender)
			: base (
				Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/quavono/renroviklibrary/viewmodel/listener/SSLCCardDeleteListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		public void CardDeleteFail (string? p0)
		{
			// Reading the field into a local once means the null check and the call see the same
			// delegate, even if the field is cleared in between.
			EventHandler<CardDeleteFailEventArgs>? handler = CardDeleteFailHandler;
			if (handler != null)
				handler (sender, new CardDeleteFailEventArgs (p0));
		}

		public void CardDeleteSuccess (Com.Quavono.Renroviklibrary.Model.Response.SSLCCardDeleteModel? p0)
		{
			// Same pattern as above: a null model is still passed through inside the EventArgs.
			EventHandler<CardDeleteSuccessEventArgs>? handler = CardDeleteSuccessHandler;
			if (handler != null)
				handler (sender, new CardDeleteSuccessEventArgs (p0));
		}

		/// <summary>
		/// True only when both handlers are null. For example, with only CardDeleteSuccessHandler
		/// set, the result is false.
		/// </summary>
		internal static bool __IsEmpty (ISSLCCardDeleteListenerImplementor value)
		{
			return value.CardDeleteFailHandler == null && value.CardDeleteSuccessHandler == null;
		}
	}

	public class CardDeleteFailEventArgs : global::System.EventArgs {

		public CardDeleteFailEventArgs (string? p0)
		{
			this.p0 = p0;
		}

		string? p0;
		public string? P0 {
			get { return p0; }
		}
	}

	public class CardDeleteSuccessEventArgs : global::System.EventArgs {

		public CardDeleteSuccessEventArgs (Com.Quavono.Renroviklibrary.Model.Response.SSLCCardDeleteModel? p0)
		{
			this.p0 = p0;
		}

		Com.Quavono.Renroviklibrary.Model.Response.SSLCCardDeleteModel? p0;
		public Com.Quavono.Renroviklibrary.Model.Response.SSLCCardDeleteModel? P0 {
			get { return p0; }
		}
	}
}
