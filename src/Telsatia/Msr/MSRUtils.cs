/*
 * Binds a concrete Java class with a no-argument constructor and one overridable method,
 * waitForSwipe. It takes an int and an Android Context and returns an MSROperationResult. Unlike
 * the interface invokers, it calls Java through the shared peer members keyed by name and
 * signature rather than its own cached method IDs. Managed subclasses can override WaitForSwipe,
 * and when Java calls waitForSwipe, the registered connector routes it through
 * n_WaitForSwipe_ILandroid_content_Context_ to the override.
 */
using System;
using Android.Runtime;

namespace Com.Telsatia.Msr
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telsatia.msr']/class[@name='MSRUtils']"
	[Register ("com/telsatia/msr/MSRUtils", DoNotGenerateAcw = true)]
	public partial class MSRUtils : global::Java.Lang.Object {
		/// <summary>
		/// There is one peer-members instance for the MSRUtils Java class. The constructor and
		/// WaitForSwipe both go through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/telsatia/msr/MSRUtils", typeof (MSRUtils));

		/// <summary>
		/// Hides the inherited class_ref with this class's own Java class handle.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The threshold is always the MSRUtils class itself, not the runtime class of the
		/// instance.
		/// </summary>
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists instead of
		/// creating a new one.
		/// </summary>
		protected MSRUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telsatia.msr']/class[@name='MSRUtils']/constructor[@name='MSRUtils' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MSRUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The constructor's JNI signature is used as the lookup key: no arguments, void
			// return.
			const string __id = "()V";

			// If a handle is already set, a Java object already exists for this peer, so creating
			// another is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The start and finish pair creates the Java object for the runtime type and runs
				// its no-argument constructor. GetType lets a managed subclass get its own Java
				// instance. SetHandle takes ownership of the returned local reference.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		static Delegate? cb_waitForSwipe_ILandroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetWaitForSwipe_ILandroid_content_Context_Handler ()
		{
			if (cb_waitForSwipe_ILandroid_content_Context_ == null)
				cb_waitForSwipe_ILandroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_WaitForSwipe_ILandroid_content_Context_);
			return cb_waitForSwipe_ILandroid_content_Context_;
		}

		/// <summary>
		/// The Java this handle is asserted non-null. The context is looked up without that
		/// assertion, so a null Java context reaches WaitForSwipe as null.
		/// </summary>
		static IntPtr n_WaitForSwipe_ILandroid_content_Context_ (IntPtr jnienv, IntPtr native__this, int timeout, IntPtr native_context)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Telsatia.Msr.MSRUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			// Converts the managed result into a local JNI handle returned to Java. A null result
			// gives a zero handle.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WaitForSwipe (timeout, context));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.msr']/class[@name='MSRUtils']/method[@name='waitForSwipe' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.content.Context']]"
		[Register ("waitForSwipe", "(ILandroid/content/Context;)Lcom/telsatia/msr/MSROperationResult;", "GetWaitForSwipe_ILandroid_content_Context_Handler")]
		public virtual unsafe global::Com.Telsatia.Msr.IMSROperationResult? WaitForSwipe (int timeout, global::Android.Content.Context? context)
		{
			// The key joins the method name and the JNI signature. The peer members use it to find
			// and cache the Java method.
			const string __id = "waitForSwipe.(ILandroid/content/Context;)Lcom/telsatia/msr/MSROperationResult;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (timeout);
				// A null context is sent to Java as a zero handle, which is a Java null.
				__args [1] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The virtual invoke means an override in a Java subclass, if any, is the one that
				// runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned local reference is given to the wrapper, which owns its release
				// from then on.
				return global::Java.Lang.Object.GetObject<global::Com.Telsatia.Msr.IMSROperationResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
