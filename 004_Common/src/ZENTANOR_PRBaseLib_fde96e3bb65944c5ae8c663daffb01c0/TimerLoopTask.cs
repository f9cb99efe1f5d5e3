/*
 * Runs a callback again and again on a timer, with at most one run in flight at a time. Start
 * creates a task item and a Timer. On each tick, OnTimerInvoke checks under the lock whether the
 * previous run has finished; if so, it marks the item busy and hands OnTimerComplete to the thread
 * pool, which calls the callback and marks the item finished again. Stop sets the cancel flag,
 * drops the timer and can wait for a run in progress. The item's Complete flag, read and written
 * only under syncObject, is what keeps runs from overlapping.
 */
using System;
using System.Threading;
using System.Runtime.CompilerServices;

namespace ZENTANOR.Common.Component
{
    /// <summary>
    /// 定时循环任务
    /// </summary>
    public class TimerLoopTask : IDisposable
    {
        //成员
        /// <summary>
        /// 保护对象
        /// </summary>
        private Object syncObject;
        /// <summary>
        /// 取消标志
        /// </summary>
        private bool cancelPadding;
        /// <summary>
        /// 定时器
        /// </summary>
        private Timer timer;
        /// <summary>
        /// 数据对象
        /// </summary>
        private MyTaskItem item;
        //构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public TimerLoopTask()
        {
            this.syncObject = new Object();
            // Stop sets this flag and only Start clears it; a tick or queued run that sees it set
            // does no work.
            this.cancelPadding = false;
            this.timer = null;
        }
        //函数
        /// <summary>
        /// 启动定时(同时只能运行一个任务)
        /// </summary>
        /// <param name="intSeconds">定时时长毫秒</param>
        /// <param name="callback">事件回调</param>
        /// <returns>true成功</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Start(int intSeconds, LoopTaskCallback callback)
        { return this.Start(intSeconds, callback, null); }
        /// <summary>
        /// 启动定时(同时只能运行一个任务)
        /// </summary>
        /// <param name="intSeconds">定时时长毫秒</param>
        /// <param name="callback">事件回调</param>
        /// <param name="state">参数</param>
        /// <returns>true成功</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Start(int intSeconds, LoopTaskCallback callback, Object state)
        {
            lock (this.syncObject)
            {
                // A second Start while a timer exists returns false and keeps the first callback
                // and period, so Stop must come first.
                if (this.IsRuning)
                { return false; }
                this.cancelPadding = false;
                // Each Start gets a fresh item, so a run left over from an earlier Start marks its
                // own item and not this one.
                this.item = new MyTaskItem(callback, state);
                // Due time 0 fires the first tick at once, and intSeconds is the Timer period, so
                // it counts milliseconds. Example: a period of 1000 with a callback taking 2500 ms
                // runs at 0, skips the ticks at 1000 and 2000 because the item is still busy, and
                // runs again at 3000.
                this.timer = new Timer(this.OnTimerInvoke, this.item, 0, intSeconds);
                return true;
            }
        }
        /// <summary>
        /// 停止定时
        /// </summary>
        /// <returns>true成功</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Stop()
        { return this.Stop(false); }
        /// <summary>
        /// 停止定时
        /// </summary>
        /// <param name="wait">等待当前所有任务完成</param>
        /// <returns>true成功</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Stop(bool wait)
        {
            lock (this.syncObject)
            {
                // The flag is set before the timer is disposed, so a tick already waiting on the
                // lock returns without queuing.
                this.cancelPadding = true;
                if (this.timer != null)
                {
                    this.timer.Dispose();
                    this.timer = null;
                }
            }
            // With wait, this polls every 10 ms until the item is marked complete; a run already
            // queued sees the flag and marks the item complete without calling the callback.
            // Calling Stop(true) from inside the callback never returns, because the item is
            // marked complete only after the callback ends.
            if (wait && this.item != null)
            {
                while (true)
                {
                    lock (this.syncObject)
                    { if (this.item.Complete()) { break; } }
                    Thread.Sleep(10);
                }
            }
            return true;
        }
        /// <summary>
        /// 定是器事件
        /// </summary>
        /// <param name="state">参数</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnTimerInvoke(Object state)
        {
            lock (this.syncObject)
            {
                // A tick can still arrive after Stop has disposed the timer, and the flag turns it
                // away here.
                if (this.cancelPadding)
                {
                    //此时说明又调用了关闭方法
                    if (this.timer != null) 
                    { this.timer.Dispose(); this.timer = null; }
                    return;
                }
                MyTaskItem item = state as MyTaskItem;
                // Complete false means the previous run has not finished, so this tick is skipped
                // rather than queued behind it.
                if (item.Complete())
                {
                    item.Complete(false);
                    // The callback runs on a pool thread outside the lock, so it may outlast the
                    // period and may call Stop.
                    ThreadPool.QueueUserWorkItem(this.OnTimerComplete, item);
                }
            }
        }
        /// <summary>
        /// 定时完成
        /// </summary>
        /// <param name="state">参数</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnTimerComplete(Object state)
        {
            //此时说已经关闭了
            if (this.cancelPadding) { lock (this.syncObject) { ((MyTaskItem)state).Complete(true); } return; }
            MyTaskItem item = state as MyTaskItem;
            try
            {
                LoopTaskCallback callback = item.Callback();
                Object obj = item.State();
                // The callback receives this task and the state given to Start; an exception is
                // logged and the loop keeps running.
                callback(this,obj);
            }
            catch (Exception error)
            {
                Logger.SystemLogger.Default.Write(error);
            }
            finally
            {
                // Marking the item complete in finally lets the next tick run even after a throw,
                // and lets a waiting Stop return.
                lock (this.syncObject)
                {
                    item.Complete(true);
                }
            }
        }

        //属性
        /// <summary>
        /// 是否运行
        /// </summary>
        public Boolean IsRuning
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            { return this.timer != null; }
        }
        /// <summary>
        /// 是否取消
        /// </summary>
        public Boolean CancelPadding
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            { lock (this.syncObject) { return this.cancelPadding; } }
        }

        //接口方法
        /// <summary>
        /// 释放
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Dispose()
        {
            // Stops without waiting, so a callback in progress can outlast Dispose.
            this.Stop();
        }

        //子项
        /// <summary>
        /// 定时器任务项
        /// </summary>
        private class MyTaskItem
        {
            //成员
            /// <summary>
            ///  回调函数委托
            /// </summary>
            private LoopTaskCallback _callback;
            /// <summary>
            /// 参数对象
            /// </summary>
            private Object _state;
            /// <summary>
            /// 是否完成
            /// </summary>
            private Boolean _complete;

            //构造函数
            /// <summary>
            /// 构造函数
            /// </summary>
            /// <param name="callback">回调函数委托</param>
            /// <param name="state">参数对象</param>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public MyTaskItem(LoopTaskCallback callback, Object state)
            {
                this.Callback(callback);
                this.State(state);
                // Complete starts true, meaning idle, so the first tick can queue a run.
                this.Complete(true);
            }

            //属性
            /// <summary>
            /// 回调函数委托
            /// </summary>
            /// <returns>委托</returns>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public LoopTaskCallback Callback()
            { return this._callback; }
            /// <summary>
            /// 回调函数委托
            /// </summary>
            /// <param name="value">委托</param>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void Callback(LoopTaskCallback value)
            { this._callback = value; }
            /// <summary>
            /// 参数对象
            /// </summary>
            /// <returns>值</returns>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public Object State()
            { return this._state; }
            /// <summary>
            /// 参数对象
            /// </summary>
            /// <param name="value">值</param>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void State(Object value)
            { this._state = value; }
            /// <summary>
            /// 是否完成
            /// </summary>
            /// <returns>值</returns>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public Boolean Complete()
            { return this._complete; }
            /// <summary>
            /// 是否完成
            /// </summary>
            /// <param name="value">值</param>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public void Complete(Boolean value)
            { this._complete = value; }

        }
    }
}
