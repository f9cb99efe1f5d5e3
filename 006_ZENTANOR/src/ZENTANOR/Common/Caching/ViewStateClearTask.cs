/*
 * Sweeps the backing store. It loads up to intOnecMax entries and deletes each one whose last
 * access is at least 8 hours before the sweep began. A deletion that throws is logged, and the
 * sweep continues with the rest.
 */
using System;
using System.Collections;
using ZENTANOR.Common.Logger;

namespace ZENTANOR.Common.Caching
{
    public class ViewStateClearTask
    {
        private IBackingStore backingStore;
        private readonly int intOnecMax;

        public ViewStateClearTask(IBackingStore backingStore, int intOnecMax)
        {
            this.backingStore = backingStore;
            this.intOnecMax = intOnecMax;
        }

        public void DoExpirationsClear()
        {
            Hashtable cacheState = this.backingStore.Load(intOnecMax);
            // One timestamp is taken per sweep, so all entries are measured against the same
            // instant. For example, an entry last accessed 7 hours 59 minutes earlier is kept.
            DateTime now = DateTime.Now;

            if (cacheState != null && cacheState.Count > 0)
            {
                foreach (CacheItem cacheItem in cacheState.Values)
                {
                    if ((now - cacheItem.LastAccessedTime).TotalHours >= 8)
                    {
                        try
                        {
                            this.backingStore.Remove(cacheItem.Key);
                        }
                        catch (Exception ex)
                        {
                            SystemLogger.Default.Write(ex);
                        }
                    }
                }
            }
        }
    }
}
