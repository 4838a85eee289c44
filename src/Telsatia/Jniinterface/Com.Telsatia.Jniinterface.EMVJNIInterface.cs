/*
 * Exposes the static members of one Java class to managed code as static C# methods, plus one
 * static field and a constructor. Every call goes through the shared `_members` table, which finds
 * each Java member by a "name.descriptor" string and invokes it through JNI. Arguments are packed,
 * in descriptor order, into a stack-allocated `JniArgumentValue` array. Each `byte[]` or `int[]`
 * argument is copied into a new Java array before the call and copied back into the same managed
 * array afterwards, so values written by the Java side reach the caller, and then its local
 * reference is freed. Results are returned as `int`, `sbyte` or nothing, exactly as the Java
 * method gave them.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Telsatia.Jniinterface {
	/// <summary>
	/// DoNotGenerateAcw=true means no Java wrapper class is produced for this type, so the Java
	/// class named here must already be present in the app at run time; the same path string is
	/// used for `_members` below and must stay identical.
	/// </summary>
	[global::Android.Runtime.Register ("com/telsatia/jniinterface/EMVJNIInterface", DoNotGenerateAcw=true)]
	public class EMVJNIInterface : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='EMVJNIInterface']/field[@name='functionListener']"
		[Register ("functionListener")]
		public static global::Com.Telsatia.Jniinterface.IFuntionListener FunctionListener {
			get {
				// `GetObjectValue` returns a fresh local reference, and `TransferLocalRef` hands
				// it to `GetObject`, which takes ownership, so repeated reads do not pile up local
				// references. Each read fetches the current field value, so an assignment made on
				// the Java side is seen here. A null field yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Telsatia.Jniinterface.IFuntionListener>(_members.StaticFields.GetObjectValue ("functionListener.Lcom/telsatia/jniinterface/IFuntionListener;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// `ToLocalJniHandle` makes a new local reference to the value's Java object, or
				// gives `IntPtr.Zero` for null, which stores a Java null in the field.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					// The text after the dot is the JNI field type descriptor and must match the
					// Java field's declared type exactly, or the field lookup fails when the
					// setter runs.
					_members.StaticFields.SetValue ("functionListener.Lcom/telsatia/jniinterface/IFuntionListener;", new JniObjectReference (native_value));
				} finally {
					// Once the static field holds the object, the temporary local reference is no
					// longer needed; the finally frees it even when `SetValue` throws, so a failed
					// assignment does not leak it.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Hands out the JNI handle of the Java class object held by `_members`; each read returns
		/// the same existing handle rather than creating a new reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base `Java.Lang.Object` machinery the same member table, so any member
		/// resolved through the base resolves against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with `ThresholdType`, tells the base class which Java class and managed type
		/// this binding covers, so an instance of a managed subclass can be told apart from a plain
		/// instance of this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; `transfer` says whether the wrapper takes over
		/// the given handle or leaves it with the caller.
		/// </summary>
		protected EMVJNIInterface (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once, when the type is first used, and shared by every member here; all static
		/// method, field and constructor lookups go through it by "name.descriptor" keys.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telsatia/jniinterface/EMVJNIInterface", typeof (EMVJNIInterface));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='EMVJNIInterface']/constructor[@name='EMVJNIInterface' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe EMVJNIInterface () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle here means the runtime is attaching this managed object to a Java
			// instance that already exists, so a second Java object must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference reference;

				// Passes the runtime type, not `EMVJNIInterface`, so that a managed subclass gets
				// an instance of its own Java class rather than of this one.
				reference = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// With `TransferLocalRef`, this object takes over the local reference returned
				// above; from here `Handle` is nonzero and the managed peer is bound to the new
				// Java instance.
				SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);

				// Completes construction with the same "()V" descriptor; splitting the work around
				// `SetHandle` means the managed peer is already bound when construction finishes.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='EMVJNIInterface']/method[@name='cardEventOccured' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("cardEventOccured", "(I)V", "")]
		public static unsafe void CardEventOccured (int eventType)
		{
			// Each static method below follows one pattern: one `JniArgumentValue` slot per Java
			// parameter, filled in descriptor order, then a lookup by "name.descriptor" through
			// `_members.StaticMethods`.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// `eventType` goes across as a Java int unchanged; for example, 3 arrives as 3,
				// because no mapping or range check happens here.
				__args [0] = new JniArgumentValue (eventType);
				// Looked up by name and descriptor when the call is made; if the Java class has no
				// `cardEventOccured` taking one int, the call fails at that point, not at build
				// time.
				_members.StaticMethods.InvokeVoidMethod ("cardEventOccured.(I)V", __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='EMVJNIInterface']/method[@name='close_reader' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("close_reader", "(I)V", "")]
		public static unsafe void Close_reader (int p0)
		{
			try {
				// A single slot matches the single "I" in the descriptor "(I)V".
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// "(I)V" means one int parameter and a void result, so `InvokeVoidMethod` is the
				// matching invoker and nothing is returned.
				_members.StaticMethods.InvokeVoidMethod ("close_reader.(I)V", __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='EMVJNIInterface']/method[@name='emvOfflinePinCallback' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("emvOfflinePinCallback", "(II)V", "")]
		public static unsafe void EmvOfflinePinCallback (int nCount, int nExtra)
		{
			try {
				// Two slots for the descriptor "(II)V"; slot 0 must hold `nCount` and slot 1
				// `nExtra`, because JNI passes arguments by position.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (nCount);
				__args [1] = new JniArgumentValue (nExtra);
				// Both ints are passed as given; this wrapper does not validate either of them.
				_members.StaticMethods.InvokeVoidMethod ("emvOfflinePinCallback.(II)V", __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='EMVJNIInterface']/method[@name='emvProcessCallback' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("emvProcessCallback", "([B)V", "")]
		public static unsafe void EmvProcessCallback (byte[] data)
		{
			// `NewArray` builds a new Java `byte[]` with a copy of `data`; for null `data` it
			// yields `IntPtr.Zero`, which the Java method receives as null.
			IntPtr native_data = global::Android.Runtime.JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				// The Java method sees the copy, not the managed array itself, so any changes it
				// makes only reach `data` through the copy-back below.
				_members.StaticMethods.InvokeVoidMethod ("emvProcessCallback.([B)V", __args);
			} finally {
				// The null check covers the case where no Java array was made; then there is
				// nothing to copy back and no reference to free.
				if (data != null) {
					// Copies the Java array's contents back over `data`; both arrays have the same
					// length because one was made from the other. For example, a 4-byte buffer
					// returns holding whatever 4 bytes the Java side left in it.
					global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
					// Frees the local reference made by `NewArray`; without it, every call would
					// leave one more live local reference on the current thread.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='EMVJNIInterface']/method[@name='emv_aidparam_add' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("emv_aidparam_add", "([BI)I", "")]
		public static unsafe int Emv_aidparam_add (byte[] p0, int p1)
		{
			// Same copy-in, copy-out pattern as `EmvProcessCallback`: the Java side works on a
			// copy of `p0`, and the finally block writes it back.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// `p1` is passed as a separate Java int; nothing here relates it to `p0.Length`.
				__args [1] = new JniArgumentValue (p1);
				// "([BI)I" reads as: a byte array, then an int, returning an int. That is why slot
				// 0 holds the array handle, slot 1 holds `p1`, and `InvokeInt32Method` is used.
				var __rm = _members.StaticMethods.InvokeInt32Method ("emv_aidparam_add.([BI)I", __args);
				// The result is stored before the finally block runs, so by the time the caller
				// sees this value, `p0` already holds the copied-back contents.
				return __rm;
			} finally {
				// If the Java method throws, this block still runs: `p0` is overwritten with the
				// Java array's contents and the reference is freed before the exception leaves.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='EMVJNIInterface']/method[@name='emv_aidparam_clear' and count(parameter)=0]"
		[Register ("emv_aidparam_clear", "()I", "")]
		public static unsafe int Emv_aidparam_clear ()
		{
			try {
				// With no parameters, null is passed in place of an argument array, matching the
				// empty "()" in the descriptor.
				var __rm = _members.StaticMethods.InvokeInt32Method ("emv_aidparam_clear.()I", null);
				// The int result is returned unchanged; this wrapper gives no meaning to any
				// particular value.
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='EMVJNIInterface']/method[@name='emv_anti_shake_finish' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("emv_anti_shake_finish", "(I)V", "")]
		public static unsafe void Emv_anti_shake_finish (int p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// One int slot, matching "(I)V".
				__args [0] = new JniArgumentValue (p0);
				// Void result, so the caller gets no status back from this call.
				_members.StaticMethods.InvokeVoidMethod ("emv_anti_shake_finish.(I)V", __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='EMVJNIInterface']/method[@name='emv_capkparam_add' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("emv_capkparam_add", "([BI)I", "")]
		public static unsafe int Emv_capkparam_add (byte[] p0, int p1)
		{
			// Same argument shape and descriptor "([BI)I" as `Emv_aidparam_add`; only the Java
			// method name differs.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				// The name before the dot selects the Java method, and the descriptor after it
				// selects the overload.
				var __rm = _members.StaticMethods.InvokeInt32Method ("emv_capkparam_add.([BI)I", __args);
				return __rm;
			} finally {
				// Copy-back and release, as for every array argument here.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='EMVJNIInterface']/method[@name='emv_capkparam_clear' and count(parameter)=0]"
		[Register ("emv_capkparam_clear", "()I", "")]
		public static unsafe int Emv_capkparam_clear ()
		{
			try {
				// No arguments; returns the Java int unchanged.
				var __rm = _members.StaticMethods.InvokeInt32Method ("emv_capkparam_clear.()I", null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='EMVJNIInterface']/method[@name='emv_contactless_aidparam_add' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("emv_contactless_aidparam_add", "([BI)I", "")]
		public static unsafe int Emv_contactless_aidparam_add (byte[] p0, int p1)
		{
			// `p0` is copied into a new Java array; null becomes a Java null.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				// Descriptor "([BI)I", as with the other array-plus-int methods.
				var __rm = _members.StaticMethods.InvokeInt32Method ("emv_contactless_aidparam_add.([BI)I", __args);
				return __rm;
			} finally {
				// The copy-back runs whether or not the call succeeded.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='EMVJNIInterface']/method[@name='emv_contactless_aidparam_clear' and count(parameter)=0]"
		[Register ("emv_contactless_aidparam_clear", "()I", "")]
		public static unsafe int Emv_contactless_aidparam_clear ()
		{
			try {
				// No arguments; the int result passes through unchanged.
				var __rm = _members.StaticMethods.InvokeInt32Method ("emv_contactless_aidparam_clear.()I", null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='EMVJNIInterface']/method[@name='emv_exception_file_add' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("emv_exception_file_add", "([B)I", "")]
		public static unsafe int Emv_exception_file_add (byte[] p0)
		{
			// Takes an array only, so the descriptor is "([B)I" and one argument slot is enough.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// A single array handle in slot 0.
				var __rm = _members.StaticMethods.InvokeInt32Method ("emv_exception_file_add.([B)I", __args);
				return __rm;
			} finally {
				// A null `p0` skips both the copy-back and the release, because no Java array was
				// made for it.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='EMVJNIInterface']/method[@name='emv_exception_file_clear' and count(parameter)=0]"
		[Register ("emv_exception_file_clear", "()I", "")]
		public static unsafe int Emv_exception_file_clear ()
		{
			try {
				// No arguments; returns the Java int.
				var __rm = _members.StaticMethods.InvokeInt32Method ("emv_exception_file_clear.()I", null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='EMVJNIInterface']/method[@name='emv_generate_pseudo_track1' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("emv_generate_pseudo_track1", "([BI)I", "")]
		public static unsafe int Emv_generate_pseudo_track1 (byte[] p0, int p1)
		{
			// The array is copied to Java before the call; whatever the Java side writes into its
			// copy is returned to `p0` in the finally block.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				// Same "([BI)I" shape; `p1` is passed unchanged.
				var __rm = _members.StaticMethods.InvokeInt32Method ("emv_generate_pseudo_track1.([BI)I", __args);
				return __rm;
			} finally {
				// Writes the Java array's contents back into `p0`, then frees the reference.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='EMVJNIInterface']/method[@name='emv_generate_pseudo_track2' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("emv_generate_pseudo_track2", "([BI)I", "")]
		public static unsafe int Emv_generate_pseudo_track2 (byte[] p0, int p1)
		{
			// Same pattern as `Emv_generate_pseudo_track1`, with a different Java method name.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				// Descriptor "([BI)I".
				var __rm = _members.StaticMethods.InvokeInt32Method ("emv_generate_pseudo_track2.([BI)I", __args);
				return __rm;
			} finally {
				// Copy-back, then release of the local reference.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='EMVJNIInterface']/method[@name='emv_get_candidate_list' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("emv_get_candidate_list", "([BI)I", "")]
		public static unsafe int Emv_get_candidate_list (byte[] p0, int p1)
		{
			// The managed array is both input and output: its bytes go in, and its bytes are
			// replaced with the Java array's contents on return.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				// Descriptor "([BI)I".
				var __rm = _members.StaticMethods.InvokeInt32Method ("emv_get_candidate_list.([BI)I", __args);
				return __rm;
			} finally {
				// Both the copy-back and the release run even when the call throws.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='EMVJNIInterface']/method[@name='emv_get_candidate_list_tlv' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("emv_get_candidate_list_tlv", "([BI)I", "")]
		public static unsafe int Emv_get_candidate_list_tlv (byte[] p0, int p1)
		{
			// Same pattern as `Emv_get_candidate_list`, with a different Java method name.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				// Descriptor "([BI)I".
				var __rm = _members.StaticMethods.InvokeInt32Method ("emv_get_candidate_list_tlv.([BI)I", __args);
				return __rm;
			} finally {
				// Copy-back, then release.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='EMVJNIInterface']/method[@name='emv_get_card_record' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("emv_get_card_record", "([BI)I", "")]
		public static unsafe int Emv_get_card_record (byte[] p0, int p1)
		{
			// `p0` is copied into a new Java array; null becomes a Java null.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				// Descriptor "([BI)I".
				var __rm = _members.StaticMethods.InvokeInt32Method ("emv_get_card_record.([BI)I", __args);
				return __rm;
			} finally {
				// Copy-back, then release.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='EMVJNIInterface']/method[@name='emv_get_config_checksum' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("emv_get_config_checksum", "([BI)I", "")]
		public static unsafe int Emv_get_config_checksum (byte[] p0, int p1)
		{
			// The Java side gets a copy of `p0` of the same length; it cannot grow the managed
			// array, so anything it writes must fit that length.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				// Descriptor "([BI)I".
				var __rm = _members.StaticMethods.InvokeInt32Method ("emv_get_config_checksum.([BI)I", __args);
				return __rm;
			} finally {
				// Copy-back, then release.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='EMVJNIInterface']/method[@name='emv_get_kernel_checksum' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("emv_get_kernel_checksum", "([BI)I", "")]
		public static unsafe int Emv_get_kernel_checksum (byte[] p0, int p1)
		{
			// Same array-plus-int pattern as `Emv_get_config_checksum`.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				// Descriptor "([BI)I".
				var __rm = _members.StaticMethods.InvokeInt32Method ("emv_get_kernel_checksum.([BI)I", __args);
				return __rm;
			} finally {
				// Copy-back, then release.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='EMVJNIInterface']/method[@name='emv_get_kernel_id' and count(parameter)=0]"
		[Register ("emv_get_kernel_id", "()I", "")]
		public static unsafe int Emv_get_kernel_id ()
		{
			try {
				// No arguments; returns the Java int.
				var __rm = _members.StaticMethods.InvokeInt32Method ("emv_get_kernel_id.()I", null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='EMVJNIInterface']/method[@name='emv_get_kernel_type' and count(parameter)=0]"
		[Register ("emv_get_kernel_type", "()I", "")]
		public static unsafe int Emv_get_kernel_type ()
		{
			try {
				// No arguments; returns the Java int.
				var __rm = _members.StaticMethods.InvokeInt32Method ("emv_get_kernel_type.()I", null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='EMVJNIInterface']/method[@name='emv_get_offlinepin_times' and count(parameter)=0]"
		[Register ("emv_get_offlinepin_times", "()I", "")]
		public static unsafe int Emv_get_offlinepin_times ()
		{
			try {
				// No arguments; returns the Java int.
				var __rm = _members.StaticMethods.InvokeInt32Method ("emv_get_offlinepin_times.()I", null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='EMVJNIInterface']/method[@name='emv_get_process_type' and count(parameter)=0]"
		[Register ("emv_get_process_type", "()I", "")]
		public static unsafe int Emv_get_process_type ()
		{
			try {
				// No arguments; returns the Java int.
				var __rm = _members.StaticMethods.InvokeInt32Method ("emv_get_process_type.()I", null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='EMVJNIInterface']/method[@name='emv_get_tag_data' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='int']]"
		[Register ("emv_get_tag_data", "(I[BI)I", "")]
		public static unsafe int Emv_get_tag_data (int p0, byte[] p1, int p2)
		{
			// The array comes second here, so its Java copy goes in slot 1, between the two ints.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			try {
				// Three slots for "(I[BI)I": an int, a byte array, then an int, in that order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				// A slot order that does not match the descriptor would hand the Java method wrong
				// values, because JNI does not check argument types by position.
				var __rm = _members.StaticMethods.InvokeInt32Method ("emv_get_tag_data.(I[BI)I", __args);
				return __rm;
			} finally {
				// Only `p1` needs copy-back; the two ints are passed by value.
				if (p1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='EMVJNIInterface']/method[@name='emv_get_tag_list_data' and count(parameter)=4 and parameter[1][@type='int[]'] and parameter[2][@type='int'] and parameter[3][@type='byte[]'] and parameter[4][@type='int']]"
		[Register ("emv_get_tag_list_data", "([II[BI)I", "")]
		public static unsafe int Emv_get_tag_list_data (int[] p0, int p1, byte[] p2, int p3)
		{
			// `NewArray` has an `int[]` overload, so `p0` becomes a Java `int[]`; null becomes a
			// Java null.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			// Both Java arrays are created before the try block. If the second `NewArray` throws,
			// the first local reference is not released by the finally below.
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewArray (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (p3);
				// "([II[BI)I" reads as: an int array, an int, a byte array and an int, returning
				// an int.
				var __rm = _members.StaticMethods.InvokeInt32Method ("emv_get_tag_list_data.([II[BI)I", __args);
				return __rm;
			} finally {
				// Each array is copied back and released on its own, so a null in one argument
				// does not skip the other.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				// The byte array is copied back after the int array; the order does not matter,
				// because the two arrays are separate.
				if (p2 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p2, p2);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='EMVJNIInterface']/method[@name='emv_get_version_string' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("emv_get_version_string", "([BI)I", "")]
		public static unsafe int Emv_get_version_string (byte[] p0, int p1)
		{
			// `p0` is copied into a new Java array; null becomes a Java null.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				// Descriptor "([BI)I".
				var __rm = _members.StaticMethods.InvokeInt32Method ("emv_get_version_string.([BI)I", __args);
				return __rm;
			} finally {
				// Copy-back, then release.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='EMVJNIInterface']/method[@name='emv_is_need_advice' and count(parameter)=0]"
		[Register ("emv_is_need_advice", "()I", "")]
		public static unsafe int Emv_is_need_advice ()
		{
			try {
				// No arguments; returns the Java int.
				var __rm = _members.StaticMethods.InvokeInt32Method ("emv_is_need_advice.()I", null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='EMVJNIInterface']/method[@name='emv_is_need_signature' and count(parameter)=0]"
		[Register ("emv_is_need_signature", "()I", "")]
		public static unsafe int Emv_is_need_signature ()
		{
			try {
				// No arguments; returns the Java int.
				var __rm = _members.StaticMethods.InvokeInt32Method ("emv_is_need_signature.()I", null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='EMVJNIInterface']/method[@name='emv_is_tag_present' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("emv_is_tag_present", "(I)I", "")]
		public static unsafe int Emv_is_tag_present (int p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int `p0` is passed as given, in the single slot of "(I)I".
				__args [0] = new JniArgumentValue (p0);
				// The int result is returned unchanged.
				var __rm = _members.StaticMethods.InvokeInt32Method ("emv_is_tag_present.(I)I", __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='EMVJNIInterface']/method[@name='emv_kernel_initialize' and count(parameter)=0]"
		[Register ("emv_kernel_initialize", "()V", "")]
		public static unsafe void Emv_kernel_initialize ()
		{
			try {
				// No arguments and a void result, so nothing is passed and nothing comes back.
				_members.StaticMethods.InvokeVoidMethod ("emv_kernel_initialize.()V", null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='EMVJNIInterface']/method[@name='emv_log_file_clear' and count(parameter)=0]"
		[Register ("emv_log_file_clear", "()I", "")]
		public static unsafe int Emv_log_file_clear ()
		{
			try {
				// No arguments; returns the Java int.
				var __rm = _members.StaticMethods.InvokeInt32Method ("emv_log_file_clear.()I", null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='EMVJNIInterface']/method[@name='emv_offlinepin_verified' and count(parameter)=0]"
		[Register ("emv_offlinepin_verified", "()I", "")]
		public static unsafe int Emv_offlinepin_verified ()
		{
			try {
				// No arguments; returns the Java int.
				var __rm = _members.StaticMethods.InvokeInt32Method ("emv_offlinepin_verified.()I", null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='EMVJNIInterface']/method[@name='emv_preprocess_qpboc' and count(parameter)=0]"
		[Register ("emv_preprocess_qpboc", "()I", "")]
		public static unsafe int Emv_preprocess_qpboc ()
		{
			try {
				// No arguments; returns the Java int.
				var __rm = _members.StaticMethods.InvokeInt32Method ("emv_preprocess_qpboc.()I", null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='EMVJNIInterface']/method[@name='emv_process_next' and count(parameter)=0]"
		[Register ("emv_process_next", "()I", "")]
		public static unsafe int Emv_process_next ()
		{
			try {
				// No arguments; returns the Java int.
				var __rm = _members.StaticMethods.InvokeInt32Method ("emv_process_next.()I", null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='EMVJNIInterface']/method[@name='emv_revoked_cert_add' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("emv_revoked_cert_add", "([B)I", "")]
		public static unsafe int Emv_revoked_cert_add (byte[] p0)
		{
			// One array argument, descriptor "([B)I".
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The array handle goes in slot 0.
				var __rm = _members.StaticMethods.InvokeInt32Method ("emv_revoked_cert_add.([B)I", __args);
				return __rm;
			} finally {
				// Copy-back, then release.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='EMVJNIInterface']/method[@name='emv_revoked_cert_clear' and count(parameter)=0]"
		[Register ("emv_revoked_cert_clear", "()I", "")]
		public static unsafe int Emv_revoked_cert_clear ()
		{
			try {
				// No arguments; returns the Java int.
				var __rm = _members.StaticMethods.InvokeInt32Method ("emv_revoked_cert_clear.()I", null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='EMVJNIInterface']/method[@name='emv_set_anti_shake' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("emv_set_anti_shake", "(I)V", "")]
		public static unsafe void Emv_set_anti_shake (int p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// One int slot for "(I)V".
				__args [0] = new JniArgumentValue (p0);
				// Void result, so no status comes back to the caller.
				_members.StaticMethods.InvokeVoidMethod ("emv_set_anti_shake.(I)V", __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='EMVJNIInterface']/method[@name='emv_set_bypass_pin' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("emv_set_bypass_pin", "(I)I", "")]
		public static unsafe int Emv_set_bypass_pin (int p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// One int argument with an int result, descriptor "(I)I".
				__args [0] = new JniArgumentValue (p0);
				// The int result is returned unchanged.
				var __rm = _members.StaticMethods.InvokeInt32Method ("emv_set_bypass_pin.(I)I", __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='EMVJNIInterface']/method[@name='emv_set_candidate_list_result' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("emv_set_candidate_list_result", "(I)I", "")]
		public static unsafe int Emv_set_candidate_list_result (int p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// One int argument, passed as given.
				__args [0] = new JniArgumentValue (p0);
				// Descriptor "(I)I".
				var __rm = _members.StaticMethods.InvokeInt32Method ("emv_set_candidate_list_result.(I)I", __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='EMVJNIInterface']/method[@name='emv_set_currency_symbol' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("emv_set_currency_symbol", "([BI)I", "")]
		public static unsafe int Emv_set_currency_symbol (byte[] p0, int p1)
		{
			// `p0` is copied into a new Java array; null becomes a Java null.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				// Descriptor "([BI)I".
				var __rm = _members.StaticMethods.InvokeInt32Method ("emv_set_currency_symbol.([BI)I", __args);
				return __rm;
			} finally {
				// Copy-back, then release.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='EMVJNIInterface']/method[@name='emv_set_force_aac' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("emv_set_force_aac", "(I)I", "")]
		public static unsafe int Emv_set_force_aac (int p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// One int argument, passed as given.
				__args [0] = new JniArgumentValue (p0);
				// Descriptor "(I)I".
				var __rm = _members.StaticMethods.InvokeInt32Method ("emv_set_force_aac.(I)I", __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='EMVJNIInterface']/method[@name='emv_set_force_online' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("emv_set_force_online", "(I)I", "")]
		public static unsafe int Emv_set_force_online (int p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// One int argument, passed as given.
				__args [0] = new JniArgumentValue (p0);
				// Descriptor "(I)I".
				var __rm = _members.StaticMethods.InvokeInt32Method ("emv_set_force_online.(I)I", __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='EMVJNIInterface']/method[@name='emv_set_id_check_result' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("emv_set_id_check_result", "(I)I", "")]
		public static unsafe int Emv_set_id_check_result (int p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// One int argument, passed as given.
				__args [0] = new JniArgumentValue (p0);
				// Descriptor "(I)I".
				var __rm = _members.StaticMethods.InvokeInt32Method ("emv_set_id_check_result.(I)I", __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='EMVJNIInterface']/method[@name='emv_set_kernel_attr' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("emv_set_kernel_attr", "([BI)I", "")]
		public static unsafe int Emv_set_kernel_attr (byte[] p0, int p1)
		{
			// `p0` is copied into a new Java array; null becomes a Java null.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				// Descriptor "([BI)I".
				var __rm = _members.StaticMethods.InvokeInt32Method ("emv_set_kernel_attr.([BI)I", __args);
				return __rm;
			} finally {
				// Copy-back, then release.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='EMVJNIInterface']/method[@name='emv_set_kernel_type' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("emv_set_kernel_type", "(B)I", "")]
		public static unsafe int Emv_set_kernel_type (sbyte p0)
		{
			try {
				// Java "B" is a signed byte, so the parameter is `sbyte` with range -128 to 127.
				// To send 0xA5, which is 165, the caller passes unchecked((sbyte)0xA5), which is
				// -91; the bits are the same.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// "(B)I" takes a byte and returns an int.
				var __rm = _members.StaticMethods.InvokeInt32Method ("emv_set_kernel_type.(B)I", __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='EMVJNIInterface']/method[@name='emv_set_online_pin_entered' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("emv_set_online_pin_entered", "(I)I", "")]
		public static unsafe int Emv_set_online_pin_entered (int p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// One int argument, passed as given.
				__args [0] = new JniArgumentValue (p0);
				// Descriptor "(I)I".
				var __rm = _members.StaticMethods.InvokeInt32Method ("emv_set_online_pin_entered.(I)I", __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='EMVJNIInterface']/method[@name='emv_set_online_result' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]'] and parameter[4][@type='int']]"
		[Register ("emv_set_online_result", "(I[B[BI)I", "")]
		public static unsafe int Emv_set_online_result (int p0, byte[] p1, byte[] p2, int p3)
		{
			// Both byte arrays are copied into Java arrays before the try block, in parameter
			// order.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewArray (p2);
			try {
				// Four slots for "(I[B[BI)I": an int, two byte arrays, then an int.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (p3);
				// The int result is stored before the finally block runs, so both arrays are
				// already copied back when the caller reads it.
				var __rm = _members.StaticMethods.InvokeInt32Method ("emv_set_online_result.(I[B[BI)I", __args);
				return __rm;
			} finally {
				// `p1` and `p2` are checked separately, so either one may be null without
				// affecting the other's copy-back.
				if (p1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
				// Copy-back, then release, for the second array.
				if (p2 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p2, p2);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='EMVJNIInterface']/method[@name='emv_set_other_amount' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("emv_set_other_amount", "([B)I", "")]
		public static unsafe int Emv_set_other_amount (byte[] p0)
		{
			// One array argument, descriptor "([B)I".
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The array handle goes in slot 0.
				var __rm = _members.StaticMethods.InvokeInt32Method ("emv_set_other_amount.([B)I", __args);
				return __rm;
			} finally {
				// Copy-back, then release.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='EMVJNIInterface']/method[@name='emv_set_tag_data' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='int']]"
		[Register ("emv_set_tag_data", "(I[BI)I", "")]
		public static unsafe int Emv_set_tag_data (int p0, byte[] p1, int p2)
		{
			// The array is the middle argument, as in `Emv_get_tag_data`.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				// Descriptor "(I[BI)I", the same shape as `emv_get_tag_data` but a different Java
				// method.
				var __rm = _members.StaticMethods.InvokeInt32Method ("emv_set_tag_data.(I[BI)I", __args);
				return __rm;
			} finally {
				// Copy-back, then release.
				if (p1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='EMVJNIInterface']/method[@name='emv_set_trans_amount' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("emv_set_trans_amount", "([B)I", "")]
		public static unsafe int Emv_set_trans_amount (byte[] p0)
		{
			// One array argument, descriptor "([B)I".
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The array handle goes in slot 0.
				var __rm = _members.StaticMethods.InvokeInt32Method ("emv_set_trans_amount.([B)I", __args);
				return __rm;
			} finally {
				// Copy-back, then release.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='EMVJNIInterface']/method[@name='emv_set_trans_type' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("emv_set_trans_type", "(B)I", "")]
		public static unsafe int Emv_set_trans_type (sbyte p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Java byte parameter: values above 127 must be passed as their negative `sbyte`
				// form, as described for `Emv_set_kernel_type`.
				__args [0] = new JniArgumentValue (p0);
				// Descriptor "(B)I".
				var __rm = _members.StaticMethods.InvokeInt32Method ("emv_set_trans_type.(B)I", __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='EMVJNIInterface']/method[@name='emv_terminal_param_set_drl' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("emv_terminal_param_set_drl", "([BI)I", "")]
		public static unsafe int Emv_terminal_param_set_drl (byte[] p0, int p1)
		{
			// `p0` is copied into a new Java array; null becomes a Java null.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				// Descriptor "([BI)I".
				var __rm = _members.StaticMethods.InvokeInt32Method ("emv_terminal_param_set_drl.([BI)I", __args);
				return __rm;
			} finally {
				// Copy-back, then release.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='EMVJNIInterface']/method[@name='emv_terminal_param_set_tlv' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("emv_terminal_param_set_tlv", "([BI)I", "")]
		public static unsafe int Emv_terminal_param_set_tlv (byte[] p0, int p1)
		{
			// `p0` is copied into a new Java array; null becomes a Java null.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				// Descriptor "([BI)I".
				var __rm = _members.StaticMethods.InvokeInt32Method ("emv_terminal_param_set_tlv.([BI)I", __args);
				return __rm;
			} finally {
				// Copy-back, then release.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='EMVJNIInterface']/method[@name='emv_trans_initialize' and count(parameter)=0]"
		[Register ("emv_trans_initialize", "()V", "")]
		public static unsafe void Emv_trans_initialize ()
		{
			try {
				// No arguments and a void result.
				_members.StaticMethods.InvokeVoidMethod ("emv_trans_initialize.()V", null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='EMVJNIInterface']/method[@name='exitEMVKernel' and count(parameter)=0]"
		[Register ("exitEMVKernel", "()B", "")]
		public static unsafe sbyte ExitEMVKernel ()
		{
			try {
				// The "()B" descriptor returns a Java byte, so `InvokeSByteMethod` is used and the
				// result is signed; for example, a Java value of 0xFF arrives as -1.
				var __rm = _members.StaticMethods.InvokeSByteMethod ("exitEMVKernel.()B", null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='EMVJNIInterface']/method[@name='get_card_atr' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("get_card_atr", "([B)I", "")]
		public static unsafe int Get_card_atr (byte[] p0)
		{
			// One array argument, copied in and then copied back.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Descriptor "([B)I".
				var __rm = _members.StaticMethods.InvokeInt32Method ("get_card_atr.([B)I", __args);
				return __rm;
			} finally {
				// Whatever the Java side wrote into its copy of `p0` is written back here before
				// the reference is freed.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='EMVJNIInterface']/method[@name='get_card_type' and count(parameter)=0]"
		[Register ("get_card_type", "()I", "")]
		public static unsafe int Get_card_type ()
		{
			try {
				// No arguments; returns the Java int.
				var __rm = _members.StaticMethods.InvokeInt32Method ("get_card_type.()I", null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='EMVJNIInterface']/method[@name='loadEMVKernel' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("loadEMVKernel", "([BI)B", "")]
		public static unsafe sbyte LoadEMVKernel (byte[] p0, int p1)
		{
			// `p0` is copied into a new Java array; null becomes a Java null.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				// "([BI)B" returns a Java byte, which arrives as a signed `sbyte`, like
				// `ExitEMVKernel`.
				var __rm = _members.StaticMethods.InvokeSByteMethod ("loadEMVKernel.([BI)B", __args);
				return __rm;
			} finally {
				// Copy-back, then release.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='EMVJNIInterface']/method[@name='open_reader' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("open_reader", "(I)I", "")]
		public static unsafe int Open_reader (int p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// One int argument, passed as given.
				__args [0] = new JniArgumentValue (p0);
				// Descriptor "(I)I".
				var __rm = _members.StaticMethods.InvokeInt32Method ("open_reader.(I)I", __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='EMVJNIInterface']/method[@name='open_reader_ex' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("open_reader_ex", "(II)I", "")]
		public static unsafe int Open_reader_ex (int p0, int p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Two int slots, in parameter order.
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				// Descriptor "(II)I".
				var __rm = _members.StaticMethods.InvokeInt32Method ("open_reader_ex.(II)I", __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='EMVJNIInterface']/method[@name='poweron_card' and count(parameter)=0]"
		[Register ("poweron_card", "()I", "")]
		public static unsafe int Poweron_card ()
		{
			try {
				// No arguments; returns the Java int.
				var __rm = _members.StaticMethods.InvokeInt32Method ("poweron_card.()I", null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='EMVJNIInterface']/method[@name='query_contact_card_presence' and count(parameter)=0]"
		[Register ("query_contact_card_presence", "()I", "")]
		public static unsafe int Query_contact_card_presence ()
		{
			try {
				// No arguments; returns the Java int.
				var __rm = _members.StaticMethods.InvokeInt32Method ("query_contact_card_presence.()I", null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='EMVJNIInterface']/method[@name='registerFunctionListener' and count(parameter)=1 and parameter[1][@type='com.telsatia.jniinterface.IFuntionListener']]"
		[Register ("registerFunctionListener", "(Lcom/telsatia/jniinterface/IFuntionListener;)V", "")]
		public static unsafe void RegisterFunctionListener (global::Com.Telsatia.Jniinterface.IFuntionListener afunctionListener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the listener's existing handle without creating a new reference; null
				// becomes a Java null. The cast requires the implementation to derive from
				// `Java.Lang.Object`; any other implementation throws `InvalidCastException` here.
				__args [0] = new JniArgumentValue ((afunctionListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) afunctionListener).Handle);
				// The descriptor names the Java interface type, so the object passed must
				// implement that interface on the Java side.
				_members.StaticMethods.InvokeVoidMethod ("registerFunctionListener.(Lcom/telsatia/jniinterface/IFuntionListener;)V", __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='EMVJNIInterface']/method[@name='setEmvOfflinePinCallbackHandler' and count(parameter)=1 and parameter[1][@type='com.melvirio.jni.PinPadCallbackHandler']]"
		[Register ("setEmvOfflinePinCallbackHandler", "(Lcom/melvirio/jni/PinPadCallbackHandler;)I", "")]
		public static unsafe int SetEmvOfflinePinCallbackHandler (global::Com.Melvirio.Jni.IPinPadCallbackHandler handler)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same handle-passing as `RegisterFunctionListener`: null becomes a Java null, and
				// a handler that is not a `Java.Lang.Object` throws `InvalidCastException`.
				__args [0] = new JniArgumentValue ((handler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) handler).Handle);
				// The descriptor's parameter type is a Java class from a different package than
				// this one; the lookup matches that exact path.
				var __rm = _members.StaticMethods.InvokeInt32Method ("setEmvOfflinePinCallbackHandler.(Lcom/melvirio/jni/PinPadCallbackHandler;)I", __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='EMVJNIInterface']/method[@name='setPinpadKeyEventCallback' and count(parameter)=0]"
		[Register ("setPinpadKeyEventCallback", "()I", "")]
		public static unsafe int SetPinpadKeyEventCallback ()
		{
			try {
				// No arguments; returns the Java int.
				var __rm = _members.StaticMethods.InvokeInt32Method ("setPinpadKeyEventCallback.()I", null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='EMVJNIInterface']/method[@name='set_contactless_detach_enable' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("set_contactless_detach_enable", "(I)V", "")]
		public static unsafe void Set_contactless_detach_enable (int p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// One int argument with a void result.
				__args [0] = new JniArgumentValue (p0);
				// Descriptor "(I)V".
				_members.StaticMethods.InvokeVoidMethod ("set_contactless_detach_enable.(I)V", __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='EMVJNIInterface']/method[@name='transmit_card' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='byte[]'] and parameter[4][@type='int']]"
		[Register ("transmit_card", "([BI[BI)I", "")]
		public static unsafe int Transmit_card (byte[] p0, int p1, byte[] p2, int p3)
		{
			// Both byte arrays are copied into Java arrays before the call, so either one can
			// carry data in, out, or both.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewArray (p2);
			try {
				// Four slots for "([BI[BI)I": an array, an int, an array, an int.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (p3);
				// The int result is stored before the copy-back, and it is returned only after
				// both arrays have been refreshed.
				var __rm = _members.StaticMethods.InvokeInt32Method ("transmit_card.([BI[BI)I", __args);
				return __rm;
			} finally {
				// `p0` is copied back and released.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				// `p2` is copied back and released as well; as everywhere here, the managed array
				// keeps its original length, whatever the Java side wrote.
				if (p2 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p2, p2);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}
	}
}
