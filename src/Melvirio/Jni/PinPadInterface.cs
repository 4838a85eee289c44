/*
 * Gives .NET code static access to a Java pin pad class through JNI, together with its constant
 * codes and two int-array static fields. Every call goes through the shared _members table, which
 * finds the Java method or field by its name and JNI signature string and then invokes it. Each
 * managed byte array is copied into a new Java array before the call and copied back afterwards,
 * so anything the Java side writes into it appears in the caller's array. The int result comes
 * back unchanged, and no state is kept on the managed side except _members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Melvirio.Jni {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.melvirio.jni']/class[@name='PinPadInterface']"
	[global::Android.Runtime.Register ("com/melvirio/jni/PinPadInterface", DoNotGenerateAcw=true)]
	public class PinPadInterface : global::Java.Lang.Object {
		/// <summary>
		/// These are plain C# constants holding the Java constant values, so reading them makes no
		/// JNI call. No method in this class checks that an int argument is one of them.
		/// </summary>
		[Register ("ALGORITH_3DES")]
		public const int Algorith3des = 1;
		[Register ("ALGORITH_DES")]
		public const int AlgorithDes = 0;
		[Register ("KEY_TYPE_DUKPT")]
		public const int KeyTypeDukpt = 0;
		[Register ("KEY_TYPE_FIX")]
		public const int KeyTypeFix = 4;
		[Register ("KEY_TYPE_MASTER")]
		public const int KeyTypeMaster = 2;
		[Register ("KEY_TYPE_PUBLIC")]
		public const int KeyTypePublic = 3;
		[Register ("KEY_TYPE_TDUKPT")]
		public const int KeyTypeTdukpt = 1;
		[Register ("MAC_METHOD_ECB")]
		public const int MacMethodEcb = 1;
		[Register ("MAC_METHOD_X99")]
		public const int MacMethodX99 = 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.melvirio.jni']/class[@name='PinPadInterface']/field[@name='MASTER_KEY_ID']"
		[Register ("MASTER_KEY_ID")]
		public static global::System.Collections.Generic.IList<int> MasterKeyId {
			get {
				const string __id = "MASTER_KEY_ID.[I";

				// Each get reads the static field again through JNI and receives a new local
				// reference to the Java array.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands that local reference to the returned wrapper, which takes
				// ownership of it, so it is not released here.
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.melvirio.jni']/class[@name='PinPadInterface']/field[@name='USER_KEY_ID']"
		[Register ("USER_KEY_ID")]
		public static global::System.Collections.Generic.IList<int> UserKeyId {
			get {
				// Follows the same pattern as MasterKeyId: each read yields a new wrapper that
				// owns a new local reference to the Java int array.
				const string __id = "USER_KEY_ID.[I";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// class_ref, ThresholdClass and ThresholdType all read the Java class handle or managed
		/// type stored in _members, so every instance shares them.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		/// <summary>
		/// Returning the static _members makes the base Java.Lang.Object machinery use this type's
		/// lookup table for members reached through this instance.
		/// </summary>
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
		/// Wraps an existing Java reference instead of creating a new Java object; transfer says
		/// whether this wrapper takes ownership of javaReference.
		/// </summary>
		protected PinPadInterface (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.melvirio.jni']/class[@name='PinPadInterface']/constructor[@name='PinPadInterface' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PinPadInterface () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips the creation steps below when a Java peer is already attached to this object
			// by the time this body runs.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// GetType() is passed so the Java object is created for the actual runtime type,
				// which may be a subclass; ()V selects the no-argument Java constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle has to be attached before FinishCreateInstance runs the Java
				// constructor on this instance; TransferLocalRef lets the wrapper take over the
				// local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}



		// Metadata.xml XPath method reference: path="/api/package[@name='com.melvirio.jni']/class[@name='PinPadInterface']/method[@name='calculateMac' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='byte[]']]"
		[Register ("calculateMac", "([BII[B)I", "")]
		public static unsafe int CalculateMac (byte[] p0, int p1, int p2, byte[] p3)
		{
			// Each managed array is copied into a new Java byte array, and the Java method works
			// only on these copies.
			var p0_ = JNIEnv.NewArray (p0);
			var p3_ = JNIEnv.NewArray (p3);
			try {
				// Arguments follow the JNI signature ([BII[B)I, which means byte[], int, int,
				// byte[], returning int. Reordering them would pass an int where Java expects an
				// array.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0_);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3_);
				// No status code is interpreted here; the Java int result is passed straight back.
				var __rm = _members.StaticMethods.InvokeInt32Method ("calculateMac.([BII[B)I", __args);
				return __rm;
			} finally {
				// This runs even if the Java call throws: the Java array contents are copied back
				// into p0 so the caller sees what the Java method wrote, and then the local
				// reference is deleted. A null p0 skips both steps.
				if (p0 != null) {
					JNIEnv.CopyArray (p0_, p0);
					JNIEnv.DeleteLocalRef (p0_);
				}
				// p3 is handled separately from p0, so one null array does not affect the
				// copy-back of the other.
				if (p3 != null) {
					JNIEnv.CopyArray (p3_, p3);
					JNIEnv.DeleteLocalRef (p3_);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.melvirio.jni']/class[@name='PinPadInterface']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()I", "")]
		public static unsafe int Close ()
		{
			try {
				// The Java method takes no arguments, so a null argument pointer is passed.
				var __rm = _members.StaticMethods.InvokeInt32Method ("close.()I", null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.melvirio.jni']/class[@name='PinPadInterface']/method[@name='encrypt' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='byte[]']]"
		[Register ("encrypt", "([BI[B)I", "")]
		public static unsafe int Encrypt (byte[] p0, int p1, byte[] p2)
		{
			// With signature ([BI[B)I, p0 and p2 are sent as Java byte arrays and p1 as an int.
			var p0_ = JNIEnv.NewArray (p0);
			var p2_ = JNIEnv.NewArray (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0_);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2_);
				var __rm = _members.StaticMethods.InvokeInt32Method ("encrypt.([BI[B)I", __args);
				return __rm;
			} finally {
				// Each Java copy has the same length as its managed array, so the Java method can
				// fill it but never grow it. Any data it returns has to fit within the length the
				// caller allocated.
				if (p0 != null) {
					JNIEnv.CopyArray (p0_, p0);
					JNIEnv.DeleteLocalRef (p0_);
				}
				if (p2 != null) {
					JNIEnv.CopyArray (p2_, p2);
					JNIEnv.DeleteLocalRef (p2_);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.melvirio.jni']/class[@name='PinPadInterface']/method[@name='encryptWithMode' and count(parameter)=5 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]'] and parameter[3][@type='int'] and parameter[4][@type='byte[]'] and parameter[5][@type='int']]"
		[Register ("encryptWithMode", "([B[BI[BI)I", "")]
		public static unsafe int EncryptWithMode (byte[] p0, byte[] p1, int p2, byte[] p3, int p4)
		{
			// The three arrays p0, p1 and p3 are each copied to Java, while the ints p2 and p4 are
			// passed by value, matching ([B[BI[BI)I.
			var p0_ = JNIEnv.NewArray (p0);
			var p1_ = JNIEnv.NewArray (p1);
			var p3_ = JNIEnv.NewArray (p3);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (p0_);
				__args [1] = new JniArgumentValue (p1_);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3_);
				__args [4] = new JniArgumentValue (p4);
				var __rm = _members.StaticMethods.InvokeInt32Method ("encryptWithMode.([B[BI[BI)I", __args);
				return __rm;
			} finally {
				// Each array has its own null check, so any of the three can be null without
				// stopping the copy-back of the others.
				if (p0 != null) {
					JNIEnv.CopyArray (p0_, p0);
					JNIEnv.DeleteLocalRef (p0_);
				}
				if (p1 != null) {
					JNIEnv.CopyArray (p1_, p1);
					JNIEnv.DeleteLocalRef (p1_);
				}
				if (p3 != null) {
					JNIEnv.CopyArray (p3_, p3);
					JNIEnv.DeleteLocalRef (p3_);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.melvirio.jni']/class[@name='PinPadInterface']/method[@name='getAuthInfo' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("getAuthInfo", "([B)I", "")]
		public static unsafe int GetAuthInfo (byte[] p0)
		{
			// Apart from the int result, p0 is the only way data comes back, because the Java
			// array is copied into it in the finally block.
			var p0_ = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0_);
				var __rm = _members.StaticMethods.InvokeInt32Method ("getAuthInfo.([B)I", __args);
				return __rm;
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (p0_, p0);
					JNIEnv.DeleteLocalRef (p0_);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.melvirio.jni']/class[@name='PinPadInterface']/method[@name='getHwserialno' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("getHwserialno", "([B)I", "")]
		public static unsafe int GetHwserialno (byte[] p0)
		{
			// Works like GetAuthInfo: one byte array goes in and is copied back after the call,
			// and a null p0 gets no copy-back.
			var p0_ = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0_);
				var __rm = _members.StaticMethods.InvokeInt32Method ("getHwserialno.([B)I", __args);
				return __rm;
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (p0_, p0);
					JNIEnv.DeleteLocalRef (p0_);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.melvirio.jni']/class[@name='PinPadInterface']/method[@name='getMacForSnk' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]']]"
		[Register ("getMacForSnk", "([B[B[B)I", "")]
		public static unsafe int GetMacForSnk (byte[] p0, byte[] p1, byte[] p2)
		{
			// All three parameters are arrays, per ([B[B[B)I, and each is copied back, so the
			// caller sees any change the Java method made to any of them.
			var p0_ = JNIEnv.NewArray (p0);
			var p1_ = JNIEnv.NewArray (p1);
			var p2_ = JNIEnv.NewArray (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0_);
				__args [1] = new JniArgumentValue (p1_);
				__args [2] = new JniArgumentValue (p2_);
				var __rm = _members.StaticMethods.InvokeInt32Method ("getMacForSnk.([B[B[B)I", __args);
				return __rm;
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (p0_, p0);
					JNIEnv.DeleteLocalRef (p0_);
				}
				if (p1 != null) {
					JNIEnv.CopyArray (p1_, p1);
					JNIEnv.DeleteLocalRef (p1_);
				}
				if (p2 != null) {
					JNIEnv.CopyArray (p2_, p2);
					JNIEnv.DeleteLocalRef (p2_);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.melvirio.jni']/class[@name='PinPadInterface']/method[@name='importTMK' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("importTMK", "([B)I", "")]
		public static unsafe int ImportTMK (byte[] p0)
		{
			// p0 is sent to Java as a copy and then overwritten with the Java array contents, so
			// the caller's buffer ends up holding whatever the Java method left in it.
			var p0_ = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0_);
				var __rm = _members.StaticMethods.InvokeInt32Method ("importTMK.([B)I", __args);
				return __rm;
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (p0_, p0);
					JNIEnv.DeleteLocalRef (p0_);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.melvirio.jni']/class[@name='PinPadInterface']/method[@name='inputPIN' and count(parameter)=5 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='byte[]'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("inputPIN", "([BI[BII)I", "")]
		public static unsafe int InputPIN (byte[] p0, int p1, byte[] p2, int p3, int p4)
		{
			var p0_ = JNIEnv.NewArray (p0);
			var p2_ = JNIEnv.NewArray (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (p0_);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2_);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (p4);
				// The JNI call is synchronous, so this method does not return, and the arrays are
				// not copied back, until the Java method has returned.
				var __rm = _members.StaticMethods.InvokeInt32Method ("inputPIN.([BI[BII)I", __args);
				return __rm;
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (p0_, p0);
					JNIEnv.DeleteLocalRef (p0_);
				}
				if (p2 != null) {
					JNIEnv.CopyArray (p2_, p2);
					JNIEnv.DeleteLocalRef (p2_);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.melvirio.jni']/class[@name='PinPadInterface']/method[@name='open' and count(parameter)=0]"
		[Register ("open", "()I", "")]
		public static unsafe int Open ()
		{
			try {
				// Takes no arguments and returns the Java int result unchanged.
				var __rm = _members.StaticMethods.InvokeInt32Method ("open.()I", null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.melvirio.jni']/class[@name='PinPadInterface']/method[@name='pinpadCallback' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("pinpadCallback", "([B)V", "")]
		public static unsafe void PinpadCallback (byte[] data)
		{
			// Unlike the other wrappers this one calls a void Java method, so nothing is returned,
			// but data is still copied back after the call.
			var data_ = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (data_);
				_members.StaticMethods.InvokeVoidMethod ("pinpadCallback.([B)V", __args);
			} finally {
				if (data != null) {
					JNIEnv.CopyArray (data_, data);
					JNIEnv.DeleteLocalRef (data_);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.melvirio.jni']/class[@name='PinPadInterface']/method[@name='setFlagAllowBypass' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setFlagAllowBypass", "(I)I", "")]
		public static unsafe int SetFlagAllowBypass (int p0)
		{
			// Only an int crosses to Java, so no JNI reference is created and nothing needs
			// cleanup.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.StaticMethods.InvokeInt32Method ("setFlagAllowBypass.(I)I", __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.melvirio.jni']/class[@name='PinPadInterface']/method[@name='setKey' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("setKey", "(IIII)I", "")]
		public static unsafe int SetKey (int p0, int p1, int p2, int p3)
		{
			// Per (IIII)I, the four ints are passed by value in order p0 to p3, and no JNI
			// references are created.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				var __rm = _members.StaticMethods.InvokeInt32Method ("setKey.(IIII)I", __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.melvirio.jni']/class[@name='PinPadInterface']/method[@name='setPinLength' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setPinLength", "(II)I", "")]
		public static unsafe int SetPinLength (int p0, int p1)
		{
			// Per (II)I, the two ints are passed in order and nothing needs cleanup.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.StaticMethods.InvokeInt32Method ("setPinLength.(II)I", __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.melvirio.jni']/class[@name='PinPadInterface']/method[@name='setPinblockCallback' and count(parameter)=0]"
		[Register ("setPinblockCallback", "()I", "")]
		public static unsafe int SetPinblockCallback ()
		{
			// A null argument pointer is passed because the Java method takes no parameters.
			try {
				var __rm = _members.StaticMethods.InvokeInt32Method ("setPinblockCallback.()I", null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.melvirio.jni']/class[@name='PinPadInterface']/method[@name='setText' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("setText", "(I[BII)I", "")]
		public static unsafe int SetText (int p0, byte[] p1, int p2, int p3)
		{
			// Only the second argument is an array: p1 is copied in and back, while p0, p2 and p3
			// are passed by value, per (I[BII)I.
			var p1_ = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1_);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				var __rm = _members.StaticMethods.InvokeInt32Method ("setText.(I[BII)I", __args);
				return __rm;
			} finally {
				if (p1 != null) {
					JNIEnv.CopyArray (p1_, p1);
					JNIEnv.DeleteLocalRef (p1_);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.melvirio.jni']/class[@name='PinPadInterface']/method[@name='setupCallbackHandler' and count(parameter)=1 and parameter[1][@type='com.melvirio.jni.PinPadCallbackHandler']]"
		[Register ("setupCallbackHandler", "(Lcom/melvirio/jni/PinPadCallbackHandler;)I", "")]
		public static unsafe int SetupCallbackHandler (global::Com.Melvirio.Jni.IPinPadCallbackHandler handler)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null handler becomes a Java null. Otherwise the handler is cast to
				// Java.Lang.Object to get its JNI handle, so an IPinPadCallbackHandler
				// implementation that does not derive from Java.Lang.Object throws
				// InvalidCastException here.
				__args [0] = new JniArgumentValue ((handler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) handler).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method ("setupCallbackHandler.(Lcom/melvirio/jni/PinPadCallbackHandler;)I", __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.melvirio.jni']/class[@name='PinPadInterface']/method[@name='updateMasterKey' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='int'] and parameter[4][@type='byte[]'] and parameter[5][@type='int']]"
		[Register ("updateMasterKey", "(I[BI[BI)I", "")]
		public static unsafe int UpdateMasterKey (int p0, byte[] p1, int p2, byte[] p3, int p4)
		{
			// Per (I[BI[BI)I, p1 and p3 are arrays copied in and back, and p0, p2 and p4 are ints.
			var p1_ = JNIEnv.NewArray (p1);
			var p3_ = JNIEnv.NewArray (p3);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1_);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3_);
				__args [4] = new JniArgumentValue (p4);
				var __rm = _members.StaticMethods.InvokeInt32Method ("updateMasterKey.(I[BI[BI)I", __args);
				return __rm;
			} finally {
				if (p1 != null) {
					JNIEnv.CopyArray (p1_, p1);
					JNIEnv.DeleteLocalRef (p1_);
				}
				if (p3 != null) {
					JNIEnv.CopyArray (p3_, p3);
					JNIEnv.DeleteLocalRef (p3_);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.melvirio.jni']/class[@name='PinPadInterface']/method[@name='updateUserKey' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='byte[]'] and parameter[4][@type='int']]"
		[Register ("updateUserKey", "(II[BI)I", "")]
		public static unsafe int UpdateUserKey (int p0, int p1, byte[] p2, int p3)
		{
			// Per (II[BI)I, p2 is the only array and the only argument copied back.
			var p2_ = JNIEnv.NewArray (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2_);
				__args [3] = new JniArgumentValue (p3);
				var __rm = _members.StaticMethods.InvokeInt32Method ("updateUserKey.(II[BI)I", __args);
				return __rm;
			} finally {
				if (p2 != null) {
					JNIEnv.CopyArray (p2_, p2);
					JNIEnv.DeleteLocalRef (p2_);
				}
			}
		}

		/// <summary>
		/// The static initializer builds this once per type, and every constructor, property and
		/// method above shares it. The class name string must match the Java package path, or every
		/// lookup fails.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/melvirio/jni/PinPadInterface", typeof (PinPadInterface));
	
	}
}
