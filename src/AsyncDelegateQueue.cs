/*
 * Runs queued delegate calls one at a time, in order, on a single background thread owned by each
 * instance. Callers add items through Queue or QueueOnTop. Both lock queueSync, make sure the
 * worker thread is alive, add to callQueue and signal queueEvent. The worker, FiringThreadProc,
 * waits on that event in 50 ms slices. It then drains the list by taking the head under the lock
 * and invoking it outside the lock. The firingRunning flag is set in the constructor and cleared
 * by Dispose or the terminate methods, and it is what keeps the worker looping.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace EvbeVel
{
    public class AsyncDelegateQueue : IDisposable
    {
        /// <summary>
        /// Atomic flag, read and written only through Interlocked by the Resetting property; 1
        /// means true.
        /// </summary>
        private int resetting;

        /// <summary>
        /// Holds 1 while the worker should keep looping; 0 makes FiringThreadProc leave after its
        /// current wait or drain pass.
        /// </summary>
        private int firingRunning;

        /// <summary>
        /// The current worker; StartThread replaces it whenever it is null or no longer alive.
        /// </summary>
        private Thread firingThread;

        public struct QueueItem
        {
            /// <summary>
            /// A null delegate is allowed and is skipped when the item is fired, so a default
            /// QueueItem runs nothing.
            /// </summary>
            public MulticastDelegate _del;
            /// <summary>
            /// Passed to DynamicInvoke as the argument list, so its count and types must match the
            /// delegate's parameters or the call throws, which FireNextCall catches and prints.
            /// </summary>
            public object[] _args;

            public QueueItem(MulticastDelegate del, object[] args)
            {
                _del = del;
                _args = args;
            }
        }

        private ThreadPriority threadPriority = ThreadPriority.Normal;

        /// <summary>
        /// Lock object for callQueue and thread creation, built as a new string for each instance.
        /// Monitor is reentrant, which lets Queue call StartThread and FireNextCall call
        /// CallsInQueue while already holding it.
        /// </summary>
        private object queueSync;

        /// <summary>
        /// Auto-reset, so each successful WaitOne in the worker clears the signal; a Set during a
        /// drain is kept and makes the next wait return at once.
        /// </summary>
        private AutoResetEvent queueEvent;

        private string queueName;

        /// <summary>
        /// Ordered list of pending calls; index 0 is fired next, and it is only touched while
        /// holding queueSync.
        /// </summary>
        private List<QueueItem> callQueue;

        bool FiringRunning
        {
            get
            {
                // CompareExchange with 0 and 0 never changes the value and returns the current
                // one, giving an atomic read.
                return Interlocked.CompareExchange(ref firingRunning, 0, 0) != 0;
            }

            set
            {
                Interlocked.Exchange(ref firingRunning, value ? 1 : 0);
            }
        }

        public bool Resetting
        {
            get
            {
                return Interlocked.CompareExchange(ref resetting, 0, 0) != 0;
            }

            set
            {
                Interlocked.Exchange(ref resetting, value ? 1 : 0);
            }
        }

        public AsyncDelegateQueue(string name)
        {
            this.queueSync = DateTime.Now.Ticks.ToString();
            this.queueName = name;
            this.threadPriority = ThreadPriority.Normal;
            Interlocked.Exchange(ref resetting, 0);
            this.callQueue = new List<QueueItem>();
            this.queueEvent = new AutoResetEvent(false);
            // The flag must be 1 before the thread starts, because FiringThreadProc checks it once
            // on entry and returns at once if it is 0.
            Interlocked.Exchange(ref firingRunning, 1);
            this.StartThread();
        }

        /// <summary>
        /// Clearing the flag is all that stops the worker; the thread is not joined, and it
        /// finishes its current drain pass before it sees the change.
        /// </summary>
        void DoTerminateFiringThread()
        {
            Interlocked.Exchange(ref firingRunning, 0);
        }

        /// <summary>
        /// Same effect as DoTerminateFiringThread.
        /// </summary>
        void TerminateFiringThread()
        {
            Interlocked.Exchange(ref firingRunning, 0);
        }

        public ThreadPriority Priority
        {
            get
            {
                return this.threadPriority;
            }
            set
            {
                // The stored value goes to the live thread here and to every thread StartThread
                // creates later; failures on the live thread are ignored.
                this.threadPriority = value;
                try
                {
                    if (FiringRunning)
                    {
                        Thread thread = firingThread;
                        if (thread != null)
                        {
                            thread.Priority = this.threadPriority;
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        public string Name
        {
            set
            {
                this.queueName = value;
                try
                {
                    // Any exception from renaming the live thread is swallowed, so the new name
                    // may only reach a thread created later by StartThread.
                    if (FiringRunning && this.firingThread != null)
                    {
                        string threadName;
                        if (this.queueName == null)
                        {
                            threadName = "AsyncDelegateQueue";
                        }
                        else
                        {
                            threadName = this.queueName;
                        }
                        this.firingThread.Name = threadName;
                    }
                }
                catch (Exception)
                {
                }
            }
            get
            {
                return this.queueName;
            }
        }

        public void Queue(QueueItem item)
        {
            Monitor.Enter(this.queueSync);
            try
            {
                // Restarts the worker if it has ended. After Dispose the flag is 0, so a restarted
                // worker returns at once and the item stays in the list.
                this.StartThread();
                this.callQueue.Add(item);
                // Signalling after the add, still inside the lock, makes the worker's wait return
                // so it sees the new item.
                this.queueEvent.Set();
            }
            finally
            {
                Monitor.Exit(this.queueSync);
            }
        }

        public void Queue(MulticastDelegate del, params object[] args)
        {
            this.Queue(new QueueItem(del, args));
        }

        public void QueueOnTop(QueueItem item)
        {
            Monitor.Enter(this.queueSync);
            try
            {
                this.StartThread();
                // Inserting at 0 makes this the next call fired, ahead of older items. With
                // several QueueOnTop calls, the last one added runs first, and a call already
                // being invoked is not interrupted.
                this.callQueue.Insert(0, item);
                this.queueEvent.Set();
            }
            finally
            {
                Monitor.Exit(this.queueSync);
            }
        }

        public void QueueOnTop(MulticastDelegate del, params object[] args)
        {
            this.QueueOnTop(new QueueItem(del, args));
        }

        private void StartThread()
        {
            Monitor.Enter(this.queueSync);
            try
            {
                Thread thread = this.firingThread;
                // IsAlive is false both before Start and after the thread proc returns, so a
                // finished worker is replaced rather than reused.
                if (thread == null || !thread.IsAlive)
                {
                    this.firingThread = new Thread(new ThreadStart(this.FiringThreadProc));
                    string threadName;
                    if (this.queueName == null)
                    {
                        threadName = "AsyncDelegateQueue";
                    }
                    else
                    {
                        threadName = this.queueName;
                    }
                    this.firingThread.Name = threadName;
                    this.firingThread.Priority = this.threadPriority;
                    // A background worker does not keep the process alive when the owner never
                    // calls Dispose.
                    this.firingThread.IsBackground = true;
                    this.firingThread.Start();
                }
            }
            finally
            {
                Monitor.Exit(this.queueSync);
            }
        }

        private bool CallsInQueue()
        {
            Monitor.Enter(this.queueSync);
            bool result;
            try
            {
                result = this.callQueue.Count > 0;
            }
            finally
            {
                Monitor.Exit(this.queueSync);
            }
            return result;
        }

        private void FireNextCall()
        {
            QueueItem qi = new QueueItem();
            bool hasItem = false;
            Monitor.Enter(this.queueSync);
            try
            {
                // The check and the removal happen under the same lock, so another thread cannot
                // empty the list between them.
                if (this.CallsInQueue())
                {
                    qi = this.callQueue[0];
                    this.callQueue.RemoveAt(0);
                    hasItem = true;
                }
            }
            finally
            {
                Monitor.Exit(this.queueSync);
            }
            try
            {
                // The delegate runs after the lock is released, so a callback can queue more items
                // without blocking, and long calls do not hold up producers.
                if (hasItem)
                {
                    MulticastDelegate del = qi._del;
                    if (del != null)
                    {
                        // DynamicInvoke wraps exceptions thrown by the target in
                        // TargetInvocationException; those and argument mismatches land in the
                        // catch below.
                        del.DynamicInvoke(qi._args);
                    }
                }
            }
            
            catch (Exception ex)
            {
                // Errors are printed and dropped, so one failing call does not end the worker
                // loop.
                Console.WriteLine(ex.ToString());
            }
        }

        private void FiringThreadProc()
        {
            if (this.FiringRunning)
            {
                do
                {
                    // The 50 ms timeout lets the loop recheck FiringRunning even when nothing is
                    // queued. Once the queue is empty, clearing the flag ends the thread within
                    // about that delay.
                    if (this.queueEvent.WaitOne(50, false) && this.CallsInQueue())
                    {
                        do
                        {
                            // The inner loop keeps firing until the list is empty without checking
                            // FiringRunning, so items queued during a drain also run before
                            // shutdown.
                            this.FireNextCall();
                        }
                        while (CallsInQueue());
                    }
                }
                while (this.FiringRunning);
            }
        }

        /// <summary>
        /// Both branches only clear the running flag; the worker stops by itself at its next check.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                Interlocked.Exchange(ref firingRunning, 0);
            }
            else
            {
                Interlocked.Exchange(ref firingRunning, 0);
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
