/*
 * Holds objects that cannot be released right away and disposes each one once it reports itself
 * ready through Disposable. Add and AddRang put objects in a list under a static lock. A timer
 * calls OnTick every two seconds to remove and dispose the ready ones, and stops when the list is
 * empty until the next Add restarts it. Dispose forces release of everything still held through
 * DisposeCoerce.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Runtime.CompilerServices;

namespace ZENTANOR.Common.Component
{
    /// <summary>
    /// 对象管理器
    /// </summary>
    /// <remarks>主要释放一些不能立刻释放的对象</remarks>
    public sealed class ObjectManager : IDisposable
    {
        //成员
        /// <summary>
        /// 对象列表
        /// </summary>
        private List<IAllowDisposable> objects;

        /// <summary>
        /// 保护对象
        /// </summary>
        private static Object SyncObject = new Object();    
        /// <summary>
        /// 检测线程
        /// </summary>
        private Timer hostThread;

        /// <summary>
        /// 单实例对象
        /// </summary>
        private static ObjectManager instance;

        //构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private ObjectManager()
        {
            this.hostThread = null;
            this.objects = new List<IAllowDisposable>(100);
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
            // The first check comes after 1000 ms and then every 2000 ms. The state is null, and
            // OnTick does not use it.
            this.hostThread = new Timer(this.OnTick, null, 1000,2000);
        }
        /// <summary>
        /// 停止线程
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Stop()
        {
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
            // The lock is static, so all instances share it, and Default is the only place shown
            // that constructs one.
            lock (SyncObject)
            {
                // A snapshot lets ready items be removed from the list while looping.
                IAllowDisposable[] items = this.objects.ToArray();
                if (items == null || items.Length == 0)
                { this.Stop(); return; }
                foreach (IAllowDisposable item in items)
                {
                    // Items whose Disposable is false wait for a later tick; there is no timeout,
                    // so such an item stays until it turns true or Dispose is called. An item
                    // added twice is removed and disposed once per entry. Exceptions are logged
                    // and the loop goes on; if Dispose itself throws, the item has already been
                    // removed.
                    try
                    { if (item.Disposable) { this.objects.Remove(item); item.Dispose(); } }
                    catch (Exception error)
                    { Logger.SystemLogger.Default.Write(error); }
                }
            }
        }
        /// <summary>
        /// 添加对象
        /// </summary>  
        /// <param name="value">对像</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Add(IAllowDisposable value)
        {
            // Objects here carry no time limit, so when each one goes is decided only by its
            // Disposable value.
            if (value == null) { return; }
            //超过对象数量,先清除一次
            if (this.Count > 100)
            { this.OnTick(null); }
            // The purge above removes only ready items, so the list can grow past 100.
            lock (SyncObject)
            {
                this.objects.Add(value);
                if (this.hostThread == null)
                { this.Start(); }
            }
        }
        /// <summary>
        /// 添加对象
        /// </summary>  
        /// <param name="values">对像</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddRang(IAllowDisposable[] values)
        {
            if (values == null || values.Length == 0)
            { return; }
            //超过对象数量,先清除一次
            if (this.Count > 100)
            { this.OnTick(null); }
            lock (SyncObject)
            {
                foreach (IAllowDisposable value in values)
                { this.objects.Add(value); }
                if (this.hostThread == null)
                { this.Start(); }
            }
        }

        //属性
        /// <summary>
        /// 对象
        /// </summary>
        public IAllowDisposable[] Objects
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Returns a copy, so callers can enumerate it while ticks change the list.
                lock (SyncObject)
                { return this.objects.ToArray(); }
            }
        }
        /// <summary>
        /// 数量
        /// </summary>
        public int Count
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                lock (SyncObject)
                { return this.objects.Count; }
            }
        }
        /// <summary>
        /// 默认管理器
        /// </summary>
        public static ObjectManager Default
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            { return instance ?? (instance = new ObjectManager()); }
        }

        //释放对象
        /// <summary>
        /// 释放对象
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Dispose()
        {
            lock (SyncObject)
            {
                // Every item is forced through DisposeCoerce whether or not it reports Disposable.
                // The timer stops itself on its next tick over the empty list.
                foreach (IAllowDisposable item in this.objects)
                { item.DisposeCoerce(); }
                this.objects.Clear();
            }
            GC.SuppressFinalize(this);
        }
    }
}
