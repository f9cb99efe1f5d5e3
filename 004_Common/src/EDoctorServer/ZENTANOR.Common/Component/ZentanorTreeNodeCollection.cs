/*
 * Keeps an ordered list of child nodes whose Parent always points at the owning node, and runs one
 * background job at a time with progress and completion events. ZentanorTreeNodeCollection wraps a
 * List and sets or clears each node's Parent whenever a node enters or leaves the list.
 * WorkerAsync starts its Working handler asynchronously through a delegate's BeginInvoke after
 * capturing an AsyncOperation in RunWorking. ReportProgress and the final completion are posted
 * back through that operation, so ProgressChanged and Completed fire on the context that called
 * RunWorking. The three event-args classes extend the standard ComponentModel types with a task
 * id.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;

namespace ZENTANOR.Common.Component
{
    [Serializable]
    public class ZentanorTreeNodeCollection : IList<ZentanorTreeNode>
    {
        /// <summary>
        /// Backing store; every add, insert, replace, remove and clear goes through it, and the
        /// Parent links are updated right after.
        /// </summary>
        private List<ZentanorTreeNode> list;
        /// <summary>
        /// The node whose children these are; it is assigned as Parent to every node that joins the
        /// list.
        /// </summary>
        private ZentanorTreeNode owner;

        internal ZentanorTreeNodeCollection(ZentanorTreeNode owner)
        {
            this.list = new List<ZentanorTreeNode>();
            this.owner = owner;
        }

        internal ZentanorTreeNode Owner { get { return this.owner; } }

        #region IList<ZentanorTreeNode> 成员

        public int IndexOf(ZentanorTreeNode item)
        {
            return this.list.IndexOf(item);
        }

        /// <summary>
        /// The node is placed first and then re-parented, so a failing Insert (for example an index
        /// past Count) leaves Parent unchanged.
        /// </summary>
        public void Insert(int index, ZentanorTreeNode item)
        {
            this.list.Insert(index, item);
            item.Parent = this.owner;
        }

        public void RemoveAt(int index)
        {
            // The node is read before removal because after RemoveAt the index no longer refers to
            // it, and it still has to be detached.
            ZentanorTreeNode treeNode = this[index];
            this.list.RemoveAt(index);
            treeNode.Parent = null;
        }

        public ZentanorTreeNode this[int index]
        {
            get
            {
                return this.list[index];
            }
            set
            {
                // The outgoing node is detached before the slot is overwritten. Assigning the same
                // node back detaches it and then re-attaches it, so its Parent ends up as the
                // owner again.
                this.list[index].Parent = null;
                this.list[index] = value;
                value.Parent = this.owner;
            }
        }

        #endregion

        #region ICollection<ZentanorTreeNode> 成员

        public void Add(ZentanorTreeNode item)
        {
            this.list.Add(item);
            item.Parent = this.owner;
        }

        public ZentanorTreeNode Add()
        {
            // The (string) casts select the overload that takes text rather than a tag, since a
            // bare null would fit both.
            return this.Add(null, (string)null, null);
        }

        public ZentanorTreeNode Add(object value)
        {
            return this.Add(value, (string)null, null);
        }

        public ZentanorTreeNode Add(string strText)
        {
            return this.Add((object)null, strText, null);
        }

        public ZentanorTreeNode Add(object value, string strText)
        {
            return this.Add(value, strText, null);
        }

        /// <summary>
        /// A call whose second argument is typed as string binds to the Add(object, string)
        /// overload instead, so this one is reached only with a non-string static type.
        /// </summary>
        public ZentanorTreeNode Add(object value, object tag)
        {
            return this.Add(value, tag, null);
        }

        public ZentanorTreeNode Add(object value, string strText, ZentanorTreeNode[] nodes)
        {
            // The new node is built from value, text and child nodes and then goes through Add, so
            // it gets the owner as its Parent like any other node.
            ZentanorTreeNode treeNode = new ZentanorTreeNode(value, strText, nodes);
            this.Add(treeNode);
            return treeNode;
        }

        public ZentanorTreeNode Add(object value, object tag, ZentanorTreeNode[] nodes)
        {
            ZentanorTreeNode treeNode = new ZentanorTreeNode(value, tag, nodes);
            this.Add(treeNode);
            return treeNode;
        }

        /// <summary>
        /// Each element goes through the single-item Add, so every added node is re-parented one at
        /// a time in enumeration order.
        /// </summary>
        public void AddRange(IEnumerable<ZentanorTreeNode> collection)
        {
            foreach (ZentanorTreeNode treeNode in collection)
            {
                this.Add(treeNode);
            }
        }

        public void Clear()
        {
            // Every child is detached before the list is emptied; Clear on an empty collection
            // does nothing.
            foreach (ZentanorTreeNode treeNode in this.list)
            {
                treeNode.Parent = null;
            }
            this.list.Clear();
        }

        public bool Contains(ZentanorTreeNode item)
        {
            return this.list.Contains(item);
        }

        public void CopyTo(ZentanorTreeNode[] array, int arrayIndex)
        {
            this.list.CopyTo(array, arrayIndex);
        }

        public int Count { get { return this.list.Count; } }

        public bool IsReadOnly { get { return false; } }

        public bool Remove(ZentanorTreeNode item)
        {
            // Parent is reset only when the node was actually found; a node that is not in the
            // list keeps whatever Parent it had and false is returned.
            if (this.list.Remove(item))
            {
                item.Parent = null;
                return true;
            }
            return false;
        }

        #endregion

        #region IEnumerable<ZentanorTreeNode> 成员

        public IEnumerator<ZentanorTreeNode> GetEnumerator()
        {
            return this.list.GetEnumerator();
        }

        #endregion

        #region IEnumerable 成员

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.list.GetEnumerator();
        }

        #endregion

        /// <summary>
        /// Sorting only reorders the list, so Parent links are untouched.
        /// </summary>
        public void Sort(Comparison<ZentanorTreeNode> comparison)
        {
            this.list.Sort(comparison);
        }

        public void Sort(IComparer<ZentanorTreeNode> comparer)
        {
            this.list.Sort(comparer);
        }

        // 转换成List<ZentanorTreeNode>
        public List<ZentanorTreeNode> ToList()
        {
            // Returns a separate list holding the same node references; adding to or removing from
            // it does not change this collection or any Parent.
            return new List<ZentanorTreeNode>(this.list.ToArray());
        }
    }

    /// <summary>
    /// 代表一个支持在用户界面的线程上执行某个方法，并且支持进度报告和取消的后台操作方式。
    /// </summary>
    public class WorkerAsync : IDisposable
    {
        /// <summary>
        /// Signature of the method run on the background thread; BeginInvoke on it is what moves
        /// WorkerThreadStart off the caller's thread.
        /// </summary>
        private delegate void WorkerThreadStartDelegate(string taskId, object argument);

        private static readonly string DEFAULT_TASK_ID = string.Empty;

        /// <summary>
        /// Identity keys for the EventHandlerList; only the object reference matters, so each event
        /// gets its own slot.
        /// </summary>
        private readonly static object WorkingKey = new object();
        private readonly static object CompletedKey = new object();
        private readonly static object ChangedKey = new object();

        private bool supportCancel; //允许支持中断
        private bool supportReportProgress; //允许支持进度
        /// <summary>
        /// Set by CancelWorking and cleared at the start and end of a run. WorkerThreadStart never
        /// reads it, so the Working handler has to poll IsCanceled and set args.Cancel itself.
        /// </summary>
        private bool isCanceled; //是否已中断操作
        /// <summary>
        /// Guards against overlapping runs; set in RunWorking and cleared only in
        /// OperationCompleted.
        /// </summary>
        private bool isRunning; //是否正在运行
        /// <summary>
        /// Created for each run in RunWorking; it carries progress posts and the completion back to
        /// the context that started the run.
        /// </summary>
        private AsyncOperation asyncOperation; //异步操作
        private readonly WorkerThreadStartDelegate threadStart;
        private readonly SendOrPostCallback operationCompleted;
        private readonly SendOrPostCallback progressReporter;
        private EventHandlerList events;

        /// <summary>
        /// 构造函数
        /// </summary>
        public WorkerAsync()
        {
            this.supportCancel = true;
            this.supportReportProgress = true;
            // The delegates are created once here and reused, so each run or post does not
            // allocate a new delegate.
            this.threadStart = this.WorkerThreadStart;
            this.operationCompleted = this.OperationCompleted;
            this.progressReporter = this.ProgressReporter;
        }

        #region 事件

        /// <summary>
        /// 触发时处理，此方法将在另一个线程异步进行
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
        /// 报告进度。
        /// Working event handler should call ReportProgress method to raise this event.
        /// </summary>
        public event ChangedEventHandler ProgressChanged
        {
            add
            {
                this.Events.AddHandler(ChangedKey, value);
            }
            remove
            {
                this.Events.RemoveHandler(ChangedKey, value);
            }
        }

        /// <summary>
        /// 操作完成时调用。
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

        #endregion

        #region 运行状态

        /// <summary>
        /// 表示该工作程序是否支持进度。
        /// </summary>
        public bool SupportReportProgress
        {
            get { return this.supportReportProgress; }
            set { this.supportReportProgress = value; }
        }

        /// <summary>
        /// 表示该工作程序是否支持取消。
        /// </summary>
        public bool SupportCancel
        {
            get { return this.supportCancel; }
            set { this.supportCancel = value; }
        }

        /// <summary>
        /// 启动后台操作。
        /// </summary>
        public void RunWorking()
        {
            this.RunWorking(DEFAULT_TASK_ID, null);
        }

        /// <summary>
        /// 启动后台操作。
        /// </summary>
        /// <param name="argument">传递给后台操作的参数。</param>
        public void RunWorking(object argument)
        {
            this.RunWorking(DEFAULT_TASK_ID, argument);
        }

        /// <summary>
        /// 启动后台进程。
        /// </summary>
        /// <param name="taskId">任务ID。/param>
        /// <param name="argument">传递给后台操作的参数。</param>
        public virtual void RunWorking(string taskId, object argument)
        {
            if (taskId == null)
            {
                throw new ArgumentNullException("taskId");
            }
            // Only one run may be active at a time; a second call before Completed has been raised
            // throws.
            if (this.IsRunning())
            {
                throw new InvalidOperationException();
            }
            this.isRunning = true;
            this.isCanceled = false;
            // The operation must exist before the background method starts, because
            // WorkerThreadStart posts its completion through this field.
            this.asyncOperation = AsyncOperationManager.CreateOperation(taskId);
            // No callback or state is given; the result reaches the caller only through the
            // Completed event.
            this.threadStart.BeginInvoke(taskId, argument, null, null);
        }

        /// <summary>
        /// 报告进度。 
        /// 如果SupportReportProgress属性为true，调用此方法以引发ProgressChanged事件。
        /// </summary>
        /// <param name="percentProgress">完成占总任务的百分比。</param>
        public void ReportProgress(int percentProgress)
        {
            this.ReportProgress(DEFAULT_TASK_ID, percentProgress, null);
        }

        /// <summary>
        /// 报告进度。 
        /// 如果SupportReportProgress属性为true，调用此方法以引发ProgressChanged事件。
        /// </summary>
        /// <param name="percentProgress">完成占总任务的百分比。</param>
        /// <param name="userState">表示后台任务的状态。</param>
        public void ReportProgress(int percentProgress, object userState)
        {
            this.ReportProgress(DEFAULT_TASK_ID, percentProgress, userState);
        }

        /// <summary>
        /// 报告进度。 
        /// 如果SupportReportProgress属性为true，调用此方法以引发ProgressChanged事件。
        /// </summary>
        /// <param name="taskId">任务ID。/param>
        /// <param name="percentProgress">完成占总任务的百分比。</param>
        /// <param name="userState">表示后台任务的状态。</param>
        public virtual void ReportProgress(string taskId, int percentProgress, object userState)
        {
            if (taskId == null)
            {
                throw new ArgumentNullException("taskId");
            }
            // When progress reporting is switched off, calling this switches it back on rather
            // than refusing the report.
            if (!this.SupportReportProgress)
            {
                this.SupportReportProgress = true;
            }
            var args = new ChangedEventArgs(taskId, percentProgress, userState);
            // Until the first RunWorking call there is no operation, and the ProgressChanged
            // handlers then run directly on the calling thread.
            if (this.asyncOperation != null)
            {
                this.asyncOperation.Post(this.progressReporter, args);
            }
            else
            {
                this.progressReporter(args);
            }
        }

        /// <summary>
        /// 中断后台操作。
        /// </summary>
        public void CancelWorking()
        {
            if (!this.SupportCancel)
            {
                this.SupportCancel = true;
            }
            // Only the flag is set. A running job ends as cancelled only if its Working handler
            // checks IsCanceled and sets Cancel on its event args.
            this.isCanceled = true;
        }

        #endregion

        #region 状态

        protected EventHandlerList Events
        {
            get
            {
                // The handler list is created on first use, so a worker with no subscribers never
                // allocates one, and it is rebuilt empty after Dispose.
                if (this.events == null)
                {
                    this.events = new EventHandlerList();
                }
                return this.events;
            }
        }

        /// <summary>
        /// 判断后台操作是否正在中断
        /// </summary>
        /// <returns></returns>
        public bool IsCanceled()
        {
            return this.IsCanceled(DEFAULT_TASK_ID);
        }

        /// <summary>
        /// 判断后台操作是否正在中断
        /// </summary>
        /// <param name="taskId"></param>
        /// <returns></returns>
        public virtual bool IsCanceled(string taskId)
        {
            // Returns the one shared flag for whatever taskId is passed; the id is ignored here.
            return isCanceled;
        }

        /// <summary>
        /// 判断后台操作是否正在运行(忙)
        /// </summary>
        /// <returns></returns>
        public bool IsRunning()
        {
            return this.IsRunning(DEFAULT_TASK_ID);
        }

        /// <summary>
        /// 判断后台操作是否正在运行(忙)
        /// </summary>
        /// <param name="taskId"></param>
        /// <returns></returns>
        public virtual bool IsRunning(string taskId)
        {
            // Like IsCanceled, this reports the single run state whatever taskId is passed.
            return isRunning;
        }

        #endregion

        #region 线程操作

        /// <summary>
        /// Runs on the background thread. Its outcome becomes exactly one of three: cancelled with
        /// no result, an error from the handler, or the handler's Result.
        /// </summary>
        protected virtual void WorkerThreadStart(string taskId, object argument)
        {
            object resultValue = null;
            Exception resultError = null;
            bool cancelled = false;
            try
            {
                var args = new WorkingEventArgs(taskId, argument);
                this.OnWorking(args);
                // When Cancel is set, any Result the handler assigned is dropped and null is
                // reported instead.
                if (args.Cancel)
                {
                    cancelled = true; //后台线程中时间处理程序中被取消
                }
                else
                {
                    resultValue = args.Result;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the Working handler are caught and handed to Completed as Error,
                // so they never escape on the background thread.
                resultError = ex;
            }
            var completedArgs = new CompletedEventArgs(taskId, resultValue, resultError, cancelled);
            // Posting completion ends the AsyncOperation, and OperationCompleted then runs on the
            // context captured by RunWorking.
            this.asyncOperation.PostOperationCompleted(this.operationCompleted, completedArgs);
        }

        protected virtual void ProgressReporter(object arg)
        {
            this.OnChanged((ChangedEventArgs)arg);
        }

        protected virtual void OperationCompleted(object arg)
        {
            // The flags are reset before Completed is raised, so a Completed handler can start a
            // new run without RunWorking throwing.
            this.isRunning = false;
            this.isCanceled = false;
            this.OnCompleted((CompletedEventArgs)arg);
        }

        #endregion

        #region Dispose

        protected virtual void OnWorking(WorkingEventArgs e)
        {
            // The delegate is read once into a local, so handlers added or removed meanwhile do
            // not affect this call.
            var handler = this.Events[WorkingKey] as WorkingEventHandler;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        protected virtual void OnChanged(ChangedEventArgs e)
        {
            var handler = this.Events[ChangedKey] as ChangedEventHandler;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        protected virtual void OnCompleted(CompletedEventArgs e)
        {
            var handler = this.Events[CompletedKey] as CompletedEventHandler;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        public virtual void Dispose()
        {
            if (this.events != null)
            {
                // Disposing drops every subscribed handler; later access to Events starts with a
                // fresh empty list.
                this.events.Dispose();
                this.events = null;
            }
        }

        #endregion
    }

    /// <summary>
    /// 代表工作程序异步操作的事件参数进行处理。
    /// </summary>
    public class WorkingEventArgs : DoWorkEventArgs
    {
        /// <summary>
        /// Added to the standard Working arguments, so handlers can tell which task id RunWorking
        /// was given.
        /// </summary>
        private string taskId;

        /// <summary>
        /// Convenience form with a null task id; RunWorking always passes a non-null id, so null
        /// here means the args were built outside this worker.
        /// </summary>
        public WorkingEventArgs(object argument)
            : this(null, argument)
        {
        }

        public WorkingEventArgs(string taskId, object argument)
            : base(argument)
        {
            this.taskId = taskId;
        }

        public string TaskId { get { return this.taskId; } }
    }

    /// <summary>
    /// 其中包含一个事件数据类，该类报告是有关一个异步操作的进度更新。
    /// </summary>
    public class ChangedEventArgs : ProgressChangedEventArgs
    {
        /// <summary>
        /// Filled from the id passed to ReportProgress, which rejects null, so reports made through
        /// the worker always carry one.
        /// </summary>
        private string taskId;

        public ChangedEventArgs(int progressPercentage, object userState)
            : this(null, progressPercentage, userState)
        {
        }

        public ChangedEventArgs(string taskId, int progressPercentage, object userState)
            : base(progressPercentage, userState)
        {
            this.taskId = taskId;
        }

        public string TaskId { get { return this.taskId; } }
    }

    /// <summary>
    /// 为完成的异步操作提供数据。
    /// </summary>
    public class CompletedEventArgs : RunWorkerCompletedEventArgs
    {
        /// <summary>
        /// Carries the id from RunWorking through to Completed. As with the base class, reading
        /// Result throws when Error is set or Cancelled is true, so Completed handlers should check
        /// those first.
        /// </summary>
        private string taskId;

        public CompletedEventArgs(object result, Exception error, bool cancelled)
            : this(null, result, error, cancelled)
        {
        }

        public CompletedEventArgs(string taskId, object result, Exception error, bool cancelled)
            : base(result, error, cancelled)
        {
            this.taskId = taskId;
        }
        public string TaskId { get { return this.taskId; } }
    }
}
