/*
 * Exercises AsyncDelegateQueue through its public calls. Each test queues delegates, then queues a
 * last one that sets a ManualResetEvent and waits on that event, so the assertions run only after
 * the worker has reached the end of the queue. The tests check run order, the worker thread's
 * name, priority and background flag, QueueOnTop, that a throwing delegate does not stop the
 * queue, and that nothing runs after Dispose.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using EvbeVel;
using Xunit;

namespace EvbeVel.Tests
{
	public class AsyncDelegateQueueTests
	{
		/// <summary>
		/// Milliseconds each wait may take; a WaitOne that returns false at this limit fails the
		/// test instead of hanging it.
		/// </summary>
		const int Timeout = 5000;

		[Fact]
		public void RunsItemsInOrderOnItsNamedWorker()
		{
			List<string> cRun = new List<string>();
			ManualResetEvent cDone = new ManualResetEvent(false);
			using (AsyncDelegateQueue cQueue = new AsyncDelegateQueue("Lab queue"))
			{
				// Priority is set before any item is queued, and each recorded entry shows
				// BelowNormal, so the setting reaches the thread that runs the items.
				cQueue.Priority = ThreadPriority.BelowNormal;
				Action<string> Record = s => cRun.Add(s + "@" + Thread.CurrentThread.Name + "@" + Thread.CurrentThread.Priority + "@" + Thread.CurrentThread.IsBackground);
				cQueue.Queue(Record, "a");
				cQueue.Queue(Record, "b");
				cQueue.Queue(Record, "c");
				cQueue.Queue(new Func<bool>(cDone.Set));
				Assert.True(cDone.WaitOne(Timeout));
			}
			Assert.Equal(new[] { "a@Lab queue@BelowNormal@True", "b@Lab queue@BelowNormal@True", "c@Lab queue@BelowNormal@True" }, cRun);
		}

		[Fact]
		public void QueueOnTopRunsBeforePendingItems()
		{
			List<string> cRun = new List<string>();
			ManualResetEvent cStarted = new ManualResetEvent(false);
			ManualResetEvent cGate = new ManualResetEvent(false);
			ManualResetEvent cDone = new ManualResetEvent(false);
			using (AsyncDelegateQueue cQueue = new AsyncDelegateQueue("Top"))
			{
				Action<string> Record = s => cRun.Add(s);
				// The first item signals that it has started and then blocks on cGate, so the next
				// three items are all pending when QueueOnTop is called; without this hold the
				// worker could run "first" before "top" is placed.
				cQueue.Queue(new Action(() => { cStarted.Set(); cGate.WaitOne(Timeout); cRun.Add("held"); }));
				Assert.True(cStarted.WaitOne(Timeout));
				cQueue.Queue(Record, "first");
				cQueue.Queue(Record, "second");
				cQueue.QueueOnTop(Record, "top");
				cQueue.Queue(new Func<bool>(cDone.Set));
				cGate.Set();
				Assert.True(cDone.WaitOne(Timeout));
			}
			Assert.Equal(new[] { "held", "top", "first", "second" }, cRun);
		}

		[Fact]
		public void ThrowingItemDoesNotStopTheNext()
		{
			ManualResetEvent cDone = new ManualResetEvent(false);
			using (AsyncDelegateQueue cQueue = new AsyncDelegateQueue("Throw"))
			{
				// The done marker is still reached after this throw, so the exception is caught on
				// the worker and the queue goes on to the next item.
				cQueue.Queue(new Action(() => { throw new InvalidOperationException("expected by the test"); }));
				cQueue.Queue(new Func<bool>(cDone.Set));
				Assert.True(cDone.WaitOne(Timeout));
			}
		}

		[Fact]
		public void NothingRunsAfterDispose()
		{
			Thread cWorker = null;
			ManualResetEvent cFirst = new ManualResetEvent(false);
			ManualResetEvent cLate = new ManualResetEvent(false);
			AsyncDelegateQueue cQueue = new AsyncDelegateQueue("Disposed");
			cQueue.Queue(new Action(() => { cWorker = Thread.CurrentThread; cFirst.Set(); }));
			Assert.True(cFirst.WaitOne(Timeout));
			cQueue.Dispose();
			// Joining the worker shows Dispose ends its thread; the item queued after that must
			// not run, so cLate stays unset through the 500 ms wait.
			Assert.True(cWorker.Join(Timeout));
			cQueue.Queue(new Func<bool>(cLate.Set));
			Assert.False(cLate.WaitOne(500));
		}
	}
}
