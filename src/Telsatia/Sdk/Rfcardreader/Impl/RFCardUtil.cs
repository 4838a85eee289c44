/*
 * Exposes the static Java method getCardID, which takes a byte array of event data and returns a
 * byte array. The managed array is copied into a Java array before the call and copied back
 * afterwards, so changes the Java side makes reach the caller's array. The returned Java array
 * comes back as a new managed byte array.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsatia.Sdk.Rfcardreader.Impl
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telsatia.sdk.rfcardreader.impl']/class[@name='RFCardUtil']"
	[global::Android.Runtime.Register ("com/telsatia/sdk/rfcardreader/impl/RFCardUtil", DoNotGenerateAcw=true)]
	public class RFCardUtil : global::Java.Lang.Object {
		/// <summary>
		/// Returns the JNI class handle held by _members; new hides the base member of the same
		/// name.
		/// </summary>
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

		protected RFCardUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telsatia.sdk.rfcardreader.impl']/class[@name='RFCardUtil']/constructor[@name='RFCardUtil' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe RFCardUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set, so no second Java object is created for this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.rfcardreader.impl']/class[@name='RFCardUtil']/method[@name='getCardID' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("getCardID", "([B)[B", "")]
		public static unsafe byte[]? GetCardID (byte[]? eventData)
		{
			// Copies eventData into a new Java byte array whose local reference is released in the
			// finally block.
			IntPtr native_eventData = JNIEnv.NewArray (eventData);;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_eventData);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getCardID.([B)[B", __args);
				// GetArray copies the returned Java array into a new managed byte[] and takes over
				// its local reference.
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Runs even if the call throws: it copies Java-side changes back into eventData,
				// for example a byte Java overwrote at index 0, and then frees the local array
				// reference; when eventData is null there is nothing to copy or free.
				if (eventData != null) {
					JNIEnv.CopyArray (native_eventData, eventData);
					JNIEnv.DeleteLocalRef (native_eventData);
				}
			}
		}

		/// <summary>
		/// The Java class path must match the Register attribute; the getCardID lookup resolves
		/// against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telsatia/sdk/rfcardreader/impl/RFCardUtil", typeof (RFCardUtil));
	}
}
