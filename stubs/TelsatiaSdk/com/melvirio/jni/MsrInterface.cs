// Stand-in for the SDK's low-level com.melvirio.jni.MsrInterface: the same simulated reader, polled; tracks are 0-based.
using System;
using TelsatiaSdk;

namespace com.melvirio.jni {
	[JavaVm.JavaClass]
	public class MsrInterface {
		static Terminal.Swipe last;
		static volatile bool opened, cancelled;

		public MsrInterface () {}

		public static int open ()
		{
			opened = true;
			return 0;
		}

		public static int close ()
		{
			opened = false;
			return 0;
		}

		/// <summary>Waits up to timeout ms (negative: forever) for a swipe: 0 when one came, -1 not opened, -2 timeout, -3 cancelled.</summary>
		public static int poll (int timeout)
		{
			if (!opened)
				return -1;
			cancelled = false;
			if (!Terminal.WaitUntil (() => Terminal.Msr.Pending || cancelled, timeout))
				return -2;
			if (!Terminal.Msr.Pending)
				return -3;
			last = Terminal.Msr.Take ();
			return 0;
		}

		public static int cancelPoll ()
		{
			cancelled = true;
			return 0;
		}

		public static int getTrackError (int track) => last == null ? Terminal.MsrReader.NO_DATA : last.Errors [track];

		public static int getTrackDataLength (int track) => last?.Data [track]?.Length ?? 0;

		/// <summary>Writes up to length bytes of the track into buffer and returns how many it wrote.</summary>
		public static int getTrackData (int track, byte[] buffer, int length)
		{
			var data = last?.Data [track] ?? Array.Empty<byte> ();
			int n = Math.Min (Math.Min (data.Length, length), buffer.Length);
			Array.Copy (data, buffer, n);
			return n;
		}
	}
}
