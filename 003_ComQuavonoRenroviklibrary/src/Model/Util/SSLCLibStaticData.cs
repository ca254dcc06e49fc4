/*
 * Binds the Java class SSLCLibStaticData, which holds five integer constants (300, 301, 302, 303
 * and 400, all distinct) and one string constant ending in a slash, so callers can append a name
 * to it directly. These are C# consts, so their values are copied into each assembly that uses
 * them when it is built: changing one here does not change the Java library's own field, and
 * callers keep the old value until they are rebuilt. The rest of the class exposes the Java class
 * handle and a no-argument constructor that creates the Java object through the shared _members
 * table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Quavono.Renroviklibrary.Model.Util
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCLibStaticData']"
	[global::Android.Runtime.Register ("com/quavono/renroviklibrary/model/util/SSLCLibStaticData", DoNotGenerateAcw=true)]
	public class SSLCLibStaticData : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCLibStaticData']/field[@name='CAMERA_REQUEST']"
		[Register ("CAMERA_REQUEST")]
		public const int CameraRequest = (int) 400;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCLibStaticData']/field[@name='GALLERY_IMAGE_REQUEST']"
		[Register ("GALLERY_IMAGE_REQUEST")]
		public const int GalleryImageRequest = (int) 301;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCLibStaticData']/field[@name='IMAGE_CAPTURE_PERMISSION']"
		[Register ("IMAGE_CAPTURE_PERMISSION")]
		public const int ImageCapturePermission = (int) 300;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCLibStaticData']/field[@name='IMAGE_PATH']"
		[Register ("IMAGE_PATH")]
		public const string ImagePath = (string) "http://media.example/uploads/";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCLibStaticData']/field[@name='WRITE_EXTERNAL_STORAGE']"
		[Register ("WRITE_EXTERNAL_STORAGE")]
		public const int WriteExternalStorage = (int) 302;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCLibStaticData']/field[@name='WRITE_EXTERNAL_STORAGE_FOR_GALLERY']"
		[Register ("WRITE_EXTERNAL_STORAGE_FOR_GALLERY")]
		public const int WriteExternalStorageForGallery = (int) 303;

		/// <summary>
		/// Java class handle from _members, the same value ThresholdClass returns.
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
		/// Wraps an existing Java SSLCLibStaticData reference, taking it over or not as transfer
		/// says.
		/// </summary>
		protected SSLCLibStaticData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quavono.renroviklibrary.model.util']/class[@name='SSLCLibStaticData']/constructor[@name='SSLCLibStaticData' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SSLCLibStaticData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;

				// Uses the runtime type so a managed subclass gets its own Java type; "()V" is the
				// JNI signature of the no-argument constructor.
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The new local reference is handed to this wrapper before construction finishes,
				// so the wrapper owns it from here on.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the bound object, passing this wrapper so the
				// runtime links the two.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Member table for this class, built once from its JNI class name; the constructor and
		/// handle getters all go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavono/renroviklibrary/model/util/SSLCLibStaticData", typeof (SSLCLibStaticData));
	}
}
