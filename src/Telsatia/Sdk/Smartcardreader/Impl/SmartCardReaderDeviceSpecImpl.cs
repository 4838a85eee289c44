/*
 * Wraps a Java smart-card-reader spec object over JNI, exposing a count and a per-ID removability
 * query. Calls from managed code go through the shared _members table into the Java methods. The
 * static n_ callbacks and their cached delegates carry calls from Java back into a managed
 * subclass's overrides.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsatia.Sdk.Smartcardreader.Impl
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telsatia.sdk.smartcardreader.impl']/class[@name='SmartCardReaderDeviceSpecImpl']"
	[global::Android.Runtime.Register ("com/telsatia/sdk/smartcardreader/impl/SmartCardReaderDeviceSpecImpl", DoNotGenerateAcw=true)]
	public class SmartCardReaderDeviceSpecImpl : global::Java.Lang.Object, global::Com.Telsatia.Smartcardreader.ISmartCardReaderDeviceSpec
	{

		/// <summary>
		/// JNI class and method cache; the "name.signature" keys used below must match the Java
		/// methods exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telsatia/sdk/smartcardreader/impl/SmartCardReaderDeviceSpecImpl", typeof (SmartCardReaderDeviceSpecImpl));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected SmartCardReaderDeviceSpecImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telsatia.sdk.smartcardreader.impl']/class[@name='SmartCardReaderDeviceSpecImpl']/constructor[@name='SmartCardReaderDeviceSpecImpl' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SmartCardReaderDeviceSpecImpl () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when one is already attached, as happens for a derived
			// type or an activated wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static Delegate? cb_getCounts;
#pragma warning disable 0169
		static Delegate GetGetCountsHandler ()
		{
			if (cb_getCounts == null)
				cb_getCounts = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCounts);
			return cb_getCounts;
		}

		/// <summary>
		/// Java-side entry for getCounts on a managed subclass; returns the managed Counts, so an
		/// override of the property answers Java callers.
		/// </summary>
		static int n_GetCounts (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Sdk.Smartcardreader.Impl.SmartCardReaderDeviceSpecImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Smartcardreader.Impl.SmartCardReaderDeviceSpecImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Counts;
		}
#pragma warning restore 0169

		public virtual unsafe int Counts {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.smartcardreader.impl']/class[@name='SmartCardReaderDeviceSpecImpl']/method[@name='getCounts' and count(parameter)=0]"
			[Register ("getCounts", "()I", "GetGetCountsHandler")]
			get {
				try {
					// Each read is a fresh JNI call to Java getCounts; nothing is cached, so the
					// value reflects the Java object at the moment of the read.
					var __ret = _members.InstanceMethods.InvokeVirtualInt32Method ("getCounts.()I", this, null);
					return __ret;
				} finally {
				}
			}
		}

		static Delegate? cb_canRemovable_I;
#pragma warning disable 0169
		static Delegate GetCanRemovable_IHandler ()
		{
			if (cb_canRemovable_I == null)
				cb_canRemovable_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_CanRemovable_I);
			return cb_canRemovable_I;
		}

		/// <summary>
		/// Java-side entry for canRemovable; the int ID and the boolean result pass through
		/// unchanged.
		/// </summary>
		static bool n_CanRemovable_I (IntPtr jnienv, IntPtr native__this, int logicalID)
		{
			global::Com.Telsatia.Sdk.Smartcardreader.Impl.SmartCardReaderDeviceSpecImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Smartcardreader.Impl.SmartCardReaderDeviceSpecImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CanRemovable (logicalID);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.smartcardreader.impl']/class[@name='SmartCardReaderDeviceSpecImpl']/method[@name='canRemovable' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("canRemovable", "(I)Z", "GetCanRemovable_IHandler")]
		public virtual unsafe bool CanRemovable (int logicalID)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (logicalID);
				// Sends logicalID as the single int argument of "(I)Z" and returns the Java
				// boolean directly; this code does not check the range of IDs.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("canRemovable.(I)Z", this, __args);
				return __rm;
			} finally {
			}
		}

	}
}
