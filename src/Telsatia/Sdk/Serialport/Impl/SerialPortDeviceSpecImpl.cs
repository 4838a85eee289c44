/*
 * Wraps a Java device-spec object whose one exposed value, Counts, is read through JNI. The public
 * parameterless constructor creates the Java instance, and the protected one wraps an existing
 * reference. Java calls to getCounts go through a cached connector delegate to the virtual Counts
 * property, so managed subclasses can answer them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsatia.Sdk.Serialport.Impl
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telsatia.sdk.serialport.impl']/class[@name='SerialPortDeviceSpecImpl']"
	[global::Android.Runtime.Register ("com/telsatia/sdk/serialport/impl/SerialPortDeviceSpecImpl", DoNotGenerateAcw=true)]
	public class SerialPortDeviceSpecImpl : global::Java.Lang.Object, global::Com.Telsatia.Serialport.ISerialPortDeviceSpec
	{
		/// <summary>
		/// Member table for the Java class, used by the constructor and by Counts for lookups by
		/// name and signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telsatia/sdk/serialport/impl/SerialPortDeviceSpecImpl", typeof (SerialPortDeviceSpecImpl));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected SerialPortDeviceSpecImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SerialPortDeviceSpecImpl () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Public here, so callers can create the Java object directly. Creation is skipped
			// when a handle is already bound, as for an object Java made first.
			if (PeerReference.Handle != IntPtr.Zero)
				return;

			try {

				var __rm = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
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
		/// Java-to-managed path for getCounts; the peer is resolved without taking the caller's
		/// reference.
		/// </summary>
		static int n_GetCounts (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Sdk.Serialport.Impl.SerialPortDeviceSpecImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Serialport.Impl.SerialPortDeviceSpecImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Counts;
		}
#pragma warning restore 0169

		public virtual unsafe int Counts {
			[global::Android.Runtime.Register ("getCounts", "()I", "GetGetCountsHandler")]
			get {
				const string __id = "getCounts.()I";

				try {
					// Returns the Java int as is, with no range check. A managed subclass calling
					// base reaches the Java implementation, not itself.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}
	}
}
