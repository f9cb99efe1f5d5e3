/*
 * Repeats a callback on a timer while letting only one run be in flight at a time. Start creates a
 * context holding the callback and argument, plus a timer whose ticks hand that context to the
 * thread pool only when its AllowContinue flag shows the previous run has finished. The worker
 * clears and restores that flag around the callback. Stop sets the cancel flag and disposes the
 * timer, and Stop(true) then polls until the current run finishes. m_SyncObject guards the flag,
 * the timer and the cancel state.
 */
using System;
using System.Threading;
using ZENTANOR.Common.Logger;

namespace ZENTANOR.Common.Component
{
    /// <summary>
    /// 当线程执行完成后，必须通知我
    /// </summary>
    public class TimerLoopTask : IDisposable
    {
        /// <summary>
        /// Per-start context; AllowContinue is true while no run is queued or executing, and false
        /// from queueing until the worker's finally block.
        /// </summary>
        private class TimerCallbackState
        {
            public TimerCallbackState(LoopTaskCallback callback, object argument)
            {
                Callback = callback;
                Argument = argument;
                AllowContinue = true;
            }

            public LoopTaskCallback Callback { get; private set; }
            public object Argument { get; private set; }

            public bool AllowContinue { get; set; }
        }

        private object m_SyncObject;
        private bool m_IsCanceled;
        private Timer m_LoopTimer;
        private TimerCallbackState m_Context;


        public TimerLoopTask()
        {
            this.m_SyncObject = new object();
            this.m_IsCanceled = false;
            this.m_LoopTimer = null;
        }

        /// <param name="intSeconds">毫秒</param>
        public bool Start(int intSeconds, LoopTaskCallback callback)
        {
            return this.Start(intSeconds, callback, null);
        }

        /// <param name="intSeconds">毫秒</param>
        public bool Start(int intSeconds, LoopTaskCallback callback, object state)
        {
            lock (this.m_SyncObject)
            {
                // A second Start while the timer exists returns false and leaves the running
                // context unchanged.
                if (this.IsRuning)
                {
                    return false;
                }

                this.m_IsCanceled = false;
                this.m_Context = new TimerCallbackState(callback, state);
                // Due time 0 runs the first tick at once, and the interval is the period in
                // milliseconds: with 500 the timer ticks every half second, but a tick that finds
                // a run still in flight queues nothing.
                this.m_LoopTimer = new Timer(LoopTimerCallBacker, this.m_Context, 0, intSeconds);
                return true;
            }
        }

        public bool Stop()
        {
            return this.Stop(false);
        }

        public bool Stop(bool wait)
        {
            lock (this.m_SyncObject)
            {
                this.m_IsCanceled = true;
                if (this.m_LoopTimer != null)
                {
                    this.m_LoopTimer.Dispose();
                    this.m_LoopTimer = null;
                }
            }

            if (!wait)
            {
                return true;
            }

            // Waits on the context of the latest Start; when Start was never called m_Context is
            // null and Stop returns at once. Polls every 10 ms, taking the lock only for the
            // check.
            while (this.m_Context != null)
            {
                lock (this.m_SyncObject)
                {
                    if (this.m_Context.AllowContinue)
                    {
                        break;
                    }
                }

                Thread.Sleep(10);
            }

            return true;
        }

        public bool IsRuning
        {
            get { return this.m_LoopTimer != null; }
        }

        /// <summary>
        /// Lets a running callback see that Stop was called so it can end early.
        /// </summary>
        public bool CancelPadding
        {
            get
            {
                lock (this.m_SyncObject)
                {
                    return this.m_IsCanceled;
                }
            }
        }

        private void LoopTimerCallBacker(object state)
        {
            lock (this.m_SyncObject)
            {
                // A tick arriving after cancellation disposes the timer itself if it is still set.
                if (this.m_IsCanceled)
                {
                    if (this.m_LoopTimer != null)
                    {
                        this.m_LoopTimer.Dispose();
                        this.m_LoopTimer = null;
                    }
                    return;
                }

                TimerCallbackState callState = state as TimerCallbackState;
                if (callState.AllowContinue)
                {
                    // Cleared under the lock before queueing, so the next tick cannot queue a
                    // second run for the same context.
                    callState.AllowContinue = false;
                    ThreadPool.QueueUserWorkItem(BackThreadWorker, callState);
                }
            }
        }

        private void BackThreadWorker(object state)
        {
            // Covers cancellation between queueing and start: the flag is restored so Stop(true)
            // stops waiting, and the callback is skipped.
            if (this.m_IsCanceled)
            {
                lock (this.m_SyncObject)
                {
                    ((TimerCallbackState)state).AllowContinue = true;
                }
                return;
            }

            TimerCallbackState callState = state as TimerCallbackState;
            try
            {
                // 调用全局的定时任务代理
                LoopTaskCallback callback = callState.Callback;
                object argument = callState.Argument;
                // The callback gets this task as its sender, so it can read CancelPadding.
                callback(this, argument);
            }
            catch (Exception ex)
            {
                SystemLogger.Default.Write(ex);
            }
            finally
            {
                lock (this.m_SyncObject)
                {
                    // Restored in finally so later ticks can queue again even after the callback
                    // threw.
                    callState.AllowContinue = true;
                }
            }
        }

        public void Dispose()
        {
            this.Stop();
        }
    }
}
