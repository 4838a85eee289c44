/*
 * Exposes the static methods and constants of a Java class to C# through JNI. Every method turns
 * its managed arguments into Java values, packs them into a stack-allocated argument block in
 * descriptor order, and calls the Java method. That method is looked up by name plus JNI type
 * descriptor on the shared _members table. Byte arrays are copied into fresh Java arrays before
 * each call and copied back afterwards, so any writes the Java side makes reach the caller's
 * array. Returned strings and arrays come back as new managed objects. Apart from the peer lookup
 * table, the C# side keeps no state between calls.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsatia.Sdk.Util {
	/// <summary>
	/// Binds this C# type to the named Java class. DoNotGenerateAcw means no Java wrapper class is
	/// emitted for it, so the Java class itself must exist at runtime for any member below to
	/// resolve.
	/// </summary>
	[global::Android.Runtime.Register("com/telsatia/sdk/util/ByteConvert", DoNotGenerateAcw=true)]
	public sealed class ByteConvert : global::Java.Lang.Object {
		/// <summary>
		/// Mirrors the Java constant of the registered name. As a C# const, its value 3072 is
		/// copied into each caller at compile time, so callers keep the old number until they are
		/// rebuilt.
		/// </summary>
		[global::Android.Runtime.Register ("DEFAULT_BUFFERLENGTH")]
		public const int DefaultBufferlength = 3072;
		/// <summary>
		/// Same pattern for the Java constant registered as DEFAULT_TABLELENGTH, with the value 256
		/// inlined into callers at compile time.
		/// </summary>
		[global::Android.Runtime.Register ("DEFAULT_TABLELENGTH")]
		public const int DefaultTablelength = 256;

		/// <summary>
		/// Read-only view of a Java static string field. Nothing is cached, so each get makes a
		/// fresh JNI field read and builds a new managed string.
		/// </summary>
		[global::Android.Runtime.Register ("lineSeperate")]
		public static unsafe string LineSeperate {
			get {
				// The lookup key is the field name, a dot, then its JNI type Ljava/lang/String;.
				// TransferLocalRef lets GetString release the local reference once the characters
				// are copied.
				return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("lineSeperate.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Shared JNI lookup table for this class. It resolves the Java class and every field and
		/// method key used below, and it is built once, when the type is first used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telsatia/sdk/util/ByteConvert", typeof (ByteConvert));

		/// <summary>
		/// Raw handle of the Java class, taken from the same _members table, so every member here
		/// refers to one class reference.
		/// </summary>
		internal static new nint class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and which managed
		/// type this binding stands for, so it can tell this exact type apart from a managed
		/// subclass.
		/// </summary>
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle without creating a new one; transfer says whether
		/// this peer takes over the reference. It is internal because the class is sealed and no
		/// subclass can chain to it.
		/// </summary>
		internal ByteConvert (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		unsafe public ByteConvert () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, so creating another here
			// would leave two Java objects behind one peer.
			if (Handle != IntPtr.Zero)
				return;

			// Creation runs in three steps. StartCreateInstance makes the Java object for the
			// "()V" constructor, SetHandle ties it to this peer, and FinishCreateInstance
			// completes construction. The handle is set before the finish step so that step acts
			// on this peer's object.
			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Forwards info and buf to the Java static buf2String taking (String, byte[]) and returns
		/// its string. The three overloads below differ only in the int and boolean arguments they
		/// append after the array.
		/// </summary>
		[global::Android.Runtime.Register ("buf2String", "(Ljava/lang/String;[B)Ljava/lang/String;", "")]
		unsafe public static string Buf2String (string? info, byte[]? buf)
		{
			// Both arguments become Java objects first: info as a new Java string, and buf as a
			// new Java byte array holding a copy of its bytes.
			IntPtr native_info = JNIEnv.NewString (info);
			IntPtr native_buf = JNIEnv.NewArray (buf);
			try {
				// The argument block lives on the stack, and its slot order must match the
				// descriptor, here String then byte[]; swapping slots would hand the Java method
				// the wrong types.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_info);
				__args [1] = new JniArgumentValue (native_buf);
				// The key is the method name, a dot, then the full JNI descriptor, so each
				// overload reaches its own Java method. A mismatch makes the lookup fail at
				// runtime, not at compile time.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("buf2String.(Ljava/lang/String;[B)Ljava/lang/String;", __args);
				// TransferLocalRef lets GetString free the returned local reference after copying
				// its characters into a managed string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// This runs even when the Java call throws, so local references do not pile up
				// across many calls.
				JNIEnv.DeleteLocalRef (native_info);
				if (buf != null) {
					// Copies the Java array back over buf before freeing it, so any byte the Java
					// method changed shows up in the caller's array. When buf is null, both steps
					// are skipped.
					JNIEnv.CopyArray (native_buf, buf);
					JNIEnv.DeleteLocalRef (native_buf);
				}
			}
		}

		/// <summary>
		/// Same marshalling as the two-argument form, with oneLine16 appended as a JNI boolean to
		/// match the descriptor (Ljava/lang/String;[BZ).
		/// </summary>
		[global::Android.Runtime.Register ("buf2String", "(Ljava/lang/String;[BZ)Ljava/lang/String;", "")]
		unsafe public static string Buf2String (string? info, byte[]? buf, bool oneLine16)
		{
			IntPtr native_info = JNIEnv.NewString (info);
			IntPtr native_buf = JNIEnv.NewArray (buf);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_info);
				__args [1] = new JniArgumentValue (native_buf);
				__args [2] = new JniArgumentValue (oneLine16);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("buf2String.(Ljava/lang/String;[BZ)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_info);
				if (buf != null) {
					JNIEnv.CopyArray (native_buf, buf);
					JNIEnv.DeleteLocalRef (native_buf);
				}
			}
		}

		/// <summary>
		/// Adds offset and length as JNI ints after the array. For example, Buf2String(info, buf,
		/// 2, 4) fills slots 0 to 3 with info, buf, 2 and 4, matching [BII in the descriptor. Both
		/// ints are passed unchecked, so any range rule is applied on the Java side.
		/// </summary>
		[global::Android.Runtime.Register ("buf2String", "(Ljava/lang/String;[BII)Ljava/lang/String;", "")]
		unsafe public static string Buf2String (string? info, byte[]? buf, int offset, int length)
		{
			IntPtr native_info = JNIEnv.NewString (info);
			IntPtr native_buf = JNIEnv.NewArray (buf);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_info);
				__args [1] = new JniArgumentValue (native_buf);
				__args [2] = new JniArgumentValue (offset);
				__args [3] = new JniArgumentValue (length);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("buf2String.(Ljava/lang/String;[BII)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_info);
				if (buf != null) {
					JNIEnv.CopyArray (native_buf, buf);
					JNIEnv.DeleteLocalRef (native_buf);
				}
			}
		}

		/// <summary>
		/// Combines both variants: offset and length as ints, then oneLine16 as a boolean, in the
		/// five-slot order that the descriptor [BIIZ requires.
		/// </summary>
		[global::Android.Runtime.Register ("buf2String", "(Ljava/lang/String;[BIIZ)Ljava/lang/String;", "")]
		unsafe public static string Buf2String (string? info, byte[]? buf, int offset, int length, bool oneLine16)
		{
			IntPtr native_info = JNIEnv.NewString (info);
			IntPtr native_buf = JNIEnv.NewArray (buf);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_info);
				__args [1] = new JniArgumentValue (native_buf);
				__args [2] = new JniArgumentValue (offset);
				__args [3] = new JniArgumentValue (length);
				__args [4] = new JniArgumentValue (oneLine16);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("buf2String.(Ljava/lang/String;[BIIZ)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_info);
				if (buf != null) {
					JNIEnv.CopyArray (native_buf, buf);
					JNIEnv.DeleteLocalRef (native_buf);
				}
			}
		}

		/// <summary>
		/// Passes convertByte to the Java byte2int2 and returns its int. InvokeInt32Method yields
		/// the value directly, so unlike the string methods there is no result reference to
		/// release.
		/// </summary>
		[global::Android.Runtime.Register ("byte2int2", "([B)I", "")]
		unsafe public static int Byte2int2 (byte[]? convertByte)
		{
			IntPtr native_convertByte = JNIEnv.NewArray (convertByte);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_convertByte);
				var __rm = _members.StaticMethods.InvokeInt32Method ("byte2int2.([B)I", __args);
				return __rm;
			} finally {
				// The input array is copied back after the call, as in the buf2String methods, so
				// a caller passing a shared buffer sees any change the Java side made.
				if (convertByte != null) {
					JNIEnv.CopyArray (native_convertByte, convertByte);
					JNIEnv.DeleteLocalRef (native_convertByte);
				}
			}
		}

		/// <summary>
		/// Appends the bigIndian flag as a JNI boolean, giving the descriptor ([BZ)I; the flag is
		/// forwarded as given.
		/// </summary>
		[global::Android.Runtime.Register ("byte2int2", "([BZ)I", "")]
		unsafe public static int Byte2int2 (byte[]? convertByte, bool bigIndian)
		{
			IntPtr native_convertByte = JNIEnv.NewArray (convertByte);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_convertByte);
				__args [1] = new JniArgumentValue (bigIndian);
				var __rm = _members.StaticMethods.InvokeInt32Method ("byte2int2.([BZ)I", __args);
				return __rm;
			} finally {
				if (convertByte != null) {
					JNIEnv.CopyArray (native_convertByte, convertByte);
					JNIEnv.DeleteLocalRef (native_convertByte);
				}
			}
		}

		/// <summary>
		/// Appends offset as a JNI int after the array, giving the descriptor ([BI)I. The offset is
		/// not checked on the C# side.
		/// </summary>
		[global::Android.Runtime.Register ("byte2int2", "([BI)I", "")]
		unsafe public static int Byte2int2 (byte[]? convertByte, int offset)
		{
			IntPtr native_convertByte = JNIEnv.NewArray (convertByte);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_convertByte);
				__args [1] = new JniArgumentValue (offset);
				var __rm = _members.StaticMethods.InvokeInt32Method ("byte2int2.([BI)I", __args);
				return __rm;
			} finally {
				if (convertByte != null) {
					JNIEnv.CopyArray (native_convertByte, convertByte);
					JNIEnv.DeleteLocalRef (native_convertByte);
				}
			}
		}

		/// <summary>
		/// Carries both extras in descriptor order (array, int offset, then boolean), so slot 1
		/// holds the int and slot 2 holds the flag.
		/// </summary>
		[global::Android.Runtime.Register ("byte2int2", "([BIZ)I", "")]
		unsafe public static int Byte2int2 (byte[]? convertByte, int offset, bool bigIndian)
		{
			IntPtr native_convertByte = JNIEnv.NewArray (convertByte);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_convertByte);
				__args [1] = new JniArgumentValue (offset);
				__args [2] = new JniArgumentValue (bigIndian);
				var __rm = _members.StaticMethods.InvokeInt32Method ("byte2int2.([BIZ)I", __args);
				return __rm;
			} finally {
				if (convertByte != null) {
					JNIEnv.CopyArray (native_convertByte, convertByte);
					JNIEnv.DeleteLocalRef (native_convertByte);
				}
			}
		}

		/// <summary>
		/// Same pattern as the byte2int2 group but calls the Java byte2int4. Its four overloads
		/// mirror the byte2int2 ones argument for argument.
		/// </summary>
		[global::Android.Runtime.Register ("byte2int4", "([B)I", "")]
		unsafe public static int Byte2int4 (byte[]? convertByte)
		{
			IntPtr native_convertByte = JNIEnv.NewArray (convertByte);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_convertByte);
				var __rm = _members.StaticMethods.InvokeInt32Method ("byte2int4.([B)I", __args);
				return __rm;
			} finally {
				if (convertByte != null) {
					JNIEnv.CopyArray (native_convertByte, convertByte);
					JNIEnv.DeleteLocalRef (native_convertByte);
				}
			}
		}

		/// <summary>
		/// Appends bigIndian as a JNI boolean, giving the descriptor ([BZ)I.
		/// </summary>
		[global::Android.Runtime.Register ("byte2int4", "([BZ)I", "")]
		unsafe public static int Byte2int4 (byte[]? convertByte, bool bigIndian)
		{
			IntPtr native_convertByte = JNIEnv.NewArray (convertByte);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_convertByte);
				__args [1] = new JniArgumentValue (bigIndian);
				var __rm = _members.StaticMethods.InvokeInt32Method ("byte2int4.([BZ)I", __args);
				return __rm;
			} finally {
				if (convertByte != null) {
					JNIEnv.CopyArray (native_convertByte, convertByte);
					JNIEnv.DeleteLocalRef (native_convertByte);
				}
			}
		}

		/// <summary>
		/// Appends offset as a JNI int, giving the descriptor ([BI)I.
		/// </summary>
		[global::Android.Runtime.Register ("byte2int4", "([BI)I", "")]
		unsafe public static int Byte2int4 (byte[]? convertByte, int offset)
		{
			IntPtr native_convertByte = JNIEnv.NewArray (convertByte);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_convertByte);
				__args [1] = new JniArgumentValue (offset);
				var __rm = _members.StaticMethods.InvokeInt32Method ("byte2int4.([BI)I", __args);
				return __rm;
			} finally {
				if (convertByte != null) {
					JNIEnv.CopyArray (native_convertByte, convertByte);
					JNIEnv.DeleteLocalRef (native_convertByte);
				}
			}
		}

		/// <summary>
		/// Offset goes in slot 1 and the flag in slot 2, matching [BIZ.
		/// </summary>
		[global::Android.Runtime.Register ("byte2int4", "([BIZ)I", "")]
		unsafe public static int Byte2int4 (byte[]? convertByte, int offset, bool bigIndian)
		{
			IntPtr native_convertByte = JNIEnv.NewArray (convertByte);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_convertByte);
				__args [1] = new JniArgumentValue (offset);
				__args [2] = new JniArgumentValue (bigIndian);
				var __rm = _members.StaticMethods.InvokeInt32Method ("byte2int4.([BIZ)I", __args);
				return __rm;
			} finally {
				if (convertByte != null) {
					JNIEnv.CopyArray (native_convertByte, convertByte);
					JNIEnv.DeleteLocalRef (native_convertByte);
				}
			}
		}

		/// <summary>
		/// Sends s as a Java string and returns the Java byte array result as a new managed byte[].
		/// </summary>
		[global::Android.Runtime.Register ("byteString2Bytes", "(Ljava/lang/String;)[B", "")]
		unsafe public static byte[] ByteString2Bytes (string? s)
		{
			IntPtr native_s = JNIEnv.NewString (s);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_s);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("byteString2Bytes.(Ljava/lang/String;)[B", __args);
				// GetArray copies the Java array into a fresh managed byte[] and frees the
				// returned reference through TransferLocalRef, so the caller gets an array with no
				// link to Java.
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Only the argument string needs freeing here, because GetArray has already
				// released the result reference.
				JNIEnv.DeleteLocalRef (native_s);
			}
		}

		/// <summary>
		/// Takes only a primitive int, which JNI passes by value. No Java object is created, so
		/// there is nothing to release and the finally block does nothing.
		/// </summary>
		[global::Android.Runtime.Register ("int2byte2", "(I)[B", "")]
		unsafe public static byte[] Int2byte2 (int value)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("int2byte2.(I)[B", __args);
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		/// <summary>
		/// Appends bigIndian as a JNI boolean; the result is again a new managed array.
		/// </summary>
		[global::Android.Runtime.Register ("int2byte2", "(IZ)[B", "")]
		unsafe public static byte[] Int2byte2 (int value, bool bigIndian)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (value);
				__args [1] = new JniArgumentValue (bigIndian);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("int2byte2.(IZ)[B", __args);
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		/// <summary>
		/// Returns nothing: the output lands in the caller's fillByte, which reaches Java as a
		/// copied array and is copied back afterwards.
		/// </summary>
		[global::Android.Runtime.Register ("int2byte2", "(I[B)V", "")]
		unsafe public static void Int2byte2 (int value, byte[]? fillByte)
		{
			IntPtr native_fillByte = JNIEnv.NewArray (fillByte);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (value);
				__args [1] = new JniArgumentValue (native_fillByte);
				_members.StaticMethods.InvokeVoidMethod ("int2byte2.(I[B)V", __args);
			} finally {
				if (fillByte != null) {
					// This copy-back is the only way the output reaches the caller. Without it,
					// the values the Java method writes would stay in the discarded Java array.
					// When fillByte is null, the copy is skipped.
					JNIEnv.CopyArray (native_fillByte, fillByte);
					JNIEnv.DeleteLocalRef (native_fillByte);
				}
			}
		}

		/// <summary>
		/// Same fill-in-place call, with bigIndian appended as a boolean after the array.
		/// </summary>
		[global::Android.Runtime.Register ("int2byte2", "(I[BZ)V", "")]
		unsafe public static void Int2byte2 (int value, byte[]? fillByte, bool bigIndian)
		{
			IntPtr native_fillByte = JNIEnv.NewArray (fillByte);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (value);
				__args [1] = new JniArgumentValue (native_fillByte);
				__args [2] = new JniArgumentValue (bigIndian);
				_members.StaticMethods.InvokeVoidMethod ("int2byte2.(I[BZ)V", __args);
			} finally {
				if (fillByte != null) {
					JNIEnv.CopyArray (native_fillByte, fillByte);
					JNIEnv.DeleteLocalRef (native_fillByte);
				}
			}
		}

		/// <summary>
		/// Adds offset as a JNI int after the array, so Int2byte2(v, buf, 4) fills its slots with
		/// v, buf and 4.
		/// </summary>
		[global::Android.Runtime.Register ("int2byte2", "(I[BI)V", "")]
		unsafe public static void Int2byte2 (int value, byte[]? fillByte, int offset)
		{
			IntPtr native_fillByte = JNIEnv.NewArray (fillByte);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (value);
				__args [1] = new JniArgumentValue (native_fillByte);
				__args [2] = new JniArgumentValue (offset);
				_members.StaticMethods.InvokeVoidMethod ("int2byte2.(I[BI)V", __args);
			} finally {
				if (fillByte != null) {
					JNIEnv.CopyArray (native_fillByte, fillByte);
					JNIEnv.DeleteLocalRef (native_fillByte);
				}
			}
		}

		/// <summary>
		/// Passes offset and then the flag, in the order the descriptor [BIZ requires.
		/// </summary>
		[global::Android.Runtime.Register ("int2byte2", "(I[BIZ)V", "")]
		unsafe public static void Int2byte2 (int value, byte[]? fillByte, int offset, bool bigIndian)
		{
			IntPtr native_fillByte = JNIEnv.NewArray (fillByte);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (value);
				__args [1] = new JniArgumentValue (native_fillByte);
				__args [2] = new JniArgumentValue (offset);
				__args [3] = new JniArgumentValue (bigIndian);
				_members.StaticMethods.InvokeVoidMethod ("int2byte2.(I[BIZ)V", __args);
			} finally {
				if (fillByte != null) {
					JNIEnv.CopyArray (native_fillByte, fillByte);
					JNIEnv.DeleteLocalRef (native_fillByte);
				}
			}
		}

		/// <summary>
		/// Counterpart of Int2byte2(int) that calls int2byte4 and returns a new managed byte[]. The
		/// int2byte4 overloads match the int2byte2 ones one for one.
		/// </summary>
		[global::Android.Runtime.Register ("int2byte4", "(I)[B", "")]
		unsafe public static byte[] Int2byte4 (int value)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("int2byte4.(I)[B", __args);
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		/// <summary>
		/// Appends bigIndian as a JNI boolean, giving the descriptor (IZ)[B.
		/// </summary>
		[global::Android.Runtime.Register ("int2byte4", "(IZ)[B", "")]
		unsafe public static byte[] Int2byte4 (int value, bool bigIndian)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (value);
				__args [1] = new JniArgumentValue (bigIndian);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("int2byte4.(IZ)[B", __args);
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		/// <summary>
		/// Fills fillByte in place through the same copy-in and copy-back path as Int2byte2.
		/// </summary>
		[global::Android.Runtime.Register ("int2byte4", "(I[B)V", "")]
		unsafe public static void Int2byte4 (int value, byte[]? fillByte)
		{
			IntPtr native_fillByte = JNIEnv.NewArray (fillByte);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (value);
				__args [1] = new JniArgumentValue (native_fillByte);
				_members.StaticMethods.InvokeVoidMethod ("int2byte4.(I[B)V", __args);
			} finally {
				if (fillByte != null) {
					JNIEnv.CopyArray (native_fillByte, fillByte);
					JNIEnv.DeleteLocalRef (native_fillByte);
				}
			}
		}

		/// <summary>
		/// Fill-in-place variant with bigIndian appended as a boolean.
		/// </summary>
		[global::Android.Runtime.Register ("int2byte4", "(I[BZ)V", "")]
		unsafe public static void Int2byte4 (int value, byte[]? fillByte, bool bigIndian)
		{
			IntPtr native_fillByte = JNIEnv.NewArray (fillByte);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (value);
				__args [1] = new JniArgumentValue (native_fillByte);
				__args [2] = new JniArgumentValue (bigIndian);
				_members.StaticMethods.InvokeVoidMethod ("int2byte4.(I[BZ)V", __args);
			} finally {
				if (fillByte != null) {
					JNIEnv.CopyArray (native_fillByte, fillByte);
					JNIEnv.DeleteLocalRef (native_fillByte);
				}
			}
		}

		/// <summary>
		/// Adds offset as a JNI int after the array; the offset is not range-checked here.
		/// </summary>
		[global::Android.Runtime.Register ("int2byte4", "(I[BI)V", "")]
		unsafe public static void Int2byte4 (int value, byte[]? fillByte, int offset)
		{
			IntPtr native_fillByte = JNIEnv.NewArray (fillByte);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (value);
				__args [1] = new JniArgumentValue (native_fillByte);
				__args [2] = new JniArgumentValue (offset);
				_members.StaticMethods.InvokeVoidMethod ("int2byte4.(I[BI)V", __args);
			} finally {
				if (fillByte != null) {
					JNIEnv.CopyArray (native_fillByte, fillByte);
					JNIEnv.DeleteLocalRef (native_fillByte);
				}
			}
		}

		/// <summary>
		/// Carries offset and flag in the order required by the descriptor (I[BIZ)V.
		/// </summary>
		[global::Android.Runtime.Register ("int2byte4", "(I[BIZ)V", "")]
		unsafe public static void Int2byte4 (int value, byte[]? fillByte, int offset, bool bigIndian)
		{
			IntPtr native_fillByte = JNIEnv.NewArray (fillByte);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (value);
				__args [1] = new JniArgumentValue (native_fillByte);
				__args [2] = new JniArgumentValue (offset);
				__args [3] = new JniArgumentValue (bigIndian);
				_members.StaticMethods.InvokeVoidMethod ("int2byte4.(I[BIZ)V", __args);
			} finally {
				if (fillByte != null) {
					JNIEnv.CopyArray (native_fillByte, fillByte);
					JNIEnv.DeleteLocalRef (native_fillByte);
				}
			}
		}

	}
}
