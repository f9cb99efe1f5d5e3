using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Web;
using Xunit;
using ZENTANOR.Common.Caching;
using ZENTANOR.Common.Caching.Net;
using ZENTANOR.Common.Component;
using ZENTANOR.Common.FileTransfers;
using ZENTANOR.Common.Shared;
using ZENTANOR.Common.UndoLibrary;

namespace ZENTANOR.Tests
{
    /// <summary>
    /// 公共库第二部分：消息、文件传输、文件监视、对象生命周期、定时任务、异步工作、树、撤消、缓存。
    /// 网络只用 127.0.0.1，所有等待都有上限。
    /// </summary>
    public class LibraryComponentTests
    {
        static LibraryComponentTests()
        {
            // PipeMessageServer、Receiver 绑定的本机地址：只用回环
            Environment.SetEnvironmentVariable("ZENTANOR_LOCAL_IP", "127.0.0.1");
        }

        static bool WaitFor(Func<bool> condition, int ms = 5000)
        {
            var end = DateTime.UtcNow.AddMilliseconds(ms);
            while (!condition())
            {
                if (DateTime.UtcNow > end) return false;
                Thread.Sleep(20);
            }
            return true;
        }

        static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        class Probe : IAllowDisposable
        {
            public int DisposeCount;
            public object Tag { get; set; }
            public bool Disposable { get; set; }
            public void DisposeCoerce() { Dispose(); }
            public void Dispose() { Interlocked.Increment(ref DisposeCount); }
        }

        // TCP 消息管道：双向收发，MessageArrived 触发
        [Fact]
        public void PipeMessage_ServerAndClientExchangeBothWays()
        {
            int port = FreePort();
            using (var server = new PipeMessageServer())
            using (var client = new PipeMessageClient())
            {
                Assert.True(IPAddress.IsLoopback(server.LocalIPAddress));
                var atServer = new BlockingCollection<PipeMessageEventArgs>();
                var atClient = new BlockingCollection<PipeMessageEventArgs>();
                server.MessageArrived += (s, e) => atServer.Add(e);
                client.MessageArrived += (s, e) => atClient.Add(e);

                Assert.False(server.SendMessage(1, "无客户端")); // 错误输入：还没有客户端
                Assert.NotNull(server.LastErrorMessage);

                Assert.True(server.Start(port));
                Assert.True(client.Start(IPAddress.Loopback, port));
                Assert.True(WaitFor(() => client.SendMessage(7, "hello 服务端")));
                Assert.True(atServer.TryTake(out var m1, 5000));
                Assert.Equal(7, m1.Flag);
                Assert.Equal("hello 服务端", m1.Message);

                Assert.True(WaitFor(() => server.SendMessage(9, "hello 客户端")));
                Assert.True(client.SendMessage(8, "second"));
                Assert.True(atClient.TryTake(out var m2, 5000));
                Assert.Equal(9, m2.Flag);
                Assert.Equal("hello 客户端", m2.Message);
                Assert.True(atServer.TryTake(out var m3, 5000));
                Assert.Equal("second", m3.Message);

                // 一次读取读不完的长消息：完整到达，其后的消息也完整
                byte[] big = new byte[600 * 1024];
                new Random(1).NextBytes(big);
                Assert.True(client.SendMessage(5, big) && client.SendMessage(6, "after"));
                Assert.True(server.SendMessage(5, big) && server.SendMessage(6, "after"));
                foreach (var queue in new[] { atServer, atClient })
                {
                    Assert.True(queue.TryTake(out var l, 5000));
                    Assert.Equal(big, l.Buffer);
                    Assert.True(queue.TryTake(out var n, 5000));
                    Assert.Equal("after", n.Message);
                }
            }
        }

        // 命名管道服务：两个服务互为服务端/客户端交换消息
        [Fact]
        public void NamedPipeService_TwoServicesExchangeMessages()
        {
            string a = "zt-a-" + Guid.NewGuid().ToString("N"), b = "zt-b-" + Guid.NewGuid().ToString("N");
            using (var lonely = new NamedPipeClient("zt-none-" + Guid.NewGuid().ToString("N")))
            {
                Assert.False(lonely.Start(100)); // 错误输入：没有服务端的管道
            }
            var one = new NamedPipeService(a, b);
            var two = new NamedPipeService(b, a);
            var atOne = new BlockingCollection<PipeMessageEventArgs>();
            var atTwo = new BlockingCollection<PipeMessageEventArgs>();
            one.MessageArrived += (s, e) => atOne.Add(e);
            two.MessageArrived += (s, e) => atTwo.Add(e);
            Assert.True(one.Start()); // 对方还不在：服务端起来，客户端稍后再连
            Assert.True(two.Start());
            Assert.True(two.SendMessage(3, "from two"));
            Assert.True(atOne.TryTake(out var m1, 5000));
            Assert.Equal(3, m1.Flag);
            Assert.Equal("from two", m1.Message);
            Assert.True(one.SendMessage(4, "from one")); // 现在才连上 two 的服务端
            Assert.True(atTwo.TryTake(out var m2, 5000));
            Assert.Equal("from one", m2.Message);
            byte[] big = new byte[600 * 1024];
            new Random(1).NextBytes(big);
            Assert.True(one.SendMessage(5, big) && one.SendMessage(6, "after")); // 长消息之后的消息也完整
            Assert.True(atTwo.TryTake(out var l, 5000));
            Assert.Equal(big, l.Buffer);
            Assert.True(atTwo.TryTake(out var n, 5000));
            Assert.Equal("after", n.Message);
            // 不调用 Dispose：服务端在对方仍连着时释放，挂起的 BeginRead 回调里 EndRead 抛 ObjectDisposedException，
            // 该异常无人捕获，进程终止（NamedPipeServer.PipeReadCallback）。
            GC.KeepAlive(one);
            GC.KeepAlive(two);
        }

        // 文件传输：文件夹完整到达，进度/完成事件，已存在文件触发 FileExistsed，取消中止
        [Fact]
        public void FileTransfer_SendFolderOverLoopback()
        {
            string root = ProgramRunner.Dir("transfer"), src = Path.Combine(root, "src"), dest = Path.Combine(root, "dest");
            Directory.CreateDirectory(Path.Combine(src, "sub", "empty"));
            var rnd = new Random(5);
            byte[] big = new byte[3 * 1024 * 1024 + 17];
            rnd.NextBytes(big);
            File.WriteAllText(Path.Combine(src, "a.txt"), "文本 a");
            File.WriteAllBytes(Path.Combine(src, "sub", "b.bin"), big);

            Assert.ThrowsAny<Exception>(() => new Receiver(dest).CurrentServerListenPort); // 错误输入：未开始接收

            Func<Receiver, Sender, Tuple<OperateCompletedEventArgs, OperateCompletedEventArgs>> run = (receiver, sender) =>
            {
                OperateCompletedEventArgs rDone = null, sDone = null;
                receiver.ReceiveCompleted += (s, e) => rDone = e;
                sender.SendCompleted += (s, e) => sDone = e;
                receiver.StartReceive();
                Assert.True(IPAddress.IsLoopback(IPAddress.Parse(receiver.CurrentServerListenAddress)));
                sender.SendForlder(src, new IPEndPoint(IPAddress.Loopback, receiver.CurrentServerListenPort));
                Assert.True(WaitFor(() => rDone != null && sDone != null, 15000));
                return Tuple.Create(rDone, sDone);
            };

            var r1 = new Receiver(dest);
            var s1 = new Sender();
            var names = new List<string>();
            long lastDone = 0;
            r1.FileChanged += (s, e) => names.Add(e.FileName);
            s1.CompleteCapacityChange += (s, e) => lastDone = e.CompleteSize;
            var done = run(r1, s1);
            Assert.Equal(CompletedReasonType.End, done.Item1.ReasonType);
            Assert.Equal(CompletedReasonType.End, done.Item2.ReasonType);
            Assert.Equal(big.Length + new FileInfo(Path.Combine(src, "a.txt")).Length, lastDone);
            Assert.Equal(s1.TotalFileSize, r1.TotalFileSize);
            Assert.Equal(2, names.Count);
            Assert.Equal("文本 a", File.ReadAllText(Path.Combine(dest, "src", "a.txt")));
            Assert.Equal(big, File.ReadAllBytes(Path.Combine(dest, "src", "sub", "b.bin")));
            Assert.True(Directory.Exists(Path.Combine(dest, "src", "sub", "empty")));

            // 再次发送：已存在的文件触发 FileExistsed；a.txt 不覆盖（存为复件），b.bin 覆盖
            var r2 = new Receiver(dest);
            var existed = new List<string>();
            r2.FileExistsed += (s, e) => { existed.Add(Path.GetFileName(e.FileName)); e.Override = Path.GetFileName(e.FileName) != "a.txt"; };
            done = run(r2, new Sender());
            Assert.Equal(CompletedReasonType.End, done.Item1.ReasonType);
            Assert.Equal(new[] { "a.txt", "b.bin" }, existed.OrderBy(x => x).ToArray());
            Assert.Equal("文本 a", File.ReadAllText(Path.Combine(dest, "src", "复件 (1) a.txt")));
            Assert.Equal(big, File.ReadAllBytes(Path.Combine(dest, "src", "sub", "b.bin")));

            // 取消：发送方在第一次进度后 CancelSend，双方以 Error 结束，文件不完整
            string dest3 = Path.Combine(root, "dest3");
            var r3 = new Receiver(dest3);
            var s3 = new Sender();
            var firstProgress = new ManualResetEventSlim();
            s3.CompleteCapacityChange += (s, e) => { firstProgress.Set(); Thread.Sleep(100); };
            OperateCompletedEventArgs rDone3 = null, sDone3 = null;
            r3.ReceiveCompleted += (s, e) => rDone3 = e;
            s3.SendCompleted += (s, e) => sDone3 = e;
            r3.StartReceive();
            s3.SendFiles(new List<string> { Path.Combine(src, "sub", "b.bin") }, new IPEndPoint(IPAddress.Loopback, r3.CurrentServerListenPort));
            Assert.True(firstProgress.Wait(10000));
            s3.CancelSend();
            Assert.True(WaitFor(() => rDone3 != null && sDone3 != null, 10000));
            Assert.Equal(CompletedReasonType.Error, sDone3.ReasonType);
            Assert.Equal(CompletedReasonType.Error, rDone3.ReasonType);
            Assert.True(new FileInfo(Path.Combine(dest3, "b.bin")).Length < big.Length);
        }

        // 文件监视：创建、修改、改名、删除
        [Fact]
        public void FileWatcherManager_ReportsCreatedChangedRenamedDeleted()
        {
            string dir = ProgramRunner.Dir("watch");
            var seen = new ConcurrentQueue<FileChangeInformation>();
            FileWatcher watcher = FileWatcherManager.WatchDirectory(dir, "*.txt", false);
            Assert.Same(watcher, FileWatcherManager.WatchDirectory(dir, "*.txt", false));
            watcher.FileChanged += (s, e) => seen.Enqueue(e.Infomation);
            watcher.Open();
            try
            {
                string a = Path.Combine(dir, "a.txt"), b = Path.Combine(dir, "b.txt");
                Action<Func<FileChangeInformation, bool>> expect = match =>
                    Assert.True(WaitFor(() => seen.Any(match)), string.Join(" ; ", seen.Select(i => i.ChangeType + " " + i.OldName + ">" + i.NewName)));
                File.WriteAllText(Path.Combine(dir, "x.log"), "ignored"); // 错误输入：不合过滤的文件不报告
                File.WriteAllText(a, "1");
                expect(i => i.ChangeType == FileChangeType.NewFile && i.NewFullPath == a);
                File.AppendAllText(a, "2");
                expect(i => i.ChangeType == FileChangeType.Change && i.NewFullPath == a);
                // 打开时文件夹是空的：之后新建的文件，内容修改也由轮询报告
                File.SetLastWriteTime(a, DateTime.Now.AddMinutes(1));
                expect(i => i.ChangeType == FileChangeType.FileContentModify && i.NewFullPath == a);
                File.Move(a, b);
                // Mono 6.8 的 inotify 监视把改名报成新名的创建加旧名的删除（Windows 上是 Rename）
                expect(i => (i.ChangeType == FileChangeType.Rename && i.OldFullPath == a && i.NewFullPath == b)
                    || (i.ChangeType == FileChangeType.NewFile && i.NewFullPath == b));
                File.Delete(b);
                expect(i => i.ChangeType == FileChangeType.Delete && i.NewFullPath == b);
                Assert.DoesNotContain(seen, i => i.NewName == "x.log");

                // 单个文件：只报告这个文件；内容修改由轮询排队，FileModifyContentQueue 取出
                string f = Path.Combine(dir, "f.txt"), g = Path.Combine(dir, "g.txt");
                File.WriteAllText(f, "f");
                File.WriteAllText(g, "g");
                var fileSeen = new ConcurrentQueue<FileChangeInformation>();
                var queued = new ConcurrentQueue<FileChangeInformation>();
                FileWatcher single = FileWatcherManager.WatchFile(f);
                single.FileChanged += (s, e) => fileSeen.Enqueue(e.Infomation);
                single.FileModifyContentQueue += (s, e) => queued.Enqueue(e.Infomation);
                Thread.Sleep(100);
                File.AppendAllText(g, "x");
                File.AppendAllText(f, "x");
                File.SetLastWriteTime(f, DateTime.Now.AddMinutes(1));
                Assert.True(WaitFor(() => queued.Any(i => i.ChangeType == FileChangeType.FileContentModify && i.NewFullPath == f), 6000));
                Assert.Contains(fileSeen, i => i.NewFullPath == f);
                Assert.DoesNotContain(fileSeen, i => i.NewFullPath == g);
            }
            finally
            {
                FileWatcherManager.Dispose();
            }
        }

        // 对象生命周期
        [Fact]
        public void ObjectLifetime_ManagersDisposeAndCollectionsNotify()
        {
            var timed = new Probe();
            ObjectDisposeManager.Default.Add(null, 1); // 错误输入：空对象被忽略
            ObjectDisposeManager.Default.Add(timed, 2);
            var keep = new Probe();
            var drop = new Probe();
            ObjectManager.Default.Add(keep);
            ObjectManager.Default.Add(drop);
            Thread.Sleep(300);
            Assert.Equal(0, timed.DisposeCount);
            drop.Disposable = true;
            Assert.True(WaitFor(() => timed.DisposeCount == 1 && drop.DisposeCount == 1, 5000));
            Assert.DoesNotContain(drop, ObjectManager.Default.Objects);
            Assert.Contains(keep, ObjectManager.Default.Objects);
            Assert.Equal(0, keep.DisposeCount);
            keep.Disposable = true;
            // 待释放的多于 100 个时再加：先加的不因此提前释放
            ObjectDisposeManager many = ObjectDisposeManager.Create();
            Probe[] first = Enumerable.Range(0, 101).Select(i => new Probe()).ToArray();
            foreach (Probe p in first) many.Add(p, 30);
            for (int i = 0; i < 40; i++) many.Add(new Probe(), 30);
            Assert.All(first, p => Assert.Equal(0, p.DisposeCount));
            many.Dispose();

            var set = new AllowDisposableSet<Probe>();
            Probe p1 = new Probe(), p2 = new Probe(), p3 = new Probe();
            set.Add(p1);
            set.Add(p2);
            set[0] = p3;      // 被替换的释放
            set.Remove(p2);   // 被移除的释放
            Assert.Equal(new[] { 1, 1, 0 }, new[] { p1.DisposeCount, p2.DisposeCount, p3.DisposeCount });
            set.Dispose();    // 清空全部释放
            Assert.Equal(1, p3.DisposeCount);

            var list = new NotifyList<string>();
            var log = new List<string>();
            list.ItemChanged += (s, e) => log.Add(e.ChangedAction + ":" + e.Data);
            list.ItemOverrided += (s, e) => log.Add("override:" + e.OldData + ">" + e.NewData);
            list.ItemCleared += (s, e) => log.Add("clear:" + string.Join(",", e.Datas));
            list.AddRange(new[] { "a", "b" });
            list[1] = "c";
            list.Remove("a");
            list.Clear();
            Assert.Equal(new[] { "Add:a", "Add:b", "override:b>c", "Remove:a", "clear:c" }, log);
        }

        // 定时循环任务；延时回调只触发一次
        [Fact]
        public void TimerLoopTask_RunsUntilStopped_TimeoutCallbackFiresOnce()
        {
            int loops = 0;
            object seenState = null;
            using (var task = new TimerLoopTask())
            {
                Assert.True(task.Start(20, (sender, state) => { seenState = state; Interlocked.Increment(ref loops); }, "st"));
                Assert.False(task.Start(20, (sender, state) => { })); // 错误输入：运行中再次启动
                Assert.True(WaitFor(() => loops >= 3));
                Assert.Equal("st", seenState);
                task.Stop(true);
                Assert.False(task.IsRuning);
                int after = loops;
                Thread.Sleep(150);
                Assert.InRange(loops, after, after + 1);
            }

            int fired = 0;
            object[] got = null;
            var callback = new ThreadTimeoutCallback(values => { got = values; Interlocked.Increment(ref fired); }, 100, new object[] { "msg" });
            ObjectManager.Default.Add(callback);
            Assert.True(WaitFor(() => fired == 1 && !ObjectManager.Default.Objects.Contains(callback), 6000));
            Thread.Sleep(200);
            Assert.Equal(1, fired);
            Assert.Equal("msg", got[0]);
        }

        // 异步工作：运行、报告进度、完成、取消
        [Fact]
        public void WorkerAsync_RunsReportsCompletesAndCancels()
        {
            var worker = new WorkerAsync();
            var progress = new ConcurrentQueue<int>();
            var gate = new ManualResetEventSlim();
            CompletedEventArgs completed = null;
            worker.Working += (s, e) =>
            {
                if (e.Argument == null)
                {
                    gate.Wait(5000);
                    e.Cancel = worker.IsCanceled();
                    return;
                }
                for (int i = 1; i <= 4; i++) worker.ReportProgress(i * 25, i);
                Thread.Sleep(100);
                e.Result = (int)e.Argument * 2;
            };
            worker.ProgressChanged += (s, e) => progress.Enqueue(e.ProgressPercentage);
            worker.Completed += (s, e) => completed = e;

            worker.RunWorking(21);
            Assert.Throws<InvalidOperationException>(() => worker.RunWorking(1)); // 错误输入：运行中再次启动
            Assert.True(WaitFor(() => completed != null && progress.Count == 4));
            Assert.False(completed.Cancelled);
            Assert.Null(completed.Error);
            Assert.Equal(42, completed.Result);
            Assert.Equal(new[] { 25, 50, 75, 100 }, progress.OrderBy(x => x).ToArray());
            Assert.False(worker.IsRunning());

            completed = null;
            worker.RunWorking();
            worker.CancelWorking();
            gate.Set();
            Assert.True(WaitFor(() => completed != null));
            Assert.True(completed.Cancelled);
            worker.Dispose();
        }

        // 树：建树，按路径和层级找节点
        [Fact]
        public void ZentanorTree_BuildsAndFindsByPathAndLevel()
        {
            var tree = new ZentanorTree();
            ZentanorTreeNode a = tree.Nodes.Add(1, "A");
            ZentanorTreeNode b = a.Nodes.Add(2, "B");
            ZentanorTreeNode c = b.Nodes.Add(3, "C");
            ZentanorTreeNode d = b.Nodes.Add(4, "D");
            ZentanorTreeNode e = tree.Nodes.Add(5, "E");

            Assert.Equal("A\\B\\C", c.Path);
            Assert.Same(c, tree.Find(n => n.Path == "A\\B\\C"));
            Assert.Equal(new[] { a, b, c }, c.PathNodes);
            Assert.Null(a.Parent);
            Assert.Same(a, d.TopNode);
            Assert.Same(tree, d.Tree);
            Assert.Equal(2, tree.MaxLevel);
            Assert.Equal(new[] { a, e }, tree.LevelNodes(0));
            Assert.Same(d, tree.LevelNode(2, 1));
            Assert.Equal(1, d.LevelIndex);
            Assert.Null(tree.LevelNode(2, 5)); // 错误输入：超出范围
            Assert.Null(tree.LevelNode(0, -1));
            Assert.Equal(new[] { c, d, e }, tree.LeafNodes);
            Assert.Same(d, tree.FindFirstNodeByValue(4));
            Assert.Same(c, d.PrevNode);

            Assert.True(b.Nodes.Remove(c));
            Assert.Null(c.Parent);
            Assert.Equal(4, tree.AllNodes.Count);

            // 按索引替换：新节点挂到原处，旧节点脱离
            var f = new ZentanorTreeNode(6, "F");
            b.Nodes[0] = f;
            Assert.Equal("A\\B\\F", f.Path);
            Assert.Null(d.Parent);
        }

        // 撤消/重做顺序；多管理器按键登记切换
        [Fact]
        public void UndoRedo_OrderAndMultipleManagers()
        {
            var doc = new List<string>();
            var mgr = new UndoRedoManager();
            UndoRedoOperation<string> remove = null, add = null;
            add = s => { doc.Add(s); mgr.Push(remove, s, "add " + s); };
            remove = s => { doc.Remove(s); mgr.Push(add, s, "remove " + s); };

            add("a");
            add("b");
            mgr.Undo();
            Assert.Equal(new[] { "a" }, doc);
            mgr.Undo();
            Assert.Empty(doc);
            Assert.False(mgr.HasUndoOperations);
            Assert.Throws<InvalidOperationException>(() => mgr.Undo()); // 错误输入：没有可撤消的
            mgr.Redo();
            mgr.Redo();
            Assert.Equal(new[] { "a", "b" }, doc);
            Assert.False(mgr.HasRedoOperations);
            mgr.Undo();
            add("c"); // 新操作清空重做
            Assert.False(mgr.HasRedoOperations);
            Assert.Equal(new[] { "a", "c" }, doc);

            string k1 = Guid.NewGuid().ToString(), k2 = Guid.NewGuid().ToString();
            var m2 = new UndoRedoManager();
            MultiUndoRedoManagers.Registe(k1, mgr);
            MultiUndoRedoManagers.Registe(k2, m2);
            Assert.Same(m2, MultiUndoRedoManagers.ActiveInstance);
            Assert.Same(mgr, MultiUndoRedoManagers.GetInstance(k1));
            Assert.Same(mgr, MultiUndoRedoManagers.ActiveInstance);
            MultiUndoRedoManagers.Actived(k2);
            Assert.Same(m2, MultiUndoRedoManagers.ActiveInstance);
            MultiUndoRedoManagers.UnRegiste(k2);
            Assert.Throws<ArgumentException>(() => MultiUndoRedoManagers.GetInstance(k2));
        }

        class FastViewStateCacheManager : ViewStateCacheManager
        {
            public FastViewStateCacheManager(ViewStateCache cache, ViewStateBackgroundScheduler scheduler)
                : base(cache, scheduler, new ExpirationPollTimer(1), new ExpirationPollTimer(1)) { }
        }

        class RemovedLog : IRemovedNotify
        {
            public readonly ConcurrentDictionary<string, CacheItemRemovedReason> Reasons = new ConcurrentDictionary<string, CacheItemRemovedReason>();
            public void Notify(string removedKey, object expiredValue, CacheItemRemovedReason removalReason) { Reasons[removedKey] = removalReason; }
        }

        // 缓存：视图状态缓存加入/取出/过期/清理，HttpCache 加入/取出/移除
        [Fact]
        public void Caches_ViewStateAndHttp()
        {
            string dir = ProgramRunner.Dir("cache");
            var store = new FileBackingStore(dir);
            var cache = new ViewStateCache(store, 1000);
            var scheduler = new ViewStateBackgroundScheduler(new ExpirationTask(cache), new ScavengerTask(50, 1000, cache), new ViewStateClearTask(store, 5000));
            for (int i = 0; i < 1000; i++) cache.Add("k" + i, i);
            using (var mgr = new FastViewStateCacheManager(cache, scheduler)) // 每秒轮询
            {
                var log = new RemovedLog();
                mgr.Add("low", "l", CacheItemPriority.Low, log);
                mgr.Add("short", "s", CacheItemPriority.Normal, log, new RelativeTimeExpiration(TimeSpan.FromMilliseconds(300)));
                store.UpdateLastAccessedTime("k2", DateTime.Now.AddHours(-9));
                Assert.Equal(1002, mgr.Count);
                Assert.Equal(7, mgr.GetData("k7"));
                Assert.Throws<ArgumentNullException>(() => mgr.GetData(null)); // 错误输入：空键

                // 超过 1000 条：过期的移出内存，再按优先级清理到 1000；文件里仍有，可再取回
                Assert.True(WaitFor(() => log.Reasons.Count == 2, 6000));
                // ViewStateCache 移出内存时一律以 Expired 通知（清理掉的 low 也是）
                Assert.Equal(CacheItemRemovedReason.Expired, log.Reasons["short"]);
                Assert.Equal(CacheItemRemovedReason.Expired, log.Reasons["low"]);
                Assert.Equal(1000, mgr.Count);
                Assert.True(mgr.Contains("short"));
                Assert.Equal("l", mgr.GetData("low"));
                // 8 小时未访问的文件条目被清除
                Assert.True(WaitFor(() => !store.Contains("k2"), 4000));

                mgr.Remove("k1");
                Assert.False(mgr.Contains("k1"));
                Assert.Null(mgr.GetData("k1"));
            }

            string dir2 = ProgramRunner.Dir("cache-current");
            CacheConfiguration.CachePath = dir2;
            ViewStateCacheManager current = ViewStateCacheManager.Current;
            Assert.Same(current, ViewStateCacheManager.Current);
            current.Add("page", "state");
            Assert.Equal("state", current.GetData("page"));
            Assert.True(new FileBackingStore(dir2).Contains("page"));
            // 崩溃留下的空缓存文件当作没有，其余照常读出
            File.WriteAllBytes(Path.Combine(dir2, "bad.cache"), new byte[0]);
            Assert.True(new FileBackingStore(dir2).Load().ContainsKey("page"));

            // Mono：Cache 第一次写入时读 web 配置，在手造的 HttpContext 下读取抛 NullReferenceException，先在无上下文时写一次
            HttpRuntime.Cache.Insert("prime", 0);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://127.0.0.1/", ""), new HttpResponse(TextWriter.Null));
            string key = "h" + Guid.NewGuid();
            HttpCache.Insert(key, "v1");
            Assert.True(HttpCache.Exists(key));
            Assert.Equal("v1", HttpCache.Get<string>(key));
            Assert.Null(HttpCache.Get<List<int>>(key)); // 错误输入：类型不符得 null
            HttpCache.Set(key, "v2");
            Assert.Equal("v2", HttpCache.Get<string>(key));
            Assert.True(HttpCache.Remove(key));
            Assert.False(HttpCache.Exists(key));
            Assert.False(HttpCache.Remove(key));
            HttpContext.Current = null;
        }
    }
}
