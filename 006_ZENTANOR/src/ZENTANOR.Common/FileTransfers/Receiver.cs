/*
 * Receives a file or folder tree over one TCP connection and writes it under a save folder.
 * StartReceive binds an IPv4 listener on a port the system picks and exposes the address and port
 * through the CurrentServerListen properties. AcceptSocketCallBack takes the single connection,
 * closes the listener and hands the socket to a background thread running ReceiveFileHelper. That
 * loop reads length-prefixed FileData headers, each followed for a regular file by its raw bytes,
 * until a zero length arrives. Progress and outcome are reported through events raised on
 * whichever thread detects them, mostly the background receive thread.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.IO;
using System.Threading;

using ZENTANOR.Common.Logger;
using ZENTANOR.Common.Shared;

namespace ZENTANOR.Common.FileTransfers
{
    /// <summary>
    /// 接收器
    /// </summary>
    public class Receiver
    {
        /// <summary>
        /// Set by StartReceive, then closed by AcceptSocketCallBack after the first connection, or
        /// by CancelReceive if no sender connects.
        /// </summary>
        private Socket m_ListenSocket = null;
        private Thread m_ReceiveThread = null;
        private string m_SavePath = null;
        /// <summary>
        /// The one accepted connection; ReceiveFileHelper reads from it, and CancelReceive closes
        /// it to stop a transfer in progress.
        /// </summary>
        private Socket m_ClientSocket = null;
        /// <summary>
        /// Total byte count from the header packet; stays 0 until that packet arrives.
        /// </summary>
        private long m_TotalSize = 0;

        /// <summary>
        /// 接收器构造函数
        /// </summary>
        /// <param name="strSavePath">默认保存目录</param>
        public Receiver(string strSavePath)
        {
            this.m_SavePath = strSavePath;
        }

        /// <summary>
        ///  当前服务端监听端口
        /// </summary>
        public int CurrentServerListenPort
        {
            get
            {
                // -1 means the receiver is not listening yet. StartReceive replaces it with the
                // port the system chose when the listener was bound to port 0.
                if (this.m_CurrentServerListenPort == -1)
                {
                    throw new Exception("在调用 StartReceive 方法之前不允许执行此操作！");
                }
                return this.m_CurrentServerListenPort;
            }
        }
        private int m_CurrentServerListenPort = -1;

        /// <summary>
        /// 当前服务端监听地址
        /// </summary>
        public string CurrentServerListenAddress
        {
            get
            {
                // Empty until StartReceive succeeds; after that it holds the bound local IPv4
                // address as text.
                if (this.m_CurrentServerListenAddress == string.Empty)
                {
                    throw new Exception("在调用 StartReceive 方法之前不允许执行此操作！");
                }
                return this.m_CurrentServerListenAddress;
            }
        }
        private string m_CurrentServerListenAddress = string.Empty;

        /// <summary>
        /// 接受的文件总大小
        /// </summary>
        public long TotalFileSize
        {
            get
            {
                return this.m_TotalSize;
            }
        }

        /// <summary>
        /// 开始接受
        /// </summary>
        public void StartReceive()
        {
            // Port 0 lets the system choose a free port. If GetLocalIP returns null,
            // IPAddress.Parse throws, and the catch below reports Error through ReceiveCompleted
            // instead of throwing to the caller.
            try
            {
                //取得本机IP
                IPEndPoint ipEndPoint = new IPEndPoint(IPAddress.Parse(WinHelper.GetLocalIP()), 0);

                //创建Socket
                Socket listenSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

                listenSocket.Bind(ipEndPoint);
                // A backlog of 1 matches the single connection this receiver ever accepts.
                listenSocket.Listen(1);
                this.m_ListenSocket = listenSocket;
                // The port is read back after Bind because 0 was requested. For example, if the
                // system assigns 52000, CurrentServerListenPort returns 52000.
                this.m_CurrentServerListenPort = ((IPEndPoint)listenSocket.LocalEndPoint).Port;
                this.m_CurrentServerListenAddress = ((IPEndPoint)listenSocket.LocalEndPoint).Address.ToString().Trim();


                //异步等接发送命令接受连接
                listenSocket.BeginAccept(new AsyncCallback(this.AcceptSocketCallBack), listenSocket);
            }
            catch (Exception exp)
            {//触发接受取消操作
                // Setup failures are never thrown to the caller; they arrive only as
                // ReceiveCompleted with CompletedReasonType.Error and the exception as Status.
                this.OnReceiveCompleted(new OperateCompletedEventArgs(CompletedReasonType.Error, exp));
            }
        }

        /// <summary>
        /// 取消接受
        /// </summary>
        public void CancelReceive()
        {
            // Each of the three steps has its own try, so a failure in one still lets the others
            // run; errors are only logged. Closing a listener that is still waiting completes the
            // pending accept, whose EndAccept then throws, so AcceptSocketCallBack raises Error.
            // Aborting the thread raises ThreadAbortException inside ReceiveFileHelper, whose
            // catch also raises Error.
            try
            {
                if (this.m_ListenSocket != null)
                {
                    this.m_ListenSocket.Close();
                }
            }
            catch (Exception exp)
            {
                SystemLogger.Default.Write(exp);
            }
            try
            {
                if (this.m_ReceiveThread != null)
                {
                    this.m_ReceiveThread.Abort();
                }
            }
            catch (Exception exp)
            {
                SystemLogger.Default.Write(exp);
            }
            try
            {

                if (this.m_ClientSocket != null)
                {
                    this.m_ClientSocket.Close();
                }
            }
            catch (Exception exp)
            {
                SystemLogger.Default.Write(exp);
            }

        }

        /// <summary>
        /// Accept回调方法
        /// </summary>
        /// <param name="ar">异步调用结果</param>
        private void AcceptSocketCallBack(IAsyncResult ar)
        {
            try
            {
                //获取监听Socket
                Socket listenSocket = ar.AsyncState as Socket;

                // EndAccept throws if CancelReceive closed the listener first; that exception ends
                // in the catch below.
                Socket clientSocket = listenSocket.EndAccept(ar);

                //关闭监听
                listenSocket.Close();

                // Stored before the thread starts, so that ReceiveFileHelper can read the socket
                // and CancelReceive can close it.
                this.m_ClientSocket = clientSocket;

                //创建新的线程处理接收
                Thread receiveThread = new Thread(new ThreadStart(this.ReceiveFileHelper));
                receiveThread.Name = "ReceiveHelper";
                // A background thread does not keep the process alive if the application exits
                // mid-transfer.
                receiveThread.IsBackground = true;
                receiveThread.Start();
                // CancelReceive aborts the transfer through this reference.
                this.m_ReceiveThread = receiveThread;
            }
            catch (Exception exp)
            {
                this.OnReceiveCompleted(new OperateCompletedEventArgs(CompletedReasonType.Error, exp));
            }
        }

        /// <summary>
        /// 接受文件的帮助方法
        /// </summary>
        private void ReceiveFileHelper()
        {
            // Declared outside the try so that the finally can close a file left open when an
            // exception interrupts its transfer.
            FileStream fs = null;
            try
            {
                // count adds up the bytes received over all files, and tempTotalSize keeps the
                // header's total. Each progress event therefore reports overall progress, e.g. 3
                // MiB done of 10 MiB after a first file of 3 MiB.
                long count = 0;
                long tempTotalSize = 0;

                Socket soc = this.m_ClientSocket;

                // One 1,048,576-byte buffer is reused for all file content, and no single Receive
                // asks for more than that.
                byte[] receiveBuffer = new byte[1024 * 1024];

                // Each pass handles one entry: a 4-byte length, then a serialized FileData of that
                // length, then, for a regular file, exactly Size content bytes.
                while (true)
                {
                    //读取文件信息的字节长度
                    byte[] bufferLength = new byte[4];
                    // ReceiveDataHelper stops early only when the peer closes, so a count below 4
                    // means the connection ended mid-prefix; it becomes a SocketException.
                    int receiveLengthNum = this.ReceiveDataHelper(bufferLength, soc, 4);

                    if (receiveLengthNum != bufferLength.Length)
                    {
                        //socket接受操作失败，抛出异常
                        throw new SocketException();
                    }

                    // Sender encodes this prefix with PubMethod.ConvertToBytes, so both sides must
                    // keep the same encoding.
                    int intLength = PubMethod.ConvertToInt32(bufferLength);
                    // Length 0 is the end marker Sender writes after the last entry. Breaking here
                    // skips the catch and leads to the End outcome.
                    if (intLength == 0)
                    {
                        soc.Close();
                        break;
                    }

                    //读取文件信息数据包
                    byte[] bufferInfo = new byte[intLength];
                    // The whole header must arrive before deserializing; a short read again means
                    // the peer disconnected.
                    receiveLengthNum = this.ReceiveDataHelper(bufferInfo, soc, intLength);

                    if (receiveLengthNum != bufferInfo.Length)
                    {
                        //socket接受操作失败，抛出异常
                        throw new SocketException();
                    }

                    // DeSerializeBinary accepts only FileData and throws for any other type, which
                    // ends the receive with Error.
                    FileData fd = SerializerFileDataHelper.DeSerializeBinary(new MemoryStream(bufferInfo, 0, receiveLengthNum));

                    // A name that is empty after trimming marks the first packet, which carries
                    // only the total size of all files.
                    if (fd.FileName.Trim() == string.Empty)
                    {//目录初始信息

                        // Recorded before InitCompleted fires, so handlers can already read
                        // TotalFileSize.
                        this.m_TotalSize = fd.Size;//文件总字节数
                        tempTotalSize = fd.Size;

                        //触发初始化数据完成事件
                        this.OnInitCompleted(null);
                    }
                    else
                    {
                        //读取文件内容
                        long tempSize = fd.Size;

                        // -1 marks an empty folder. No content follows its header, so only the
                        // directory is created.
                        if (fd.Size == -1)
                        {//如果为空目录


                            //创建目录
                            string strTemp = this.GetPathInSaveFolder(PubMethod.Combine(this.m_SavePath,fd.FileName));

                            // GetPathInSaveFolder has already thrown if the combined path resolves
                            // outside m_SavePath.
                            if (!Directory.Exists(strTemp))
                            {
                                Directory.CreateDirectory(strTemp);
                            }

                        }
                        else
                        {

                            //触发文件发生改变事件
                            this.OnFileChanged(new FileChangedEventArgs(fd.FileName, fd.Size));

                            //文件保存路径
                            string strPath = this.GetPathInSaveFolder(Path.Combine(this.m_SavePath, fd.FileName.TrimStart('\\', '/')));

                            // The leading separators were trimmed from the name because SendFiles
                            // produces names like \a.txt, which Path.Combine would treat as rooted
                            // and so drop m_SavePath. Missing parent folders of a nested name such
                            // as docs\sub\a.txt are created next.
                            string dir = Path.GetDirectoryName(strPath);

                            //创建目录
                            if (!Directory.Exists(dir))
                            {
                                Directory.CreateDirectory(dir);
                            }

                            //判断是否存在文件，存在触发是否覆盖文件某件
                            if (!(File.Exists(strPath)))
                            {
                                //不存在文件
                                fs = File.Open(strPath, FileMode.CreateNew, FileAccess.Write);
                            }
                            else
                            {
                                //存在文件
                                FileExistsedEventArgs eventArg = new FileExistsedEventArgs(strPath, true);
                                // Handlers may change eventArg.Override, which is read right after
                                // the event returns. With no handler, the default true applies.
                                this.OnFileExistsed(eventArg);
                                if (eventArg.Override)
                                {
                                    try
                                    {
                                        // If the old file cannot be deleted, for example because
                                        // another process holds it open, the catch falls back to a
                                        // numbered copy instead of failing.
                                        File.Delete(strPath);
                                    }
                                    catch
                                    {
                                        string strTempDir = Path.GetDirectoryName(strPath);
                                        
                                        string strTempFileName = Path.GetFileName(strPath);
                                        
                                        int intIndex = 1;
                                        // Numbering starts at 1 and rises until a free name is
                                        // found. For example, with a.txt and 复件 (1) a.txt present,
                                        // the file becomes 复件 (2) a.txt.
                                        strPath = PubMethod.Combine(strTempDir, "复件 (" + intIndex + ") " + strTempFileName);

                                        while (File.Exists(strPath))
                                        {
                                            intIndex++;
                                            strPath = PubMethod.Combine(strTempDir, "复件 (" + intIndex + ") " + strTempFileName);
                                        }
                                    }

                                    // FileMode.CreateNew throws if a file with that name appeared
                                    // in the meantime, which ends the receive with Error.
                                    fs = File.Open(strPath, FileMode.CreateNew, FileAccess.Write);
                                }
                                else
                                {
                                    //存储为复件
                                    string strTempDir = Path.GetDirectoryName(strPath);
                                    string strTempFileName = Path.GetFileName(strPath);
                                    int intIndex = 1;
                                    // Same numbering as in the failed-delete case above, but taken
                                    // without trying to delete.
                                    strPath = PubMethod.Combine(strTempDir, "复件 (" + intIndex + ") " + strTempFileName);

                                    while (File.Exists(strPath))
                                    {
                                        intIndex++;
                                        strPath = PubMethod.Combine(strTempDir, "复件 (" + intIndex + ") " + strTempFileName);
                                    }

                                    fs = File.Open(strPath, FileMode.CreateNew, FileAccess.Write);
                                }
                            }

                            //第一次接受
                            if (receiveBuffer.Length <= fd.Size)
                            {
                                // The first read asks for a full buffer when the file holds at
                                // least 1,048,576 bytes, and otherwise for exactly Size bytes, so
                                // no bytes of the next header are taken. Receive may return fewer;
                                // the loop below fetches the rest.
                                receiveLengthNum = soc.Receive(receiveBuffer, 0, receiveBuffer.Length, SocketFlags.None);
                                count += receiveLengthNum;
                                //触发文件操作百分比改变事件
                                this.OnCompleteCapacityChange(new CompleteCapacityEventArgs(fd.FileName, tempTotalSize, count));
                            }
                            else
                            {
                                // For a Size of 0, this requests 0 bytes, nothing is written, and
                                // the loop below is skipped.
                                receiveLengthNum = soc.Receive(receiveBuffer, 0, (int)fd.Size, SocketFlags.None);
                                count += receiveLengthNum;
                                //触发文件操作百分比改变事件
                                this.OnCompleteCapacityChange(new CompleteCapacityEventArgs(fd.FileName, tempTotalSize, count));
                            }

                            // Only the bytes actually received are written.
                            fs.Write(receiveBuffer, 0, receiveLengthNum);
                            fs.Flush();


                            //循环接受
                            long i = receiveLengthNum;

                            // i counts this file's bytes received and tempSize is the header's
                            // Size. For a 2,621,440-byte file, the reads ask for 1,048,576, then
                            // 1,048,576, then 524,288, or more requests if Receive returns less;
                            // the loop ends when i reaches 2,621,440.
                            while (i < tempSize)
                            {
                                //剩余未接收的字节数
                                long receivedOverNum = tempSize - i;

                                // Capping each request at the remaining count leaves the next
                                // entry's length prefix in the socket for the outer loop.
                                if (receiveBuffer.Length <= receivedOverNum)
                                {
                                    receiveLengthNum = soc.Receive(receiveBuffer, 0, receiveBuffer.Length, SocketFlags.None);
                                    count += receiveLengthNum;
                                    //触发文件操作百分比改变事件
                                    this.OnCompleteCapacityChange(new CompleteCapacityEventArgs(fd.FileName, tempTotalSize, count));
                                }
                                else
                                {
                                    receiveLengthNum = soc.Receive(receiveBuffer, 0, (int)receivedOverNum, SocketFlags.None);
                                    count += receiveLengthNum;
                                    //触发文件操作百分比改变事件
                                    this.OnCompleteCapacityChange(new CompleteCapacityEventArgs(fd.FileName, tempTotalSize, count));
                                }

                                // A return of 0 means the peer closed the connection before the
                                // file was complete.
                                if (receiveLengthNum <= 0)
                                {
                                    //连接已断开，抛出异常
                                    throw new SocketException();
                                }

                                fs.Write(receiveBuffer, 0, receiveLengthNum);

                                i += receiveLengthNum;

                                fs.Flush();
                            }

                            // Each regular file is closed before the next header is read.
                            fs.Close();

                        }
                    }
                }

                // Reached only through the break on the zero-length marker.
                soc.Close();
            }
            catch (Exception exp)
            {
                // Any failure ends the whole receive: a SocketException from a short read, an
                // IOException from GetPathInSaveFolder, or an abort from CancelReceive. Files
                // already written stay on disk, and the one in progress is left partial.
                this.OnReceiveCompleted(new OperateCompletedEventArgs(CompletedReasonType.Error, exp));
                // The finally still runs before this return, and returning keeps the End event
                // below from firing after Error.
                return;
            }
            finally
            {
                try
                {
                    if (fs != null)
                    {
                        fs.Close();
                    }
                }
                catch (Exception exp)
                {
                    SystemLogger.Default.Write(exp);
                }
            }

            //触发发送完成事件
            this.OnReceiveCompleted(new OperateCompletedEventArgs(CompletedReasonType.End, null));
        }

        /// <summary>
        /// 取得位于保存目录内的完整路径
        /// </summary>
        /// <param name="strPath">路径</param>
        /// <returns>完整路径</returns>
        private string GetPathInSaveFolder(string strPath)
        {
            // The root is normalized and given exactly one trailing separator, so a sibling folder
            // such as C:\in2 does not match a root of C:\in. With save path C:\in, the name
            // ..\x.txt resolves to C:\x.txt, fails the prefix test and throws. docs\a.txt resolves
            // to C:\in\docs\a.txt and is returned. The comparison ignores case.
            string strRoot = Path.GetFullPath(this.m_SavePath).TrimEnd('\\', '/') + Path.DirectorySeparatorChar;
            string strFull = Path.GetFullPath(strPath);
            if (!strFull.StartsWith(strRoot, StringComparison.OrdinalIgnoreCase))
            {
                throw new IOException("路径不在保存目录内：" + strPath);
            }
            return strFull;
        }

        /// <summary>
        /// 接受数据
        /// </summary>
        /// <param name="buffer">存储器</param>
        /// <param name="clientSocket">客户端socket</param>
        /// <param name="intMustReadCount">必须读取的字节数</param>
        /// <returns>返回接受到的字节数</returns>
        private int ReceiveDataHelper(byte[] buffer, Socket clientSocket, int intMustReadCount)
        {
            //当前读取的字节数
            int readLength = 0;

            // Socket.Receive can return fewer bytes than asked for, so this loops until
            // intMustReadCount bytes are in buffer. A return of 0 means the peer closed and breaks
            // out early, and callers compare the count returned with the length they wanted.
            // Example: asking for 4 and getting 3, then 0, returns 3.
            while (readLength < intMustReadCount)
            {
                //获取接受到的字节数
                int result = clientSocket.Receive(buffer, readLength, intMustReadCount - readLength, SocketFlags.None);

                if (result <= 0)
                {
                    break;
                }
                else
                {
                    readLength += result;
                }
            }

            return readLength;
        }

        #region 事件

        /// <summary>
        /// 初始化数据完成时发生
        /// </summary>
        public event EventHandler<EventArgs> InitCompleted;

        /// <summary>
        /// Receiver raises InitCompleted with null rather than EventArgs.Empty, so handlers must
        /// not dereference e. All handlers here run synchronously on the raising thread, so a slow
        /// handler slows the transfer.
        /// </summary>
        protected void OnInitCompleted(EventArgs e)
        {
            if (this.InitCompleted != null)
            {
                this.InitCompleted(this, e);
            }
        }

        /// <summary>
        /// 当文件操作完成改变时发生
        /// </summary>
        public event EventHandler<CompleteCapacityEventArgs> CompleteCapacityChange;
        /// <summary>
        /// Raised after every Receive of file content, including the zero-byte first read of an
        /// empty file.
        /// </summary>
        protected void OnCompleteCapacityChange(CompleteCapacityEventArgs e)
        {
            if (this.CompleteCapacityChange != null)
            {
                this.CompleteCapacityChange(this, e);
            }
        }

        /// <summary>
        /// 文件发生改变时发生
        /// </summary>
        public event EventHandler<FileChangedEventArgs> FileChanged;
        protected void OnFileChanged(FileChangedEventArgs e)
        {
            if (this.FileChanged != null)
            {
                this.FileChanged(this, e);
            }
        }

        /// <summary>
        /// 结束接受文件时触发当前事件
        /// </summary>
        public event EventHandler<OperateCompletedEventArgs> ReceiveCompleted;

        /// <summary>
        /// ReceiveFileHelper raises it once, with either Error or End. StartReceive and
        /// AcceptSocketCallBack raise it with Error when setup fails.
        /// </summary>
        protected void OnReceiveCompleted(OperateCompletedEventArgs e)
        {
            if (this.ReceiveCompleted != null)
            {
                this.ReceiveCompleted(this, e);
            }
        }

        /// <summary>
        /// 接受文件存在对话框时出现此事件
        /// </summary>
        public event EventHandler<FileExistsedEventArgs> FileExistsed;
        /// <summary>
        /// Override is the only value Receiver reads back from any of its event arguments.
        /// </summary>
        protected void OnFileExistsed(FileExistsedEventArgs e)
        {
            if (this.FileExistsed != null)
            {
                this.FileExistsed(this, e);
            }
        }
        #endregion
    }
}
