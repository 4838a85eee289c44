// Stand-in for the SDK's AIDL services: com.telsatia.fingerprint.aidl.IFPHelper and
// com.telsatia.signature.aidl.ISignatureService with their Stubs, SignatureResult, and the two services that an
// app binds by the interface's name, doing their work with the simulated fingerprint matcher and signature pad.
using System.Collections;
using JavaVm;

namespace com.telsatia.fingerprint.aidl {
	[JavaClass]
	public interface IFPHelper : android.os.IInterface {
		int compare (byte[] iso1, byte[] iso2);
		int compareByFormat (byte[] buffer1, int format1, byte[] buffer2, int format2);
		byte[] convertFormat (byte[] data, int srcFormat, int outFormat);
		int[] identifyFmds (byte[] target, IList candidates, int candidatesRequested, int format);

		[JavaClass]
		public abstract class Stub : android.os.Binder, IFPHelper {
			/// <summary>
			/// Gives the object itself only when it already implements IFPHelper, and null for
			/// anything else. Android's AIDL-generated asInterface gives null only for a null
			/// binder, and wraps any other remote binder in a proxy that forwards the calls.
			/// </summary>
			public static IFPHelper asInterface (android.os.IBinder obj) => obj as IFPHelper;
			public android.os.IBinder asBinder () => this;
			public abstract int compare (byte[] iso1, byte[] iso2);
			public abstract int compareByFormat (byte[] buffer1, int format1, byte[] buffer2, int format2);
			public abstract byte[] convertFormat (byte[] data, int srcFormat, int outFormat);
			public abstract int[] identifyFmds (byte[] target, IList candidates, int candidatesRequested, int format);
		}
	}
}

namespace com.telsatia.signature.aidl {
	[JavaClass]
	public interface ISignatureService : android.os.IInterface {
		int cancelRequest ();
		SignatureResult sign (string prompt, int timeout);

		[JavaClass]
		public abstract class Stub : android.os.Binder, ISignatureService {
			/// <summary>
			/// Gives the object itself only when it already implements ISignatureService, and null
			/// for anything else. Android's AIDL-generated asInterface gives null only for a null
			/// binder, and wraps any other remote binder in a proxy that forwards the calls.
			/// </summary>
			public static ISignatureService asInterface (android.os.IBinder obj) => obj as ISignatureService;
			public android.os.IBinder asBinder () => this;
			public abstract int cancelRequest ();
			public abstract SignatureResult sign (string prompt, int timeout);
		}
	}

	/// <summary>What a signing gave: its result code and the signature's size and compressed length.</summary>
	[JavaClass]
	public class SignatureResult {
		readonly int resultCode, width, height, length;

		public SignatureResult (int resultCode, int width, int height, int length)
		{
			this.resultCode = resultCode;
			this.width = width;
			this.height = height;
			this.length = length;
		}

		public override string ToString () => $"SignatureResult{{resultCode={resultCode}, width={width}, height={height}, length={length}}}";
	}
}

namespace com.telsatia.sdk.fingerprint.impl {
	[JavaClass]
	public class FPHelperService : android.app.Service {
		public const string SERVICE_INTERFACE = "com.telsatia.fingerprint.aidl.IFPHelper";

		public override object onBind (string action) => new Helper ();

		[JavaClass]
		public class Helper : com.telsatia.fingerprint.aidl.IFPHelper.Stub {
			static FingerprintDeviceImpl Matcher => (FingerprintDeviceImpl) FingerprintDeviceImpl.getInstance ();

			public override int compare (byte[] iso1, byte[] iso2) => Matcher.compare (iso1, iso2);
			public override int compareByFormat (byte[] buffer1, int format1, byte[] buffer2, int format2) => Matcher.compareByFormat (buffer1, format1, buffer2, format2);
			public override byte[] convertFormat (byte[] data, int srcFormat, int outFormat) => Matcher.convertFormat (data, srcFormat, outFormat);

			/// <summary>Like identify, on candidates in the given format.</summary>
			public override int[] identifyFmds (byte[] target, IList candidates, int candidatesRequested, int format)
			{
				var iso = new ArrayList ();
				foreach (var c in candidates ?? new ArrayList ())
					iso.Add (Matcher.convertFormat (c as byte[], format, FingerprintDeviceImpl.ISO_FINGERPRINT));
				return Matcher.identify (Matcher.convertFormat (target, format, FingerprintDeviceImpl.ISO_FINGERPRINT), iso, candidatesRequested);
			}
		}
	}
}

namespace com.telsatia.sdk.signature.impl {
	[JavaClass]
	public class SignatureService : android.app.Service {
		public const string SERVICE_INTERFACE = "com.telsatia.signature.aidl.ISignatureService";

		public override object onBind (string action) => new Helper ();

		[JavaClass]
		public class Helper : com.telsatia.signature.aidl.ISignatureService.Stub {
			static SignatureDeviceImpl Pad => SignatureDeviceImpl.getInstance ();

			/// <summary>Waits for a signature on the pad: SUCCESS with its size, or ERR_TIMEOUT / CANCEL.</summary>
			public override com.telsatia.signature.aidl.SignatureResult sign (string prompt, int timeout)
			{
				var pad = Pad;
				lock (pad) {
					if (!pad.isOpened)
						pad.open ();
				}
				var result = pad.Capture (prompt, timeout);
				var image = result.getSignature ();
				return new com.telsatia.signature.aidl.SignatureResult (result.getResultCode (), image?.getWidth () ?? 0, image?.getHeight () ?? 0, result.getSignatureLength ());
			}

			public override int cancelRequest ()
			{
				Pad.cancelRequest ();
				return 0;
			}
		}
	}
}
