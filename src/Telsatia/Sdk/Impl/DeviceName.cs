/*
 * Exposes the Java device-name keys as compile-time string constants and lets managed code create
 * a Java DeviceName object or wrap an existing one. The constants are copied into calling code
 * when it compiles, so reading one never calls into Java. Only the constructor and the peer
 * properties below reach the Java class, and they do it through one shared member table. The
 * constants are plain lowercase keys with a common prefix, and callers pass them as the deviceName
 * argument of the terminal lookups.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsatia.Sdk.Impl {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telsatia.sdk.impl']/class[@name='DeviceName']"
	[global::Android.Runtime.Register ("com/telsatia/sdk/impl/DeviceName", DoNotGenerateAcw=true)]
	public class DeviceName : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.sdk.impl']/class[@name='DeviceName']/field[@name='CASH_DRAWER']"
		[Register ("CASH_DRAWER")]
		public const string CashDrawer = (string) "telsatia.device.cashdrawer";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.sdk.impl']/class[@name='DeviceName']/field[@name='EMV']"
		[Register ("EMV")]
		public const string Emv = (string) "telsatia.device.emv";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.sdk.impl']/class[@name='DeviceName']/field[@name='FINGERPRINT']"
		[Register ("FINGERPRINT")]
		public const string Fingerprint = (string) "telsatia.device.fingerprint";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.sdk.impl']/class[@name='DeviceName']/field[@name='HSM']"
		[Register ("HSM")]
		public const string Hsm = (string) "telsatia.device.hsm";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.sdk.impl']/class[@name='DeviceName']/field[@name='ID_CARD_READER']"
		[Register ("ID_CARD_READER")]
		public const string IdCardReader = (string) "telsatia.device.idcardreader";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.sdk.impl']/class[@name='DeviceName']/field[@name='LED']"
		[Register ("LED")]
		public const string Led = (string) "telsatia.device.led";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.sdk.impl']/class[@name='DeviceName']/field[@name='MSR']"
		[Register ("MSR")]
		public const string Msr = (string) "telsatia.device.msr";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.sdk.impl']/class[@name='DeviceName']/field[@name='PINPAD']"
		[Register ("PINPAD")]
		public const string Pinpad = (string) "telsatia.device.pinpad";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.sdk.impl']/class[@name='DeviceName']/field[@name='PRINTER']"
		[Register ("PRINTER")]
		public const string Printer = (string) "telsatia.device.printer";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.sdk.impl']/class[@name='DeviceName']/field[@name='RF_CARD_READER']"
		[Register ("RF_CARD_READER")]
		public const string RfCardReader = (string) "telsatia.device.rfcardreader";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.sdk.impl']/class[@name='DeviceName']/field[@name='SECONDARY_DISPLAY']"
		[Register ("SECONDARY_DISPLAY")]
		public const string SecondaryDisplay = (string) "telsatia.device.secondarydisplay";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.sdk.impl']/class[@name='DeviceName']/field[@name='SERIALPORT']"
		[Register ("SERIALPORT")]
		public const string Serialport = (string) "telsatia.device.serialport";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.sdk.impl']/class[@name='DeviceName']/field[@name='SIGNATURE']"
		[Register ("SIGNATURE")]
		public const string Signature = (string) "telsatia.device.signature";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.sdk.impl']/class[@name='DeviceName']/field[@name='SMARTCARD_READER']"
		[Register ("SMARTCARD_READER")]
		public const string SmartcardReader = (string) "telsatia.device.smartcardreader";

		/// <summary>
		/// Raw JNI handle of the Java class, exposed within the assembly for code that needs the
		/// jclass itself rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base object the same shared table, so inherited Java calls resolve against
		/// this class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type that this wrapper
		/// binds. The base object uses them when deciding how to dispatch calls for instances of
		/// this type or a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists instead of creating a new Java object. The
		/// transfer value says whether the wrapper takes over that reference or leaves it with the
		/// caller.
		/// </summary>
		protected DeviceName (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static and readonly, so there is one table per type. The constructor and every peer
		/// property resolve Java members through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telsatia/sdk/impl/DeviceName", typeof (DeviceName));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telsatia.sdk.impl']/class[@name='DeviceName']/constructor[@name='DeviceName' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DeviceName () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this instance. Returning
			// here keeps the constructor from creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance uses the runtime type from GetType(), which can be a managed
				// subclass, and returns a local reference to the new Java object.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle is stored between the two steps, so the object is already bound to
				// this wrapper when FinishCreateInstance completes construction. TransferLocalRef
				// makes the wrapper responsible for the local reference.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
