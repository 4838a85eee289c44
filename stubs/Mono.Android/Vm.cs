// Stand-in for the Android VM: Java objects are C# objects reached through handles, Java classes are
// C# types marked [JavaClass] (named by their namespace and name), and members are found by JNI name
// and signature. Managed peers of app classes get a Java-side proxy that calls back through [Register].
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Android.Runtime;

namespace JavaVm {

	/// <summary>Marks a C# type as a Java class; its JNI name is its namespace and name ('/' and '$').</summary>
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface, Inherited = false)]
	public sealed class JavaClassAttribute : Attribute {
		public JavaClassAttribute (string name = null) { Name = name; }
		public string Name { get; }
	}

	/// <summary>The JNI type of a parameter, result or field whose C# type does not say it.</summary>
	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.Field | AttributeTargets.Property)]
	public sealed class JniTypeAttribute : Attribute {
		public JniTypeAttribute (string descriptor) { Descriptor = descriptor; }
		public string Descriptor { get; }
	}

	/// <summary>A Java exception thrown on the Java side.</summary>
	public class JavaException : Exception {
		public JavaException (string className, string message, Exception inner = null) : base (message, inner) { ClassName = className; }
		/// <summary>
		/// ToString always appends ": " and the message. Java's Throwable.toString gives only the
		/// class name when the message is null. A .NET exception built with a null message reports
		/// a default text instead.
		/// </summary>
		public string ClassName { get; }
		/// <summary>As Java's Throwable.toString: the class name, then the message.</summary>
		public override string ToString () => ClassName.Replace ('/', '.') + ": " + Message;
	}

	/// <summary>A Java member: a method, a constructor ("&lt;init&gt;") or a field.</summary>
	public abstract class JMember {
		public string Name, Signature;
		public bool IsStatic;
		public abstract object Invoke (object self, object[] args);
		public virtual void Set (object self, object value) => throw new JavaException ("java/lang/NoSuchFieldError", Name);
	}

	sealed class ReflectedMember : JMember {
		public MemberInfo Member;

		public override object Invoke (object self, object[] args)
		{
			try {
				switch (Member) {
				case ConstructorInfo c: return c.Invoke (Vm.Adapt (args, c.GetParameters ()));
				case MethodInfo m: return m.Invoke (m.IsStatic ? null : self, Vm.Adapt (args, m.GetParameters ()));
				case FieldInfo f: return f.GetValue (f.IsStatic ? null : self);
				case PropertyInfo p: return p.GetValue (p.GetMethod.IsStatic ? null : self);
				}
			} catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
			}
			throw new InvalidOperationException ();
		}

		public override void Set (object self, object value)
		{
			if (Member is FieldInfo f)
				f.SetValue (f.IsStatic ? null : self, Vm.Adapt (value, f.FieldType));
			else if (Member is PropertyInfo p && p.SetMethod != null)
				p.SetValue (p.SetMethod.IsStatic ? null : self, value);
			else
				base.Set (self, value);
		}
	}

	/// <summary>A method of a managed peer, reached through its [Register] connector as a registered native.</summary>
	sealed class PeerMethod : JMember {
		public Delegate Handler;

		public override object Invoke (object self, object[] args)
		{
			var ps = Vm.ParameterDescriptors (Signature);
			var refs = new List<IntPtr> ();
			IntPtr ToJni (object o) { var h = Vm.NewRef (o); refs.Add (h); return h; }
			var call = new object[args.Length + 2];
			// The JNIEnv pointer passed to the connector's handler is always zero in this stub.
			// The real Android runtime passes the calling thread's valid environment pointer
			// there.
			call [0] = IntPtr.Zero;
			call [1] = ToJni (self);
			for (int i = 0; i < args.Length; i++)
				call [i + 2] = Vm.IsReference (ps [i]) ? ToJni (args [i]) : args [i];
			try {
				var r = Handler.DynamicInvoke (call);
				return Vm.IsReference (Vm.ReturnDescriptor (Signature)) ? Vm.Deref ((IntPtr) r, JniHandleOwnership.TransferLocalRef) : r;
			} catch (TargetInvocationException e) {
				var inner = e.InnerException;
				throw inner is Java.Lang.Throwable t ? new JavaException (t.JavaClassName, t.Message, t) : new JavaException ("java/lang/RuntimeException", inner.ToString (), inner);
			} finally {
				foreach (var h in refs)
					Vm.DeleteRef (h);
			}
		}
	}

	/// <summary>A Java class: a [JavaClass] C# type, a built-in class, or the proxy class of a managed type.</summary>
	public sealed class JClass {
		public string Name;
		public JClass Super;
		public JClass[] Interfaces = Array.Empty<JClass> ();
		public Type Type;
		public Type PeerType;
		public bool IsInterface;
		readonly Dictionary<string, JMember> members = new Dictionary<string, JMember> ();
		bool loaded;

		public bool IsAssignableFrom (JClass other)
		{
			// Array classes made by FindClass have only java/lang/Object as their super and no
			// interfaces. So this stub never treats String[] as assignable to Object[], Cloneable
			// or Serializable, all of which Java allows.
			for (var k = other; k != null; k = k.Super)
				if (k == this || k.Interfaces.Any (IsAssignableFrom))
					return true;
			return false;
		}

		/// <summary>Finds a member declared here or inherited, as a virtual call on this class would.</summary>
		public JMember Find (string name, string signature)
		{
			for (var k = this; k != null; k = k.Super) {
				var m = k.Declared (name, signature);
				if (m != null)
					return m;
			}
			// Only this class's own interfaces are searched, not those of its superclasses. Link
			// also drops interfaces the C# base type already has. A method declared only on a
			// superclass's interface is therefore not found here, unlike JVM method resolution,
			// which searches all superinterfaces.
			foreach (var i in Interfaces) {
				var m = i.Find (name, signature);
				if (m != null)
					return m;
			}
			return null;
		}

		JMember Declared (string name, string signature)
		{
			lock (members) {
				if (!loaded) {
					loaded = true;
					if (Type != null)
						LoadReflected ();
					if (PeerType != null)
						LoadPeer ();
					// In this stub java/lang/Object declares only toString. The real
					// java.lang.Object also has equals, hashCode, getClass and others, and looking
					// those up here raises NoSuchMethodError.
					if (Name == "java/lang/Object")
						members ["toString.()Ljava/lang/String;"] = new ReflectedMember { Name = "toString", Signature = "()Ljava/lang/String;", Member = typeof (object).GetMethod ("ToString") };
				}
				members.TryGetValue (name + "." + signature, out var m);
				return m;
			}
		}

		void Add (JMember m) => members.TryAdd (m.Name + "." + m.Signature, m);

		void LoadReflected ()
		{
			const BindingFlags all = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
			foreach (var c in Type.GetConstructors ())
				Add (new ReflectedMember { Name = "<init>", Member = c, Signature = Vm.Signature (c.GetParameters (), null) });
			// The class's own members, and those of C# helper bases that are not Java classes themselves.
			for (var t = Type; t != null && (t == Type || t.GetCustomAttribute<JavaClassAttribute> (false) == null); t = t.BaseType) {
				foreach (var m in t.GetMethods (all).Where (m => !m.IsSpecialName))
					Add (new ReflectedMember { Name = m.Name, Member = m, IsStatic = m.IsStatic, Signature = Vm.Signature (m.GetParameters (), m.ReturnParameter) });
				foreach (var f in t.GetFields (all))
					Add (new ReflectedMember { Name = f.Name, Member = f, IsStatic = f.IsStatic, Signature = Vm.Descriptor (f.FieldType, f) });
				foreach (var p in t.GetProperties (all))
					Add (new ReflectedMember { Name = p.Name, Member = p, IsStatic = p.GetMethod.IsStatic, Signature = Vm.Descriptor (p.PropertyType, p) });
			}
		}

		void LoadPeer ()
		{
			var types = new[] { PeerType }.Concat (PeerType.GetInterfaces ());
			for (var b = PeerType.BaseType; b != null; b = b.BaseType)
				types = types.Append (b);
			const BindingFlags all = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
			foreach (var t in types) {
				var found = t.GetMethods (all).Cast<MemberInfo> ().Concat (t.GetProperties (all).SelectMany (p => new MemberInfo[] { p, p.GetMethod, p.SetMethod }))
					.Where (m => m != null);
				foreach (var m in found) {
					var reg = m.GetCustomAttribute<RegisterAttribute> ();
					if (reg == null || string.IsNullOrEmpty (reg.Connector) || reg.Signature == null)
						continue;
					var connector = reg.Connector.Split (new[] { ':' }, 2);
					var owner = connector.Length > 1 ? Type.GetType (connector [1], true) : t;
					var getter = owner.GetMethod (connector [0], all | BindingFlags.FlattenHierarchy, null, Type.EmptyTypes, null)
						?? throw new MissingMethodException (owner.FullName, connector [0]);
					Add (new PeerMethod { Name = reg.Name, Signature = reg.Signature, Handler = (Delegate) getter.Invoke (null, null) });
				}
			}
		}

		public override string ToString () => Name;
	}

	/// <summary>A managed object's proxy seen by the Java side as one of its Java interfaces (a C# interface).</summary>
	public class JavaInterfaceProxy : DispatchProxy {
		internal ManagedProxy Target;

		protected override object Invoke (MethodInfo m, object[] args) =>
			Vm.Call (Target, m.Name, Vm.Signature (m.GetParameters (), m.ReturnParameter), args);
	}

	/// <summary>The Java side of a managed object created in C# (an app's listener and the like).</summary>
	public sealed class ManagedProxy {
		public Java.Lang.Object Peer;
		public JClass Class;
		public override string ToString () => Peer.GetType ().FullName;
	}

	public static class Vm {
		static readonly object gate = new object ();
		static readonly Dictionary<long, object> refs = new Dictionary<long, object> ();
		static long next = 0x100;
		static readonly Dictionary<object, Java.Lang.Object> peers = new Dictionary<object, Java.Lang.Object> (ReferenceEqualityComparer.Instance);
		static readonly Dictionary<string, JClass> classes = new Dictionary<string, JClass> ();
		static readonly Dictionary<Type, JClass> classesByType = new Dictionary<Type, JClass> ();
		static readonly Dictionary<string, List<Type>> bound = new Dictionary<string, List<Type>> ();
		static readonly HashSet<Assembly> scanned = new HashSet<Assembly> ();
		internal static readonly List<(string Package, Converter<string, Type> Lookup)> packages = new List<(string, Converter<string, Type>)> ();

		// References

		public static IntPtr NewRef (object o)
		{
			// A handle stays in refs until DeleteRef removes it. Local and global references are
			// not told apart. Real JNI frees local references when the native method returns;
			// nothing here does that automatically.
			if (o is JavaInterfaceProxy jp)
				o = jp.Target;
			if (o == null)
				return IntPtr.Zero;
			lock (gate) {
				refs [next] = o;
				return (IntPtr) next++;
			}
		}

		public static object Deref (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (gate)
				if (refs.TryGetValue ((long) handle, out var o))
					return o;
			throw new InvalidOperationException ($"JNI ERROR: use of deleted or invalid reference 0x{(long) handle:x}");
		}

		public static void DeleteRef (IntPtr handle)
		{
			lock (gate)
				refs.Remove ((long) handle);
		}

		public static object Deref (IntPtr handle, JniHandleOwnership transfer)
		{
			var o = Deref (handle);
			if (transfer != JniHandleOwnership.DoNotTransfer)
				DeleteRef (handle);
			return o;
		}

		// Classes

		static string JavaName (Type t)
		{
			var a = t.GetCustomAttribute<JavaClassAttribute> ();
			if (a == null)
				return null;
			if (a.Name != null)
				return a.Name;
			var name = t.Name;
			for (var d = t.DeclaringType; d != null; t = d, d = d.DeclaringType)
				name = d.Name + "$" + name;
			return t.Namespace.Replace ('.', '/') + "/" + name;
		}

		/// <summary>The assemblies that hold the Java classes, as the .aar files a binding embeds.</summary>
		public static readonly string[] ClassPath = { "TelsatiaSdk" };
		static bool classPathLoaded;

		/// <summary>Starts the runtime: loads the class path and lets each assembly register its type mappings.</summary>
		internal static void Start () => Scan ();

		static void Scan ()
		{
			if (!classPathLoaded) {
				classPathLoaded = true;
				foreach (var name in ClassPath)
					Assembly.Load (name);
			}
			foreach (var asm in AppDomain.CurrentDomain.GetAssemblies ()) {
				lock (gate) {
					if (!scanned.Add (asm))
						continue;
				}
				if (asm.IsDynamic)
					continue;
				Type[] types;
				try { types = asm.GetTypes (); } catch (ReflectionTypeLoadException e) { types = e.Types.Where (t => t != null).ToArray (); }
				lock (gate) {
					foreach (var t in types) {
						var java = JavaName (t);
						if (java != null && !classes.ContainsKey (java))
							classes [java] = new JClass { Name = java, Type = t, IsInterface = t.IsInterface };
						var reg = t.GetCustomAttribute<RegisterAttribute> (false);
						if (reg != null) {
							if (!bound.TryGetValue (reg.Name, out var list))
								bound [reg.Name] = list = new List<Type> ();
							list.Add (t);
						}
					}
				}
				// As the Android runtime does when it starts: let the assembly register its type mappings.
				asm.GetType ("Java.Interop.__TypeRegistrations")?.GetMethod ("RegisterPackages", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static)?.Invoke (null, null);
			}
		}

		/// <summary>The C# types of the Java classes on the class path.</summary>
		public static Type[] JavaTypes ()
		{
			Scan ();
			lock (gate)
				return classes.Values.Where (k => k.Type != null).Select (k => k.Type).ToArray ();
		}

		static readonly JClass objectClass = new JClass { Name = "java/lang/Object" };

		public static JClass FindClass (string name)
		{
			Scan ();
			lock (gate) {
				if (name == "java/lang/Object")
					return objectClass;
				if (!classes.TryGetValue (name, out var k)) {
					// In this stub, String, Class and array classes get a JClass with no C# type
					// and no members of their own. Calling a method such as String.length on them
					// raises NoSuchMethodError, while a real VM has those methods.
					if (name.StartsWith ("[") || name == "java/lang/String" || name == "java/lang/Class")
						classes [name] = k = new JClass { Name = name };
					else
						throw new JavaException ("java/lang/NoClassDefFoundError", name);
				}
				Link (k);
				return k;
			}
		}

		static void Link (JClass k)
		{
			if (k.Super != null || k == objectClass)
				return;
			if (k.Type != null) {
				var b = k.Type.BaseType;
				while (b != null && JavaName (b) == null)
					b = b.BaseType;
				k.Super = k.IsInterface ? null : b == null ? objectClass : FindClass (JavaName (b));
				k.Interfaces = k.Type.GetInterfaces ().Where (i => JavaName (i) != null && (k.Type.BaseType == null || !k.Type.BaseType.GetInterfaces ().Contains (i)))
					.Select (i => FindClass (JavaName (i))).ToArray ();
			} else if (!k.IsInterface) {
				k.Super = objectClass;
			}
		}

		public static JClass ClassOf (object o)
		{
			switch (o) {
			case null: return null;
			case JavaInterfaceProxy jp: return jp.Target.Class;
			case ManagedProxy p: return p.Class;
			case string _: return FindClass ("java/lang/String");
			case JClass _: return FindClass ("java/lang/Class");
			case Array a: return FindClass (Descriptor (a.GetType (), null));
			}
			var t = o.GetType ();
			lock (gate)
				if (classesByType.TryGetValue (t, out var known))
					return known;
			var b = t;
			while (b != null && JavaName (b) == null)
				b = b.BaseType;
			var k = b == null ? FindClass ("java/lang/Object") : FindClass (JavaName (b));
			lock (gate)
				classesByType [t] = k;
			return k;
		}

		/// <summary>The Java-side object of a managed object created in C#: a proxy of the app's class.</summary>
		public static object CreateProxy (Java.Lang.Object peer)
		{
			var t = peer.GetType ();
			if (t == typeof (Java.Lang.Object))
				return new object ();
			Scan ();
			JClass k;
			lock (gate) {
				if (!classesByType.TryGetValue (t, out k)) {
					var b = t.BaseType;
					while (b.GetCustomAttribute<RegisterAttribute> (false) == null)
						b = b.BaseType;
					var super = FindClass (b.GetCustomAttribute<RegisterAttribute> (false).Name);
					var interfaces = t.GetInterfaces ().Select (i => i.GetCustomAttribute<RegisterAttribute> (false)?.Name).Where (n => n != null)
						.Select (n => classes.TryGetValue (n, out var c) ? c : classes [n] = new JClass { Name = n, IsInterface = true });
					k = new JClass { Name = "mono/" + t.FullName.Replace ('.', '/'), Super = super, Interfaces = interfaces.ToArray (), PeerType = t };
					classesByType [t] = k;
				}
			}
			return new ManagedProxy { Peer = peer, Class = k };
		}

		// Peers

		public static void RegisterPeer (object java, Java.Lang.Object peer)
		{
			lock (gate)
				peers.TryAdd (java, peer);
		}

		public static void UnregisterPeer (object java, Java.Lang.Object peer)
		{
			lock (gate)
				if (peers.TryGetValue (java, out var p) && p == peer)
					peers.Remove (java);
		}

		public static T GetPeer<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			if (handle == IntPtr.Zero)
				return null;
			var o = Deref (handle);
			if (o is ManagedProxy mp && mp.Peer is T own) {
				Deref (handle, transfer);
				return own;
			}
			lock (gate) {
				if (peers.TryGetValue (o, out var p) && p is T known) {
					Deref (handle, transfer);
					return known;
				}
			}
			var type = PeerTypeFor (ClassOf (o), typeof (T));
			var ctor = type.GetConstructor (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof (IntPtr), typeof (JniHandleOwnership) }, null);
			return (T) ctor.Invoke (new object[] { handle, transfer });
		}

		static Type Activatable (Type t, Type wanted)
		{
			if (t == null || !wanted.IsAssignableFrom (t))
				return null;
			if (t.IsAbstract)
				return Activatable (t.Assembly.GetType (t.FullName + "Invoker"), wanted);
			var ctor = t.GetConstructor (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof (IntPtr), typeof (JniHandleOwnership) }, null);
			return ctor == null || t.IsDefined (typeof (ObsoleteAttribute)) ? null : t;
		}

		/// <summary>The bound type registered for the class or its nearest bound superclass, else the invoker of the wanted type.</summary>
		public static Type PeerTypeFor (JClass k, Type wanted)
		{
			Scan ();
			for (; k != null; k = k.Super) {
				List<Type> candidates;
				lock (gate)
					candidates = bound.TryGetValue (k.Name, out var l) ? l.ToList () : new List<Type> ();
				if (Java.Interop.TypeManager.GetJavaToManagedType (k.Name) is Type mapped)
					candidates.Insert (0, mapped);
				var hit = candidates.Select (t => Activatable (t, wanted)).FirstOrDefault (t => t != null);
				if (hit != null)
					return hit;
			}
			if (wanted.IsInterface) {
				var reg = wanted.GetCustomAttribute<RegisterAttribute> (false);
				var invoker = !string.IsNullOrEmpty (reg?.Connector) ? wanted.Assembly.GetType (reg.Connector) : null;
				invoker ??= wanted.Assembly.GetType (wanted.Namespace + "." + wanted.Name + "Invoker");
				if (invoker != null)
					return invoker;
			}
			return Activatable (wanted, wanted) ?? throw new InvalidCastException ($"No managed type for Java class {k?.Name} as {wanted.FullName}");
		}

		/// <summary>Lets a managed object's proxy be passed where the Java side declares one of its interfaces.</summary>
		internal static object[] Adapt (object[] args, ParameterInfo[] ps)
		{
			for (int i = 0; i < args.Length; i++)
				args [i] = Adapt (args [i], ps [i].ParameterType);
			return args;
		}

		internal static object Adapt (object value, Type wanted)
		{
			if (value is not ManagedProxy mp || !wanted.IsInterface || wanted.IsInstanceOfType (mp))
				return value;
			var proxy = (JavaInterfaceProxy) DispatchProxy.Create (wanted, typeof (JavaInterfaceProxy));
			proxy.Target = mp;
			return proxy;
		}

		// Signatures

		public static string Descriptor (Type t, ICustomAttributeProvider where)
		{
			var a = where?.GetCustomAttributes (typeof (JniTypeAttribute), false).FirstOrDefault () as JniTypeAttribute;
			if (a != null)
				return a.Descriptor;
			if (t == typeof (void)) return "V";
			if (t == typeof (bool)) return "Z";
			if (t == typeof (sbyte) || t == typeof (byte)) return "B";
			if (t == typeof (char)) return "C";
			if (t == typeof (short)) return "S";
			if (t == typeof (int)) return "I";
			if (t == typeof (long)) return "J";
			if (t == typeof (float)) return "F";
			if (t == typeof (double)) return "D";
			if (t == typeof (string)) return "Ljava/lang/String;";
			if (t == typeof (object)) return "Ljava/lang/Object;";
			if (t.IsArray) return "[" + Descriptor (t.GetElementType (), null);
			if (typeof (IDictionary).IsAssignableFrom (t)) return "Ljava/util/Map;";
			if (typeof (IList).IsAssignableFrom (t)) return "Ljava/util/List;";
			var name = JavaName (t);
			return name != null ? "L" + name + ";" : "Ljava/lang/Object;";
		}

		public static string Signature (ParameterInfo[] ps, ParameterInfo ret) =>
			"(" + string.Concat (ps.Select (p => Descriptor (p.ParameterType, p))) + ")" + (ret == null ? "V" : Descriptor (ret.ParameterType, ret));

		public static List<string> ParameterDescriptors (string signature)
		{
			var list = new List<string> ();
			int i = 1;
			while (signature [i] != ')') {
				int start = i;
				while (signature [i] == '[')
					i++;
				i = signature [i] == 'L' ? signature.IndexOf (';', i) + 1 : i + 1;
				list.Add (signature.Substring (start, i - start));
			}
			return list;
		}

		public static string ReturnDescriptor (string signature) => signature.Substring (signature.IndexOf (')') + 1);

		public static bool IsReference (string descriptor) => descriptor [0] == 'L' || descriptor [0] == '[';

		internal static unsafe object[] ReadArguments (string signature, void* args)
		{
			var ps = ParameterDescriptors (signature);
			var values = new object[ps.Count];
			var p = (long*) args;
			for (int i = 0; i < ps.Count; i++, p++) {
				values [i] = ps [i] [0] switch {
					'Z' => *(byte*) p != 0,
					'B' => *(sbyte*) p,
					'C' => *(char*) p,
					'S' => *(short*) p,
					'I' => *(int*) p,
					'J' => *p,
					'F' => *(float*) p,
					'D' => *(double*) p,
					_ => Deref (*(IntPtr*) p),
				};
			}
			return values;
		}

		// Calls

		static (string, string) Split (string encodedMember)
		{
			int dot = encodedMember.IndexOf ('.');
			return (encodedMember.Substring (0, dot), encodedMember.Substring (dot + 1));
		}

		public static JMember Member (JClass k, string encodedMember)
		{
			var (name, sig) = Split (encodedMember);
			return k.Find (name, sig) ?? throw new JavaException (sig.StartsWith ("(") ? "java/lang/NoSuchMethodError" : "java/lang/NoSuchFieldError", $"{k.Name}.{encodedMember}");
		}

		/// <summary>Runs a call into the Java side and turns a Java exception into Java.Lang.Throwable.</summary>
		public static object Boundary (Func<object> call)
		{
			try {
				return call ();
			} catch (JavaException e) {
				throw new Java.Lang.Throwable (e.ClassName, e.Message, e);
			} catch (NullReferenceException e) {
				throw new Java.Lang.Throwable ("java/lang/NullPointerException", e.Message, e);
			} catch (Exception e) when (e is IndexOutOfRangeException || e is ArgumentOutOfRangeException) {
				throw new Java.Lang.Throwable ("java/lang/ArrayIndexOutOfBoundsException", e.Message, e);
			} catch (Exception e) when (e is not Java.Lang.Throwable) {
				throw new Java.Lang.Throwable ("java/lang/RuntimeException", e.Message, e);
			}
		}

		/// <summary>Calls a Java method by name and signature on an object, dispatching on its runtime class.</summary>
		public static object Call (object self, string name, string signature, params object[] args)
		{
			// Here a null receiver becomes a Java NullPointerException. In real JNI, passing a
			// null object to a Call method is an error the VM does not turn into a Java exception.
			if (self == null)
				throw new JavaException ("java/lang/NullPointerException", name);
			return Member (ClassOf (self), name + "." + signature).Invoke (self, args);
		}

		/// <summary>Converts a Java value to a JNI return value: a new local reference for objects.</summary>
		internal static object ToJni (string signature, object value) => IsReference (ReturnDescriptor (signature)) ? NewRef (value) : value;

		public static string JavaToString (object o) => o == null ? "null" : (string) Call (o, "toString", "()Ljava/lang/String;");
	}
}
