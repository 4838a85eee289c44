/*
 * Tests the byte, hex and string helpers with worked values, then the property, app-lookup, log,
 * error-code and file helpers against the fake terminal and Android log.
 */
using System.IO;
using System.Linq;
using Android.Widget;
using Com.Telsatia.Sdk.Util;
using TelsatiaSdk;
using Xunit;

namespace mideLor.Tests {
	public class UtilTests {
		[Fact]
		public void ConvertsIntsBytesAndHex ()
		{
			Assert.Equal (new byte[] { 0x12, 0x34 }, ByteConvert.Int2byte2 (0x1234));
			Assert.Equal (new byte[] { 0x78, 0x56, 0x34, 0x12 }, ByteConvert.Int2byte4 (0x12345678, false));
			var fill = new byte[6];
			// With the flag true the value is written most significant byte first at offset 1,
			// leaving both end bytes zero; reading back with false reverses the order, so 0A 0B 0C
			// 0D yields 0x0D0C0B0A and the two bytes 0A 0B yield 0x0B0A.
			ByteConvert.Int2byte4 (0x0A0B0C0D, fill, 1, true);
			Assert.Equal (new byte[] { 0, 0x0A, 0x0B, 0x0C, 0x0D, 0 }, fill);
			Assert.Equal (0x0A0B0C0D, ByteConvert.Byte2int4 (fill, 1, true));
			Assert.Equal (0x0D0C0B0A, ByteConvert.Byte2int4 (fill, 1, false));
			Assert.Equal (0x0B0A, ByteConvert.Byte2int2 (fill, 1, false));

			var bytes = new byte[] { 0xDE, 0xAD, 0xBE, 0xEF };
			Assert.Equal ("deadbeef", ByteConvertStringUtil.BytesToHexString (bytes, false));
			Assert.Equal (bytes, ByteConvert.ByteString2Bytes ("DE AD BE EF"));
			var buffer = new byte[8];
			Assert.Equal (4, StringUtility.StringToByteArray ("DEADBEEF", buffer));
			Assert.Equal (bytes, buffer.Take (4));
			Assert.Equal ("DEAD", StringUtility.ByteArrayToString (bytes, 2));
			// The title is followed by a line separator and then the 2 bytes starting at index 1
			// as spaced uppercase hex.
			Assert.Equal ("card\nAD BE", ByteConvert.Buf2String ("card", bytes, 1, 2, true));
			// A 20-byte buffer produces output with exactly two line separators.
			Assert.Equal (2, ByteConvert.Buf2String ("x", new byte[20], true).Split (ByteConvert.LineSeperate).Length - 1);

			Assert.Equal (new byte[] { 0xAD, 0xBE }, ByteConvert2.SubByteArray (bytes, 1, 2));
			Assert.Equal (new byte[] { 1, 2, 3 }, ByteUtil.Concat (new byte[] { 1 }, new byte[] { 2, 3 }));
			// The digits are packed in pairs, so "1234" becomes the values 12 and 34 after the two
			// lead bytes.
			Assert.Equal (new byte[] { (byte) '{', (byte) 'C', 12, 34 }, ByteUtil.GenerateDataForCode128 (new byte[] { (byte) '1', (byte) '2', (byte) '3', (byte) '4' }));
			Assert.Equal (new[] { "a", "b", "c" }, StringUtility.SpiltStrings ("a,b;c", "[,;]"));
			Assert.True (StringUtil.IsExist (new[] { "x", "y" }, "y"));
		}

		[Fact]
		public void SystemAppLogErrorAndFileHelpers ()
		{
			Terminal.Properties ["persist.test.util"] = "on";
			Assert.Equal ("on", SystemUtil.GetProperty ("persist.test.util"));
			// A property absent from Terminal.Properties falls back to the given default.
			Assert.Equal ("def", SystemUtil.GetProperty ("persist.test.missing", "def"));
			Terminal.Properties [SystemUtil.CustomSn] = "CUST-001";
			Assert.Equal ("CUST-001", SystemUtil.CustomSN);
			Assert.Equal ("WIZARHAND_Q2", SystemUtil.SystemModel);
			Assert.False (SystemUtil.IsModelM0);

			var context = Android.App.Application.Context;
			Assert.Equal ("1.0.0", SystemUtil.GetAPPVersionNameFromAPP (context, "com.example.app"));
			Assert.Null (SystemUtil.GetAPPVersionNameFromAPP (context, "com.example.absent"));
			Assert.True (SystemUtil.ExistAPP (context));

			var view = new TextView (context);
			LogHelper.InfoAppendMsg ("first", view);
			LogHelper.InfoAppendMsgForFailed ("second", view);
			Assert.Equal ("first\nsecond\n", view.Text);
			// Each message is appended with a trailing newline, and the failed variant also sets
			// the text color checked here.
			Assert.Equal (unchecked ((int) 0xFFFF0000), view.CurrentTextColor);

			Debug.InvokeDebug ("Tag", "hello log");
			Assert.Contains ("D/Tag: hello log", android.util.Log.Lines);
			// An odd-length hex string is rejected; logging with a throwable appends a newline and
			// the Java class name plus message after the text.
			var bad = Assert.Throws<Java.Lang.Throwable> (() => ByteConvert.ByteString2Bytes ("ABC"));
			Debug.InvokeDebug ("Tag", "bad hex", bad);
			Assert.Contains ("D/Tag: bad hex\njava.lang.RuntimeException: " + bad.Message, android.util.Log.Lines);
			Debug.Verbose ("Tag", "app", new Java.Lang.Throwable ("boom"));
			Assert.Contains ("V/Tag: app\njava.lang.Throwable: boom", android.util.Log.Lines);

			// Hardware code -1 maps to software code -101 and back.
			Assert.Equal (-101, ErrorCode.Transfer2SoftWareErrorCode (-1));
			Assert.Equal (-1, ErrorCode.Transfer2HardWareErrorCode (-101));

			var path = Path.GetTempFileName ();
			FileUtil.DeleteFile (path);
			Assert.False (File.Exists (path));
			// Deleting a path that does not exist must not throw.
			FileUtil.DeleteFile (Path.Combine (path, "absent"));
		}
	}
}
