/*
 * Exposes the fields of a Java object as C# properties, and wraps its no-argument constructor and
 * its static main method. Each property reads or writes the Java field through JNI on every
 * access. Nothing is cached on the managed side, so a change made by Java code shows up on the
 * next read. All access goes through the one static _members table, and its static initialiser
 * runs before any member is used. Nine fields map to C# short and three (bwt, cwt, nSlotInfoItem)
 * map to C# long.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Melvirio.Jni {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.melvirio.jni']/class[@name='ContactICCardSlotInfo']"
	[global::Android.Runtime.Register ("com/melvirio/jni/ContactICCardSlotInfo", DoNotGenerateAcw=true)]
	public partial class ContactICCardSlotInfo : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.melvirio.jni']/class[@name='ContactICCardSlotInfo']/field[@name='EDC']"
		[global::Android.Runtime.Register ("EDC")]
		public short Edc {
			get {
				// The key is the Java field name, a dot, then its JNI type descriptor. S selects a
				// 16-bit short, so the value comes back as a C# short with no conversion or range
				// check.
				return _members.InstanceFields.GetInt16Value ("EDC.S", this);
			}
			set {
				try {
					// Writes straight into the Java object. The key must match the getter's so
					// that both touch the same field.
					_members.InstanceFields.SetValue ("EDC.S", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.melvirio.jni']/class[@name='ContactICCardSlotInfo']/field[@name='EGT']"
		[global::Android.Runtime.Register ("EGT")]
		public short Egt {
			get {
				return _members.InstanceFields.GetInt16Value ("EGT.S", this);
			}
			set {
				try {
					_members.InstanceFields.SetValue ("EGT.S", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.melvirio.jni']/class[@name='ContactICCardSlotInfo']/field[@name='FIDI']"
		[global::Android.Runtime.Register ("FIDI")]
		public short Fidi {
			get {
				return _members.InstanceFields.GetInt16Value ("FIDI.S", this);
			}
			set {
				try {
					_members.InstanceFields.SetValue ("FIDI.S", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.melvirio.jni']/class[@name='ContactICCardSlotInfo']/field[@name='IFSC']"
		[global::Android.Runtime.Register ("IFSC")]
		public short Ifsc {
			get {
				return _members.InstanceFields.GetInt16Value ("IFSC.S", this);
			}
			set {
				try {
					_members.InstanceFields.SetValue ("IFSC.S", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.melvirio.jni']/class[@name='ContactICCardSlotInfo']/field[@name='WI']"
		[global::Android.Runtime.Register ("WI")]
		public short Wi {
			get {
				return _members.InstanceFields.GetInt16Value ("WI.S", this);
			}
			set {
				try {
					_members.InstanceFields.SetValue ("WI.S", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.melvirio.jni']/class[@name='ContactICCardSlotInfo']/field[@name='WTX']"
		[global::Android.Runtime.Register ("WTX")]
		public short Wtx {
			get {
				return _members.InstanceFields.GetInt16Value ("WTX.S", this);
			}
			set {
				try {
					_members.InstanceFields.SetValue ("WTX.S", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.melvirio.jni']/class[@name='ContactICCardSlotInfo']/field[@name='bwt']"
		[global::Android.Runtime.Register ("bwt")]
		public long Bwt {
			get {
				// J is the JNI descriptor for a 64-bit long, which is why GetInt64Value is used
				// here and not the Int16 accessor used by the short fields. The descriptor and the
				// accessor width must agree.
				return _members.InstanceFields.GetInt64Value ("bwt.J", this);
			}
			set {
				try {
					_members.InstanceFields.SetValue ("bwt.J", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.melvirio.jni']/class[@name='ContactICCardSlotInfo']/field[@name='conv']"
		[global::Android.Runtime.Register ("conv")]
		public short Conv {
			get {
				return _members.InstanceFields.GetInt16Value ("conv.S", this);
			}
			set {
				try {
					_members.InstanceFields.SetValue ("conv.S", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.melvirio.jni']/class[@name='ContactICCardSlotInfo']/field[@name='cwt']"
		[global::Android.Runtime.Register ("cwt")]
		public long Cwt {
			get {
				return _members.InstanceFields.GetInt64Value ("cwt.J", this);
			}
			set {
				try {
					_members.InstanceFields.SetValue ("cwt.J", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.melvirio.jni']/class[@name='ContactICCardSlotInfo']/field[@name='nSlotInfoItem']"
		[global::Android.Runtime.Register ("nSlotInfoItem")]
		public long NSlotInfoItem {
			get {
				// Same 64-bit access as bwt and cwt. The value is read fresh from Java on each
				// get.
				return _members.InstanceFields.GetInt64Value ("nSlotInfoItem.J", this);
			}
			set {
				try {
					_members.InstanceFields.SetValue ("nSlotInfoItem.J", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.melvirio.jni']/class[@name='ContactICCardSlotInfo']/field[@name='power']"
		[global::Android.Runtime.Register ("power")]
		public short Power {
			get {
				return _members.InstanceFields.GetInt16Value ("power.S", this);
			}
			set {
				try {
					_members.InstanceFields.SetValue ("power.S", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.melvirio.jni']/class[@name='ContactICCardSlotInfo']/field[@name='protocol']"
		[global::Android.Runtime.Register ("protocol")]
		public short Protocol {
			get {
				return _members.InstanceFields.GetInt16Value ("protocol.S", this);
			}
			set {
				try {
					_members.InstanceFields.SetValue ("protocol.S", this, value);
				} finally {
				}
			}
		}
		/// <summary>
		/// Handle of the Java class reference held by _members, for code elsewhere in this assembly
		/// that needs the class itself rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the Java.Lang.Object base route field and method lookups through this class's own
		/// member table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this exact Java class as the threshold the base class uses when dispatching
		/// calls. ThresholdType below supplies the matching managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle instead of creating one. The transfer argument says
		/// whether this wrapper takes over that reference.
		/// </summary>
		protected ContactICCardSlotInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Binds this managed type to its Java class by JNI path. Every property, constructor and
		/// method above resolves its member through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/melvirio/jni/ContactICCardSlotInfo", typeof (ContactICCardSlotInfo));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.melvirio.jni']/class[@name='ContactICCardSlotInfo']/constructor[@name='ContactICCardSlotInfo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ContactICCardSlotInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached to this wrapper, so one
			// managed object never gets a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creation is split in two. StartCreateInstance allocates the Java object for the
				// actual runtime type, which may be a derived class. FinishCreateInstance then
				// runs the ()V constructor once the handle is stored.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle must be set before FinishCreateInstance runs. TransferLocalRef hands
				// the local reference over to this wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.melvirio.jni']/class[@name='ContactICCardSlotInfo']/method[@name='main' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[Register ("main", "([Ljava/lang/String;)V", "")]
		public static unsafe void Main (string[] args)
		{
			// Copies args into a new Java String array and calls the Java static main with it. The
			// finally block then copies the Java array back into args, so element changes made on
			// the Java side reach the caller, and releases the local reference.
			IntPtr native_args = JNIEnv.NewArray (args);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_args);
				_members.StaticMethods.InvokeVoidMethod ("main.([Ljava/lang/String;)V", __args);
			} finally {
				// Copy-back and release are skipped when args is null, so a null array is never
				// written to.
				if (args != null) {
					JNIEnv.CopyArray (native_args, args);
					JNIEnv.DeleteLocalRef (native_args);
				}
			}
		}
	}
}
