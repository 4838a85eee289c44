/*
 * Wraps a Java RF card reader device-spec object so that .NET code can call its isRemovable and
 * getSupportedModes methods. Each managed member looks up the Java method by its "name.signature"
 * id in the shared static _members table and calls it virtually. The static n_ callbacks run the
 * other way: Java calls them and they forward to the managed property or method, so a managed
 * override can answer. Each callback delegate is built on first request and then reused from a
 * static field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsatia.Sdk.Rfcardreader.Impl
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telsatia.sdk.rfcardreader.impl']/class[@name='RFCardReaderDeviceSpecImpl']"
	[global::Android.Runtime.Register ("com/telsatia/sdk/rfcardreader/impl/RFCardReaderDeviceSpecImpl", DoNotGenerateAcw=true)]
	public class RFCardReaderDeviceSpecImpl : global::Java.Lang.Object, global::Com.Telsatia.Rfcardreader.IRFCardReaderDeviceSpec {
		/// <summary>
		/// Returns the JNI class handle held by _members; new hides the base member of the same
		/// name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Points the base class at this binding's Java class instead of the one for
		/// Java.Lang.Object.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper takes ownership
		/// of that reference.
		/// </summary>
		protected RFCardReaderDeviceSpecImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telsatia.sdk.rfcardreader.impl']/class[@name='RFCardReaderDeviceSpecImpl']/constructor[@name='RFCardReaderDeviceSpecImpl' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe RFCardReaderDeviceSpecImpl () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set, so no second Java object is created for this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle is stored before FinishCreateInstance so that this wrapper is already
				// bound when the Java constructor runs.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Stays null until GetIsRemovableHandler first runs, and is then reused on every later
		/// call.
		/// </summary>
		static Delegate cb_isRemovable;
#pragma warning disable 0169
		static Delegate GetIsRemovableHandler ()
		{
			if (cb_isRemovable == null)
				cb_isRemovable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRemovable);
			return cb_isRemovable;
		}

		/// <summary>
		/// Called from Java: finds the managed wrapper without taking ownership of native__this and
		/// returns IsRemovable, which may be a managed override.
		/// </summary>
		static bool n_IsRemovable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Sdk.Rfcardreader.Impl.RFCardReaderDeviceSpecImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Rfcardreader.Impl.RFCardReaderDeviceSpecImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsRemovable;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsRemovable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.rfcardreader.impl']/class[@name='RFCardReaderDeviceSpecImpl']/method[@name='isRemovable' and count(parameter)=0]"
			[Register ("isRemovable", "()Z", "GetIsRemovableHandler")]
			get {
				const string __id = "isRemovable.()Z";
				try {
					// Runs Java isRemovable()Z on this object; the "name.signature" id must match
					// the Java method exactly or the lookup fails.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getSupportedModes;
#pragma warning disable 0169
		static Delegate GetGetSupportedModesHandler ()
		{
			if (cb_getSupportedModes == null)
				cb_getSupportedModes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSupportedModes);
			return cb_getSupportedModes;
		}

		static IntPtr n_GetSupportedModes (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Sdk.Rfcardreader.Impl.RFCardReaderDeviceSpecImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Rfcardreader.Impl.RFCardReaderDeviceSpecImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the managed int[] into a new Java int array and returns its local reference
			// to the Java caller.
			return JNIEnv.NewArray (__this.GetSupportedModes ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.rfcardreader.impl']/class[@name='RFCardReaderDeviceSpecImpl']/method[@name='getSupportedModes' and count(parameter)=0]"
		[Register ("getSupportedModes", "()[I", "GetGetSupportedModesHandler")]
		public virtual unsafe int[] GetSupportedModes ()
		{
			const string __id = "getSupportedModes.()[I";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetArray copies the Java int array into a new managed int[] and takes over the
				// local reference, so the caller gets a copy, not a live view.
				return (int[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
			}
		}

		/// <summary>
		/// The Java class path must match the Register attribute on the class; every __id lookup in
		/// this class resolves against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telsatia/sdk/rfcardreader/impl/RFCardReaderDeviceSpecImpl", typeof (RFCardReaderDeviceSpecImpl));
	}
}
