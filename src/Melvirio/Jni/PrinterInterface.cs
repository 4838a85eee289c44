/*
 * Gives .NET code static JNI access to a Java printer class through calls named open, begin,
 * write, end and close, each returning the Java int result unchanged. Every call goes through the
 * shared _members table, keyed by the Java class name and each method's JNI signature. Write
 * copies the byte array to Java, makes the call, copies the Java array back into the caller's
 * array and frees the local reference; the other calls take no arguments. Nothing here enforces an
 * order among these calls.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Melvirio.Jni {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.melvirio.jni']/class[@name='PrinterInterface']"
	[global::Android.Runtime.Register ("com/melvirio/jni/PrinterInterface", DoNotGenerateAcw=true)]
	public class PrinterInterface : global::Java.Lang.Object {


		/// <summary>
		/// class_ref and ThresholdClass both return the Java class handle held by _members.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

	

		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference without running a Java constructor.
		/// </summary>
		protected PrinterInterface (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.melvirio.jni']/class[@name='PrinterInterface']/constructor[@name='PrinterInterface' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PrinterInterface () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java peer is already attached to this object.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// GetType() is passed so that a subclass gets a Java object of its own runtime
				// type.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}



		// Metadata.xml XPath method reference: path="/api/package[@name='com.melvirio.jni']/class[@name='PrinterInterface']/method[@name='begin' and count(parameter)=0]"
		[Register ("begin", "()I", "")]
		public static unsafe int Begin ()
		{
			try {
				var __rm = _members.StaticMethods.InvokeInt32Method ("begin.()I", null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.melvirio.jni']/class[@name='PrinterInterface']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()I", "")]
		public static unsafe int Close ()
		{
			try {
				var __rm = _members.StaticMethods.InvokeInt32Method ("close.()I", null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.melvirio.jni']/class[@name='PrinterInterface']/method[@name='end' and count(parameter)=0]"
		[Register ("end", "()I", "")]
		public static unsafe int End ()
		{
			try {
				var __rm = _members.StaticMethods.InvokeInt32Method ("end.()I", null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.melvirio.jni']/class[@name='PrinterInterface']/method[@name='open' and count(parameter)=0]"
		[Register ("open", "()I", "")]
		public static unsafe int Open ()
		{
			try {
				var __rm = _members.StaticMethods.InvokeInt32Method ("open.()I", null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.melvirio.jni']/class[@name='PrinterInterface']/method[@name='write' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("write", "([BI)I", "")]
		public static unsafe int Write (byte[] p0, int p1)
		{
			// p0 is copied into a new Java byte array, and p1 is passed as a plain int that is not
			// checked against p0's length here.
			var p0_ = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0_);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.StaticMethods.InvokeInt32Method ("write.([BI)I", __args);
				return __rm;
			} finally {
				// Even if the Java call throws, the Java array is copied back into p0 and its
				// local reference deleted; a null p0 skips this.
				if (p0 != null) {
					JNIEnv.CopyArray (p0_, p0);
					JNIEnv.DeleteLocalRef (p0_);
				}
			}
		}

		/// <summary>
		/// One lookup table per type, created by the static initializer and used by every member
		/// above.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/melvirio/jni/PrinterInterface", typeof (PrinterInterface));
	
	}
}
