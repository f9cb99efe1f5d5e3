/*
 * Holds disposable objects and disposes each one after a set number of one-second timer ticks, so
 * a resource can outlive the code that handed it over. Add and AddRang wrap each object in a
 * DisposeableObject, whose TotalSeconds counts ticks up to its Seconds limit, and keep it in a
 * list guarded by SyncObject. OnTick, run by the timer, advances the counts, then removes and
 * disposes the entries that are due. It stops the timer once the list is empty, and the next Add
 * starts it again. Dispose releases every held object at once, whatever its count.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Runtime.CompilerServices;

namespace ZENTANOR.Common.Component
{
    /// <summary>
    /// 对象延迟释放管理
    /// </summary>
    /// <remarks>比如将数据库对象、文件对象延迟释放,避免一些长度操作导致对象资源无效问题</remarks>
    public sealed class ObjectDisposeManager : IDisposable
    {
        //成员
        /// <summary>
        /// 保护对象
        /// </summary>
        public Object SyncObject;

        /// <summary>
        /// 保留释放对象
        /// </summary>
        private List<DisposeableObject> objects;

        /// <summary>
        /// 检测线程
        /// </summary>
        private Timer hostThread;
        
        /// <summary>
        /// 单实例对象
        /// </summary>
        private static ObjectDisposeManager instance;

        //构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private ObjectDisposeManager()
        {
            // Every read and write of the list in this class happens under this lock; because it
            // is a public field, outside code can lock on the same object.
            this.SyncObject = new Object();
            this.hostThread = null;
            this.objects = new List<DisposeableObject>(100);
            this.Start();
        }

        //函数
        /// <summary>
        /// 启动管理器
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Start()
        {
            this.Stop();
            // Due time 0 runs the first tick at once, then one every 1000 ms. Passing this as
            // state is what makes OnTick count the tick, since a null state only purges. Example:
            // Add(x, 3) on a stopped manager starts the timer, the first tick sets TotalSeconds to
            // 1, and x is disposed on the third tick, about two seconds later.
            this.hostThread = new Timer(this.OnTick, this, 0, 1000);
        }
        /// <summary>
        /// 停止线程
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Stop()
        {
            // Clearing the field in finally matters, because Add and AddRang restart the timer
            // only when they find it null.
            try
            {
                if (this.hostThread != null)
                { this.hostThread.Dispose(); }
            }
            catch (Exception error)
            { Logger.SystemLogger.Default.Write(error); }
            finally
            { this.hostThread = null; }
        }
        /// <summary>
        /// 检测对象
        /// </summary>
        /// <param name="timer">定时器</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnTick(object timer)
        {
            lock (this.SyncObject)
            {
                // A snapshot lets entries be removed from the list inside the loop below.
                DisposeableObject[] items = this.objects.ToArray();
                if (items == null || items.Length == 0)
                {
                    // An empty list ends the timer, so an idle manager runs no timer until
                    // something is added.
                    this.Stop();
                    return;
                }
                foreach (DisposeableObject item in items)
                {
                    // Only timer ticks pass a non-null state. The OnTick(null) purge from Add
                    // leaves counts unchanged and disposes only entries already due, and a Seconds
                    // of zero or less is due at the first check.
                    if (timer != null) { item.TotalSeconds += 1; }
                    if (item.TotalSeconds >= item.Seconds)
                    {
                        try
                        {
                            // The entry is removed before Dispose, so an object whose Dispose
                            // throws is logged and dropped, not retried. Dispose runs under the
                            // lock, so a slow one holds up Add, Count and Objects.
                            this.objects.Remove(item);
                            item.Object.Dispose();
                        }
                        catch (Exception error)
                        { Logger.SystemLogger.Default.Write(error); }
                    }
                }
            }
        }
        /// <summary>
        /// 添加对象
        /// </summary>  
        /// <param name="value">对像</param>
        /// <param name="intSeconds">延迟释放秒数</param>   
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Add(IDisposable value, int intSeconds)
        {
            // intSeconds is stored as given, so zero or a negative value means disposal at the
            // next tick or purge.
            if (value == null)
            { return; }
            //超过对象数量,先清除一次
            if (this.Count > 100)
            { this.OnTick(null); }
            // The purge above runs outside this lock and removes only entries already due, so the
            // list can keep growing past 100.
            lock (this.SyncObject)
            {
                // Each call makes a new wrapper, so an object added twice is held twice and
                // disposed once per entry.
                this.objects.Add(new DisposeableObject(value, intSeconds));
                if (this.hostThread == null)
                { this.Start(); }
            }
        }
        /// <summary>
        /// 添加对象
        /// </summary>  
        /// <param name="values">对像数组</param>
        /// <param name="intSeconds">延迟释放秒数</param>   
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddRang(IAllowDisposable[] values, int intSeconds)
        {
            // Only negative values become 1; zero stays zero.
            if (intSeconds < 0) { intSeconds = 1; }
            if (values == null || values.Length == 0)
            { return; }
            //超过对象数量,先清除一次
            if (this.Count > 100)
            { this.OnTick(null); }
            lock (this.SyncObject)
            {
                foreach (IAllowDisposable value in values)
                { this.objects.Add(new DisposeableObject(value, intSeconds)); }
                if (this.hostThread == null)
                { this.Start(); }
            }
        }

        //属性
        /// <summary>
        /// 对象
        /// </summary>
        public DisposeableObject[] Objects
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            { lock (this.SyncObject)
              { return this.objects.ToArray(); } }
        }
        /// <summary>
        /// 数量
        /// </summary>
        public int Count
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            { lock (this.SyncObject)
              { return this.objects.Count; } }
        }
        /// <summary>
        /// 默认管理器
        /// </summary>
        public static ObjectDisposeManager Default
        {
            // The instance is created on first read. Create returns independent managers, each
            // with its own list, lock and timer.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            { return instance ?? (instance = new ObjectDisposeManager()); }
        }

        //静态函数
        /// <summary>
        /// 创建新的管理器
        /// </summary>
        /// <returns>新的管理器</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ObjectDisposeManager Create()
        {
            return new ObjectDisposeManager();
        }
        
        //释放对象
        /// <summary>
        /// 释放对象
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Dispose()
        {
            // Disposes every held object whatever its count and logs each failure, so one bad
            // object does not stop the rest. The timer is left running; its next tick finds the
            // list empty and stops itself.
            lock (this.SyncObject)
            {
                foreach (DisposeableObject item in this.objects)
                {
                    try
                    { item.Object.Dispose(); }
                    catch (Exception error)
                    { Logger.SystemLogger.Default.Write(error); }
                }
                this.objects.Clear();
            }
            GC.SuppressFinalize(this);
        }

        //子类
        /// <summary>
        /// 可释放对象
        /// </summary>
        public class DisposeableObject
        {
            //成员
            /// <summary>
            /// 记录对象
            /// </summary>
            private IDisposable _object;
            /// <summary>
            /// 记录时长
            /// </summary>
            private int _seconds;
            /// <summary>
            /// 总时长
            /// </summary>
            private int _total_seconds;

            //构造函数
            /// <summary>
            /// 构造函数
            /// </summary>
            /// <param name="obj">对象</param>
            /// <param name="seconds">保留时长</param>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public DisposeableObject(IDisposable obj, int seconds)
            {
                this.Object = obj;
                this.Seconds = seconds;
                // TotalSeconds rises only in OnTick, and the entry is due once it reaches Seconds.
                this.TotalSeconds = 0;
            }

            //属性
            /// <summary>
            /// 记录对象
            /// </summary>
            public IDisposable Object
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                { return this._object; }
                [MethodImpl(MethodImplOptions.NoInlining)]
                private set
                { this._object = value; }
            }
            /// <summary>
            /// 记录时长
            /// </summary>
            public int Seconds
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                { return this._seconds; }
                [MethodImpl(MethodImplOptions.NoInlining)]
                private set
                { this._seconds = value; }
            }
            /// <summary>
            /// 总时长
            /// </summary>
            public int TotalSeconds
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                { return this._total_seconds; }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set
                { this._total_seconds = value; }
            }
        }
    }
}
