using System;
using System.Threading;

namespace ZENTANOR.Common.Component
{
    /// <summary>
    /// 延时回调：延时到后调用一次处理方法，之后可被释放（原类缺失，按调用处补写）
    /// </summary>
    public class ThreadTimeoutCallback : IAllowDisposable
    {
        private Timer timer;
        private volatile bool called;

        public ThreadTimeoutCallback(TimeoutCallbackHandler handler, int delay, object[] values)
        {
            this.timer = new Timer(delegate
            {
                try
                {
                    handler(values);
                }
                finally
                {
                    this.called = true;
                }
            }, null, Math.Max(0, delay), Timeout.Infinite);
        }

        public object Tag { get; set; }

        public bool Disposable
        {
            get { return this.called; }
        }

        public void DisposeCoerce()
        {
            this.Dispose();
        }

        public void Dispose()
        {
            if (this.timer != null)
            {
                this.timer.Dispose();
                this.timer = null;
            }
        }
    }
}
