using System;
using System.Threading;

namespace ZENTANOR.Common.Caching
{
    /// <summary>
    /// 按固定间隔（秒）调用回调的轮询定时器。
    /// </summary>
    public class ExpirationPollTimer
    {
        private readonly int pollMilliseconds;
        private Timer pollTimer;

        public ExpirationPollTimer(int expirationPollFrequencyInSeconds)
        {
            if (expirationPollFrequencyInSeconds < 1)
            {
                throw new ArgumentOutOfRangeException("expirationPollFrequencyInSeconds");
            }
            this.pollMilliseconds = expirationPollFrequencyInSeconds * 1000;
        }

        public void StartPolling(TimerCallback callbackMethod)
        {
            if (callbackMethod == null)
            {
                throw new ArgumentNullException("callbackMethod");
            }
            if (pollTimer != null)
            {
                throw new InvalidOperationException("轮询已启动。");
            }
            pollTimer = new Timer(callbackMethod, null, pollMilliseconds, pollMilliseconds);
        }

        public void StopPolling()
        {
            if (pollTimer != null)
            {
                pollTimer.Dispose();
                pollTimer = null;
            }
        }
    }
}
