/*
 * Lets managed code use a Java object that stores, per track number, a byte array and an int error
 * code. GetTrackData and GetTrackError are public; the setters are protected, so only subclasses
 * and Java, through the n_ callbacks, reach them. Byte arrays cross the boundary as copies in both
 * directions, and the setter paths copy the contents back after the call so the caller sees
 * changes made by the callee. Track numbers and error codes are plain ints, checked nowhere in
 * this class.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Telsatia.Sdk.Msr.Impl
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.telsatia.sdk.msr.impl']/class[@name='MSRTrackDataImpl']"
    [Register("com/telsatia/sdk/msr/impl/MSRTrackDataImpl", DoNotGenerateAcw = true)]
	public class MSRTrackDataImpl : global::Java.Lang.Object, Com.Telsatia.Msr.IMSRTrackData
	{
		/// <summary>
		/// Track numbers and error values overlap: 1 is both TrackNo1 and NoError, and 2 is both
		/// TrackNo2 and NonSpecificError, so only the parameter or return value that carries a
		/// number tells which it means.
		/// </summary>
		public static class InterfaceConsts {
			[Register ("LRC_ERROR")]
			public const int LrcError = (int) 6;

			[Register ("NON_SPECIFIC_ERROR")]
			public const int NonSpecificError = (int) 2;

			[Register ("NO_DATA")]
			public const int NoData = (int) 7;

			[Register ("NO_ERROR")]
			public const int NoError = (int) 1;

			[Register ("NO_STRIPE")]
			public const int NoStripe = (int) 8;

			[Register ("PARITY_ERROR")]
			public const int ParityError = (int) 5;

			[Register ("READ_ERROR")]
			public const int ReadError = (int) 4;

			[Register ("TRACK_NOT_SUPPORTED")]
			public const int TrackNotSupported = (int) 3;

			[Register ("TRACK_NO_0")]
			public const int TrackNo0 = (int) 0;

			[Register ("TRACK_NO_1")]
			public const int TrackNo1 = (int) 1;

			[Register ("TRACK_NO_2")]
			public const int TrackNo2 = (int) 2;
		}

		/// <summary>
		/// JNI handle of the Java class, read from the peer type held by _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MSRTrackDataImpl); }
		}

		/// <summary>
		/// Resolves members by the IDs built in each method, such as "getTrackError.(I)I", against
		/// the Java class named here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telsatia/sdk/msr/impl/MSRTrackDataImpl", typeof (MSRTrackDataImpl));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected MSRTrackDataImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe MSRTrackDataImpl () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A peer built for an object Java already created has its handle set, so no second
			// Java instance is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// The handle has to be set from the allocated object before FinishCreateInstance
				// can run the Java constructor on it.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Each delegate is created by its handler getter on first use and reused afterwards.
		/// </summary>
		static Delegate cb_getTrackData_I;
		static Delegate cb_getTrackError_I;
		static Delegate cb_setTrackData_IarrayB;
		static Delegate cb_setTrackError_II;
#pragma warning disable 0169
		static Delegate GetGetTrackData_IHandler ()
		{
			if (cb_getTrackData_I == null)
				cb_getTrackData_I = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, int, IntPtr>) n_GetTrackData_I);
			return cb_getTrackData_I;
		}

		static IntPtr n_GetTrackData_I (IntPtr jnienv, IntPtr native__this, int trackNo)
		{
			global::Com.Telsatia.Sdk.Msr.Impl.MSRTrackDataImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Msr.Impl.MSRTrackDataImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray copies the bytes into a new Java array and returns its local handle; a null
			// managed array gives zero.
			return JNIEnv.NewArray (__this.GetTrackData (trackNo));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.msr.impl']/class[@name='MSRTrackDataImpl']/method[@name='getTrackData' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getTrackData", "(I)[B", "GetGetTrackData_IHandler")]
		public virtual unsafe byte[] GetTrackData (int trackNo)
		{
			const string __id = "getTrackData.(I)[B";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (trackNo);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetArray copies the Java bytes into a new managed array and the local reference
				// is released; a null Java array gives null, and later edits to the returned array
				// do not reach Java.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate GetGetTrackError_IHandler ()
		{
			if (cb_getTrackError_I == null)
				cb_getTrackError_I = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, int, int>) n_GetTrackError_I);
			return cb_getTrackError_I;
		}

		static int n_GetTrackError_I (IntPtr jnienv, IntPtr native__this, int trackNo)
		{
			global::Com.Telsatia.Sdk.Msr.Impl.MSRTrackDataImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Msr.Impl.MSRTrackDataImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The track number and the error code pass through unchanged as ints.
			return __this.GetTrackError (trackNo);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.msr.impl']/class[@name='MSRTrackDataImpl']/method[@name='getTrackError' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getTrackError", "(I)I", "GetGetTrackError_IHandler")]
		public virtual unsafe int GetTrackError (int trackNo)
		{
			const string __id = "getTrackError.(I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (trackNo);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate GetSetTrackData_IarrayBHandler ()
		{
			if (cb_setTrackData_IarrayB == null)
				cb_setTrackData_IarrayB = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, int, IntPtr>) n_SetTrackData_IarrayB);
			return cb_setTrackData_IarrayB;
		}

		static void n_SetTrackData_IarrayB (IntPtr jnienv, IntPtr native__this, int trackNo, IntPtr native_trackData)
		{
			global::Com.Telsatia.Sdk.Msr.Impl.MSRTrackDataImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Msr.Impl.MSRTrackDataImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java array is copied into a managed one so an override can read and change it.
			byte[] trackData = (byte[]) JNIEnv.GetArray (native_trackData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetTrackData (trackNo, trackData);
			// Copying back into the same Java array lets the Java caller see changes the override
			// made; a null array skips this.
			if (trackData != null)
				JNIEnv.CopyArray (trackData, native_trackData);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.msr.impl']/class[@name='MSRTrackDataImpl']/method[@name='setTrackData' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
		[Register ("setTrackData", "(I[B)V", "GetSetTrackData_IarrayBHandler")]
		protected virtual unsafe void SetTrackData (int trackNo, byte[] trackData)
		{
			const string __id = "setTrackData.(I[B)V";
			// The Java copy is made before the call; for null trackData it is a zero handle,
			// passed to Java as null.
			var native_trackData = JNIEnv.NewArray (trackData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (trackNo);
				__args [1] = new JniArgumentValue (native_trackData);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Runs even if the Java call throws: bytes the Java method wrote into its copy are
				// copied back into trackData, then the local reference is freed; with null nothing
				// was allocated, so nothing is copied or freed.
				if (trackData != null) {
					JNIEnv.CopyArray (native_trackData, trackData);
					JNIEnv.DeleteLocalRef (native_trackData);
				}
			}
		}

#pragma warning disable 0169
		static Delegate GetSetTrackError_IIHandler ()
		{
			if (cb_setTrackError_II == null)
				cb_setTrackError_II = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, int, int>) n_SetTrackError_II);
			return cb_setTrackError_II;
		}

		static void n_SetTrackError_II (IntPtr jnienv, IntPtr native__this, int trackNo, int trackError)
		{
			global::Com.Telsatia.Sdk.Msr.Impl.MSRTrackDataImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Msr.Impl.MSRTrackDataImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method so a managed override receives the pair Java passed.
			__this.SetTrackError (trackNo, trackError);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.msr.impl']/class[@name='MSRTrackDataImpl']/method[@name='setTrackError' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setTrackError", "(II)V", "GetSetTrackError_IIHandler")]
		protected virtual unsafe void SetTrackError (int trackNo, int trackError)
		{
			const string __id = "setTrackError.(II)V";
			try {
				// SetTrackError(TrackNo1, ParityError) fills this array with 1 then 5, in the
				// order of the (II)V signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (trackNo);
				__args [1] = new JniArgumentValue (trackError);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

	}
}
