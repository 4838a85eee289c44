/*
 * Lets managed code query a Java object that implements the device-spec interface, and lets Java
 * call back into a managed implementation of it. The constructor validates the handle against the
 * interface class and keeps a global reference to the object's concrete class. The Counts getter
 * and CanRemovable each look up and cache their JNI method ID against that class on first use,
 * then call through JNIEnv. The static n_ methods forward Java calls to the managed peer, and
 * Dispose releases the class reference.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsatia.Smartcardreader {
	/// <summary>
	/// <para>The SmartCardReaderDeviceSpec Class define methods to access SmartCardReader device. e.g SmartCard</para>
	/// <para>public interface com.telsatia.smartcardreader.SmartCardReaderDeviceSpec</para>
	/// </summary>
	/// <simplified-syntax>Interface SmartCardReader.DeviceSpec</simplified-syntax>
	[global::Android.Runtime.Register ("com/telsatia/smartcardreader/SmartCardReaderDeviceSpec", DoNotGenerateAcw=true)]
	internal class ISmartCardReaderDeviceSpecInvoker : global::Java.Lang.Object, global::Com.Telsatia.Smartcardreader.ISmartCardReaderDeviceSpec {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telsatia/smartcardreader/SmartCardReaderDeviceSpec", typeof (ISmartCardReaderDeviceSpecInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>Creates a new instance of the Com.Telsatia.Smartcardreader.ISmartCardReaderDeviceSpec type from the specified <c><![CDATA[Handle]]></c>, optionally invoking a constructor, possibly causing the initialization of a derived type.</summary>
		public static new global::Com.Telsatia.Smartcardreader.ISmartCardReaderDeviceSpec GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Telsatia.Smartcardreader.ISmartCardReaderDeviceSpec> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle whose object does not implement the interface throws InvalidCastException,
			// naming its actual Java class, before the base constructor receives the handle.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.telsatia.smartcardreader.SmartCardReaderDeviceSpec"));
			return handle;
		}


		/// <summary>
		/// Global reference to the object's runtime class, owned by this instance and zeroed on
		/// Dispose.
		/// </summary>
		IntPtr class_ref;

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISmartCardReaderDeviceSpecInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference from GetObjectClass is promoted to a global one, which
			// outlives the current JNI frame, and is then deleted to free its slot.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}



		static Delegate cb_getCounts;
#pragma warning disable 0169
		static Delegate GetGetCountsHandler ()
		{
			if (cb_getCounts == null)
				cb_getCounts = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCounts);
			return cb_getCounts;
		}

		/// <summary>
		/// The handles belong to the incoming JNI call, so DoNotTransfer leaves their ownership
		/// with Java.
		/// </summary>
		static int n_GetCounts (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Smartcardreader.ISmartCardReaderDeviceSpec __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Smartcardreader.ISmartCardReaderDeviceSpec> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.Counts;
		}
#pragma warning restore 0169

		IntPtr id_getCounts;
		public unsafe int Counts {
			get {
				if (id_getCounts == IntPtr.Zero)
					id_getCounts = JNIEnv.GetMethodID (class_ref, "getCounts", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getCounts);
			}
		}

		static Delegate cb_canRemovable_I;
#pragma warning disable 0169
		static Delegate GetCanRemovable_IHandler ()
		{
			if (cb_canRemovable_I == null)
				cb_canRemovable_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_CanRemovable_I);
			return cb_canRemovable_I;
		}

		static bool n_CanRemovable_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Telsatia.Smartcardreader.ISmartCardReaderDeviceSpec __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Smartcardreader.ISmartCardReaderDeviceSpec> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.CanRemovable (p0);
		}
#pragma warning restore 0169

		IntPtr id_canRemovable_I;
		public unsafe bool CanRemovable (int p0)
		{
			if (id_canRemovable_I == IntPtr.Zero)
				id_canRemovable_I = JNIEnv.GetMethodID (class_ref, "canRemovable", "(I)Z");
			// One slot for the int argument; the Java boolean result, given by signature (I)Z,
			// arrives as a C# bool.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod  (Handle, id_canRemovable_I, __args);
		}

	}
}
