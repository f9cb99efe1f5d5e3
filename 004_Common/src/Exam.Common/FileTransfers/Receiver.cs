/*
 * Receives files and folders over a single TCP connection and writes them under a save directory.
 * StartReceive opens a listener on an OS-chosen port of the local IPv4 address.
 * BeginAcceptCallback accepts the first connection, closes the listener and starts a background
 * thread running ReceiveFile. ReceiveFile reads length-prefixed records until a zero length ends
 * the transfer: an initial record giving the total size, folder records, and file headers each
 * followed by the file's raw bytes. Progress, the current file, name clashes and completion are
 * reported through events, and CancelReceive tears down whichever sockets and thread exist.
 */
using System;
using System.Net.Sockets;
using System.Net;
using System.Threading;
using System.IO;
using ZENTANOR.Common.Shared;
using System.Windows.Forms;
using ZENTANOR.Common.Logger;

namespace ZENTANOR.Common.FileTransfers
{
    /// <summary>
    /// Single-use receiver that handles one sender connection per StartReceive call.
    /// </summary>
    public class Receiver
    {
        #region

        /// <summary>
        /// Listening socket from StartReceive; the accept callback closes it after the first
        /// connection, and CancelReceive closes it again if it is still set.
        /// </summary>
        private Socket listenSocket;
        /// <summary>
        /// Receive thread started after accept, held only so CancelReceive can abort it.
        /// </summary>
        private System.Threading.Thread thread;

        /// <summary>
        /// Root directory that every received path must resolve under; see IsUnderSavePath.
        /// </summary>
        private string strSavePath;
        /// <summary>
        /// Connected socket for the single sender, read by ReceiveFile and closed by CancelReceive.
        /// </summary>
        private Socket clientSocket;

        /// <summary>
        /// Stays -1 until StartReceive binds, serving as the not-started marker for
        /// CurrentServerListenPort.
        /// </summary>
        private int nServerListenPort;

        /// <summary>
        /// Stays empty until StartReceive binds, serving as the not-started marker for
        /// CurrentServerListenAddress.
        /// </summary>
        private string strServerListenAddress;

        /// <summary>
        /// Total bytes announced by the sender's initial record; it stays 0 until that record
        /// arrives.
        /// </summary>
        private long lngTotalFileSize;

        #endregion

        #region

        public Receiver(string strSavePath)
        {
            //初始化变量
            this.nServerListenPort = -1;
            this.strServerListenAddress = string.Empty;

            //保存目录
            this.strSavePath = strSavePath;
        }

        #endregion

        #region

        /// <summary>
        /// 当前服务器监听端口
        /// </summary>
        public int CurrentServerListenPort
        {
            get
            {
                // Reading this before StartReceive succeeds throws instead of returning the -1
                // sentinel.
                if (this.nServerListenPort == -1)
                {
                    throw new Exception("主动监听尚未开始。");
                }

                return this.nServerListenPort;
            }
        }

        /// <summary>
        /// 当前服务器监听地址
        /// </summary>
        public string CurrentServerListenAddress
        {
            get
            {
                if (this.strServerListenAddress == string.Empty)
                {
                    throw new Exception("主动监听尚未开始。");
                }

                return this.strServerListenAddress;
            }
        }

        /// <summary>
        /// 文件总大小
        /// </summary>
        public long TotalFileSize
        {
            get
            {
                return this.lngTotalFileSize;
            }
        }

        #endregion

        #region

        /// <summary>
        /// 开始文件接收
        /// </summary>
        public void StartReceive()
        {
            try
            {
                // Port 0 lets the OS pick a free port; if GetLocalIP finds no IPv4 address,
                // IPAddress.Parse throws on the null and the catch reports an Error completion.
                IPEndPoint point = new IPEndPoint(IPAddress.Parse(WinHelper.GetLocalIP()), 0);
                Socket _listenSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                _listenSocket.Bind(point);
                // A backlog of one, because only a single sender connection is expected.
                _listenSocket.Listen(1);
                listenSocket = _listenSocket;

                // The actual port and address are read back here, which is what makes the two
                // Current properties usable.
                nServerListenPort = ((IPEndPoint)_listenSocket.LocalEndPoint).Port;
                strServerListenAddress = ((IPEndPoint)_listenSocket.LocalEndPoint).Address.ToString().Trim();

                // The accept completes asynchronously in BeginAcceptCallback, so StartReceive
                // returns at once.
                _listenSocket.BeginAccept(new AsyncCallback(BeginAcceptCallback), _listenSocket);
            }
            catch (Exception ex)
            {
                // Setup failures are reported through ReceiveCompleted with Error rather than
                // thrown to the caller.
                OnReceiveCompleted(new OperateCompletedEventArgs(CompletedReasonType.Error, ex));
            }
        }

        /// <summary>
        /// 取消文件接收
        /// </summary>
        public void CancelReceive()
        {
            // Each teardown step has its own try, so a logged failure in one does not skip the
            // others; before StartReceive all three are null and nothing happens.
            try
            {
                if (listenSocket != null)
                {
                    listenSocket.Close();
                }
            }
            catch (Exception ex)
            {
                SystemLogger.Default.Write(ex);
            }

            try
            {
                if (thread != null)
                {
                    thread.Abort();
                }
            }
            catch (Exception ex)
            {
                SystemLogger.Default.Write(ex);
            }

            try
            {
                if (clientSocket != null)
                {
                    clientSocket.Close();
                }
            }
            catch (Exception ex)
            {
                SystemLogger.Default.Write(ex);
            }
        }

        private void BeginAcceptCallback(IAsyncResult ar)
        {
            try
            {
                // Uses the socket passed as state to BeginAccept rather than the field.
                Socket listenSocket = ar.AsyncState as Socket;

                Socket acceptSocket = listenSocket.EndAccept(ar);
                // Closing the listener right after the first accept means no further senders can
                // connect.
                listenSocket.Close();
                clientSocket = acceptSocket;

                Thread thread = new Thread(ReceiveFile);
                thread.Name = "FileReceive";
                // A background thread, so an unfinished transfer does not keep the process alive.
                thread.IsBackground = true;
                thread.Start();

                this.thread = thread;
            }
            catch (Exception ex)
            {
                // EndAccept throws if the listener was closed first, for example by CancelReceive,
                // and that surfaces here as an Error completion.
                OnReceiveCompleted(new OperateCompletedEventArgs(CompletedReasonType.Error, ex));
            }
        }

        private void ReceiveFile()
        {
            FileStream fs = null;

            try
            {
                // Bytes received across all files, reported against the announced total to give
                // overall progress.
                long lngTotalTransferSize = 0;

                long lngTotalFileSize = 0;

                Socket socket = this.clientSocket;

                // A 1 MiB chunk buffer reused for every file's content.
                byte[] dataBuf = new byte[1024 * 1024];

                while (true)
                {
                    //首先接收要传送的长度
                    byte[] bufferLength = new byte[4];
                    // Each record starts with a 4-byte length; a short read means the peer closed
                    // mid-header.
                    int lengthLength = ReadData(bufferLength, socket, 4);
                    if (lengthLength != bufferLength.Length)
                    {
                        throw (new SocketException());
                    }
                    int iLength = PubMethod.ConvertToInt32(bufferLength);
                    // A zero length is the end-of-transfer marker.
                    if (iLength == 0)
                    {
                        socket.Close();
                        break;
                    }
                    //接收数据实体
                    bufferLength = new byte[iLength];
                    lengthLength = ReadData(bufferLength, socket, iLength);
                    if (lengthLength != bufferLength.Length)
                    {
                        throw (new SocketException());
                    }
                    // The record body is deserialized into a FileData describing what comes next.
                    MemoryStream memory = new MemoryStream(bufferLength, 0, lengthLength);

                    FileData fileData = SerializerFileDataHelper.DeSerializeBinary(memory);

                    // A blank name marks the initial record: its Size is the total bytes of the
                    // whole transfer, stored for TotalFileSize and for progress, and InitCompleted
                    // is raised.
                    if (fileData.FileName.Trim() == string.Empty)//初始化操作
                    {
                        this.lngTotalFileSize = fileData.Size;

                        lngTotalFileSize = fileData.Size;

                        OnInitCompleted(null);
                        continue;
                    }

                    long lngFileSize = fileData.Size;

                    // A Size of -1 marks a folder entry; the folder is created under the save path
                    // and no content bytes follow.
                    if (fileData.Size == -1)
                    {
                        string directoryPath = PubMethod.Combine(strSavePath, fileData.FileName);
                        if (!IsUnderSavePath(directoryPath))
                        {
                            throw new IOException("接收路径无效。");
                        }

                        if (!Directory.Exists(directoryPath))
                        {
                            Directory.CreateDirectory(directoryPath);
                        }

                        continue;
                    }

                    // Any other record is a file header, and its Size bytes of raw content follow
                    // directly on the socket.
                    OnFileChanged(new FileChangedEventArgs(fileData.FileName, fileData.Size));

                    // Joins the parts with exactly one backslash: save path D:\in\ and name
                    // \sub\a.txt give D:\in\sub\a.txt.
                    string strFullName = strSavePath.TrimEnd(new char[] { '\\' }) + "\\" + fileData.FileName.TrimStart(new char[] { '\\' });
                    // Rejects names that would fall outside the save path once normalized.
                    if (!IsUnderSavePath(strFullName))
                    {
                        throw new IOException("接收路径无效。");
                    }

                    // Creates missing parent folders so nested file names work even without a
                    // preceding folder record.
                    string strDirectory = Path.GetDirectoryName(strFullName);
                    if (!Directory.Exists(strDirectory))
                    {
                        Directory.CreateDirectory(strDirectory);
                    }

                    // On a name clash FileExistsed is raised with Override defaulting to true, and
                    // a handler may set it to false.
                    if (File.Exists(strFullName))
                    {
                        FileExistsedEventArgs e = new FileExistsedEventArgs(strFullName, true);
                        OnFileExistsed(e);

                        if (e.Override)
                        {
                            try
                            {
                                // If deletion fails, the existing file is kept and a numbered name
                                // is chosen, as in the no-override branch.
                                File.Delete(strFullName);
                            }
                            catch
                            {
                                string name = Path.GetDirectoryName(strFullName);
                                string name2 = Path.GetFileName(strFullName);

                                int iMakeKey = 1;

                                // Prefixes the name with a copy marker and a counter, raising the
                                // counter until the name is unused; if a.txt and copy 1 exist,
                                // copy 2 is used.
                                strFullName = PubMethod.Combine(name, "(复件" + iMakeKey + ")" + name2);

                                while (File.Exists(strFullName))
                                {
                                    iMakeKey++;
                                    strFullName = PubMethod.Combine(name, "(复件" + iMakeKey + ")" + name2);
                                }
                            }

                            // CreateNew throws if the chosen name exists by now, which ends the
                            // transfer with an Error completion.
                            fs = File.Open(strFullName,
                            FileMode.CreateNew,
                            FileAccess.Write);
                        }
                        else
                        {
                            string name = Path.GetDirectoryName(strFullName);
                            string name2 = Path.GetFileName(strFullName);


                            int iMakeKey = 1;

                            strFullName = PubMethod.Combine(name, "(复件" + iMakeKey + ")" + name2);

                            while (File.Exists(strFullName))
                            {
                                iMakeKey++;
                                strFullName = PubMethod.Combine(name, "(复件" + iMakeKey + ")" + name2);
                            }

                            fs = File.Open(strFullName,
                            FileMode.CreateNew,
                            FileAccess.Write);
                        }
                    }
                    else
                    {
                        fs = File.Open(strFullName,
                        FileMode.CreateNew,
                        FileAccess.Write);
                    }

                    // Requests at most one buffer or the file's Size, whichever is smaller, so
                    // bytes belonging to the next record are never consumed.
                    if (dataBuf.Length <= fileData.Size)
                    {
                        lengthLength = socket.Receive(dataBuf, 0, dataBuf.Length, SocketFlags.None);

                        lngTotalTransferSize += lengthLength;

                        OnCompleteCapacityChange(new CompleteCapacityEventArgs(fileData.FileName, lngTotalFileSize, lngTotalTransferSize));
                    }
                    else
                    {
                        lengthLength = socket.Receive(dataBuf, 0, (int)fileData.Size, SocketFlags.None);

                        lngTotalTransferSize += lengthLength;

                        OnCompleteCapacityChange(new CompleteCapacityEventArgs(fileData.FileName, lngTotalFileSize, lngTotalTransferSize));
                    }

                    fs.Write(dataBuf, 0, lengthLength);
                    fs.Flush();

                    long allByte = (long)lengthLength;
                    // Keeps reading until Size bytes are written; for Size 2,621,440 it asks for
                    // 1,048,576 twice and then only the remaining 524,288, taking more passes if
                    // Receive returns less.
                    while (allByte < lngFileSize)
                    {
                        long promptlyLen = lngFileSize - allByte;

                        if (dataBuf.Length <= promptlyLen)
                        {
                            lengthLength = socket.Receive(dataBuf, 0, dataBuf.Length, SocketFlags.None);

                            lngTotalTransferSize += lengthLength;

                            OnCompleteCapacityChange(new CompleteCapacityEventArgs(fileData.FileName, lngTotalFileSize, lngTotalTransferSize));
                        }
                        else
                        {
                            lengthLength = socket.Receive(dataBuf, 0, (int)promptlyLen, SocketFlags.None);

                            lngTotalTransferSize += lengthLength;

                            OnCompleteCapacityChange(new CompleteCapacityEventArgs(fileData.FileName, lngTotalFileSize, lngTotalTransferSize));
                        }

                        // Zero bytes means the sender closed before the file was complete.
                        if (lengthLength <= 0)
                        {
                            throw (new SocketException());
                        }

                        fs.Write(dataBuf, 0, lengthLength);
                        allByte += lengthLength;
                        fs.Flush();
                    }

                    // Each file's stream is closed before the next record is read.
                    fs.Close();
                }
                socket.Close();
            }
            catch (Exception ex)
            {
                // Any failure, including IO errors and rejected paths, ends with an Error
                // completion, and the return skips the End event.
                OnReceiveCompleted(new OperateCompletedEventArgs(CompletedReasonType.Error, ex));
                return;
            }
            finally
            {
                // Closes a file left open when an exception interrupts a copy.
                try
                {
                    if (fs != null)
                    {
                        fs.Close();
                    }
                }
                catch (Exception ex)
                {
                    SystemLogger.Default.Write(ex);
                }
            }

            // Reached only after the zero-length end marker.
            OnReceiveCompleted(new OperateCompletedEventArgs(CompletedReasonType.End, null));
        }

        /// <summary>
        /// Both paths are made absolute, which resolves .. segments, and compared
        /// case-insensitively; requiring the root plus a backslash as prefix rejects D:\in2\x for
        /// root D:\in.
        /// </summary>
        private bool IsUnderSavePath(string path)
        {
            string root = Path.GetFullPath(strSavePath).TrimEnd(new char[] { '\\' });
            string full = Path.GetFullPath(path).TrimEnd(new char[] { '\\' });
            return string.Equals(full, root, StringComparison.OrdinalIgnoreCase)
                || full.StartsWith(root + "\\", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Loops because Receive can return fewer bytes than asked and stops early when it returns
        /// 0 (peer closed), so callers compare the returned count with totalLen.
        /// </summary>
        private int ReadData(byte[] readBytes, Socket dataSocket, int totalLen)
        {
            int iReadedLen = 0;
            while (iReadedLen < totalLen)
            {
                int readLen = dataSocket.Receive(readBytes, iReadedLen, totalLen - iReadedLen, SocketFlags.None);
                if (readLen <= 0)
                {
                    break;
                }
                iReadedLen += readLen;
            }

            return iReadedLen;
        }

        #endregion

        #region


        /// <summary>
        /// 文件接收初始化完成事件
        /// </summary>
        public event EventHandler<EventArgs> InitCompleted;

        /// <summary>
        /// The raisers call handlers synchronously on the invoking thread, usually the receive
        /// thread, so a slow handler delays the transfer.
        /// </summary>
        protected void OnInitCompleted(EventArgs e)
        {
            if (this.InitCompleted != null)
            {
                this.InitCompleted(this, e);
            }
        }

        /// <summary>
        /// 文件接收容量更改事件
        /// </summary>
        public event EventHandler<CompleteCapacityEventArgs> CompleteCapacityChange;

        protected void OnCompleteCapacityChange(CompleteCapacityEventArgs e)
        {
            if (this.CompleteCapacityChange != null)
            {
                this.CompleteCapacityChange(this, e);
            }
        }

        /// <summary>
        /// 正在操作文件更改事件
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
        /// 文件接收完成事件
        /// </summary>
        public event EventHandler<OperateCompletedEventArgs> ReceiveCompleted;

        protected void OnReceiveCompleted(OperateCompletedEventArgs e)
        {
            if (this.ReceiveCompleted != null)
            {
                this.ReceiveCompleted(this, e);
            }
        }

        /// <summary>
        /// 文件重复更改事件
        /// </summary>
        public event EventHandler<FileExistsedEventArgs> FileExistsed;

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
