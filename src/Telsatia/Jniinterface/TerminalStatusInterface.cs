/*
 * Exposes two static Java methods of a terminal status class, each taking one int and returning an
 * int. Both are invoked on the class itself through _members, so no instance is needed to call
 * them. The constructor can still create a Java instance, but neither count depends on one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsatia.Jniinterface
{
	/// <summary>
	/// The attribute maps this type to the Java class named here; DoNotGenerateAcw means no Java
	/// callable wrapper is produced for it.
	/// </summary>
	[Register ("com/telsatia/jniinterface/TerminalStatusInterface", DoNotGenerateAcw=true)]
	public class TerminalStatusInterface : global::Java.Lang.Object
	{
		internal static new IntPtr class_ref {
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

		protected TerminalStatusInterface (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe TerminalStatusInterface ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops when a Java peer is already attached, so a second Java object is not created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='TerminalStatusInterface']/method[@name='getFailCount' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getFailCount", "(I)I", "")]
		public static unsafe int GetFailCount (int p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// p0 is passed unchanged to Java, and the int result is returned as is.
				var __rm = _members.StaticMethods.InvokeInt32Method ("getFailCount.(I)I", __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='TerminalStatusInterface']/method[@name='getUsageCount' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getUsageCount", "(I)I", "")]
		public static unsafe int GetUsageCount (int p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.StaticMethods.InvokeInt32Method ("getUsageCount.(I)I", __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Lookup table for the Java class; the static calls and the constructor resolve their
		/// method IDs through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telsatia/jniinterface/TerminalStatusInterface", typeof (TerminalStatusInterface));
	}
}
