/*
 * Exposes a Java device class to C# as a managed peer. Each public method packs its arguments into
 * JniArgumentValue slots and calls the Java method of the same name through the shared _members
 * table. Each static n_ method is the reverse path: it turns a call coming from Java into a call
 * on the managed object, so a C# subclass override runs. The Get...Handler methods named in the
 * Register attributes give the runtime a delegate for those n_ methods, built once and cached in
 * the matching cb_ field. The class keeps no per-instance state beyond its JNI handle, so nothing
 * here checks the order of Open, the swipe calls and Close. InterfaceConsts repeats the interface
 * constants on the class: Forever is -1, Immediate is 0, and Second is 1000, which is 1000 times
 * MilliSECOND.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsatia.Sdk.Msr.Impl
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telsatia.sdk.msr.impl']/class[@name='MSRDeviceImpl']"
	[global::Android.Runtime.Register ("com/telsatia/sdk/msr/impl/MSRDeviceImpl", DoNotGenerateAcw=true)]
	public class MSRDeviceImpl : global::Com.Telsatia.Sdk.Impl.AbstractDevice, global::Com.Telsatia.Msr.IMSRDevice
	{
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.telsatia.sdk.msr.impl']/class[@name='MSRDeviceImpl']/interface[@name='MSRDevice']"
		public static class InterfaceConsts {
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.sdk.msr.impl']/class[@name='MSRDeviceImpl']/interface[@name='MSRDevice']/field[@name='FOREVER']"
			[Register ("FOREVER")]
			public const int Forever = (int) -1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.sdk.msr.impl']/class[@name='MSRDeviceImpl']/interface[@name='MSRDevice']/field[@name='IMMEDIATE']"
			[Register ("IMMEDIATE")]
			public const int Immediate = (int) 0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.sdk.msr.impl']/class[@name='MSRDeviceImpl']/interface[@name='MSRDevice']/field[@name='MilliSECOND']"
			[Register ("MilliSECOND")]
			public const int MilliSECOND = (int) 1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.sdk.msr.impl']/class[@name='MSRDeviceImpl']/interface[@name='MSRDevice']/field[@name='SECOND']"
			[Register ("SECOND")]
			public const int Second = (int) 1000;
		}
		
		/// <summary>
		/// JNI class handle taken from _members; `new` hides the base class's class_ref, so code in
		/// this class resolves to this Java class rather than to AbstractDevice's.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's own _members makes the base peer machinery look up methods on the
		/// MSRDeviceImpl Java class instead of on the base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type where this
		/// binding sits. The invoke helpers compare them with the object's own type to choose
		/// between a virtual Java call and a non-virtual call on this class, which keeps a C#
		/// override that calls base from looping back into itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this peer takes over the given JNI
		/// reference or leaves it with the caller.
		/// </summary>
		protected MSRDeviceImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Delegate for n_CancelRequest, created the first time GetCancelRequestHandler runs and
		/// reused after that; every cb_ field below follows the same pattern.
		/// </summary>
		static Delegate cb_cancelRequest;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of CancelRequest's Register attribute; the runtime calls it
		/// when registering native methods for a Java subclass, so a Java call to cancelRequest
		/// lands in n_CancelRequest.
		/// </summary>
		static Delegate GetCancelRequestHandler ()
		{
			if (cb_cancelRequest == null)
				cb_cancelRequest = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CancelRequest);
			return cb_cancelRequest;
		}

		static void n_CancelRequest (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the JNI call frame and must not be
			// released here; the lookup yields the managed peer, and the call then goes through
			// the virtual CancelRequest.
			global::Com.Telsatia.Sdk.Msr.Impl.MSRDeviceImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Msr.Impl.MSRDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CancelRequest ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.msr.impl']/class[@name='MSRDeviceImpl']/method[@name='cancelRequest' and count(parameter)=0]"
		[Register ("cancelRequest", "()V", "GetCancelRequestHandler")]
		public override unsafe void CancelRequest ()
		{
			try {
				// The key is the method name plus its JNI signature, where ()V means no parameters
				// and no return value; with no arguments the argument pointer is null.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("cancelRequest.()V", this, null);
			} finally {
			}
		}

		static Delegate cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			// Same route as n_CancelRequest: find the peer for the Java reference without taking
			// it over, then call the virtual Close.
			global::Com.Telsatia.Sdk.Msr.Impl.MSRDeviceImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Msr.Impl.MSRDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Close ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.msr.impl']/class[@name='MSRDeviceImpl']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler")]
		public override unsafe void Close ()
		{
			try {
				// Overrides the base class's Close, so code holding the object as AbstractDevice
				// also reaches this Java method.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("close.()V", this, null);
			} finally {
			}
		}

		static Delegate cb_listenForSwipe_Lcom_telsatia_OperationListener_I;
#pragma warning disable 0169
		static Delegate GetListenForSwipe_Lcom_telsatia_OperationListener_IHandler ()
		{
			if (cb_listenForSwipe_Lcom_telsatia_OperationListener_I == null)
				cb_listenForSwipe_Lcom_telsatia_OperationListener_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_ListenForSwipe_Lcom_telsatia_OperationListener_I);
			return cb_listenForSwipe_Lcom_telsatia_OperationListener_I;
		}

		static void n_ListenForSwipe_Lcom_telsatia_OperationListener_I (IntPtr jnienv, IntPtr native__this, IntPtr native_listener, int timeout)
		{
			global::Com.Telsatia.Sdk.Msr.Impl.MSRDeviceImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Msr.Impl.MSRDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A Java null listener comes back as null; the ! on the next line only silences the
			// compiler, so ListenForSwipe can receive null.
			global::Com.Telsatia.IOperationListener? listener = global::Java.Lang.Object.GetObject<global::Com.Telsatia.IOperationListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.ListenForSwipe (listener!, timeout);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.msr.impl']/class[@name='MSRDeviceImpl']/method[@name='listenForSwipe' and count(parameter)=2 and parameter[1][@type='com.telsatia.OperationListener'] and parameter[2][@type='int']]"
		[Register ("listenForSwipe", "(Lcom/telsatia/OperationListener;I)V", "GetListenForSwipe_Lcom_telsatia_OperationListener_IHandler")]
		public virtual unsafe void ListenForSwipe (global::Com.Telsatia.IOperationListener listener, int timeout)
		{
			try {
				// stackalloc keeps the two argument slots on the stack for this call only; slot
				// order must match the signature, listener first, then the int.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null listener goes to Java as a null reference; a non-null one must be a
				// Java.Lang.Object, or the cast throws InvalidCastException before any Java call
				// is made.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				__args [1] = new JniArgumentValue (timeout);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("listenForSwipe.(Lcom/telsatia/OperationListener;I)V", this, __args);
			} finally {
			}
		}

		static Delegate cb_open;
#pragma warning disable 0169
		static Delegate GetOpenHandler ()
		{
			if (cb_open == null)
				cb_open = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Open);
			return cb_open;
		}

		static void n_Open (IntPtr jnienv, IntPtr native__this)
		{
			// Routes a Java call to open() into the managed Open, so a C# override runs.
			global::Com.Telsatia.Sdk.Msr.Impl.MSRDeviceImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Msr.Impl.MSRDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Open ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.msr.impl']/class[@name='MSRDeviceImpl']/method[@name='open' and count(parameter)=0]"
		[Register ("open", "()V", "GetOpenHandler")]
		public override unsafe void Open ()
		{
			try {
				// This overrides the base class's parameterless Open, whereas Open(int) below is a
				// separate virtual overload that passes a logicalID.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("open.()V", this, null);
			} finally {
			}
		}

		static Delegate cb_open_I;
#pragma warning disable 0169
		static Delegate GetOpen_IHandler ()
		{
			if (cb_open_I == null)
				cb_open_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Open_I);
			return cb_open_I;
		}

		static void n_Open_I (IntPtr jnienv, IntPtr native__this, int logicalID)
		{
			global::Com.Telsatia.Sdk.Msr.Impl.MSRDeviceImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Msr.Impl.MSRDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Open (logicalID);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.msr.impl']/class[@name='MSRDeviceImpl']/method[@name='open' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("open", "(I)V", "GetOpen_IHandler")]
		public virtual unsafe void Open (int logicalID)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// logicalID is passed to Java as it stands; no range check happens on this side.
				__args [0] = new JniArgumentValue (logicalID);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("open.(I)V", this, __args);
			} finally {
			}
		}

		static Delegate cb_waitForSwipe_I;
#pragma warning disable 0169
		static Delegate GetWaitForSwipe_IHandler ()
		{
			if (cb_waitForSwipe_I == null)
				cb_waitForSwipe_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_WaitForSwipe_I);
			return cb_waitForSwipe_I;
		}

		static IntPtr n_WaitForSwipe_I (IntPtr jnienv, IntPtr native__this, int timeout)
		{
			global::Com.Telsatia.Sdk.Msr.Impl.MSRDeviceImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Msr.Impl.MSRDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle hands Java a new local reference to the result's Java object, or
			// zero when WaitForSwipe returns null.
			return JNIEnv.ToLocalJniHandle (__this.WaitForSwipe (timeout));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.msr.impl']/class[@name='MSRDeviceImpl']/method[@name='waitForSwipe' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("waitForSwipe", "(I)Lcom/telsatia/msr/MSROperationResult;", "GetWaitForSwipe_IHandler")]
		public virtual unsafe global::Com.Telsatia.Msr.IMSROperationResult? WaitForSwipe (int timeout)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (timeout);
				// The Java method returns a local reference. TransferLocalRef on the next line
				// lets the wrapper take it over, so no separate DeleteLocalRef is needed. A Java
				// null comes back as null despite the !.
				JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("waitForSwipe.(I)Lcom/telsatia/msr/MSROperationResult;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telsatia.Msr.IMSROperationResult> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telsatia.sdk.msr.impl']/class[@name='MSRDeviceImpl']/constructor[@name='MSRDeviceImpl' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		protected unsafe MSRDeviceImpl () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle can already be set before this body runs, for example when the runtime
			// builds the peer; returning then avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() instead of typeof(MSRDeviceImpl), so that a C# subclass gets an
				// instance of its own registered Java type.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// The peer takes over the local reference from StartCreateInstance and is already
				// bound to it when FinishCreateInstance runs the ()V constructor.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Each read calls the static Java getInstance again, because nothing is cached on the
		/// managed side; the result is typed as the interface IMSRDevice.
		/// </summary>
		public static unsafe global::Com.Telsatia.Msr.IMSRDevice? Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.msr.impl']/class[@name='MSRDeviceImpl']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lcom/telsatia/msr/MSRDevice;", "")]
			get {
				const string __id = "getInstance.()Lcom/telsatia/msr/MSRDevice;";
				try {
					JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// TransferLocalRef hands the returned local reference to the wrapper, and a
					// null result from Java becomes null.
					return global::Java.Lang.Object.GetObject<global::Com.Telsatia.Msr.IMSRDevice>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}
		
		/// <summary>
		/// Ties the JNI class name to this managed type; every constructor, method and property
		/// here resolves its Java member through it, keyed by the name.signature strings.
		/// </summary>
		private static readonly Android.Runtime.XAPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/telsatia/sdk/msr/impl/MSRDeviceImpl", typeof (MSRDeviceImpl));
	}
}
