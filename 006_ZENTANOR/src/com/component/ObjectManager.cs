/*
 * Holds objects until each reports itself disposable, then disposes and drops it. A two-second
 * timer runs StartScavenge, which checks the Disposable flag of every entry and stops the timer
 * once the list is empty. Add and AddRang append entries and restart the timer when it is stopped.
 * The lock is a static object, and the private constructor means instances come only through
 * Default. Dispose forces every remaining entry out through DisposeCoerce and empties the list.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using ZENTANOR.Common.Logger;

namespace ZENTANOR.Common.Component
{
    /// <summary>
    /// 对象管理器
    /// </summary>
    public sealed class ObjectManager : IDisposable
    {
        private static ObjectManager _Default;
        /// <summary>
        /// Static, so this lock is shared by every instance of the class.
        /// </summary>
        private static object SyncObject = new object();
        private List<IAllowDisposable> listObjects;

        private Timer timer;

        private ObjectManager()
        {
            this.timer = null;
            this.listObjects = new List<IAllowDisposable>(100);

            this.Start();
        }

        private void Start()
        {
            this.Stop();
            // First pass one second after start, then one every two seconds.
            this.timer = new Timer(new TimerCallback(this.StartScavenge), null, 1000, 2000);
        }

        private void Stop()
        {
            try
            {
                if (this.timer != null)
                {
                    this.timer.Dispose();
                }
            }
            catch (Exception ex)
            {
                SystemLogger.Default.Write(ex);
            }
            finally
            {
                this.timer = null;
            }
        }

        private void StartScavenge(object state)
        {
            lock (SyncObject)
            {
                // Snapshot, because entries are removed from listObjects while looping.
                var objectArray = this.listObjects.ToArray();
                // Stopping on an empty list leaves no idle timer; the next Add or AddRang restarts
                // it.
                if (objectArray == null || objectArray.Length == 0)
                {
                    this.Stop();
                    return;
                }

                foreach (var item in objectArray)
                {
                    try
                    {
                        // Entries whose Disposable is false stay in the list and are checked again
                        // on the next pass; an exception from one entry is logged and the rest are
                        // still checked.
                        if (item.Disposable)
                        {
                            this.listObjects.Remove(item);
                            item.Dispose();
                        }
                    }
                    catch (Exception ex)
                    {
                        SystemLogger.Default.Write(ex);
                    }
                }
            }
        }

        public void Add(IAllowDisposable value)
        {
            if (value == null)
            {
                return;
            }

            // Above 100 entries, a pass runs first to drop entries that are ready; StartScavenge
            // does not use its state argument here.
            if (this.Count > 100)
            {
                this.StartScavenge(null);
            }

            lock (SyncObject)
            {
                this.listObjects.Add(value);
                if (this.timer == null)
                {
                    this.Start();
                }
            }
        }

        public void AddRang(IAllowDisposable[] values)
        {
            if (values == null || values.Length == 0)
            {
                return;
            }

            if (this.Count > 100)
            {
                this.StartScavenge(null);
            }

            lock (SyncObject)
            {
                foreach (var item in values)
                {
                    this.listObjects.Add(item);
                }

                if (this.timer == null)
                {
                    this.Start();
                }
            }
        }

        public IAllowDisposable[] Objects
        {
            get
            {
                lock (SyncObject)
                {
                    return this.listObjects.ToArray();
                }
            }
        }

        public int Count
        {
            get
            {
                lock (SyncObject)
                {
                    return this.listObjects.Count;
                }
            }
        }

        public static ObjectManager Default
        {
            get
            {
                // Created on first access and reused afterwards.
                return _Default ?? (_Default = new ObjectManager());
            }
        }

        public void Dispose()
        {
            lock (SyncObject)
            {
                foreach (var item in this.listObjects)
                {
                    // Every entry is passed to DisposeCoerce whether or not its Disposable flag is
                    // set.
                    item.DisposeCoerce();
                }

                this.listObjects.Clear();
            }

            GC.SuppressFinalize(this);
        }
    }
}
