/*
 * Wraps the Java class com/telsatia/jniinterface/RFCardEvent, whose state lives entirely in Java
 * fields: one byte array, two instance ints and one static int. Each property getter and setter
 * reads or writes its Java field through _members on every access. Nothing is cached in C#, so two
 * reads can differ if Java code changes the field in between.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsatia.Jniinterface {
	/// <summary>
	/// No Java callable wrapper is produced, so this type binds to the existing Java class named
	/// here.
	/// </summary>
	[Register ("com/telsatia/jniinterface/RFCardEvent", DoNotGenerateAcw=true)]
	public class RFCardEvent : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='RFCardEvent']/field[@name='arryEventData']"
		[Register ("arryEventData")]
		public System.Collections.Generic.IList<byte> ArryEventData {
			// GetObjectValue returns a local reference to the Java byte[] field, and FromJniHandle
			// with TransferLocalRef takes over that reference while presenting the array as
			// IList<byte>.
			get { return Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("arryEventData.[B", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// A Java byte array is built from value and stored in the field, and the local
				// reference is then deleted in the finally block. The Java field keeps its own
				// reference, so deleting this one does not clear it.
				IntPtr local_value = JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("arryEventData.[B", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='RFCardEvent']/field[@name='nEventDataLength']"
		[Register ("nEventDataLength")]
		public int NEventDataLength {
			get {
				const string __id = "nEventDataLength.I";

				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "nEventDataLength.I";

				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='RFCardEvent']/field[@name='nEventID']"
		[Register ("nEventID")]
		public int NEventID {
			get {
				const string __id = "nEventID.I";

				// Each read goes to the Java field, so a value Java stores after an earlier read
				// is returned here.
				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "nEventID.I";

				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='RFCardEvent']/field[@name='nMaxEventDataLength']"
		[Register ("nMaxEventDataLength")]
		public static int NMaxEventDataLength {
			get {
				const string __id = "nMaxEventDataLength.I";

				// This is a static Java field, so reading or writing it touches one class-wide
				// value shared by every RFCardEvent instance.
				var __v = _members.StaticFields.GetInt32Value (__id);
				return __v;
			}
			set {
				const string __id = "nMaxEventDataLength.I";

				try {
					_members.StaticFields.SetValue (__id, value);
				} finally {
				}
			}
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object, and transfer decides whether this wrapper owns the JNI
		/// reference.
		/// </summary>
		protected RFCardEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe RFCardEvent () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when Java created the object and is only activating this peer,
			// so no second object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Ownership of the new local reference must pass to this wrapper before
				// FinishCreateInstance runs the Java constructor.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Built once at type initialization, this table holds the field and constructor lookups
		/// that all members above use.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telsatia/jniinterface/RFCardEvent", typeof (RFCardEvent));
	}
}
