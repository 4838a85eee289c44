/*
 * Exposes the Java class com/telsatia/fingerprint/Fingerprint to managed code as a peer object
 * carrying a Bitmap image and two byte arrays. Each public member forwards through the shared
 * _members table to the Java method named in its "name.signature" id, and converts Bitmaps and
 * byte arrays across JNI on the way. Alongside each member sits a static handler getter and an n_
 * callback, named in the member's Register attribute. Those callbacks let Java call into a managed
 * override: they look up the managed peer and call the virtual member. Byte arrays are copied into
 * fresh Java arrays for each call, and the contents are copied back afterwards, so in-place edits
 * made on either side reach the caller's array.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsatia.Fingerprint {
	// <summary>
	// <para> The fingerprint device return object. </para>
	// </summary>
	// <since version="Added in API level 4" />
	[global::Android.Runtime.Register ("com/telsatia/fingerprint/Fingerprint", DoNotGenerateAcw=true)]
	public partial class Fingerprint : global::Java.Lang.Object {
		/// <summary>
		/// Holds the JNI class name and managed type; every instance call and the constructor
		/// resolve their Java methods through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telsatia/fingerprint/Fingerprint", typeof (Fingerprint));

		/// <summary>
		/// Raw handle of the Java class held by _members, for use elsewhere in the assembly.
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
		/// Both threshold overrides report this binding's own Java class and managed type, both
		/// taken from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this peer takes over
		/// ownership of javaReference.
		/// </summary>
		protected Fingerprint (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telsatia.fingerprint']/class[@name='Fingerprint']/constructor[@name='Fingerprint' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Fingerprint () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A non-zero handle means the peer is already bound to a Java object, so creating
			// another one here is skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Creation is split into steps. StartCreateInstance produces the Java object for
				// the runtime type from GetType(). SetHandle binds it to this peer and takes over
				// the local reference. FinishCreateInstance then completes construction with the
				// no-argument "()V" constructor.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);

				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_getImage;
#pragma warning disable 0169
		/// <summary>
		/// Builds the JNI-callable delegate on the first request and returns the cached one
		/// afterwards, so repeated registrations reuse a single wrapper.
		/// </summary>
		static Delegate GetGetImageHandler ()
		{
			if (cb_getImage == null)
				cb_getImage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetImage);
			return cb_getImage;
		}

		/// <summary>
		/// Java-to-managed entry for getImage. It finds the managed peer without taking ownership
		/// of native__this, reads the virtual Image property and returns a new local JNI handle to
		/// the Bitmap.
		/// </summary>
		static IntPtr n_GetImage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Fingerprint.Fingerprint __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Fingerprint.Fingerprint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Image);
		}

		static Delegate cb_setImage_Landroid_graphics_Bitmap_;
		static Delegate GetSetImage_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_setImage_Landroid_graphics_Bitmap_ == null)
				cb_setImage_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetImage_Landroid_graphics_Bitmap_);
			return cb_setImage_Landroid_graphics_Bitmap_;
		}

		static void n_SetImage_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_image)
		{
			global::Com.Telsatia.Fingerprint.Fingerprint __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Fingerprint.Fingerprint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Bitmap handle without taking ownership, because the Java caller
			// still owns that reference.
			global::Android.Graphics.Bitmap image = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_image, JniHandleOwnership.DoNotTransfer);
			__this.Image = image;
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.fingerprint']/class[@name='Fingerprint']/field[@name='image']"
		public virtual unsafe global::Android.Graphics.Bitmap Image {
			[Register ("getImage", "()Landroid/graphics/Bitmap;", "GetGetImageHandler")]
			get {
				const string __id = "getImage.()Landroid/graphics/Bitmap;";

				try {
					// The call returns a local reference. GetObject with TransferLocalRef hands
					// that reference to the returned Bitmap wrapper, which becomes responsible for
					// releasing it.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			[Register ("setImage", "(Landroid/graphics/Bitmap;)V", "GetSetImage_Landroid_graphics_Bitmap_Handler")]
			set {
				const string __id = "setImage.(Landroid/graphics/Bitmap;)V";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null Bitmap is passed as IntPtr.Zero, which arrives in Java as null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate cb_getFeature;
#pragma warning disable 0169
		static Delegate GetGetFeatureHandler ()
		{
			if (cb_getFeature == null)
				cb_getFeature = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFeature);
			return cb_getFeature;
		}

		static IntPtr n_GetFeature (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Fingerprint.Fingerprint __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Fingerprint.Fingerprint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray copies the managed result into a newly allocated Java byte[] that is handed
			// back to the Java caller.
			return JNIEnv.NewArray (__this.GetFeature ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.fingerprint']/class[@name='Fingerprint']/method[@name='getFeature' and count(parameter)=0]"
		[Register ("getFeature", "()[B", "GetGetFeatureHandler")]
		public virtual unsafe byte[] GetFeature ()
		{
			const string __id = "getFeature.()[B";

			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetArray copies the Java byte[] into a new managed array and, through
				// TransferLocalRef, releases the local reference. A three-element Java array gives
				// byte[3].
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		static Delegate cb_getWsqImage;
#pragma warning disable 0169
		static Delegate GetGetWsqImageHandler ()
		{
			if (cb_getWsqImage == null)
				cb_getWsqImage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWsqImage);
			return cb_getWsqImage;
		}

		static IntPtr n_GetWsqImage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Fingerprint.Fingerprint __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Fingerprint.Fingerprint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetWsqImage ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.fingerprint']/class[@name='Fingerprint']/method[@name='getWsqImage' and count(parameter)=0]"
		[Register ("getWsqImage", "()[B", "GetGetWsqImageHandler")]
		public virtual unsafe byte[] GetWsqImage ()
		{
			const string __id = "getWsqImage.()[B";

			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		static Delegate cb_setFeature_arrayB;
#pragma warning disable 0169
		static Delegate GetSetFeature_arrayBHandler ()
		{
			if (cb_setFeature_arrayB == null)
				cb_setFeature_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFeature_arrayB);
			return cb_setFeature_arrayB;
		}

		static void n_SetFeature_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_feature)
		{
			global::Com.Telsatia.Fingerprint.Fingerprint __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Fingerprint.Fingerprint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java array is copied into a managed array before the override runs. Afterwards
			// the managed contents are copied back into native_feature, so the Java caller sees
			// any in-place changes.
			byte[] feature = (byte[]) JNIEnv.GetArray (native_feature, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetFeature (feature);
			if (feature != null)
				JNIEnv.CopyArray (feature, native_feature);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.fingerprint']/class[@name='Fingerprint']/method[@name='setFeature' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("setFeature", "([B)V", "GetSetFeature_arrayBHandler")]
		public virtual unsafe void SetFeature (byte[] feature)
		{
			const string __id = "setFeature.([B)V";

			// The managed bytes are copied into a new Java array of the same length. For example,
			// a 4-byte feature gives a 4-element Java byte[].
			var native_feature = JNIEnv.NewArray (feature);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_feature);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Runs even if the Java call throws. It copies any changes Java made to the array
				// back into feature and then frees the local reference. When feature is null,
				// nothing is copied or deleted.
				if (feature != null) {
					JNIEnv.CopyArray (native_feature, feature);
					JNIEnv.DeleteLocalRef (native_feature);
				}
			}
		}

		static Delegate cb_setWsqImage_arrayB;
#pragma warning disable 0169
		static Delegate GetSetWsqImage_arrayBHandler ()
		{
			if (cb_setWsqImage_arrayB == null)
				cb_setWsqImage_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetWsqImage_arrayB);
			return cb_setWsqImage_arrayB;
		}

		static void n_SetWsqImage_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_wsqImage)
		{
			global::Com.Telsatia.Fingerprint.Fingerprint __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Fingerprint.Fingerprint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same copy-in, call, copy-back sequence as n_SetFeature_arrayB, applied to the WSQ
			// image bytes.
			byte[] wsqImage = (byte[]) JNIEnv.GetArray (native_wsqImage, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetWsqImage (wsqImage);
			if (wsqImage != null)
				JNIEnv.CopyArray (wsqImage, native_wsqImage);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.fingerprint']/class[@name='Fingerprint']/method[@name='setWsqImage' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("setWsqImage", "([B)V", "GetSetWsqImage_arrayBHandler")]
		public virtual unsafe void SetWsqImage (byte[] wsqImage)
		{
			const string __id = "setWsqImage.([B)V";

			// Same marshalling as SetFeature: a fresh Java copy goes in, and its contents are
			// copied back into wsqImage in the finally block.
			var native_wsqImage = JNIEnv.NewArray (wsqImage);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_wsqImage);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (wsqImage != null) {
					JNIEnv.CopyArray (native_wsqImage, wsqImage);
					JNIEnv.DeleteLocalRef (native_wsqImage);
				}
			}
		}
	}
}
