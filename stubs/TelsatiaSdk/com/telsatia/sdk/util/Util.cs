// Stand-in for the SDK's package com.telsatia.sdk.util: byte, hex and string helpers, system and app information,
// logging, error-code mapping and files. Byte order defaults to big-endian; hex output is upper case.
using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using JavaVm;
using TelsatiaSdk;

namespace com.telsatia.sdk.util {
	[JavaClass]
	public sealed class ByteConvert {
		public static string lineSeperate = "\n";

		public ByteConvert () {}

		public static int byte2int2 (byte[] b) => byte2int2 (b, 0, true);
		public static int byte2int2 (byte[] b, bool bigIndian) => byte2int2 (b, 0, bigIndian);
		public static int byte2int2 (byte[] b, int offset) => byte2int2 (b, offset, true);
		public static int byte2int2 (byte[] b, int offset, bool bigIndian) => bigIndian ? b [offset] << 8 | b [offset + 1] : b [offset + 1] << 8 | b [offset];

		public static int byte2int4 (byte[] b) => byte2int4 (b, 0, true);
		public static int byte2int4 (byte[] b, bool bigIndian) => byte2int4 (b, 0, bigIndian);
		public static int byte2int4 (byte[] b, int offset) => byte2int4 (b, offset, true);
		public static int byte2int4 (byte[] b, int offset, bool bigIndian) =>
			Enumerable.Range (0, 4).Aggregate (0, (v, i) => v << 8 | b [offset + (bigIndian ? i : 3 - i)]);

		public static byte[] int2byte2 (int value) => int2byte2 (value, true);
		public static byte[] int2byte2 (int value, bool bigIndian) { var b = new byte[2]; int2byte2 (value, b, 0, bigIndian); return b; }
		public static void int2byte2 (int value, byte[] fill) => int2byte2 (value, fill, 0, true);
		public static void int2byte2 (int value, byte[] fill, bool bigIndian) => int2byte2 (value, fill, 0, bigIndian);
		public static void int2byte2 (int value, byte[] fill, int offset) => int2byte2 (value, fill, offset, true);
		public static void int2byte2 (int value, byte[] fill, int offset, bool bigIndian) => Fill (value, fill, offset, 2, bigIndian);

		public static byte[] int2byte4 (int value) => int2byte4 (value, true);
		public static byte[] int2byte4 (int value, bool bigIndian) { var b = new byte[4]; int2byte4 (value, b, 0, bigIndian); return b; }
		public static void int2byte4 (int value, byte[] fill) => int2byte4 (value, fill, 0, true);
		public static void int2byte4 (int value, byte[] fill, bool bigIndian) => int2byte4 (value, fill, 0, bigIndian);
		public static void int2byte4 (int value, byte[] fill, int offset) => int2byte4 (value, fill, offset, true);
		public static void int2byte4 (int value, byte[] fill, int offset, bool bigIndian) => Fill (value, fill, offset, 4, bigIndian);

		static void Fill (int value, byte[] fill, int offset, int size, bool bigIndian)
		{
			for (int i = 0; i < size; i++)
				fill [offset + (bigIndian ? size - 1 - i : i)] = (byte) (value >> 8 * i);
		}

		public static string buf2String (string info, byte[] buf) => buf2String (info, buf, 0, buf?.Length ?? 0, true);
		public static string buf2String (string info, byte[] buf, bool oneLine16) => buf2String (info, buf, 0, buf?.Length ?? 0, oneLine16);
		public static string buf2String (string info, byte[] buf, int offset, int length) => buf2String (info, buf, offset, length, true);

		/// <summary>info, then the hex of buf[offset..offset+length), 16 bytes a line when oneLine16; lines joined by lineSeperate.</summary>
		public static string buf2String (string info, byte[] buf, int offset, int length, bool oneLine16)
		{
			var hex = (buf ?? Array.Empty<byte> ()).Skip (offset).Take (length).Select (b => b.ToString ("X2")).ToArray ();
			var lines = oneLine16 ? hex.Chunk (16).Select (c => string.Join (" ", c)) : new[] { string.Join (" ", hex) };
			return string.Join (lineSeperate, new[] { info }.Concat (lines));
		}

		/// <summary>Hex text (spaces allowed) as bytes.</summary>
		public static byte[] byteString2Bytes (string s) => Convert.FromHexString (Regex.Replace (s ?? "", @"\s", ""));
	}

	[JavaClass]
	public class ByteConvert2 {
		public ByteConvert2 () {}
		public static byte[] subByteArray (byte[] arr, int len) => subByteArray (arr, 0, len);
		public static byte[] subByteArray (byte[] arr, int off, int len) => arr.AsSpan (off, len).ToArray ();
	}

	[JavaClass]
	public class ByteConvertStringUtil {
		public ByteConvertStringUtil () {}
		public static string byteToHexString (sbyte b) => ((byte) b).ToString ("X2");
		public static string bytesToHexString (byte[] b, bool upper) => upper ? Convert.ToHexString (b) : Convert.ToHexString (b).ToLowerInvariant ();
	}

	[JavaClass]
	public class ByteUtil {
		public ByteUtil () {}
		public static byte[] concat (byte[] a, byte[] b) => (a ?? Array.Empty<byte> ()).Concat (b ?? Array.Empty<byte> ()).ToArray ();

		/// <summary>The payload of a Code128 print command: "{C" and digit pairs as byte values for even-length digit
		/// strings, else "{B" and the bytes.</summary>
		public static byte[] generateDataForCode128 (byte[] data)
		{
			var text = Encoding.ASCII.GetString (data);
			if (text.Length > 0 && text.Length % 2 == 0 && text.All (char.IsDigit))
				return Encoding.ASCII.GetBytes ("{C").Concat (text.Chunk (2).Select (p => (byte) int.Parse (p))).ToArray ();
			return Encoding.ASCII.GetBytes ("{B").Concat (data).ToArray ();
		}
	}

	[JavaClass]
	public class StringUtility {
		public StringUtility () {}
		public static string ByteArrayToString (byte[] b, int n) => Convert.ToHexString (b, 0, Math.Min (n, b.Length));

		/// <summary>Parses hex text into buffer; gives the number of bytes, or -1 when the text is not hex.</summary>
		public static int StringToByteArray (string s, byte[] buffer)
		{
			if (!CheckString (s))
				return -1;
			var bytes = Convert.FromHexString (s);
			Array.Copy (bytes, buffer, Math.Min (bytes.Length, buffer.Length));
			return Math.Min (bytes.Length, buffer.Length);
		}

		public static bool isEmpty (string s) => string.IsNullOrEmpty (s);

		/// <summary>Splits str around the regular expression reg, dropping empty strings at the end.</summary>
		public static string[] spiltStrings (string str, string reg)
		{
			var parts = Regex.Split (str, reg).ToList ();
			while (parts.Count > 1 && parts [^1].Length == 0)
				parts.RemoveAt (parts.Count - 1);
			return parts.ToArray ();
		}

		public static bool CheckByte (sbyte b) => Uri.IsHexDigit ((char) b);
		public static bool CheckString (string s) => s != null && s.Length % 2 == 0 && s.All (Uri.IsHexDigit);
		public static sbyte StringToByte (string s) => (sbyte) Convert.ToByte (s, 16);
	}

	[JavaClass]
	public class StringUtil {
		public StringUtil () {}
		public static byte[] convert2ByteArray (string s) => ByteConvert.byteString2Bytes (s);
		public static string getFormatString (byte[] b) => getFormatString (b, b.Length);
		public static string getFormatString (byte[] b, int len) => string.Join (" ", b.Take (len).Select (x => x.ToString ("X2")));
		public static bool isExist (string[] ss, string s) => ss != null && ss.Contains (s);
	}

	/// <summary>System and app information: properties from the terminal's table, apps from the context's package table.</summary>
	[JavaClass]
	public class SystemUtil {
		public const string CUSTOM_SN = "wp.customer.serialno", LOGO = "ro.telsatia.logo";

		public SystemUtil () {}

		public static string getProperty (string key) => getProperty (key, "");
		public static string getProperty (string key, string def) => Terminal.Property (key) ?? def;
		public static string getCustomSN () => getProperty (CUSTOM_SN);
		public static string getSystemLogo () => getProperty (LOGO);
		public static string getSystemModel () => getProperty ("ro.product.model");
		public static bool isLogoAlritec () => getSystemLogo () == "ALRITEC";
		public static bool isLogoCUP () => getSystemLogo () == "CUP";
		public static bool isLogoAlvotra () => getSystemLogo () == "ALVOTRA";
		public static bool isModelM0 () => getSystemModel () == "WIZARHAND_M0";
		public static bool isModelQ1 () => getSystemModel ().StartsWith ("WIZARHAND_Q1");
		public static bool isModelWizarpad () => getSystemModel () == "WIZARPAD_1";
		public static bool isModelMelvirio () => getSystemModel () == "MELVIRIO_1";
		public static bool innerSDCardExist () => getProperty ("sim.sdcard.exist") == "1";
		public static bool innerSDCardMounted () => innerSDCardExist () && getProperty ("sim.sdcard.mounted") == "1";

		static (string Label, string VersionName, int VersionCode, bool Foreground, int Pid)? App (string pkg) =>
			pkg != null && android.content.Context.Packages.TryGetValue (pkg, out var app) ? app : null;

		public static bool existAPP (android.content.Context context) => App (context.getPackageName ()) != null;
		public static string getAPPNameByPackageName (android.content.Context context, string pkg) => App (pkg)?.Label;
		public static string getAPPVersionNameFromAPP (android.content.Context context, string pkg) => App (pkg)?.VersionName;
		public static int getAPPVersionCodeFromAPP (android.content.Context context, string pkg) => App (pkg)?.VersionCode ?? -1;
		public static int getVersionCode (android.content.Context context) => getAPPVersionCodeFromAPP (context, context.getPackageName ());
		public static bool isRunningForeground (android.content.Context context, string pkg) => App (pkg)?.Foreground ?? false;
		public static android.graphics.drawable.Drawable getApkIconByPackageName (android.content.Context context, string pkg) => App (pkg) == null ? null : new android.graphics.drawable.Drawable ();

		[return: JniType ("Ljava/lang/String;")]
		public static string getPackageNameByPid (string pid, [JniType ("Landroid/app/ActivityManager;")] object activityManager) =>
			android.content.Context.Packages.FirstOrDefault (p => p.Value.Pid.ToString () == pid).Key;
	}

	[JavaClass]
	public class JavaSDKVersion {
		public JavaSDKVersion () {}
		public static int getJavaSDKVersionCode () => int.Parse (Terminal.Property ("ro.build.version.sdk") ?? "0");
	}

	[JavaClass]
	public class Debug {
		public const string TAG = "TelsatiaSDK";
		public Debug () {}
		public static void debug (string msg) => android.util.Log.d (TAG, msg);
		public static void debug (string tag, string msg) => android.util.Log.d (tag, msg);
		public static void debug (string tag, string msg, [JniType ("Ljava/lang/Throwable;")] object t) => android.util.Log.d (tag, msg, t);
		public static void verbose (string tag, string msg) => android.util.Log.v (tag, msg);
		public static void verbose (string tag, string msg, [JniType ("Ljava/lang/Throwable;")] object t) => android.util.Log.v (tag, msg, t);
	}

	/// <summary>Between driver codes (0 OK, -n failure n) and SDK result codes (SUCCESS 1, ERR_DEVICE_BASE -100 - n).</summary>
	[JavaClass]
	public class ErrorCode {
		public const int SUCCESS = 1, ERR_DEVICE_BASE = -100;
		public ErrorCode () {}
		public static int transfer2SoftWareErrorCode (int hardware) => hardware == 0 ? SUCCESS : hardware < 0 ? ERR_DEVICE_BASE + hardware : hardware;
		public static int transfer2HardWareErrorCode (int software) => software == SUCCESS ? 0 : software < ERR_DEVICE_BASE ? software - ERR_DEVICE_BASE : software;
	}

	[JavaClass]
	public class FileUtil {
		public FileUtil () {}
		public static void deleteFile (string path)
		{
			if (System.IO.File.Exists (path))
				System.IO.File.Delete (path);
		}
	}

	/// <summary>Shows messages in a TextView: black for information, red for failures and exceptions, orange for
	/// warnings, green for success; the order forms pick a colour from a palette by index.</summary>
	[JavaClass]
	public class LogHelper {
		const int INFO = unchecked ((int) 0xFF000000), FAILED = unchecked ((int) 0xFFFF0000), WARNING = unchecked ((int) 0xFFFF8800), SUCCESS = unchecked ((int) 0xFF00AA00);
		static readonly int[] PALETTE = { INFO, SUCCESS, FAILED, WARNING, unchecked ((int) 0xFF0000FF) };

		public LogHelper () {}

		static void Show (android.widget.TextView view, string msg, int color, bool append)
		{
			view.setTextColor (color);
			if (append)
				view.append (msg + "\n");
			else
				view.setText (msg);
		}

		public static void info (android.widget.TextView view, string msg) => Show (view, msg, INFO, false);
		public static void infoException (android.widget.TextView view, string msg) => Show (view, msg, FAILED, false);
		public static void infoWarning (android.widget.TextView view, string msg) => Show (view, msg, WARNING, false);
		public static void infoAppendMsg (string msg, android.widget.TextView view) => Show (view, msg, INFO, true);
		public static void infoAppendMsgForFailed (string msg, android.widget.TextView view) => Show (view, msg, FAILED, true);
		public static void infoAppendMsgForSuccess (string msg, android.widget.TextView view) => Show (view, msg, SUCCESS, true);
		public static void infoAppendMsgAndColor (android.widget.TextView view, string msg, int order) => Show (view, msg, PALETTE [Math.Abs (order) % PALETTE.Length], true);
		public static void infoMsgAndColor (android.widget.TextView view, string msg, int order) => Show (view, msg, PALETTE [Math.Abs (order) % PALETTE.Length], false);
	}
}
