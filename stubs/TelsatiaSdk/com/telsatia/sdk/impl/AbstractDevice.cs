// Stand-in for the SDK's com.telsatia.sdk.impl.AbstractDevice, the base of every device: open state, counters,
// checks that raise the SDK's codes as Java exceptions, cancellable waits and listener delivery on a worker thread.
using System;
using System.Threading;
using JavaVm;

namespace com.telsatia.sdk.impl {
	[JavaClass]
	public abstract class AbstractDevice : Device {
		const int ARGUMENT_CODE = -22, DEVICE_HAS_OPENED_CODE = -254, DEVICE_NOT_OPENED_CODE = -255, INVALID_ARGUMENT_CODE = -252;
		const int ERR_TIME_OUT = -8, ERR_CANCEL = -9, ERR_NO_INFO = -10;
		// The result codes shared by every result object.
		protected const int SUCCESS = 1, CANCEL = 2, ERR_TIMEOUT = -4;

		public static android.util.SparseArray ERROR_HARD_INFOS = new android.util.SparseArray ();
		public static android.util.SparseArray ERROR_INFOS = Infos ();

		public int currentID;
		public bool isOpened, isRun, isRunAbsent, isRunPresent, isWaiting, isWaitingAbsent, isWaitingPresent;
		public object @object = new object ();
		long usageCount, failCount;
		volatile bool cancelled;

		static android.util.SparseArray Infos ()
		{
			var infos = new android.util.SparseArray ();
			infos.put (ARGUMENT_CODE, "invalid argument");
			infos.put (INVALID_ARGUMENT_CODE, "invalid argument");
			infos.put (-253, "not implemented");
			infos.put (DEVICE_HAS_OPENED_CODE, "device has been opened");
			infos.put (DEVICE_NOT_OPENED_CODE, "device is not opened");
			infos.put (ERR_TIME_OUT, "time out");
			infos.put (ERR_CANCEL, "cancelled");
			infos.put (ERR_NO_INFO, "no information");
			infos.put (-13, "no permission");
			return infos;
		}

		public abstract void open ();
		public abstract void close ();

		public virtual int getDeviceType () => com.telsatia.sdk.helper.TerminalHelper.getTerminalType () switch {
			1 or 5 => 1,
			3 => 3,
			4 => 4,
			_ => 2,
		};

		public long getFailCount () => Interlocked.Read (ref failCount);
		public long getUsageCount () => Interlocked.Read (ref usageCount);

		/// <summary>Checks a timeout in ms (FOREVER -1 allowed) and gives it as a wait length, FOREVER as Timeout.Infinite.</summary>
		public int checkAndTransferTimeout (int timeout)
		{
			checkTimeoutBefore (timeout);
			return timeout < 0 ? Timeout.Infinite : timeout;
		}

		public void checkDefaultID (int id) { if (id != 0) throwsExceptionByErrorResult (INVALID_ARGUMENT_CODE); }
		public void checkIntLess0 (int value) { if (value < 0) throwsExceptionByErrorResult (ARGUMENT_CODE); }
		public void checkIntLessFrom0 (int value) { if (value <= 0) throwsExceptionByErrorResult (ARGUMENT_CODE); }
		public void checkLongLessFrom0 (long value) { if (value <= 0) throwsExceptionByErrorResult (ARGUMENT_CODE); }

		public void checkMasterKeyLength (byte[] key)
		{
			if (key == null || (key.Length != 8 && key.Length != 16 && key.Length != 24))
				throwsExceptionByErrorResult (ARGUMENT_CODE);
		}

		public void checkNotOpened () { if (isOpened) throwsExceptionByErrorResult (DEVICE_HAS_OPENED_CODE); }
		public void checkOpened () { if (!isOpened) throwsExceptionByErrorResult (DEVICE_NOT_OPENED_CODE); }
		public void checkNotRun () { if (isRun) throw new JavaException ("java/lang/IllegalStateException", "a listen is pending"); }
		public void checkNotWaiting () { if (isWaiting) throw new JavaException ("java/lang/IllegalStateException", "a wait is pending"); }

		public void checkPending ()
		{
			checkNotRun ();
			checkNotWaiting ();
		}

		public void checkNull (object value) { if (value == null) throw new JavaException ("java/lang/NullPointerException", "argument is null"); }

		/// <summary>Throws ERR_TIME_OUT once more than timeout ms lie between begin and end; FOREVER never times out.</summary>
		public void checkTimeout (long begin, long end, int timeout)
		{
			if (timeout >= 0 && end - begin > timeout)
				throwsExceptionByErrorResult (ERR_TIME_OUT);
		}

		public void checkTimeoutBefore (int timeout) { if (timeout < -1) throwsExceptionByErrorResult (ARGUMENT_CODE); }

		public void dealWithErrorResultInOpen (int code)
		{
			if (code < 0)
				throwsExceptionByErrorResult (code);
		}

		public int getArryLength (byte[] array) => array == null ? 0 : array.Length;

		public void handleResult (OperationListener listener, OperationResult result)
		{
			isRun = false;
			new HandleResultThread (this, listener, result).start ();
		}

		public void handlePresentResult (OperationListener listener, OperationResult result)
		{
			isRunPresent = false;
			new HandleResultThread (this, listener, result).start ();
		}

		public void handleAbsentResult (OperationListener listener, OperationResult result)
		{
			isRunAbsent = false;
			new HandleResultThread (this, listener, result).start ();
		}

		public void notifyForWait ()
		{
			lock (@object)
				Monitor.PulseAll (@object);
		}

		public void sleep (long ms) => Thread.Sleep ((int) ms);

		public byte[] string2ByteArray (string hex) => Convert.FromHexString (hex);

		/// <summary>Counts a failure and throws the code as a Java exception, with its text from ERROR_INFOS.</summary>
		public void throwsExceptionByErrorResult (int code) => Fail (code, ERROR_INFOS.get (code) as string ?? "error");

		/// <summary>Counts a failure and throws a device's own code as a Java exception.</summary>
		protected void Fail (int code, string info)
		{
			Interlocked.Increment (ref failCount);
			throw new JavaException ("java/lang/RuntimeException", $"{code}: {info}");
		}

		public void waitUntilNotify ()
		{
			lock (@object)
				Monitor.Wait (@object);
		}

		public void waitUntilNotifyOrTimeout (int timeout)
		{
			lock (@object)
				Monitor.Wait (@object, checkAndTransferTimeout (timeout));
		}

		/// <summary>Ends a pending wait or listen with CANCEL.</summary>
		public virtual void cancelRequest ()
		{
			cancelled = true;
			notifyForWait ();
		}

		// For the devices: open and close with a logical ID, count operations, wait for the terminal's world.

		protected void Open (int logicalID)
		{
			checkNotOpened ();
			Interlocked.Increment (ref usageCount);
			currentID = logicalID;
			isOpened = true;
		}

		protected void Close ()
		{
			checkOpened ();
			isOpened = false;
			cancelRequest ();
		}

		/// <summary>Counts an operation on an opened device.</summary>
		protected void Use ()
		{
			checkOpened ();
			Interlocked.Increment (ref usageCount);
		}

		/// <summary>Counts a result code: a negative one is a failure.</summary>
		protected int Count (int code)
		{
			if (code < 0)
				Interlocked.Increment (ref failCount);
			return code;
		}

		/// <summary>Waits until ready() holds (SUCCESS), the timeout passes (ERR_TIMEOUT) or cancelRequest is called (CANCEL).</summary>
		protected int Wait (int timeout, Func<bool> ready, bool fresh = true)
		{
			if (fresh)
				cancelled = false;
			int wait = checkAndTransferTimeout (timeout);
			var deadline = DateTime.UtcNow.AddMilliseconds (wait < 0 ? int.MaxValue : wait);
			isWaiting = true;
			try {
				lock (@object) {
					while (true) {
						if (cancelled)
							return Count (CANCEL);
						if (ready ())
							return SUCCESS;
						var left = deadline - DateTime.UtcNow;
						if (left <= TimeSpan.Zero)
							return Count (ERR_TIMEOUT);
						Monitor.Wait (@object, TimeSpan.FromMilliseconds (Math.Min (left.TotalMilliseconds, 10)));
					}
				}
			} finally {
				isWaiting = false;
			}
		}

		/// <summary>Returns at once; later, on a worker thread, the listener gets result(code of the wait) exactly once.</summary>
		protected void Listen (OperationListener listener, int timeout, Func<bool> ready, Func<int, OperationResult> result)
		{
			Use ();
			checkNull (listener);
			checkNotRun ();
			checkTimeoutBefore (timeout);
			isRun = true;
			cancelled = false;
			new Thread (() => handleResult (listener, result (Wait (timeout, ready, false)))) { IsBackground = true }.Start ();
		}

		[JavaClass]
		public class HandleResultThread : java.lang.Thread {
			readonly OperationListener listener;
			readonly OperationResult result;

			public HandleResultThread (AbstractDevice device, OperationListener listener, OperationResult result)
			{
				this.listener = listener;
				this.result = result;
			}

			public override void run () => listener.handleResult (result);
		}
	}
}
