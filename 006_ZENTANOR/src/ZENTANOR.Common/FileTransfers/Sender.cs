/*
 * Sends a folder tree or a list of files to a Receiver over one TCP connection. SendForlder
 * collects the entries on an asynchronous delegate call, while SendFiles sums the file sizes on
 * the caller's thread. Both then start a background thread running SendFilesHelper. That thread
 * connects and sends a header carrying the total size. For each entry it then sends a 4-byte
 * length, a serialized FileData and the file's bytes, and at the end four zero bytes as the end
 * marker. An instance performs at most one send, and its outcome arrives through SendCompleted.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

using ZENTANOR.Common.Logger;
using ZENTANOR.Common.Shared;

namespace ZENTANOR.Common.FileTransfers
{
    /// <summary>
    /// 发送器
    /// </summary>
    public class Sender
    {
        /// <summary>
        /// The first call to SendForlder or SendFiles raises this to 1, and nothing lowers it. Any
        /// later call on the same instance returns without sending and without raising an event.
        /// </summary>
        private int m_RunCount = 0;
        private Thread m_SendThread = null;
        private Socket m_ClientSocket = null;
        /// <summary>
        /// Full paths of files, plus folders that hold no files, in send order. SendFiles stores
        /// the caller's own list object here.
        /// </summary>
        private List<string> m_ListFiles = null;
        /// <summary>
        /// Prefix removed from each full path to form the name sent in FileData; SendForlder and
        /// SendFiles choose it differently.
        /// </summary>
        private string m_RootPath;
        private IPEndPoint m_RemoteEndPoint = null;
        private delegate void GetSubFilesHandler(string strPath);
        /// <summary>
        /// Sum of file lengths, sent in the header packet; folders add nothing to it.
        /// </summary>
        private long m_TotalSize = 0;

        /// <summary>
        /// Walks strPath depth first, adding each folder's files before recursing into its
        /// subfolders. A folder with no files is added itself, even if it has subfolders. Any
        /// exception, such as an access-denied folder, is logged and stops only that folder's
        /// level, so the list can come out partial with no error event. A strPath that is not an
        /// existing directory adds nothing, so SendForlder on a single file sends only the header
        /// and the end marker.
        /// </summary>
        private void GetListFiles(string strPath)
        {
            try
            {
                if (!Directory.Exists(strPath))
                {
                    return;
                }

                string[] tempFiles = Directory.GetFiles(strPath);

                if (tempFiles != null && tempFiles.Length != 0)
                {
                    for (int index = 0; index < tempFiles.Length; index++)
                    {
                        this.m_ListFiles.Add(tempFiles[index]);
                        this.m_TotalSize += new FileInfo(tempFiles[index]).Length;
                    }
                }
                else
                {//空文件夹
                    // No file exists at this path, so SendFilesHelper later sends it with Size -1,
                    // and Receiver creates it as an empty folder.
                    this.m_ListFiles.Add(strPath);
                }

                string[] tempDirectorys = Directory.GetDirectories(strPath);

                if (tempDirectorys != null)
                {
                    for (int index = 0; index < tempDirectorys.Length; index++)
                    {
                        this.GetListFiles(tempDirectorys[index]);
                    }
                }
            }
            catch (Exception e)
            {
                SystemLogger.Default.Write(e);
            }
        }

        /// <summary>
        /// Runs on the send thread. Any failure, including a refused connection or an abort from
        /// CancelSend, ends the send with one SendCompleted carrying Error; otherwise End follows
        /// the end marker.
        /// </summary>
        private void SendFilesHelper()
        {
            try
            {
                //使用临时变量保存参数，防止外部操作干扰
                List<string> tempList = this.m_ListFiles;
                string strTempRootPath = this.m_RootPath;
                IPEndPoint tempRemoteEndPoint = m_RemoteEndPoint;

                // m_TotalSize is complete before this thread starts, so TotalFileSize is already
                // final when InitCompleted handlers read it.
                long tempTotalSize = this.m_TotalSize;

                //触发初始化完成事件
                this.OnInitCompleted(null);

                int sendLengthNum = 0;


                // IPv4 only, matching the InterNetwork listener that Receiver opens.
                Socket clientSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

                // Blocks until Receiver accepts or the attempt fails; a failure goes to the catch
                // as Error.
                clientSocket.Connect(tempRemoteEndPoint);

                // Stored so CancelSend can close the socket from another thread.
                this.m_ClientSocket = clientSocket;


                //发送C->S 1.文件信息
                FileData fd = new FileData();
                // One 1,048,576-byte buffer is reused for every file's content.
                byte[] bufferData = new byte[1024 * 1024];
                int rootPathLength = strTempRootPath.Length;
                // The first packet has an empty name and carries the total size, which Receiver
                // treats as its start header.
                fd.FileName = string.Empty;
                fd.Size = tempTotalSize;

                MemoryStream serStream = SerializerFileDataHelper.SerializeBinary(fd);
                byte[] bufferInfo = serStream.ToArray();
                serStream.Close();

                byte[] bufferInfoLength = PubMethod.ConvertToBytes(bufferInfo.Length);

                // The 4-byte length goes out first, so Receiver knows how many header bytes to
                // read.
                clientSocket.Send(bufferInfoLength, 0, bufferInfoLength.Length, SocketFlags.None);
                clientSocket.Send(bufferInfo, 0, bufferInfo.Length, SocketFlags.None);

                long sendedSize = 0;

                //集合中的数据全部发送完成为止
                for (int index = 0; index < tempList.Count; index++)
                {
                    //发送文件内容
                    string strPathFileName = tempList[index].Trim();

                    // The name sent is the full path minus the root prefix. With
                    // SendForlder(C:\data\docs) the root is C:\data\, so C:\data\docs\a.txt
                    // becomes docs\a.txt. With SendFiles and a first file C:\data\a.txt the root
                    // is C:\data, giving \a.txt, whose leading separator Receiver trims.
                    fd.FileName = strPathFileName.Substring(rootPathLength);

                    // Paths that are not files are the empty folders GetListFiles added, or files
                    // removed since listing; both are sent with Size -1.
                    if (!File.Exists(strPathFileName))
                    {
                        //如果目录为空目录
                        fd.Size = -1;
                    }
                    else
                    {
                        fd.Size = new FileInfo(strPathFileName).Length;
                    }

                    serStream = SerializerFileDataHelper.SerializeBinary(fd);
                    bufferInfo = serStream.ToArray();
                    serStream.Close();

                    bufferInfoLength = PubMethod.ConvertToBytes(bufferInfo.Length);

                    if (clientSocket != null)
                    {
                        sendLengthNum = this.SendDataHelper(clientSocket, bufferInfoLength, bufferInfoLength.Length);

                        // SendDataHelper returns -1 when Send reports no bytes taken, so any
                        // mismatch becomes a SocketException.
                        if (sendLengthNum != bufferInfoLength.Length)
                        {
                            //发送字节数不相符时抛出异常
                            throw new SocketException();
                        }

                        sendLengthNum = this.SendDataHelper(clientSocket, bufferInfo, bufferInfo.Length);

                        if (sendLengthNum != bufferInfo.Length)
                        {
                            //发送字节数不相符时抛出异常
                            throw new SocketException();
                        }

                        // Only regular files have content after their header; empty folders send
                        // the header alone.
                        if (fd.Size != -1L)
                        {
                            //触发文件改变发生事件
                            this.OnFileChanged(new FileChangedEventArgs(fd.FileName, fd.Size));

                            // FileShare.ReadWrite lets a file be read while another program has it
                            // open for writing.
                            using (FileStream stream = File.Open(strPathFileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                            {
                                int result = 0;

                                result = stream.Read(bufferData, 0, bufferData.Length);

                                // Each chunk is sent in full before the next read. Progress counts
                                // bytes sent across all files, e.g. 1,048,576 of 3,000,000 after
                                // the first chunk of a 3,000,000-byte transfer.
                                while (result > 0)
                                {
                                    sendLengthNum = this.SendDataHelper(clientSocket, bufferData, result);
                                    if (sendLengthNum != result)
                                    {
                                        //发送字节数不相符时抛出异常
                                        throw new SocketException();
                                    }

                                    result = stream.Read(bufferData, 0, bufferData.Length);

                                    sendedSize += sendLengthNum;
                                    //触发文件操作百分比改变事件
                                    this.OnCompleteCapacityChange(new CompleteCapacityEventArgs(fd.FileName, tempTotalSize, sendedSize));
                                }
                            }
                        }
                    }
                }

                // Together these four zero bytes form the length 0 that tells Receiver the
                // transfer is over.
                byte[] endMessage = new byte[4];
                endMessage[0] = 0;
                endMessage[1] = 0;
                endMessage[2] = 0;
                endMessage[3] = 0;

                sendLengthNum = this.SendDataHelper(clientSocket, endMessage, endMessage.Length);

                if (sendLengthNum != endMessage.Length)
                {
                    //发送字节数不相符时抛出异常
                    throw new SocketException();
                }
            }
            catch (Exception exp)
            {
                // Returning here keeps the End event below from also firing.
                this.OnSendCompleted(new OperateCompletedEventArgs(CompletedReasonType.Error, exp));
                return;
            }

            //触发发送完成事件
            this.OnSendCompleted(new OperateCompletedEventArgs(CompletedReasonType.End, null));
        }

        /// <summary>
        /// Loops because Send may take fewer bytes than it is given. For example, 10,000 bytes
        /// accepted as 4,000 and then 6,000 returns 10,000. A Send result of 0 or less returns -1,
        /// which never equals a positive expected length, so callers treat it as failure.
        /// </summary>
        private int SendDataHelper(Socket clientSocket, byte[] buffer, int intLength)
        {
            int sendLength = 0;

            while (sendLength < intLength)
            {
                int result = clientSocket.Send(buffer, sendLength, intLength - sendLength, SocketFlags.None);

                if (result <= 0)
                {
                    return -1;
                }

                sendLength += result;
            }

            return sendLength;
        }

        /// <summary>
        /// Same loop, but it reads from buffer starting at intOffSet.
        /// </summary>
        private int SendDataHelper(Socket clientSocket, byte[] buffer, int intOffSet, int intLength)
        {
            int sendLength = 0;

            while (sendLength < intLength)
            {
                int result = clientSocket.Send(buffer, intOffSet + sendLength, intLength - sendLength, SocketFlags.None);

                if (result <= 0)
                {
                    return -1;
                }

                sendLength += result;
            }

            return sendLength;
        }

        /// <summary>
        /// Runs when GetListFiles finishes. EndInvoke rethrows any exception from that asynchronous
        /// call into the catch. The send thread starts only after this point, so m_ListFiles and
        /// m_TotalSize are complete before SendFilesHelper reads them.
        /// </summary>
        private void GetListFilesCallBack(IAsyncResult ar)
        {
            try
            {
                GetSubFilesHandler func = (GetSubFilesHandler)ar.AsyncState;
                func.EndInvoke(ar);

                Thread sendThread = new Thread(new ThreadStart(this.SendFilesHelper));
                sendThread.Name = "SendHelper";
                sendThread.IsBackground = true;
                sendThread.Start();
                this.m_SendThread = sendThread;
            }
            catch (Exception exp)
            {
                this.OnSendCompleted(new OperateCompletedEventArgs(CompletedReasonType.Error, exp));
            }
        }

        /// <summary>
        /// 发送文件的总大小
        /// </summary>
        public long TotalFileSize
        {
            get
            {
                return this.m_TotalSize;
            }
        }

        /// <summary>
        /// 取消操作
        /// </summary>
        public void CancelSend()
        {
            // Aborting first raises ThreadAbortException inside SendFilesHelper, whose catch
            // reports Error. Closing the socket then ends a blocked Send or Connect. Each step has
            // its own try and only logs its error, so the other step still runs.
            try
            {
                if (this.m_SendThread != null)
                {
                    this.m_SendThread.Abort();
                }
            }
            catch (Exception e)
            {
                SystemLogger.Default.Write(e);
            }

            try
            {
                if (this.m_ClientSocket != null)
                {
                    this.m_ClientSocket.Close();
                }
            }
            catch (Exception e)
            {
                SystemLogger.Default.Write(e);
            }
        }

        /// <summary>
        /// 发送指定文件夹的内容
        /// </summary>
        /// <param name="strPath">要发送的文件路径，如果strPath 为文件夹，则该文件夹下的内容将会被发送</param>
        /// <param name="remoteEndPoint">远程主机Socket</param>
        public void SendForlder(string strPath, IPEndPoint remoteEndPoint)
        {
            // A repeat call returns silently; no event tells the caller that nothing was sent.
            if (m_RunCount > 0)
            {
                return;
            }

            this.m_RunCount = m_RunCount + 1;

            try
            {

                this.m_ListFiles = new List<string>();
                this.m_TotalSize = 0;
                this.m_RemoteEndPoint = remoteEndPoint;
                this.m_RootPath = strPath;

                //根路径取到最后一个路径分隔符为止
                if (this.m_RootPath.LastIndexOf(Path.DirectorySeparatorChar) != -1)
                {
                    // The root keeps its trailing separator, so sent names start with the chosen
                    // folder's own name: C:\data\docs gives a root of C:\data\ and names such as
                    // docs\a.txt. A path that itself ends in a separator, such as C:\data\docs\,
                    // makes the whole path the root, so names leave out the folder name.
                    this.m_RootPath = this.m_RootPath.Substring(0, this.m_RootPath.LastIndexOf(Path.DirectorySeparatorChar) + 1);
                }

                //异步调用
                GetSubFilesHandler func = new GetSubFilesHandler(this.GetListFiles);
                // The listing runs on an asynchronous delegate call so this method returns at
                // once; GetListFilesCallBack starts the send when the listing ends.
                func.BeginInvoke(strPath, new AsyncCallback(this.GetListFilesCallBack), func);
            }
            catch (Exception exp)
            {
                this.OnSendCompleted(new OperateCompletedEventArgs(CompletedReasonType.Error, exp));
            }
        }

        /// <summary>
        /// 发送文件，当发送文件夹时请用SendForlder 的方法；
        /// </summary>
        /// <param name="listFiles">要发送的文件列表</param>
        /// <param name="remoteEndPoint">远程主机Socket</param>
        public void SendFiles(List<string> listFiles, IPEndPoint remoteEndPoint)
        {
            if (m_RunCount > 0)
            {
                return;
            }

            this.m_RunCount = m_RunCount + 1;

            try
            {
                this.m_ListFiles = listFiles;
                this.m_RemoteEndPoint = remoteEndPoint;
                // The root is the first file's folder, with no trailing separator. An empty list
                // makes listFiles[0] throw and a missing file makes FileInfo.Length throw; both
                // are reported as Error before any thread starts.
                this.m_RootPath = Path.GetDirectoryName(listFiles[0].Trim());//文件所属路径
                this.m_TotalSize = 0;

                //TotalSize为所需发送的文件的总大小 ，单位为字节（byte）
                for (int index = 0; index < listFiles.Count; index++)
                {
                    this.m_TotalSize += new FileInfo(listFiles[index].Trim()).Length;
                }

                //执行发送文件操作帮助方法
                Thread sendThread = new Thread(new ThreadStart(this.SendFilesHelper));
                sendThread.Name = "SendHelper";
                sendThread.IsBackground = true;
                sendThread.Start();
                this.m_SendThread = sendThread;
            }
            catch (Exception exp)
            {
                this.OnSendCompleted(new OperateCompletedEventArgs(CompletedReasonType.Error, exp));
            }
        }

        /// <summary>
        /// 初始化数据完成时发生
        /// </summary>
        public event EventHandler<EventArgs> InitCompleted;
        /// <summary>
        /// Sender also raises InitCompleted with null for e.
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
        /// Raised after each chunk sent, so an empty file produces no progress event.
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
        /// 结束发送文件时触发当前事件
        /// </summary>
        public event EventHandler<OperateCompletedEventArgs> SendCompleted;
        /// <summary>
        /// Raised with Error from the setup methods, or exactly once from SendFilesHelper with
        /// Error or End.
        /// </summary>
        protected void OnSendCompleted(OperateCompletedEventArgs e)
        {
            if (this.SendCompleted != null)
            {
                this.SendCompleted(this, e);
            }
        }
    }
}
