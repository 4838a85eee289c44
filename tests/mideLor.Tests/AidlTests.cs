/*
 * Checks that the fingerprint-helper and signature services can be reached by binding an intent
 * for their action and wrapping the returned binder with the generated stub's AsInterface. Connect
 * hands BindService a Connection and then reads its Binder. Each test first asserts that the Java
 * name of the stub class maps back to its managed type.
 */
using System.Linq;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Com.Telsatia.Fingerprint.Aidl;
using Com.Telsatia.Signature.Aidl;
using TelsatiaSdk;
using Xunit;

namespace mideLor.Tests {
	/// <summary>An app's service connection: keeps the binder it is handed.</summary>
	class Connection : Java.Lang.Object, IServiceConnection {
		/// <summary>
		/// Stays null until OnServiceConnected runs, and goes back to null on disconnect.
		/// </summary>
		public IBinder Binder;
		public void OnServiceConnected (ComponentName name, IBinder service) => Binder = service;
		public void OnServiceDisconnected (ComponentName name) => Binder = null;
	}

	public class AidlTests {
		static IBinder Connect (string action)
		{
			var connection = new Connection ();
			Assert.True (Android.App.Application.Context.BindService (new Intent (action), connection, Android.Content.Bind.AutoCreate));
			// Read right after BindService returns, so a null comes back unless the connection
			// callback has already run by then.
			return connection.Binder;
		}

		[Fact]
		public void FingerprintHelperServiceComparesAndConverts ()
		{
			Assert.Equal (typeof (FPHelperStub), Java.Interop.TypeManager.GetJavaToManagedType ("com/telsatia/fingerprint/aidl/IFPHelper$Stub"));
			var helper = FPHelperStub.AsInterface (Connect ("com.telsatia.fingerprint.aidl.IFPHelper"));
			// a holds 0 to 31 and b holds 1, 6, 11 … 156 (i * 5 + 1), giving two different 32-byte
			// templates.
			byte[] a = Enumerable.Range (0, 32).Select (i => (byte) i).ToArray (), b = Enumerable.Range (0, 32).Select (i => (byte) (i * 5 + 1)).ToArray ();
			var isoA = helper.ConvertFormat (a, 0, 1);
			// Converting format 0 to 1 and back must give the original bytes, so the conversion
			// loses nothing.
			Assert.Equal (a, helper.ConvertFormat (isoA, 1, 0));
			// 60 is the score this test treats as a match: the same template must reach it, and
			// two different templates must not.
			Assert.True (helper.Compare (isoA, isoA) >= 60);
			Assert.True (helper.Compare (isoA, helper.ConvertFormat (b, 0, 1)) < 60);
			// b sits at index 0 and a at index 1, so the single match reported is index 1.
			Assert.Equal (new[] { 1 }, helper.IdentifyFmds (a, new System.Collections.ArrayList { b, a }, 1, 0));
		}

		[Fact]
		public async Task SignatureServiceSignsAndCancels ()
		{
			Assert.Equal (typeof (SignatureServiceStub), Java.Interop.TypeManager.GetJavaToManagedType ("com/telsatia/signature/aidl/ISignatureService$Stub"));
			var service = SignatureServiceStub.AsInterface (Connect ("com.telsatia.signature.aidl.ISignatureService"));
			try {
				// A signature is queued on the simulated pad first, so this request completes at
				// once with resultCode=1.
				Terminal.SignaturePad.Sign (new[] { (1, 1), (100, 50) });
				Assert.Contains ("resultCode=1", service.Sign ("Sign here", 1000).ToString ());

				// Nothing is queued now, so this request waits on a pool thread until it is
				// cancelled or its 5000 ms run out.
				var pending = Task.Run (() => service.Sign ("Sign here", 5000));
				// Cancels every 20 ms, at most 100 times (about 2 s), so a cancel that arrives
				// before Sign starts waiting is followed by another; each cancel must return 0.
				for (int i = 0; i < 100 && !pending.IsCompleted; i++) {
					await Task.Delay (20);
					Assert.Equal (0, service.CancelRequest ());
				}
				Assert.Contains ("resultCode=2", (await pending).ToString ());
			} finally {
				// The device instance is shared, and a second Open on an open device throws, so it
				// is closed even when an assert fails.
				Com.Telsatia.Sdk.Signature.Impl.SignatureDeviceImpl.Instance.Close ();
			}
		}
	}
}
