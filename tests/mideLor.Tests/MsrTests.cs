/*
 * Swipes cards into Terminal.Msr and reads them back in four ways: the MSR device's wait and
 * listen calls, the one-shot MSRUtils helper and the low-level MsrInterface. Track numbers are
 * zero-based, so TrackNo0 holds the first argument given to SwipeCard and TrackNo1 the second. A
 * swipe is used up by the read that returns it, which is why a second wait with no new swipe times
 * out.
 */
using System.Text;
using Com.Melvirio.Jni;
using Com.Telsatia;
using Com.Telsatia.Msr;
using Com.Telsatia.Sdk.Msr.Impl;
using TelsatiaSdk;
using Xunit;

namespace mideLor.Tests {
	public class MsrTests {
		const string Track2 = "6228480402564890018=49121206610000000";
		const string Track1 = "B6228480402564890018^ZHANG/SAN^4912120";

		[Fact]
		public void WaitForSwipeReadsTheSwipedTracks ()
		{
			var reader = (IMSRDevice) Host.Terminal.GetDevice (POSTerminal.DeviceNameMsr);
			reader.Open ();
			try {
				Terminal.Msr.SwipeCard (Track1, Track2, null);
				var result = reader.WaitForSwipe (TimeConstants.Second);
				Assert.Equal (MSROperationResult.Success, result.ResultCode);
				Assert.Equal (Track1, Encoding.ASCII.GetString (result.MSRTrackData.GetTrackData (MSRTrackData.TrackNo0)));
				Assert.Equal (Track2, Encoding.ASCII.GetString (result.MSRTrackData.GetTrackData (MSRTrackData.TrackNo1)));
				Assert.Equal (MSRTrackData.NoError, result.MSRTrackData.GetTrackError (MSRTrackData.TrackNo1));
				// A null track gives null data with the error NoData.
				Assert.Null (result.MSRTrackData.GetTrackData (MSRTrackData.TrackNo2));
				Assert.Equal (MSRTrackData.NoData, result.MSRTrackData.GetTrackError (MSRTrackData.TrackNo2));

				// The earlier swipe has already been read, so this short wait times out.
				Assert.Equal (MSROperationResult.ErrTimeout, reader.WaitForSwipe (50).ResultCode);

				// Three empty tracks with an error code each make the whole read fail. Each track
				// keeps its own code, so track index 1 reports LrcError.
				Terminal.Msr.SwipeCard (new byte[3][], new[] { MSRTrackData.ParityError, MSRTrackData.LrcError, MSRTrackData.NoStripe });
				var damaged = reader.WaitForSwipe (TimeConstants.Second);
				Assert.Equal (MSROperationResult.ErrReadfail, damaged.ResultCode);
				Assert.Equal (MSRTrackData.LrcError, damaged.MSRTrackData.GetTrackError (MSRTrackData.TrackNo1));
			} finally {
				reader.Close ();
			}
		}

		[Fact]
		public void ListenForSwipeDeliversTheTracks ()
		{
			var reader = MSRDeviceImpl.Instance;
			reader.Open (0);
			try {
				var listener = new Listener ();
				// Listening starts before the swipe, so the card arrives while the request is
				// still pending.
				reader.ListenForSwipe (listener, 5 * TimeConstants.Second);
				Terminal.Msr.SwipeCard (null, Track2, null);
				var result = (IMSROperationResult) listener.Wait ();
				Assert.Equal (Track2, Encoding.ASCII.GetString (result.MSRTrackData.GetTrackData (MSRTrackData.TrackNo1)));

				var late = new Listener ();
				reader.ListenForSwipe (late, 50);
				// A listener also receives the timeout as a result rather than an exception.
				Assert.Equal (MSROperationResult.ErrTimeout, late.Wait ().ResultCode);
			} finally {
				reader.Close ();
			}
		}

		[Fact]
		public void MsrUtilsWaitsForOneSwipe ()
		{
			Terminal.Msr.SwipeCard (Track1, null, null);
			// MSRUtils needs only a timeout and the application context, and no Open or Close is
			// called.
			var result = new MSRUtils ().WaitForSwipe (TimeConstants.Second, Android.App.Application.Context);
			Assert.Equal (MSROperationResult.Success, result.ResultCode);
			Assert.Equal (Track1, Encoding.ASCII.GetString (result.MSRTrackData.GetTrackData (MSRTrackData.TrackNo0)));
		}

		[Fact]
		public void MsrInterfacePollsAndFillsTheCallersBuffer ()
		{
			Assert.Equal (0, MsrInterface.Open ());
			try {
				// Poll returns nonzero while no swipe is waiting and 0 once one is ready.
				Assert.NotEqual (0, MsrInterface.Poll (20));
				Terminal.Msr.SwipeCard (null, Track2, null);
				Assert.Equal (0, MsrInterface.Poll (1000));
				Assert.Equal (Track2.Length, MsrInterface.GetTrackDataLength (1));
				var buffer = new byte[64];
				// GetTrackData copies into the caller's 64-byte buffer and returns the track's
				// length, so only that prefix is decoded below.
				Assert.Equal (Track2.Length, MsrInterface.GetTrackData (1, buffer, buffer.Length));
				Assert.Equal (Track2, Encoding.ASCII.GetString (buffer, 0, Track2.Length));
				// Track 0 was swiped as null, so its error is NoData.
				Assert.Equal (MSRTrackData.NoData, MsrInterface.GetTrackError (0));
			} finally {
				MsrInterface.Close ();
			}
		}
	}
}
