/*
 * Turns the two device-token outcomes reported from Java into .NET events. The implementor is
 * itself a Java peer, so Java can call DeviceTokenFail or DeviceTokenSuccess on it. Each call
 * wraps its argument in an event-args object and raises the matching handler with the stored
 * sender.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Quavono.Renroviklibrary.Viewmodel.Listener {
	[global::Android.Runtime.Register ("mono/com/quavono/renroviklibrary/viewmodel/listener/SSLCGetDeviceTokenListenerImplementor")]
	internal sealed class ISSLCGetDeviceTokenListenerImplementor : global::Java.Lang.Object, ISSLCGetDeviceTokenListener {

		object sender;
		public EventHandler<DeviceTokenFailEventArgs> DeviceTokenFailHandler;
		public EventHandler<DeviceTokenSuccessEventArgs> DeviceTokenSuccessHandler;

		public ISSLCGetDeviceTokenListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/quavono/renroviklibrary/viewmodel/listener/SSLCGetDeviceTokenListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
}
		
		public void DeviceTokenFail (string p0)
		{
			// Copying the field into a local first means a handler removed between the null check
			// and the call cannot cause a null invocation. With no handler attached, the callback
			// is simply dropped.
			var __h = DeviceTokenFailHandler;
			if (__h != null)
				__h (sender, new DeviceTokenFailEventArgs (p0)  );
		}

		public void DeviceTokenSuccess (global::Com.Quavono.Renroviklibrary.Model.Response.SSLCGetDeviceTokenModel p0)
		{
			var __h = DeviceTokenSuccessHandler;
			if (__h != null)
				__h (sender, new DeviceTokenSuccessEventArgs (p0)  );
		}
		
		internal static bool __IsEmpty (ISSLCGetDeviceTokenListenerImplementor value)
		{
			return value.DeviceTokenFailHandler == null && value.DeviceTokenSuccessHandler == null;
		}
	}
}
