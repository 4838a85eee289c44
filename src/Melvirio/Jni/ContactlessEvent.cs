/*
 * Wraps a Java event object holding an event ID, a byte array of event data with a separate length
 * field, and a static maximum data length shared by the whole class. An instance is passed by
 * handle to the reader's PollEvent method. Each field is read or written over JNI on every access.
 * The array setter builds a new Java byte array from the given list and stores it in the field.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;

namespace Com.Melvirio.Jni {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.melvirio.jni']/class[@name='ContactlessEvent']"
	[global::Android.Runtime.Register ("com/melvirio/jni/ContactlessEvent", DoNotGenerateAcw=true)]
	public partial class ContactlessEvent : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.melvirio.jni']/class[@name='ContactlessEvent']/field[@name='arryEventData']"
		[global::Android.Runtime.Register ("arryEventData")]
		public IList<byte> ArryEventData {
			get {
				// TransferLocalRef gives the local reference from the field read to the returned
				// JavaArray wrapper, so this getter does not release it.
				return JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("arryEventData.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Converts the list into a new Java byte array. The finally block deletes this
				// local reference whether or not the field write succeeds; the Java field keeps
				// its own reference to the array.
				IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("arryEventData.[B", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.melvirio.jni']/class[@name='ContactlessEvent']/field[@name='nEventDataLength']"
		[global::Android.Runtime.Register ("nEventDataLength")]
		public int NEventDataLength {
			get {
				return _members.InstanceFields.GetInt32Value ("nEventDataLength.I", this);
			}
			set {
				try {
					_members.InstanceFields.SetValue ("nEventDataLength.I", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.melvirio.jni']/class[@name='ContactlessEvent']/field[@name='nEventID']"
		[global::Android.Runtime.Register ("nEventID")]
		public int NEventID {
			get {
				return _members.InstanceFields.GetInt32Value ("nEventID.I", this);
			}
			set {
				try {
					_members.InstanceFields.SetValue ("nEventID.I", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.melvirio.jni']/class[@name='ContactlessEvent']/field[@name='nMaxEventDataLength']"
		[global::Android.Runtime.Register ("nMaxEventDataLength")]
		public static int NMaxEventDataLength {
			get {
				// A static field read through StaticFields with no instance. Writing it changes
				// the value for every user of the Java class.
				return _members.StaticFields.GetInt32Value ("nMaxEventDataLength.I");
			}
			set {
				try {
					_members.StaticFields.SetValue ("nMaxEventDataLength.I", value);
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

		protected ContactlessEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/melvirio/jni/ContactlessEvent", typeof (ContactlessEvent));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.melvirio.jni']/class[@name='ContactlessEvent']/constructor[@name='ContactlessEvent' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ContactlessEvent () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// As in the other wrappers, creation is skipped when a Java object is already
			// attached.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
