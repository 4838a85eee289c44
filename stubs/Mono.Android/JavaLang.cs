// Stand-in for Mono.Android's Java.Lang.Object, Thread and Throwable, over the VM stand-in.
using System;
using Android.Runtime;
using Java.Interop;
using JavaVm;

namespace Java.Lang {

	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IJavaPeerable, IDisposable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));
		IntPtr handle;
		object java;

		/// <summary>A managed object created in C#: its Java side is a proxy that calls back into it.</summary>
		public Object ()
		{
			SetHandle (Vm.NewRef (Vm.CreateProxy (this)), JniHandleOwnership.TransferLocalRef);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;
		public JniObjectReference PeerReference => new JniObjectReference (handle, JniObjectReferenceType.Global);
		public virtual JniPeerMembers JniPeerMembers => _members;
		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected virtual Type ThresholdType => _members.ManagedPeerType;

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return;
			java = Vm.Deref (value, transfer);
			handle = Vm.NewRef (java);
			Vm.RegisterPeer (java, this);
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			Vm.GetPeer<T> (handle, transfer);

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			Vm.GetPeer<T> (handle, transfer);

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			if (handle == IntPtr.Zero)
				return;
			Vm.UnregisterPeer (java, this);
			Vm.DeleteRef (handle);
			handle = IntPtr.Zero;
		}

		/// <summary>The Java object's toString().</summary>
		public override string ToString () => handle == IntPtr.Zero || java is ManagedProxy ? base.ToString () : (string) Vm.Boundary (() => Vm.JavaToString (java));
	}

	[Register ("java/lang/Thread", DoNotGenerateAcw = true)]
	public class Thread : Object {
		protected Thread (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	/// <summary>A Java exception seen from C#: the Java class name and message, and the Java object (a JavaException) that carries them.</summary>
	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public class Throwable : Exception, IJavaObject, IJavaPeerable {
		IntPtr handle;

		public Throwable (string message) : this ("java/lang/Throwable", message) {}

		public Throwable (string javaClassName, string message, Exception inner = null) : base (message, inner)
		{
			JavaClassName = javaClassName;
			handle = Vm.NewRef (inner as JavaException ?? new JavaException (javaClassName, message));
		}

		/// <summary>The Java class of the exception, for example "java/lang/IllegalStateException".</summary>
		public string JavaClassName { get; }
		public IntPtr Handle => handle;
		public JniObjectReference PeerReference => new JniObjectReference (handle, JniObjectReferenceType.Global);

		public void Dispose ()
		{
			Vm.DeleteRef (handle);
			handle = IntPtr.Zero;
		}

		public override string ToString () => JavaClassName.Replace ('/', '.') + ": " + Message;
	}
}
