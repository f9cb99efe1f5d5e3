using System;
using System.ComponentModel;
using System.Threading;

namespace ZENTANOR.Common.Component
{
    /// <summary>
    /// 异步工作类
    /// </summary>
    /// <remarks>
    /// 说明：异步工作类，使用线程处理
    /// </remarks>
    public class WorkerAsync : IDisposable
    {
        private bool isCanceled;
        private bool isRunning;
        private AsyncOperation asyncOperation;

        private readonly WorkerThreadStartDelegate threadStart;
        private readonly SendOrPostCallback operationCompleted;
        private readonly SendOrPostCallback progressReporter;

        private static readonly Object WorkingKey = new Object();
        private static readonly Object CompletedKey = new Object();
        private static readonly Object ProgressChangedKey = new Object();
        /// <summary>
        /// Used by the overloads without a task id. Running and cancel state are single fields
        /// shared by all task ids.
        /// </summary>
        private static readonly string DefaultTaskId = "__DefaultTaskId";
        private EventHandlerList events;

        private bool supportCancel = true;
        private bool supportReportProgress = true;

        #region 构造函数
        public WorkerAsync()
        {
            this.threadStart = new WorkerThreadStartDelegate(this.WorkerThreadStart);
            this.operationCompleted = new SendOrPostCallback(this.OperationCompleted);
            this.progressReporter = new SendOrPostCallback(this.ProgressReporter);
        }
        #endregion

        /// <summary>
        /// 工作进程开始之前
        /// </summary>
        public event WorkingEventHandler Working
        {
            add
            {
                this.Events.AddHandler(WorkingKey, value);
            }
            remove
            {
                this.Events.RemoveHandler(WorkingKey, value);
            }
        }

        /// <summary>
        /// 当通过调用 ReportProgress(int percentProgress)或ReportProgress(int percentProgress, Object userState)方法报告的进度发生变化时
        /// </summary>
        public event ChangedEventHandler ProgressChanged
        {
            add
            {
                this.Events.AddHandler(ProgressChangedKey, value);
            }
            remove
            {
                this.Events.RemoveHandler(ProgressChangedKey, value);
            }
        }

        /// <summary>
        /// 工作完成
        /// </summary>
        public event CompletedEventHandler Completed
        {
            add
            {
                this.Events.AddHandler(CompletedKey, value);
            }
            remove
            {
                this.Events.RemoveHandler(CompletedKey, value);
            }
        }

        #region 报告进度
        /// <summary>
        /// 报告进度
        /// </summary>
        /// <param name="percentProgress"></param>
        public void ReportProgress(int percentProgress)
        {
            this.ReportProgress(DefaultTaskId, percentProgress, null);
        }

        /// <summary>
        /// 报告进度
        /// </summary>
        /// <param name="percentProgress"></param>
        /// <param name="userState"></param>
        public void ReportProgress(int percentProgress, object userState)
        {
            this.ReportProgress(DefaultTaskId, percentProgress, userState);
        }

        /// <summary>
        /// 报告进度
        /// </summary>
        /// <param name="percentProgress"></param>
        /// <param name="userState"></param>
        public virtual void ReportProgress(string taskId, int percentProgress, object userState)
        {
            if (taskId == null)
            {
                throw new ArgumentNullException("taskId");
            }

            // ReCalc SupportReportProgress
            if (!this.SupportReportProgress)
            {
                SupportReportProgress = true;
            }

            ChangedEventArgs args = new ChangedEventArgs(taskId, percentProgress, userState);
            // asyncOperation stays null until the first RunWorking. Before that, progress handlers
            // run synchronously on the caller's thread.
            if (asyncOperation != null)
            {
                asyncOperation.Post(this.progressReporter, args);
            }
            else
            {
                //If the asyncOperation is null
                this.progressReporter(args);
            }
        }
        #endregion

        #region 异步方法调用工作

        #region BackgroundWorker
        /// <summary> 
        /// Fires up a new thread to execute a long/complex working. This thread 
        /// will invoke the WorkingEventHandler, which is your worker logic. 
        /// It is imperative that you don't access any UI members from the WorkingEventHandler
        /// or the program will crash or throw exceptions. 
        /// You can communicate to the UI during the WorkingEventHandler and CompletedEventHandler and
        /// ReportProgress
        /// </summary> 
        public void RunWorking()
        {
            this.RunWorking(DefaultTaskId, null);
        }

        /// <summary> 
        /// Fires up a new thread to execute a long/complex working. This thread 
        /// will invoke the WorkingEventHandler, which is your worker logic. 
        /// It is imperative that you don't access any UI members from the WorkingEventHandler
        /// or the program will crash or throw exceptions. 
        /// You can communicate to the UI during the WorkingEventHandler and CompletedEventHandler and
        /// ReportProgress
        /// </summary> 
        public void RunWorking(object argument)
        {
            RunWorking(DefaultTaskId, argument);
        }

        /// <summary> 
        /// Fires up a new thread to execute a long/complex working. This thread 
        /// will invoke the WorkingEventHandler, which is your worker logic. 
        /// It is imperative that you don't access any UI members from the WorkingEventHandler
        /// or the program will crash or throw exceptions. 
        /// You can communicate to the UI during the WorkingEventHandler and CompletedEventHandler and
        /// ReportProgress
        /// </summary> 
        public virtual void RunWorking(string taskId, object argument)
        {
            if (taskId == null)
            {
                throw new ArgumentNullException("taskId");
            }

            // 当前是否在运行
            if (IsRunning())
            {
                throw new InvalidOperationException();
            }

            isRunning = true;
            isCanceled = false;
            // CreateOperation captures the current SynchronizationContext. Call RunWorking from
            // the thread that should receive ProgressChanged and Completed, for example a UI
            // thread.
            asyncOperation = AsyncOperationManager.CreateOperation(taskId);
            // The Working handler runs on a thread-pool thread through the delegate's BeginInvoke.
            // No EndInvoke is called and no callback is given; results come back through
            // Completed.
            this.threadStart.BeginInvoke(taskId, argument, null, null);
        }
        #endregion

        #endregion

        #region 申请取消
        /// <summary>
        /// 当前操作取消方式 如果是WorkerAsync 可以使用该方法取消
        /// </summary>
        public void CancelWorking()
        {
            // ReCalc SupportCancel
            if (!SupportCancel)
            {
                SupportCancel = true;
            }

            // Only sets a flag. The Working handler has to poll IsCanceled and set e.Cancel for
            // the run to end as cancelled.
            isCanceled = true;
        }
        #endregion

        /// <summary>
        /// Created on first use. Dispose sets it to null, so a later handler registration creates a
        /// new list.
        /// </summary>
        protected EventHandlerList Events
        {
            get
            {
                if (this.events == null)
                {
                    this.events = new EventHandlerList();
                }
                return this.events;
            }
        }

        public bool IsCanceled()
        {
            return IsCanceled(DefaultTaskId);
        }
        /// <summary>
        /// taskId is not consulted. Every id reads the same single flag.
        /// </summary>
        public virtual bool IsCanceled(string taskId)
        {
            return isCanceled;
        }

        public bool IsRunning()
        {
            return IsRunning(DefaultTaskId);
        }
        /// <summary>
        /// taskId is not consulted. Every id reads the same single flag.
        /// </summary>
        public virtual bool IsRunning(string taskId)
        {
            return isRunning;
        }

        public bool SupportReportProgress
        {
            get { return this.supportReportProgress; }
            set { this.supportReportProgress = value; }
        }

        public bool SupportCancel
        {
            get { return this.supportCancel; }
            set { this.supportCancel = value; }
        }

        /// <summary>
        /// Runs on the worker thread. An exception from the handler becomes the Error of Completed
        /// instead of escaping the thread. When e.Cancel is set, Result is not read and stays null.
        /// </summary>
        protected virtual void WorkerThreadStart(string taskId, object argument)
        {
            object result = null;
            Exception error = null;
            bool cancelled = false;

            try
            {
                WorkingEventArgs e = new WorkingEventArgs(taskId, argument);
                OnWorking(e);

                if (e.Cancel)
                {
                    cancelled = true;
                }
                else
                {
                    result = e.Result;
                }
            }
            catch (Exception ex)
            {
                error = ex;
            }

            CompletedEventArgs completedArgs = new CompletedEventArgs(taskId, result, error, cancelled);
            // Completion is always posted, whether the run succeeded, was cancelled or threw. It
            // is marshalled to the context captured in RunWorking.
            asyncOperation.PostOperationCompleted(this.operationCompleted, completedArgs);
        }

        protected virtual void ProgressReporter(object arg)
        {
            OnChanged((ChangedEventArgs)arg);
        }

        protected virtual void OperationCompleted(object arg)
        {
            // The flags are reset before Completed is raised, so a Completed handler may call
            // RunWorking again.
            isRunning = false;
            isCanceled = false;
            OnCompleted((CompletedEventArgs)arg);
        }

        protected virtual void OnWorking(WorkingEventArgs e)
        {
            WorkingEventHandler handler = Events[WorkingKey] as WorkingEventHandler;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        /// <summary>
        /// 当通过调用 ReportProgress(int percentProgress)或ReportProgress(int percentProgress, Object userState)方法报告的进度发生变化时
        /// </summary>
        protected virtual void OnChanged(ChangedEventArgs e)
        {
            ChangedEventHandler handler = Events[ProgressChangedKey] as ChangedEventHandler;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        protected virtual void OnCompleted(CompletedEventArgs e)
        {
            CompletedEventHandler handler = Events[CompletedKey] as CompletedEventHandler;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        public virtual void Dispose()
        {
            if (this.events != null)
            {
                this.events.Dispose();
                this.events = null;
            }
        }
    }

    public class WorkingEventArgs : DoWorkEventArgs
    {
        private string _taskId;

        /// <summary>
        /// TaskId stays null with this constructor.
        /// </summary>
        public WorkingEventArgs(object argument)
            : this(null, argument)
        {
        }

        public WorkingEventArgs(string taskId, object argument)
            : base(argument)
        {
            this._taskId = taskId;
        }

        public string TaskId
        {
            get
            {
                return this._taskId;
            }
        }
    }
}
