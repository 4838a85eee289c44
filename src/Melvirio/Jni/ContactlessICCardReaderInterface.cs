/*
 * Gives managed code static access to a Java contactless reader class. The class has mode values
 * held in static int fields and static int-returning methods to open, init, close, poll for
 * events, search for a target, attach and detach it, transmit, and send control commands. Each
 * method packs its arguments into a stack-allocated JNI argument block, calls the Java static
 * method by name and signature, and returns the int result unchanged. Byte array arguments are
 * copied into new Java arrays before the call and copied back after it, so a caller's array can
 * act as an output buffer. No call order is enforced here, and no state is kept beyond the shared
 * _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Melvirio.Jni {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.melvirio.jni']/class[@name='ContactlessICCardReaderInterface']"
	[global::Android.Runtime.Register ("com/melvirio/jni/ContactlessICCardReaderInterface", DoNotGenerateAcw=true)]
	public partial class ContactlessICCardReaderInterface : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.melvirio.jni']/class[@name='ContactlessICCardReaderInterface']/field[@name='CONTACTLESS_CARD_MODE_AUTO']"
		[global::Android.Runtime.Register ("CONTACTLESS_CARD_MODE_AUTO")]
		public static int ContactlessCardModeAuto {
			get {
				// Mode values live in Java static fields and are read over JNI on each access, not
				// compiled in as constants, so they always match the Java class's current value.
				return _members.StaticFields.GetInt32Value ("CONTACTLESS_CARD_MODE_AUTO.I");
			}
			set {
				try {
					// Because a setter exists, managed code can change a mode value for every user
					// of the Java class.
					_members.StaticFields.SetValue ("CONTACTLESS_CARD_MODE_AUTO.I", value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.melvirio.jni']/class[@name='ContactlessICCardReaderInterface']/field[@name='CONTACTLESS_CARD_MODE_TYPE_A']"
		[global::Android.Runtime.Register ("CONTACTLESS_CARD_MODE_TYPE_A")]
		public static int ContactlessCardModeTypeA {
			get {
				return _members.StaticFields.GetInt32Value ("CONTACTLESS_CARD_MODE_TYPE_A.I");
			}
			set {
				try {
					_members.StaticFields.SetValue ("CONTACTLESS_CARD_MODE_TYPE_A.I", value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.melvirio.jni']/class[@name='ContactlessICCardReaderInterface']/field[@name='CONTACTLESS_CARD_MODE_TYPE_B']"
		[global::Android.Runtime.Register ("CONTACTLESS_CARD_MODE_TYPE_B")]
		public static int ContactlessCardModeTypeB {
			get {
				return _members.StaticFields.GetInt32Value ("CONTACTLESS_CARD_MODE_TYPE_B.I");
			}
			set {
				try {
					_members.StaticFields.SetValue ("CONTACTLESS_CARD_MODE_TYPE_B.I", value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.melvirio.jni']/class[@name='ContactlessICCardReaderInterface']/field[@name='CONTACTLESS_CARD_MODE_TYPE_C']"
		[global::Android.Runtime.Register ("CONTACTLESS_CARD_MODE_TYPE_C")]
		public static int ContactlessCardModeTypeC {
			get {
				return _members.StaticFields.GetInt32Value ("CONTACTLESS_CARD_MODE_TYPE_C.I");
			}
			set {
				try {
					_members.StaticFields.SetValue ("CONTACTLESS_CARD_MODE_TYPE_C.I", value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.melvirio.jni']/class[@name='ContactlessICCardReaderInterface']/field[@name='RC500_COMMON_CMD_GET_READER_VERSION']"
		[global::Android.Runtime.Register ("RC500_COMMON_CMD_GET_READER_VERSION")]
		public static int Rc500CommonCmdGetReaderVersion {
			get {
				return _members.StaticFields.GetInt32Value ("RC500_COMMON_CMD_GET_READER_VERSION.I");
			}
			set {
				try {
					_members.StaticFields.SetValue ("RC500_COMMON_CMD_GET_READER_VERSION.I", value);
				} finally {
				}
			}
		}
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

		protected ContactlessICCardReaderInterface (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/melvirio/jni/ContactlessICCardReaderInterface", typeof (ContactlessICCardReaderInterface));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.melvirio.jni']/class[@name='ContactlessICCardReaderInterface']/constructor[@name='ContactlessICCardReaderInterface' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ContactlessICCardReaderInterface () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Creation is skipped if a Java object is already attached. All operations below are
			// static, so an instance is not needed to call them.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.melvirio.jni']/class[@name='ContactlessICCardReaderInterface']/method[@name='attachTarget' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("attachTarget", "([B)I", "")]
		public static unsafe int AttachTarget (byte[] p0)
		{
			// A new Java byte array is made from p0 and passed by reference, so the Java method
			// works on that copy and not on p0 itself.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeInt32Method ("attachTarget.([B)I", __args);
				return __rm;
			} finally {
				// Copy-back runs in finally, even when the call throws, so bytes the Java method
				// wrote into its array reach p0 before the local reference is released.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.melvirio.jni']/class[@name='ContactlessICCardReaderInterface']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()I", "")]
		public static unsafe int Close ()
		{
			try {
				// Methods with no arguments pass a null argument block. The returned int is handed
				// back as-is, with no translation of its meaning.
				var __rm = _members.StaticMethods.InvokeInt32Method ("close.()I", null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.melvirio.jni']/class[@name='ContactlessICCardReaderInterface']/method[@name='detachTarget' and count(parameter)=0]"
		[Register ("detachTarget", "()I", "")]
		public static unsafe int DetachTarget ()
		{
			try {
				var __rm = _members.StaticMethods.InvokeInt32Method ("detachTarget.()I", null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.melvirio.jni']/class[@name='ContactlessICCardReaderInterface']/method[@name='init' and count(parameter)=0]"
		[Register ("init", "()I", "")]
		public static unsafe int Init ()
		{
			try {
				var __rm = _members.StaticMethods.InvokeInt32Method ("init.()I", null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.melvirio.jni']/class[@name='ContactlessICCardReaderInterface']/method[@name='open' and count(parameter)=0]"
		[Register ("open", "()I", "")]
		public static unsafe int Open ()
		{
			try {
				var __rm = _members.StaticMethods.InvokeInt32Method ("open.()I", null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.melvirio.jni']/class[@name='ContactlessICCardReaderInterface']/method[@name='pollEvent' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.melvirio.jni.ContactlessEvent']]"
		[Register ("pollEvent", "(ILcom/melvirio/jni/ContactlessEvent;)I", "")]
		public static unsafe int PollEvent (int p0, global::Com.Melvirio.Jni.ContactlessEvent p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// p0 is passed as a plain int next to the event reference.
				__args [0] = new JniArgumentValue (p0);
				// A null event is passed as a Java null. Otherwise only the existing handle is
				// passed, so the Java method works on the same ContactlessEvent object the caller
				// holds, and any fields it sets can be read through that object's properties.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method ("pollEvent.(ILcom/melvirio/jni/ContactlessEvent;)I", __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.melvirio.jni']/class[@name='ContactlessICCardReaderInterface']/method[@name='searchTargetBegin' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("searchTargetBegin", "(III)I", "")]
		public static unsafe int SearchTargetBegin (int p0, int p1, int p2)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				var __rm = _members.StaticMethods.InvokeInt32Method ("searchTargetBegin.(III)I", __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.melvirio.jni']/class[@name='ContactlessICCardReaderInterface']/method[@name='searchTargetEnd' and count(parameter)=0]"
		[Register ("searchTargetEnd", "()I", "")]
		public static unsafe int SearchTargetEnd ()
		{
			try {
				var __rm = _members.StaticMethods.InvokeInt32Method ("searchTargetEnd.()I", null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.melvirio.jni']/class[@name='ContactlessICCardReaderInterface']/method[@name='sendControlCommand' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='int']]"
		[Register ("sendControlCommand", "(I[BI)I", "")]
		public static unsafe int SendControlCommand (int p0, byte[] p1, int p2)
		{
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				var __rm = _members.StaticMethods.InvokeInt32Method ("sendControlCommand.(I[BI)I", __args);
				return __rm;
			} finally {
				// p1 receives whatever the Java method left in its array copy, including after an
				// exception.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.melvirio.jni']/class[@name='ContactlessICCardReaderInterface']/method[@name='transmit' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='byte[]']]"
		[Register ("transmit", "([BI[B)I", "")]
		public static unsafe int Transmit (byte[] p0, int p1, byte[] p2)
		{
			// Both arrays are converted before the try block. p1 sits between them as a plain int.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				var __rm = _members.StaticMethods.InvokeInt32Method ("transmit.([BI[B)I", __args);
				return __rm;
			} finally {
				// Each array is copied back and released on its own, so a null p0 does not stop p2
				// from being copied back, and the same holds the other way round.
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
	}
}
