/*
 * Mirrors a Java class with two static int fields and two per-object int fields, all read and
 * written live through JNI rather than cached in .NET. The static properties act on the Java class
 * itself, so a value set here is seen by all Java code that reads the field. The instance
 * properties act on the Java object behind this wrapper. Main forwards a string array to the Java
 * static main method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Melvirio.Jni {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.melvirio.jni']/class[@name='SmartCardEvent']"
	[global::Android.Runtime.Register ("com/melvirio/jni/SmartCardEvent", DoNotGenerateAcw=true)]
	public class SmartCardEvent : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.melvirio.jni']/class[@name='SmartCardEvent']/field[@name='SMART_CARD_EVENT_INSERT_CARD']"
		[Register ("SMART_CARD_EVENT_INSERT_CARD")]
		public static int SmartCardEventInsertCard {
			get {
				const string __id = "SMART_CARD_EVENT_INSERT_CARD.I";

				// The value is read on every access, so it reflects any change made from Java
				// since the last read.
				var __v = _members.StaticFields.GetInt32Value (__id);
				return __v;
			}

			set {
				const string __id = "SMART_CARD_EVENT_INSERT_CARD.I";

				try {
					 // Writes the Java static field directly, so there is no managed copy to keep
					 // in sync.
					 _members.StaticFields.SetValue (__id, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.melvirio.jni']/class[@name='SmartCardEvent']/field[@name='SMART_CARD_EVENT_REMOVE_CARD']"
		[Register ("SMART_CARD_EVENT_REMOVE_CARD")]
		public static int SmartCardEventRemoveCard {
			get {
				// Reads the same way as SmartCardEventInsertCard, on every access.
				const string __id = "SMART_CARD_EVENT_REMOVE_CARD.I";

				var __v = _members.StaticFields.GetInt32Value (__id);
				return __v;
			}

			set {
				const string __id = "SMART_CARD_EVENT_REMOVE_CARD.I";

				try {
					 // Writes the Java static field directly, like the insert-card setter.
					 _members.StaticFields.SetValue (__id, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.melvirio.jni']/class[@name='SmartCardEvent']/field[@name='nEventID']"
		[Register ("nEventID")]
		public  int NEventID {
			get {
				const string __id = "nEventID.I";

				// Passing this selects the Java object behind this wrapper, so each SmartCardEvent
				// instance has its own NEventID.
				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}

			set {
				const string __id = "nEventID.I";

				try {
					 // Writes to this instance's Java object only, leaving other instances
					 // unchanged.
					 _members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.melvirio.jni']/class[@name='SmartCardEvent']/field[@name='nSlotIndex']"
		[Register ("nSlotIndex")]
		public  int NSlotIndex {
			get {
				const string __id = "nSlotIndex.I";

				// Uses the same per-object access as NEventID, with descriptor I.
				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}

			set {
				const string __id = "nSlotIndex.I";

				try {
					 _members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// class_ref, ThresholdClass and ThresholdType all come from _members.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

	

		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference without running a Java constructor; transfer sets who
		/// owns javaReference.
		/// </summary>
		protected SmartCardEvent (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.melvirio.jni']/class[@name='SmartCardEvent']/constructor[@name='SmartCardEvent' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SmartCardEvent () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {

				// GetType() is passed so a subclass gets a Java object of its own runtime type,
				// and the handle is set before FinishCreateInstance runs the constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.melvirio.jni']/class[@name='SmartCardEvent']/method[@name='main' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[Register ("main", "([Ljava/lang/String;)V", "")]
		public static unsafe void Main (string[] args)
		{
			// The managed strings become a Java String array. After the call its contents are
			// copied back into args, so if the Java side replaces an element, the managed array
			// shows it.
			var args_ = JNIEnv.NewArray (args);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (args_);
				_members.StaticMethods.InvokeVoidMethod ("main.([Ljava/lang/String;)V", __args);
			} finally {
				if (args != null) {
					JNIEnv.CopyArray (args_, args);
					JNIEnv.DeleteLocalRef (args_);
				}
			}
		}

		/// <summary>
		/// Every field and method lookup above is resolved against this table for
		/// com/melvirio/jni/SmartCardEvent.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/melvirio/jni/SmartCardEvent", typeof (SmartCardEvent));
	
	}
}
