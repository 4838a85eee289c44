/*
 * Wraps a Java class that answers capability questions: Counts gives an int, and CanGetRandom,
 * CanShowText and IsInternal each take a logicalID and return a bool from Java. Each query
 * forwards to Java through _members. The matching n_ method carries Java callers back to the
 * managed member, so a C# subclass can override an answer and Java code sees the override. The
 * only state is the JNI handle and the cached delegates.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsatia.Sdk.Pinpad.Impl
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telsatia.sdk.pinpad.impl']/class[@name='PINPadDeviceSpecImpl']"
	[global::Android.Runtime.Register ("com/telsatia/sdk/pinpad/impl/PINPadDeviceSpecImpl", DoNotGenerateAcw=true)]
	public class PINPadDeviceSpecImpl : global::Java.Lang.Object, global::Com.Telsatia.Pinpad.IPINPadDeviceSpec
	{
		/// <summary>
		/// JNI class handle for com/telsatia/sdk/pinpad/impl/PINPadDeviceSpecImpl, read from
		/// _members so every use shares the one class lookup.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's _members makes the base peer code resolve members on this Java
		/// class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The invoke helpers compare these with the object's type to choose between a virtual call
		/// and a non-virtual call on this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, either owning it or leaving it with the caller
		/// according to transfer.
		/// </summary>
		protected PINPadDeviceSpecImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_getCounts;
#pragma warning disable 0169
		static Delegate GetGetCountsHandler ()
		{
			// Built once and then reused from cb_getCounts for every native registration that asks
			// for it.
			if (cb_getCounts == null)
				cb_getCounts = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCounts);
			return cb_getCounts;
		}

		static int n_GetCounts (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the JNI frame's reference alone; reading Counts goes through
			// the virtual getter, so an override's value reaches Java.
			global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadDeviceSpecImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadDeviceSpecImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Counts;
		}
#pragma warning restore 0169

		public virtual unsafe int Counts {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.pinpad.impl']/class[@name='PINPadDeviceSpecImpl']/method[@name='getCounts' and count(parameter)=0]"
			[Register ("getCounts", "()I", "GetGetCountsHandler")]
			get {
				try {
					// Counts is read from Java on every access, so two reads can differ if the
					// Java object changes.
					int __ret = _members.InstanceMethods.InvokeVirtualInt32Method ("getCounts.()I", this, null);
					return __ret;
				} finally {
				}
			}
		}

		static Delegate cb_canGetRandom_I;
#pragma warning disable 0169
		static Delegate GetCanGetRandom_IHandler ()
		{
			if (cb_canGetRandom_I == null)
				cb_canGetRandom_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_CanGetRandom_I);
			return cb_canGetRandom_I;
		}

		static bool n_CanGetRandom_I (IntPtr jnienv, IntPtr native__this, int logicalID)
		{
			// Passes logicalID through unchanged to the possibly overridden CanGetRandom.
			global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadDeviceSpecImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadDeviceSpecImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CanGetRandom (logicalID);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.pinpad.impl']/class[@name='PINPadDeviceSpecImpl']/method[@name='canGetRandom' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("canGetRandom", "(I)Z", "GetCanGetRandom_IHandler")]
		public virtual unsafe bool CanGetRandom (int logicalID)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// logicalID is passed to Java without any check on this side.
				__args [0] = new JniArgumentValue (logicalID);
				// The Java boolean arrives as a C# bool; the Z in the signature marks a boolean
				// result.
				bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod ("canGetRandom.(I)Z", this, __args);
				return __ret;
			} finally {
			}
		}

		static Delegate cb_canShowText_I;
#pragma warning disable 0169
		static Delegate GetCanShowText_IHandler ()
		{
			if (cb_canShowText_I == null)
				cb_canShowText_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_CanShowText_I);
			return cb_canShowText_I;
		}

		static bool n_CanShowText_I (IntPtr jnienv, IntPtr native__this, int logicalID)
		{
			// Same route as n_CanGetRandom: find the peer, then call the virtual CanShowText.
			global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadDeviceSpecImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadDeviceSpecImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CanShowText (logicalID);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.pinpad.impl']/class[@name='PINPadDeviceSpecImpl']/method[@name='canShowText' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("canShowText", "(I)Z", "GetCanShowText_IHandler")]
		public virtual unsafe bool CanShowText (int logicalID)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (logicalID);
				// The answer comes from Java on every call; nothing is cached here.
				bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod ("canShowText.(I)Z", this, __args);
				return __ret;
			} finally {
			}
		}

		static Delegate cb_isInternal_I;
#pragma warning disable 0169
		static Delegate GetIsInternal_IHandler ()
		{
			if (cb_isInternal_I == null)
				cb_isInternal_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_IsInternal_I);
			return cb_isInternal_I;
		}

		static bool n_IsInternal_I (IntPtr jnienv, IntPtr native__this, int logicalID)
		{
			global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadDeviceSpecImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadDeviceSpecImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Routes Java callers to the virtual IsInternal so a C# override can answer for a
			// logicalID.
			return __this.IsInternal (logicalID);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.pinpad.impl']/class[@name='PINPadDeviceSpecImpl']/method[@name='isInternal' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("isInternal", "(I)Z", "GetIsInternal_IHandler")]
		public virtual unsafe bool IsInternal (int logicalID)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (logicalID);
				// As with the other queries, logicalID goes to Java without a check and the result
				// is not cached.
				bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isInternal.(I)Z", this, __args);
				return __ret;
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telsatia.sdk.pinpad.impl']/class[@name='PINPadDeviceSpecImpl']/constructor[@name='PINPadDeviceSpecImpl' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PINPadDeviceSpecImpl () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An existing handle means the Java object is already built, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() gives a C# subclass an object of its own registered Java type.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// The peer owns the local reference before the ()V constructor runs in
				// FinishCreateInstance.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Ties the JNI class name to this managed type; all the name.signature keys above resolve
		/// through it.
		/// </summary>
		private static readonly Android.Runtime.XAPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/telsatia/sdk/pinpad/impl/PINPadDeviceSpecImpl", typeof (PINPadDeviceSpecImpl));
	}
}
