/*
 * Exposes two static methods of the Java class com/telsatia/jniinterface/PrinterHtmlInterface to
 * C#, along with the constructors needed to create or wrap instances of that class. Every call
 * goes through the single static _members table, which finds each Java method by a
 * "name.signature" key. Both methods copy two managed byte arrays into new Java arrays and call
 * the Java method with those arrays and six ints. They then copy the Java arrays back, so anything
 * the Java side wrote shows up in the caller's arrays.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsatia.Jniinterface {
	/// <summary>
	/// DoNotGenerateAcw=true means no Java callable wrapper is produced for this type, so it binds
	/// to the existing Java class named here.
	/// </summary>
	[Register ("com/telsatia/jniinterface/PrinterHtmlInterface", DoNotGenerateAcw=true)]
	public class PrinterHtmlInterface : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle resolved through _members, for code in this assembly that needs the raw
		/// jclass.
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
		/// Wraps a Java object that already exists, and transfer decides whether this wrapper takes
		/// over the JNI reference it is given.
		/// </summary>
		protected PrinterHtmlInterface (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe PrinterHtmlInterface () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the Java side created the object and is only activating
			// this managed peer, and in that case no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// StartCreateInstance allocates the Java object for the "()V" constructor,
				// SetHandle with TransferLocalRef makes this wrapper own that reference, and only
				// then does FinishCreateInstance run the constructor, so these steps must stay in
				// this order.
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='PrinterHtmlInterface']/method[@name='bitmapGSVMSBToBufferGray' and count(parameter)=7 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='byte[]'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int']]"
		[Register ("bitmapGSVMSBToBufferGray", "([BI[BIIIII)I", "")]
		public static unsafe int BitmapGSVMSBToBufferGray (byte[] p0, int p1, byte[] p2, int p3, int p4, int p5, int p6, int p7)
		{
			// The arguments must follow "([BI[BIIIII)I" exactly: byte[], int, byte[], then five
			// ints. Changing their order or count breaks the call, and the int the Java method
			// returns is passed back unchanged.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				JniArgumentValue* __a = stackalloc JniArgumentValue [8];
				__a [0] = new JniArgumentValue (native_p0);
				__a [1] = new JniArgumentValue (p1);
				__a [2] = new JniArgumentValue (native_p2);
				__a [3] = new JniArgumentValue (p3);
				__a [4] = new JniArgumentValue (p4);
				__a [5] = new JniArgumentValue (p5);
				__a [6] = new JniArgumentValue (p6);
				__a [7] = new JniArgumentValue (p7);
				// The key must match the Java method's name and signature exactly, or the lookup
				// fails at call time.
				var __rm = _members.StaticMethods.InvokeInt32Method ("bitmapGSVMSBToBufferGray.([BI[BIIIII)I", __a);
				return __rm;
			} finally {
				// This runs even when the Java call throws. The Java array is copied back into p0
				// so the caller sees any changes, and then its local reference is deleted so that
				// repeated calls do not fill the JNI local reference table. Null arrays get
				// neither step.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='PrinterHtmlInterface']/method[@name='bitmapGSVMSBToBufferRGB' and count(parameter)=7 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='byte[]'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int']]"
		[Register ("bitmapGSVMSBToBufferRGB", "([BI[BIIIII)I", "")]
		public static unsafe int BitmapGSVMSBToBufferRGB (byte[] p0, int p1, byte[] p2, int p3, int p4, int p5, int p6, int p7)
		{
			// Apart from the Java method it calls, this is identical to BitmapGSVMSBToBufferGray:
			// same argument layout and the same copy-back of both arrays.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				JniArgumentValue* __a = stackalloc JniArgumentValue [8];
				__a [0] = new JniArgumentValue (native_p0);
				__a [1] = new JniArgumentValue (p1);
				__a [2] = new JniArgumentValue (native_p2);
				__a [3] = new JniArgumentValue (p3);
				__a [4] = new JniArgumentValue (p4);
				__a [5] = new JniArgumentValue (p5);
				__a [6] = new JniArgumentValue (p6);
				__a [7] = new JniArgumentValue (p7);
				var __rm = _members.StaticMethods.InvokeInt32Method ("bitmapGSVMSBToBufferRGB.([BI[BIIIII)I", __a);
				return __rm;
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		/// <summary>
		/// Built once when the type initializes, it ties the JNI class name to this managed type
		/// and holds the member lookups that every property and method above relies on.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telsatia/jniinterface/PrinterHtmlInterface", typeof (PrinterHtmlInterface));
	}
}
