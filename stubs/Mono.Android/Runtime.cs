// Stand-in for Mono.Android's Android.Runtime: Register, JNIEnv, JValue and the collection wrappers, over the VM stand-in.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Java.Interop;
using JavaVm;

namespace Android.Runtime {

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Constructor, AllowMultiple = false, Inherited = false)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector) : this (name) { Signature = signature; Connector = connector; }
		public string Name { get; }
		public string Signature { get; set; }
		public string Connector { get; set; }
		public bool DoNotGenerateAcw { get; set; }
	}

	[AttributeUsage (AttributeTargets.ReturnValue | AttributeTargets.Parameter)]
	public sealed class GeneratedEnumAttribute : Attribute {
	}

	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	public interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	public class XAPeerMembers : JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType) {}
	}

	public static class JNINativeWrapper {
		/// <summary>
		/// Returns the delegate unchanged. Mono.Android wraps it so that a managed exception thrown
		/// during a call from Java goes to the runtime's exception handling instead of unwinding
		/// through native frames.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	[StructLayout (LayoutKind.Explicit, Size = 8)]
	public struct JValue {
		[FieldOffset (0)] bool z;
		[FieldOffset (0)] sbyte b;
		[FieldOffset (0)] short s;
		[FieldOffset (0)] int i;
		[FieldOffset (0)] long j;
		[FieldOffset (0)] IntPtr l;

		public JValue (bool value) : this () { z = value; }
		public JValue (sbyte value) : this () { b = value; }
		public JValue (short value) : this () { s = value; }
		public JValue (int value) : this () { i = value; }
		public JValue (long value) : this () { j = value; }
		public JValue (IntPtr value) : this () { l = value; }
		public JValue (IJavaObject value) : this () { l = value == null ? IntPtr.Zero : value.Handle; }
	}

	public static class JNIEnv {
		static readonly List<(string Name, string Signature)> methodIds = new List<(string, string)> { default };

		public static IntPtr NewGlobalRef (IntPtr jobject) => Vm.NewRef (Vm.Deref (jobject));
		public static void DeleteGlobalRef (IntPtr jobject) => Vm.DeleteRef (jobject);
		public static void DeleteLocalRef (IntPtr jobject) => Vm.DeleteRef (jobject);
		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : Vm.NewRef (Vm.Deref (value.Handle));

		public static IntPtr GetObjectClass (IntPtr jobject) => Vm.NewRef (Vm.ClassOf (Vm.Deref (jobject)));
		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => ((JClass) Vm.Deref (clazz)).IsAssignableFrom (Vm.ClassOf (Vm.Deref (obj)));
		public static string GetClassNameFromInstance (IntPtr jobject) => Vm.ClassOf (Vm.Deref (jobject)).Name.Replace ('/', '.');

		public static string GetJniName (Type type) =>
			((RegisterAttribute) Attribute.GetCustomAttribute (type, typeof (RegisterAttribute), false))?.Name;

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature)
		{
			Vm.Boundary (() => Vm.Member ((JClass) Vm.Deref (kls), name + "." + signature));
			lock (methodIds) {
				// Each call appends a new entry, even for the same name and signature, so repeated
				// lookups give different IDs and the list keeps growing. JNI, by contrast, returns
				// the same jmethodID for a method each time. The ID is a list index and is never
				// zero, because the default entry holds index 0.
				methodIds.Add ((name, signature));
				return (IntPtr) (methodIds.Count - 1);
			}
		}

		static unsafe object Call (IntPtr jobject, IntPtr jmethod, JValue* args)
		{
			(string name, string sig) m;
			lock (methodIds)
				m = methodIds [(int) jmethod];
			return Vm.Boundary (() => Vm.ToJni (m.sig, Vm.Call (Vm.Deref (jobject), m.name, m.sig, Vm.ReadArguments (m.sig, args))));
		}

		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod) => Call (jobject, jmethod, null);
		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Call (jobject, jmethod, parms);
		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) => (bool) Call (jobject, jmethod, null);
		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (bool) Call (jobject, jmethod, parms);
		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod) => (int) Call (jobject, jmethod, null);
		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (int) Call (jobject, jmethod, parms);
		public static unsafe long CallLongMethod (IntPtr jobject, IntPtr jmethod) => (long) Call (jobject, jmethod, null);
		public static unsafe long CallLongMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (long) Call (jobject, jmethod, parms);
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => (IntPtr) Call (jobject, jmethod, null);
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (IntPtr) Call (jobject, jmethod, parms);

		public static IntPtr NewString (string text) => Vm.NewRef (text);
		public static string GetString (IntPtr value, JniHandleOwnership transfer) => (string) Vm.Deref (value, transfer);

		static IntPtr NewArrayOf (Array array) => Vm.NewRef (array?.Clone ());
		public static IntPtr NewArray (byte[] array) => NewArrayOf (array);
		public static IntPtr NewArray (int[] array) => NewArrayOf (array);
		public static IntPtr NewArray (string[] array) => NewArrayOf (array);

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type) =>
			(Array) (Vm.Deref (array_ptr, transfer) as Array)?.Clone ();

		static void Copy (Array src, Array dest)
		{
			if (src != null && dest != null)
				Array.Copy (src, dest, Math.Min (src.Length, dest.Length));
		}

		public static void CopyArray (IntPtr src, byte[] dest) => Copy ((Array) Vm.Deref (src), dest);
		public static void CopyArray (byte[] src, IntPtr dest) => Copy (src, (Array) Vm.Deref (dest));
		public static void CopyArray (IntPtr src, int[] dest) => Copy ((Array) Vm.Deref (src), dest);
		public static void CopyArray (int[] src, IntPtr dest) => Copy (src, (Array) Vm.Deref (dest));
		public static void CopyArray (IntPtr src, string[] dest) => Copy ((Array) Vm.Deref (src), dest);
		public static void CopyArray (string[] src, IntPtr dest) => Copy (src, (Array) Vm.Deref (dest));
	}

	/// <summary>A Java array seen as a list: reads and writes go to the Java array itself.</summary>
	public static class JavaArray<T> {
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => (IList<T>) Vm.Deref (handle, transfer);
		public static IntPtr ToLocalJniHandle (IList<T> value) => value == null ? IntPtr.Zero : Vm.NewRef (new List<T> (value).ToArray ());
	}

	/// <summary>A java.util.List seen as an IList; the Java side holds an ArrayList.</summary>
	public static class JavaList {
		public static IList FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => (IList) Vm.Deref (handle, transfer);
		public static IntPtr ToLocalJniHandle (IList value) => value == null ? IntPtr.Zero : Vm.NewRef (new ArrayList (value));
	}

	/// <summary>A java.util.Map seen as an IDictionary; the Java side holds a Hashtable.</summary>
	public static class JavaDictionary {
		public static IDictionary FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => (IDictionary) Vm.Deref (handle, transfer);
		public static IntPtr ToLocalJniHandle (IDictionary value) => value == null ? IntPtr.Zero : Vm.NewRef (new Hashtable (value));
	}

	public static class Extensions {
		/// <summary>Views a Java object as another bound type, after checking that its Java class is an instance of it.</summary>
		public static TResult JavaCast<TResult> (this IJavaObject instance) where TResult : class, IJavaObject
		{
			if (instance == null)
				return null;
			if (instance is TResult same)
				return same;
			var name = JNIEnv.GetJniName (typeof (TResult));
			var o = Vm.Deref (instance.Handle);
			if (name != null && !Vm.FindClass (name).IsAssignableFrom (Vm.ClassOf (o)))
				throw new InvalidCastException ($"Unable to convert instance of type '{Vm.ClassOf (o).Name}' to type '{name}'.");
			var type = Vm.PeerTypeFor (Vm.ClassOf (o), typeof (TResult));
			return (TResult) Activator.CreateInstance (type, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null,
				new object[] { instance.Handle, JniHandleOwnership.DoNotTransfer }, null);
		}
	}
}
