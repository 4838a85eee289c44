/*
 * Binds the Java class com/telsatia/jniinterface/PrinterInterface to C# as a set of static calls.
 * Each call forwards to the Java static method of the same name through the shared _members table
 * and returns the Java result unchanged. C# keeps no state and does not check or interpret the int
 * codes. Methods that take arrays copy the managed array into a new Java array for the call and
 * copy it back afterwards, which is how data written by Java, as in read and queryVoltage, reaches
 * the caller.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsatia.Jniinterface {
	/// <summary>
	/// No Java callable wrapper is produced, so this type binds to the existing Java class named
	/// here.
	/// </summary>
	[Register ("com/telsatia/jniinterface/PrinterInterface", DoNotGenerateAcw=true)]
	public class PrinterInterface : global::Java.Lang.Object {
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
		/// Wraps a Java object that already exists, and transfer says whether this wrapper owns the
		/// JNI reference.
		/// </summary>
		protected PrinterInterface (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe PrinterInterface () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When the Java side created the object and is only activating this managed peer,
			// Handle is already set and no new Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// These three steps must stay in order: allocate the Java object, take ownership
				// of its local reference, then run the "()V" constructor.
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='PrinterInterface']/method[@name='isOpened' and count(parameter)=0]"
		public static unsafe bool IsOpened {
			// Every read of IsOpened makes a new JNI call to isOpened()Z, and nothing is cached,
			// so two reads can return different values.
			[Register ("isOpened", "()Z", "")]
			get {
				const string __id = "isOpened.()Z";
				try {
					var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='PrinterInterface']/method[@name='begin' and count(parameter)=0]"
		[Register ("begin", "()I", "")]
		public static unsafe int Begin ()
		{
			const string __id = "begin.()I";
			try {
				// The Java int is returned as is, and the same holds for Close, End, Open and
				// QueryStatus, so callers must interpret the code themselves.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='PrinterInterface']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()I", "")]
		public static unsafe int Close ()
		{
			const string __id = "close.()I";
			try {
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='PrinterInterface']/method[@name='end' and count(parameter)=0]"
		[Register ("end", "()I", "")]
		public static unsafe int End ()
		{
			const string __id = "end.()I";
			try {
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='PrinterInterface']/method[@name='open' and count(parameter)=0]"
		[Register ("open", "()I", "")]
		public static unsafe int Open ()
		{
			const string __id = "open.()I";
			try {
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='PrinterInterface']/method[@name='queryStatus' and count(parameter)=0]"
		[Register ("queryStatus", "()I", "")]
		public static unsafe int QueryStatus ()
		{
			const string __id = "queryStatus.()I";
			try {
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='PrinterInterface']/method[@name='queryVoltage' and count(parameter)=2 and parameter[1][@type='int[]'] and parameter[2][@type='int[]']]"
		[Register ("queryVoltage", "([I[I)I", "")]
		public static unsafe int QueryVoltage (int[] p0, int[] p1)
		{
			// Both int arrays are copied to Java so the Java method can fill them, and they are
			// copied back in the finally block, so callers should pass arrays big enough for what
			// Java writes.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __a = stackalloc JniArgumentValue [2];
				__a [0] = new JniArgumentValue (native_p0);
				__a [1] = new JniArgumentValue (native_p1);
				var __rm = _members.StaticMethods.InvokeInt32Method ("queryVoltage.([I[I)I", __a);
				return __rm;
			} finally {
				// This runs even if the Java call throws. Each non-null array is copied back into
				// the caller's array and its local reference is freed, which keeps the local
				// reference table from growing over repeated calls.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='PrinterInterface']/method[@name='read' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("read", "([BII)I", "")]
		public static unsafe int Read (byte[] p0, int p1, int p2)
		{
			// p0 goes to Java as a copy and is copied back after the call, so the bytes the Java
			// method stores land in the caller's buffer, while p1 and p2 are passed as plain ints.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __a = stackalloc JniArgumentValue [3];
				__a [0] = new JniArgumentValue (native_p0);
				__a [1] = new JniArgumentValue (p1);
				__a [2] = new JniArgumentValue (p2);
				var __rm = _members.StaticMethods.InvokeInt32Method ("read.([BII)I", __a);
				return __rm;
			} finally {
				// Copying back before deleting the reference matters here, because without the
				// copy the bytes Java read would never reach p0.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='PrinterInterface']/method[@name='write' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("write", "([BI)I", "")]
		public static unsafe int Write (byte[] p0, int p1)
		{
			// The JNI signature "([BI)I" is the only thing that tells this overload apart from the
			// three-argument one "([BII)I" below. p0 is still copied back afterwards, so any
			// change Java makes to the array is seen by the caller.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __a = stackalloc JniArgumentValue [2];
				__a [0] = new JniArgumentValue (native_p0);
				__a [1] = new JniArgumentValue (p1);
				var __rm = _members.StaticMethods.InvokeInt32Method ("write.([BI)I", __a);
				return __rm;
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='PrinterInterface']/method[@name='write' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("write", "([BII)I", "")]
		public static unsafe int Write (byte[] p0, int p1, int p2)
		{
			// This overload adds a third int and calls the Java method write with signature
			// ([BII)I.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __a = stackalloc JniArgumentValue [3];
				__a [0] = new JniArgumentValue (native_p0);
				__a [1] = new JniArgumentValue (p1);
				__a [2] = new JniArgumentValue (p2);
				var __rm = _members.StaticMethods.InvokeInt32Method ("write.([BII)I", __a);
				return __rm;
			} finally {
				// The copy-back and free happen on every path, including exceptions, and are
				// skipped for a null p0.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Created once at type initialization, this ties the JNI class name to this type and
		/// caches the method lookups used by each call above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telsatia/jniinterface/PrinterInterface", typeof (PrinterInterface));
	}
}
