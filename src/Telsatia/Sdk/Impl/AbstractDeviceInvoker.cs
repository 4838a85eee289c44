/*
 * Lets managed code hold and call a Java AbstractDevice reference whose runtime class has no
 * managed wrapper of its own. Each override passes straight to the Java method through the shared
 * member table, so the Java object's own implementation does the work and nothing is kept on the
 * managed side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsatia.Sdk.Impl {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telsatia.sdk.impl']/class[@name='AbstractDevice']"
	[global::Android.Runtime.Register ("com/telsatia/sdk/impl/AbstractDevice", DoNotGenerateAcw=true)]
	internal class AbstractDeviceInvoker : global::Com.Telsatia.Sdk.Impl.AbstractDevice {

		public AbstractDeviceInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Built once for the type. Java method IDs are resolved from it by keys that join the name
		/// and JNI signature, such as "open.()V".
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telsatia/sdk/impl/AbstractDevice", typeof (AbstractDeviceInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.impl']/class[@name='AbstractDevice']/method[@name='cancelRequest' and count(parameter)=0]"
		[Register ("cancelRequest", "()V", "GetCancelRequestHandler")]
		public override unsafe void CancelRequest ()
		{
			try {
				// An abstract invoke dispatches virtually on the Java object, so the concrete Java
				// subclass's body runs. The null argument pointer means the call takes no
				// arguments.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("cancelRequest.()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.impl']/class[@name='AbstractDevice']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler")]
		public override unsafe void Close ()
		{
			try {
				// The same pattern holds for close and open. An exception thrown by the Java
				// method surfaces here as a managed exception.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("close.()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.impl']/class[@name='AbstractDevice']/method[@name='open' and count(parameter)=0]"
		[Register ("open", "()V", "GetOpenHandler")]
		public override unsafe void Open ()
		{
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod ("open.()V", this, null);
			} finally {
			}
		}

	}
}
