/*
 * Disposes registered objects after a per-object delay counted in ticks of a one-second timer. Add
 * and AddRang wrap each object with its delay in a DisposeableObject and restart the timer if it
 * had stopped. Each timer tick runs StartScavenge, which advances every counter by one and then
 * disposes and removes the entries that reached their delay. The timer stops itself when the list
 * is empty. All list access goes through SyncObject, and Dispose releases every remaining object
 * at once, whatever its elapsed count.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using ZENTANOR.Common.Logger;

namespace ZENTANOR.Common.Component
{
    /// <summary>
    /// 释放对象管理器
    /// </summary>
    /// <remarks>
    /// 说明：按指定秒数释放对象
    /// </remarks>
    public sealed class ObjectDisposeManager : IDisposable
    {
        /// <summary>
        /// Pairs a registered object with its delay (Seconds) and the ticks counted so far
        /// (TotalSeconds); the object is disposed once TotalSeconds reaches Seconds.
        /// </summary>
        public class DisposeableObject
        {
            public DisposeableObject(IDisposable obj, int seconds)
            {
                this.Object = obj;
                this.Seconds = seconds;
                this.TotalSeconds = 0;
            }

            public IDisposable Object { get; private set; }
            public int Seconds { get; private set; }
            public int TotalSeconds { get; set; }
        }

        private static ObjectDisposeManager _Default;

        /// <summary>
        /// Public lock guarding listObjects and the timer field; every member that reads or changes
        /// the list takes it.
        /// </summary>
        public object SyncObject = new object();
        private List<DisposeableObject> listObjects;

        private Timer timer;

        private ObjectDisposeManager()
        {
            this.timer = null;
            this.listObjects = new List<DisposeableObject>(100);

            this.Start();
        }

        private void Start()
        {
            this.Stop();
            // Due time 0 and period 1000 ms: the first tick runs at once, and each later tick adds
            // one to every counter.
            this.timer = new Timer(new TimerCallback(this.StartScavenge), null, 0, 1000);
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
            lock (this.SyncObject)
            {
                // Iterates over a snapshot because matching items are removed from listObjects
                // inside the loop.
                var objectArray = this.listObjects.ToArray();
                // An empty list stops the timer so nothing ticks while idle; Add or AddRang starts
                // it again.
                if (objectArray == null || objectArray.Length == 0)
                {
                    this.Stop();
                    return;
                }

                foreach (var item in objectArray)
                {
                    // Counters advance only on timer ticks, where state is null; a forced pass
                    // from Add or AddRang passes this, so it disposes only items already due.
                    // Example: Seconds 3 is counted to 1, 2, 3 over three ticks and disposed on
                    // the third; a Seconds of 0 or less is disposed on the next pass of either
                    // kind.
                    if ((state == null ? ++item.TotalSeconds : item.TotalSeconds) >= item.Seconds)
                    {
                        try
                        {
                            // Removed before Dispose so a throwing Dispose still leaves the item
                            // out of the list; the exception is logged and the loop continues with
                            // the next item.
                            this.listObjects.Remove(item);
                            item.Object.Dispose();
                        }
                        catch (Exception ex)
                        {
                            SystemLogger.Default.Write(ex);
                        }
                    }
                }
            }
        }

        public void Add(IDisposable value, int intSeconds)
        {
            if (value == null)
            {
                return;
            }

            // With more than 100 entries, a non-counting pass first drops items that are already
            // due.
            if (this.Count > 100)
            {
                this.StartScavenge(this);
            }

            lock (this.SyncObject)
            {
                this.listObjects.Add(new DisposeableObject(value, intSeconds));
                if (this.timer == null)
                {
                    this.Start();
                }
            }
        }

        public void AddRang(IAllowDisposable[] values, int intSeconds)
        {
            // Negative delays become 1; a delay of zero is kept and is disposed on the next pass.
            if (intSeconds < 0)
            {
                intSeconds = 1;
            }

            if (values == null || values.Length == 0)
            {
                return;
            }

            if (this.Count > 100)
            {
                this.StartScavenge(this);
            }

            lock (this.SyncObject)
            {
                foreach (var item in values)
                {
                    this.listObjects.Add(new DisposeableObject(item, intSeconds));
                }

                if (this.timer == null)
                {
                    this.Start();
                }
            }
        }

        /// <summary>
        /// Returns a copy taken under the lock, so callers can iterate it while the list changes.
        /// </summary>
        public DisposeableObject[] Objects
        {
            get
            {
                lock (this.SyncObject)
                {
                    return this.listObjects.ToArray();
                }
            }
        }

        public int Count
        {
            get
            {
                lock (this.SyncObject)
                {
                    return this.listObjects.Count;
                }
            }
        }

        public static ObjectDisposeManager Default
        {
            get
            {
                // Created on first access and reused afterwards; Create gives separate instances,
                // each with its own list and timer.
                return _Default ?? (_Default = new ObjectDisposeManager());
            }
        }

        public static ObjectDisposeManager Create()
        {
            return new ObjectDisposeManager();
        }

        public void Dispose()
        {
            lock (this.SyncObject)
            {
                // Disposes every entry whatever its count; failures are logged and the loop goes
                // on, then the list is emptied.
                foreach (var item in this.listObjects)
                {
                    try
                    {
                        item.Object.Dispose();
                    }
                    catch (Exception ex)
                    {
                        SystemLogger.Default.Write(ex);
                    }
                }

                this.listObjects.Clear();
            }

            GC.SuppressFinalize(this);
        }
    }
}
