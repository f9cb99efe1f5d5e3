using System;
using System.Threading;
using ZENTANOR.Common.Logger;

namespace ZENTANOR.Common.Caching
{
    /// <summary>
    /// 后台调度：定时执行过期、清理和后备存储的超时清除（同一任务不重入）。
    /// </summary>
    public class ViewStateBackgroundScheduler
    {
        private readonly ExpirationTask expirationTask;
        private readonly ScavengerTask scavengerTask;
        private readonly ViewStateClearTask clearTask;
        private readonly object expirationLock = new object();
        private readonly object clearLock = new object();

        public ViewStateBackgroundScheduler(ExpirationTask expirationTask, ScavengerTask scavengerTask, ViewStateClearTask clearTask)
        {
            this.expirationTask = expirationTask;
            this.scavengerTask = scavengerTask;
            this.clearTask = clearTask;
        }

        public void ExpirationTimeoutExpired(object state)
        {
            Run(expirationLock, delegate
            {
                expirationTask.DoExpirations();
                scavengerTask.DoScavenging();
            });
        }

        public void ClearTimeoutExpired(object state)
        {
            Run(clearLock, clearTask.DoExpirationsClear);
        }

        private static void Run(object runLock, ThreadStart task)
        {
            if (!Monitor.TryEnter(runLock))
            {
                return;
            }
            try
            {
                task();
            }
            catch (Exception ex)
            {
                SystemLogger.Default.Write(ex);
            }
            finally
            {
                Monitor.Exit(runLock);
            }
        }
    }
}
