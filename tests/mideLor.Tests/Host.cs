using System;
using System.Threading;
using Com.Telsatia;
using Xunit;

// The terminal is one per process, as on a real device: tests run one at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

namespace mideLor.Tests {
	/// <summary>An app's listener: records each result and the thread it came on.</summary>
	class Listener : Java.Lang.Object, IOperationListener {
		public readonly ManualResetEventSlim Done = new ManualResetEventSlim ();
		public IOperationResult Result;
		public int Calls, ThreadId;

		public void HandleResult (IOperationResult result)
		{
			Result = result;
			ThreadId = Environment.CurrentManagedThreadId;
			Interlocked.Increment (ref Calls);
			Done.Set ();
		}

		public IOperationResult Wait ()
		{
			Assert.True (Done.Wait (5000), "no result reached the listener");
			Thread.Sleep (50);
			Assert.Equal (1, Calls);
			return Result;
		}
	}

	static class Host {
		public static POSTerminal Terminal => POSTerminal.GetInstance (Android.App.Application.Context);
	}
}
