/*
 * Exposes a Java string and byte helper class to managed code. Each static method turns its
 * managed arguments into JNI references and calls the matching static Java method through the
 * shared `_members` table, using a "name.signature" key. It then converts the Java result back and
 * frees the local references it created in a finally block. The two byte-array methods also copy
 * the Java array back into the caller's array, so writes made on the Java side reach managed code.
 * The class holds no managed state beyond `_members`.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsatia.Sdk.Util;

/// <summary>
/// <para>Utility class for String and Common operations.</para> <para>A string class of common operation.</para>
/// </summary>
/// <java-name>
/// com/telsatia/sdk/util/StringUtility
/// </java-name>
[global::Android.Runtime.Register("com/telsatia/sdk/util/StringUtility", DoNotGenerateAcw=true)]
public class StringUtility : global::Java.Lang.Object {
	/// <summary>
	/// Raw JNI handle of the Java class, read from the peer type cached in `_members`; `new` hides
	/// the base member of the same name.
	/// </summary>
	internal new static nint class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Gives the base `Java.Lang.Object` this class's member table, so its JNI lookups resolve
	/// against this Java class and not `java.lang.Object`.
	/// </summary>
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get {
			return _members;
		}
	}

	/// <summary>
	/// `ThresholdClass` and `ThresholdType` name the Java class and the managed type this binding
	/// covers. The base type compares them with the instance's real type when it chooses how to
	/// dispatch calls.
	/// </summary>
	protected override nint ThresholdClass {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	protected override global::System.Type ThresholdType {
		get {
			return _members.ManagedPeerType;
		}
	}

	/// <summary>
	/// Wraps a Java object that already exists; `transfer` says whether this peer takes over the
	/// JNI reference or leaves it with the caller.
	/// </summary>
	protected StringUtility (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Built once for the type from the Java class name. The methods below pass "name.signature"
	/// strings to it, and method IDs are looked up from those strings when the call is made.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/telsatia/sdk/util/StringUtility", typeof (StringUtility));

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telsatia.sdk.util']/class[@name='StringUtility']/constructor[@name='StringUtility' and count(parameter)=0]"
	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe StringUtility () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero handle means a Java object is already attached to this instance, so a second
		// one is not created.
		if (Handle != IntPtr.Zero)
			return;

		try {
			JniObjectReference o;
			// Passes the runtime type, not `StringUtility`, so a managed subclass is created as
			// itself and not as the base class.
			o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// The handle must be set before `FinishCreateInstance` runs the Java constructor on
			// this instance; `TransferLocalRef` lets the peer take over and free the local
			// reference.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.util']/class[@name='StringUtility']/method[@name='ByteArrayToString' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
	[global::Android.Runtime.Register ("ByteArrayToString", "([BI)Ljava/lang/String;", "")]
	public static unsafe string? ByteArrayToString (byte[]? arryByte, int nDataLength)
	{
		// `NewArray` copies the managed bytes into a new Java `byte[]`; the Java method reads that
		// copy, not `arryByte`.
		var native_arryByte = global::Android.Runtime.JNIEnv.NewArray (arryByte);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_arryByte);
			// The length is passed as is; this wrapper does not compare it with the array's
			// length.
			__args [1] = new JniArgumentValue (nDataLength);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("ByteArrayToString.([BI)Ljava/lang/String;", __args);
			// `GetString` converts the returned reference to a managed string and, through
			// `TransferLocalRef`, frees it; a Java null comes back as null.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Copy-back and release happen only when a managed array was given. The copy makes any
			// change Java made to its array visible in `arryByte`.
			if (arryByte != null) {
				global::Android.Runtime.JNIEnv.CopyArray (native_arryByte, arryByte);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_arryByte);
			}
		}
	}

	[Register ("CheckByte", "(B)Z", "")]
	protected static unsafe bool CheckByte (sbyte byteIn)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Java `byte` is signed, so the argument is `sbyte`; a managed value of 200 has to be
			// passed as -56.
			__args [0] = new JniArgumentValue (byteIn);
			var __rm = _members.StaticMethods.InvokeBooleanMethod ("CheckByte.(B)Z", __args);
			return __rm;
		} finally {
		}
	}

	[Register ("CheckString", "(Ljava/lang/String;)Z", "")]
	protected static unsafe bool CheckString (string? strInput)
	{
		// The Java string made here belongs to this method and is deleted in finally, even if the
		// call throws.
		var native_strInput = global::Android.Runtime.JNIEnv.NewString (strInput);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_strInput);
			var __rm = _members.StaticMethods.InvokeBooleanMethod ("CheckString.(Ljava/lang/String;)Z", __args);
			return __rm;
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_strInput);
		}
	}

	[Register ("StringToByte", "(Ljava/lang/String;)B", "")]
	protected static unsafe sbyte StringToByte (string? strInput)
	{
		var native_strInput = global::Android.Runtime.JNIEnv.NewString (strInput);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_strInput);
			// The result is a signed Java byte in the range -128 to 127, so a Java result of
			// `0xFF` arrives as -1.
			var __rm = _members.StaticMethods.InvokeSByteMethod ("StringToByte.(Ljava/lang/String;)B", __args);
			return __rm;
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_strInput);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.util']/class[@name='StringUtility']/method[@name='StringToByteArray' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]']]"
	[global::Android.Runtime.Register ("StringToByteArray", "(Ljava/lang/String;[B)I", "")]
	public static unsafe int StringToByteArray (string? strInput, byte[]? arryByte)
	{
		var native_strInput = global::Android.Runtime.JNIEnv.NewString (strInput);
		// The Java method fills its own copy of the array; its output reaches `arryByte` only
		// through the `CopyArray` in the finally block.
		var native_arryByte = global::Android.Runtime.JNIEnv.NewArray (arryByte);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_strInput);
			__args [1] = new JniArgumentValue (native_arryByte);
			// The returned int is passed back unchanged.
			var __rm = _members.StaticMethods.InvokeInt32Method ("StringToByteArray.(Ljava/lang/String;[B)I", __args);
			return __rm;
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_strInput);
			if (arryByte != null) {
				global::Android.Runtime.JNIEnv.CopyArray (native_arryByte, arryByte);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_arryByte);
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.util']/class[@name='StringUtility']/method[@name='isEmpty' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("isEmpty", "(Ljava/lang/String;)Z", "")]
	public static unsafe bool IsEmpty (string? strInput)
	{
		// The emptiness test is done entirely by the Java method; this wrapper only converts the
		// string and frees it afterwards.
		var native_strInput = global::Android.Runtime.JNIEnv.NewString (strInput);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_strInput);
			var __rm = _members.StaticMethods.InvokeBooleanMethod ("isEmpty.(Ljava/lang/String;)Z", __args);
			return __rm;
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_strInput);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.util']/class[@name='StringUtility']/method[@name='spiltStrings' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("spiltStrings", "(Ljava/lang/String;Ljava/lang/String;)[Ljava/lang/String;", "")]
	public static unsafe string []? SpiltStrings (string? str, string? reg)
	{
		// Both strings become local references that are deleted in finally; `reg` is sent as the
		// second Java argument.
		var native_str = global::Android.Runtime.JNIEnv.NewString (str);
		var native_reg = global::Android.Runtime.JNIEnv.NewString (reg);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_str);
			__args [1] = new JniArgumentValue (native_reg);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("spiltStrings.(Ljava/lang/String;Ljava/lang/String;)[Ljava/lang/String;", __args);
			// `GetArray` converts the Java `String[]` to a managed array and frees the returned
			// reference; the cast is needed because it returns `Array`.
			return (string[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_str);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_reg);
		}
	}
}
