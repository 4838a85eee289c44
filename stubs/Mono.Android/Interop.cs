// Stand-in for Java.Interop: peer members keyed by "name.signature", references and argument values, over the VM stand-in.
using System;
using System.Runtime.InteropServices;
using Android.Runtime;
using JavaVm;

namespace Java.Interop {

	public interface IJavaPeerable {
		JniObjectReference PeerReference { get; }
	}

	public enum JniObjectReferenceType {
		Invalid,
		Local,
		Global,
	}

	public struct JniObjectReference {
		public JniObjectReference (IntPtr handle, JniObjectReferenceType type = JniObjectReferenceType.Local)
		{
			Handle = handle;
			Type = handle == IntPtr.Zero ? JniObjectReferenceType.Invalid : type;
		}

		public IntPtr Handle { get; }
		public JniObjectReferenceType Type { get; }
	}

	[StructLayout (LayoutKind.Explicit, Size = 8)]
	public struct JniArgumentValue {
		[FieldOffset (0)] bool z;
		[FieldOffset (0)] sbyte b;
		[FieldOffset (0)] short s;
		[FieldOffset (0)] int i;
		[FieldOffset (0)] long j;
		[FieldOffset (0)] IntPtr l;

		public JniArgumentValue (bool value) : this () { z = value; }
		public JniArgumentValue (sbyte value) : this () { b = value; }
		public JniArgumentValue (short value) : this () { s = value; }
		public JniArgumentValue (int value) : this () { i = value; }
		public JniArgumentValue (long value) : this () { j = value; }
		public JniArgumentValue (IntPtr value) : this () { l = value; }
		public JniArgumentValue (JniObjectReference value) : this () { l = value.Handle; }
	}

	public sealed class JniType {
		internal JniType (JClass k) { PeerReference = new JniObjectReference (Vm.NewRef (k), JniObjectReferenceType.Global); }
		public JniObjectReference PeerReference { get; }
	}

	public class JniPeerMembers {
		JniType peerType;

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			InstanceFields = new JniInstanceFields (this);
			StaticFields = new JniStaticFields (this);
		}

		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		public JniType JniPeerType => peerType ??= new JniType ((JClass) Vm.Boundary (() => Vm.FindClass (JniPeerTypeName)));
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniInstanceFields InstanceFields { get; }
		public JniStaticFields StaticFields { get; }

		internal JClass Class => (JClass) Vm.Deref (JniPeerType.PeerReference.Handle);

		static object Self (IJavaPeerable self) => Vm.Deref (self.PeerReference.Handle);

		/// <summary>Calls a member: on the object's runtime class when virtual, else on this class.</summary>
		internal unsafe object Invoke (string encodedMember, IJavaPeerable self, bool isVirtual, JniArgumentValue* args) => Vm.Boundary (() => {
			var target = self == null ? null : Self (self);
			if (self != null && target == null)
				throw new JavaException ("java/lang/NullPointerException", encodedMember);
			var k = isVirtual && target != null ? Vm.ClassOf (target) : Class;
			var m = Vm.Member (k, encodedMember);
			var sig = encodedMember.Substring (encodedMember.IndexOf ('.') + 1);
			return Vm.ToJni (sig, m.Invoke (target, Vm.ReadArguments (sig, args)));
		});

		internal unsafe IntPtr Construct (string signature, JniArgumentValue* args) =>
			(IntPtr) Vm.Boundary (() => Vm.NewRef (Vm.Member (Class, "<init>." + signature).Invoke (null, Vm.ReadArguments (signature, args))));

		internal object Get (string encodedMember, IJavaPeerable self) => Vm.Boundary (() => {
			var target = self == null ? null : Self (self);
			var sig = encodedMember.Substring (encodedMember.IndexOf ('.') + 1);
			return Vm.IsReference (sig) ? Vm.NewRef (Vm.Member (Class, encodedMember).Invoke (target, null)) : Vm.Member (Class, encodedMember).Invoke (target, null);
		});

		internal void Set (string encodedMember, IJavaPeerable self, object value) => Vm.Boundary (() => {
			Vm.Member (Class, encodedMember).Set (self == null ? null : Self (self), value is JniObjectReference r ? Vm.Deref (r.Handle) : value);
			return null;
		});
	}

	public sealed unsafe class JniInstanceMethods {
		readonly JniPeerMembers members;
		internal JniInstanceMethods (JniPeerMembers members) { this.members = members; }

		/// <summary>Creates the Java instance of the bound class (a managed subclass gets the bound class's instance).</summary>
		public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters) =>
			new JniObjectReference (members.Construct (constructorSignature, parameters));

		/// <summary>
		/// Empty here because StartCreateInstance has already run the constructor. In Java.Interop,
		/// when only a subclass instance was allocated, this is where the constructor runs.
		/// </summary>
		public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters) {}

		public void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => members.Invoke (encodedMember, self, true, parameters);
		public bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (bool) members.Invoke (encodedMember, self, true, parameters);
		public int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (int) members.Invoke (encodedMember, self, true, parameters);
		public long InvokeVirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (long) members.Invoke (encodedMember, self, true, parameters);
		public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => new JniObjectReference ((IntPtr) members.Invoke (encodedMember, self, true, parameters));
		public void InvokeNonvirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => members.Invoke (encodedMember, self, false, parameters);
		public int InvokeNonvirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (int) members.Invoke (encodedMember, self, false, parameters);
		public void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => members.Invoke (encodedMember, self, true, parameters);
		public bool InvokeAbstractBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (bool) members.Invoke (encodedMember, self, true, parameters);
		public JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => new JniObjectReference ((IntPtr) members.Invoke (encodedMember, self, true, parameters));
	}

	public sealed unsafe class JniStaticMethods {
		readonly JniPeerMembers members;
		internal JniStaticMethods (JniPeerMembers members) { this.members = members; }

		public void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters) => members.Invoke (encodedMember, null, false, parameters);
		public bool InvokeBooleanMethod (string encodedMember, JniArgumentValue* parameters) => (bool) members.Invoke (encodedMember, null, false, parameters);
		public sbyte InvokeSByteMethod (string encodedMember, JniArgumentValue* parameters) => (sbyte) members.Invoke (encodedMember, null, false, parameters);
		public int InvokeInt32Method (string encodedMember, JniArgumentValue* parameters) => (int) members.Invoke (encodedMember, null, false, parameters);
		public JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) => new JniObjectReference ((IntPtr) members.Invoke (encodedMember, null, false, parameters));
	}

	public sealed class JniInstanceFields {
		readonly JniPeerMembers members;
		internal JniInstanceFields (JniPeerMembers members) { this.members = members; }

		public bool GetBooleanValue (string encodedMember, IJavaPeerable self) => (bool) members.Get (encodedMember, self);
		public short GetInt16Value (string encodedMember, IJavaPeerable self) => (short) members.Get (encodedMember, self);
		public int GetInt32Value (string encodedMember, IJavaPeerable self) => (int) members.Get (encodedMember, self);
		public long GetInt64Value (string encodedMember, IJavaPeerable self) => (long) members.Get (encodedMember, self);
		public JniObjectReference GetObjectValue (string encodedMember, IJavaPeerable self) => new JniObjectReference ((IntPtr) members.Get (encodedMember, self));
		public void SetValue (string encodedMember, IJavaPeerable self, bool value) => members.Set (encodedMember, self, value);
		public void SetValue (string encodedMember, IJavaPeerable self, short value) => members.Set (encodedMember, self, value);
		public void SetValue (string encodedMember, IJavaPeerable self, int value) => members.Set (encodedMember, self, value);
		public void SetValue (string encodedMember, IJavaPeerable self, long value) => members.Set (encodedMember, self, value);
		public void SetValue (string encodedMember, IJavaPeerable self, JniObjectReference value) => members.Set (encodedMember, self, value);
	}

	public sealed class JniStaticFields {
		readonly JniPeerMembers members;
		internal JniStaticFields (JniPeerMembers members) { this.members = members; }

		public bool GetBooleanValue (string encodedMember) => (bool) members.Get (encodedMember, null);
		public int GetInt32Value (string encodedMember) => (int) members.Get (encodedMember, null);
		public JniObjectReference GetObjectValue (string encodedMember) => new JniObjectReference ((IntPtr) members.Get (encodedMember, null));
		public void SetValue (string encodedMember, bool value) => members.Set (encodedMember, null, value);
		public void SetValue (string encodedMember, int value) => members.Set (encodedMember, null, value);
		public void SetValue (string encodedMember, JniObjectReference value) => members.Set (encodedMember, null, value);
	}

	public static class TypeManager {
		/// <summary>Adds lookups that map the Java classes of a package to managed types.</summary>
		public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups)
		{
			lock (Vm.packages)
				for (int i = 0; i < packages.Length; i++)
					Vm.packages.Add ((packages [i], lookups [i]));
		}

		/// <summary>The managed type that a registered package lookup gives for a Java class, or null.</summary>
		public static Type GetJavaToManagedType (string className)
		{
			Vm.Start ();
			(string Package, Converter<string, Type> Lookup)[] all;
			lock (Vm.packages)
				all = Vm.packages.ToArray ();
			foreach (var (package, lookup) in all)
				if (className.StartsWith (package + "/", StringComparison.Ordinal) && lookup (className) is Type type)
					return type;
			return null;
		}

		/// <summary>The managed type name of an entry "javaClass:ManagedType", or null.</summary>
		public static string LookupTypeMapping (string[] mappings, string javaType)
		{
			foreach (var m in mappings)
				if (m.StartsWith (javaType + ":", StringComparison.Ordinal))
					return m.Substring (javaType.Length + 1);
			return null;
		}
	}
}
