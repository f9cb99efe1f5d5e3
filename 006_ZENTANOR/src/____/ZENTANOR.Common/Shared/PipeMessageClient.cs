/*
 * Connects to a TCP server and exchanges length-prefixed frames. Each frame is a 4-byte length,
 * then a 4-byte flag, then the payload. Start queues an asynchronous connect. AcceptCallback then
 * begins a read loop in which ReadDataCallback alternates between a 4-byte header read and a body
 * read of the announced size, raises MessageArrived for each body and queues the next header read.
 * SendMessage writes the same framing synchronously on the shared tcpClinet field. Failures are
 * recorded in LastErrorMessage instead of thrown, and the next successful step resets it to null.
 */
using System;
using System.Text;
using System.Net;

namespace ZENTANOR.Common.Shared
{
    /// <summary>
    /// 进程通过Tcp创建消息管道--客户端
    /// </summary>
    public class PipeMessageClient : IDisposable
    {
        /// <summary>
        /// The one connection shared by Start, both callbacks, SendMessage and Stop; null means
        /// never started or stopped.
        /// </summary>
        private System.Net.Sockets.TcpClient tcpClinet;
        /// <summary>
        /// 本管道名
        /// </summary>
        public readonly string Name= Guid.NewGuid().ToString();
        public PipeMessageClient()
        {
            tcpClinet = null;
        }

        /// <summary>
        /// 接受服务端的消息后触发
        /// </summary>
        public event EventHandler<PipeMessageEventArgs> MessageArrived;
        /// <summary>
        /// 接受服务端的消息后触发
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnMessageArrived(PipeMessageEventArgs e)
        {
            if (this.MessageArrived != null)
            {
                this.MessageArrived(this, e);
            }
        }
        /// <summary>
        /// 获取第一个可用的IP4 IPAddress
        /// </summary>
        public IPAddress LocalIPAddress
        {
            get
            {
                // 环境变量 ZENTANOR_LOCAL_IP 设定本机地址时优先（例如 127.0.0.1）
                string strSetting = Environment.GetEnvironmentVariable("ZENTANOR_LOCAL_IP");
                // A value that is not a valid address makes IPAddress.Parse throw a
                // FormatException out of this getter.
                if (!string.IsNullOrEmpty(strSetting)) return IPAddress.Parse(strSetting);
                IPAddress ipAddress = null;
                IPHostEntry ipEntry = System.Net.Dns.GetHostEntry(System.Net.Dns.GetHostName());
                foreach (var netAddress in ipEntry.AddressList)
                {
                    byte[] bytes = netAddress.GetAddressBytes();
                    // Only a 4-byte address is IPv4; 16-byte IPv6 entries are skipped, and the
                    // result stays null when the host has no IPv4 address.
                    if (bytes != null && bytes.Length == 4)
                    {
                        ipAddress = netAddress;
                        break;
                    }
                }
                return ipAddress;
            }
        }
        /// <summary>
        /// 链接到一个Tcp服务
        /// </summary>
        /// <param name="port">端口</param>
        public bool Start(int port = 8006)
        {
            // LocalIPAddress is read before the overload's try block, so a parse error from it
            // reaches this caller. A null address fails inside the try and yields false.
            return Start(LocalIPAddress,port);
        }
        /// <summary>
        /// 链接到一个Tcp服务
        /// </summary>
        /// <param name="address">服务器地址</param>
        /// <param name="port">端口</param>
        public bool Start(System.Net.IPAddress address, int port = 8006)
        {
            try
            {
                // A client that is still connected makes Start a no-op that returns true. A
                // disconnected one is released through Stop and replaced.
                if (tcpClinet == null || !tcpClinet.Connected)
                {
                    if (tcpClinet != null)
                    {
                        Stop();
                    }
                    IPEndPoint ipEndPoint = new IPEndPoint(address, port);
                    tcpClinet = new System.Net.Sockets.TcpClient();
                    // BeginConnect returns at once, so true only means the attempt was queued. A
                    // refused connection shows up later in LastErrorMessage from AcceptCallback.
                    tcpClinet.BeginConnect(ipEndPoint.Address, ipEndPoint.Port, new AsyncCallback(AcceptCallback), tcpClinet);
                }
                LastErrorMessage = null;
                return true;
            }
            catch (System.Exception exc)
            {
                LastErrorMessage = exc.Message;
                return false;
            }
        }
        /// <summary>
        /// 连接完成回调式
        /// </summary>
        /// <param name="ar"></param>
        void AcceptCallback(IAsyncResult ar)
        {
            try
            {
                System.Net.Sockets.TcpClient tcpClient = ar.AsyncState as System.Net.Sockets.TcpClient;
                // EndConnect rethrows any connect failure, which the catch below records.
                tcpClient.EndConnect(ar);
                tcpClinet = tcpClient;
                if (tcpClient.Connected)
                {
                    System.Net.Sockets.NetworkStream stream = tcpClient.GetStream();
                    // Every frame starts with a 4-byte length header; IsMessageContext false tells
                    // ReadDataCallback to treat the buffer as that header.
                    byte[] b = new Byte[4];
                    stream.BeginRead(b, 0, b.Length, new AsyncCallback(ReadDataCallback), new ObjectState()
                    {
                        Buffer = b,
                        IsMessageContext = false,
                        TcpClinet = tcpClient
                    });
                }
                LastErrorMessage = null;
            }
            catch (System.Exception exc)
            {
                LastErrorMessage = exc.Message;
            }
        }
        /// <summary>
        /// 最后一个错误描述
        /// </summary>
        public string LastErrorMessage { get; private set; }
        /// <summary>
        /// 读取数据回调式
        /// </summary>
        /// <param name="ar"></param>
        void ReadDataCallback(IAsyncResult ar)
        {
            try
            {
                ObjectState state = ar.AsyncState as ObjectState;
                System.Net.Sockets.TcpClient tcpClient = state.TcpClinet;
                System.Net.Sockets.NetworkStream stream = state.TcpClinet.GetStream();
                int bytesOfRead = 0; //读取数据的长度
                try
                {
                    bytesOfRead = stream.EndRead(ar);
                    // EndRead may return fewer bytes than asked, so blocking Read calls top the
                    // buffer up until it is full or returns 0. Example: a 4-byte header with 1
                    // byte from EndRead asks Read for 3 bytes at offset 1; if it returns 3,
                    // bytesOfRead becomes 4 and the loop ends.
                    for (int n = bytesOfRead; n > 0 && bytesOfRead < state.Buffer.Length; bytesOfRead += n) //读满头部给出的长度
                    {
                        n = stream.Read(state.Buffer, bytesOfRead, state.Buffer.Length - bytesOfRead);
                    }
                }
                catch
                {
                    // Any read exception ends the loop without queuing another read.
                    LastErrorMessage = "客户端强制关闭现有连接";
                    return;
                }
                // Zero bytes means the server closed the stream; no read is queued, so receiving
                // stops.
                if (bytesOfRead == 0)//无数据
                {
                    return;
                }
                if (!state.IsMessageContext)//length
                {
                    // The length counts the flag plus the payload in machine byte order, the same
                    // as SendMessage's GetBytes. Example: flag plus 3 payload bytes gives 7.
                    // Values below 4 leave no room for a flag, so the connection is closed.
                    int contentLength = BitConverter.ToInt32(state.Buffer, 0);
                    if (contentLength < 4)
                    {
                        LastErrorMessage = "消息长度无效";
                        tcpClient.Close();
                        return;
                    }
                    byte[] content = new byte[contentLength];
                    stream.BeginRead(content, 0, content.Length, new AsyncCallback(ReadDataCallback), new ObjectState()
                    {
                        Buffer = content,
                        IsMessageContext = true,
                        TcpClinet = tcpClient
                    });
                }
                else//content
                {
                    byte[] buffer = state.Buffer;
                    //取得消息类型的标识
                    byte[] bytesOfFlag = new byte[] { buffer[0], buffer[1], buffer[2], buffer[3] };
                    //取出过滤掉类型标识的消息
                    byte[] bytesMessage = new byte[buffer.Length - 4];
                    Array.Copy(buffer, 4, bytesMessage, 0, bytesMessage.Length);

                    // Handlers run inside this callback before the next header read is queued. A
                    // handler exception jumps to the outer catch, which ends the read loop.
                    OnMessageArrived(new PipeMessageEventArgs()
                    {
                        Flag = System.BitConverter.ToInt32(bytesOfFlag, 0),
                        Buffer = bytesMessage
                    });

                    //传入新建的字节数组，避免之前的字节数组被重写。
                    byte[] bytes = new byte[4];
                    
                    stream.BeginRead(bytes, 0, bytes.Length, new AsyncCallback(ReadDataCallback), new ObjectState()
                    {
                        Buffer = bytes,
                        IsMessageContext = false,
                        TcpClinet = tcpClient
                    });
                }
                LastErrorMessage = null;
            }
            catch (System.Exception exc)
            {
                LastErrorMessage = exc.Message;
            }
        }
        /// <summary>
        /// 向服务器发送消息
        /// </summary>
        /// <param name="intFlag">消息类型标识</param>
        /// <param name="strMessage">正文</param>
        public bool SendMessage(int intFlag, string strMessage)
        {
            // Encoding.Default is platform dependent, so the receiver must decode with the same
            // encoding.
            byte[] bytes = System.Text.Encoding.Default.GetBytes(strMessage);
            return SendMessage(intFlag, bytes);
        }
        /// <summary>
        /// 向服务器发送消息
        /// </summary>
        /// <param name="intFlag">消息类型标识</param>
        /// <param name="message"></param>
        public bool SendMessage(int intFlag, byte[] message)
        {
            try
            {
                // Start returns before the connect completes, so a send right after Start can fail
                // here.
                if (tcpClinet == null || !(tcpClinet.Connected))
                {
                    LastErrorMessage = "客户端未连接或者连接已经关闭";
                    return false;
                }
                //标识符字节数
                byte[] bytesOfFlag = System.BitConverter.GetBytes(intFlag);
                //标识符+消息体字节数组
                byte[] bytesOfAll = new byte[bytesOfFlag.Length + message.Length];
                Array.Copy(bytesOfFlag, 0, bytesOfAll, 0, 4);
                Array.Copy(message, 0, bytesOfAll, 4, message.Length);
                System.Net.Sockets.NetworkStream stream = tcpClinet.GetStream();
                // The prefix counts flag plus payload. Example: a 5-byte payload gives prefix 9
                // and 13 bytes on the wire.
                byte[] bytesOfPrefix = System.BitConverter.GetBytes(bytesOfAll.Length);
                stream.Write(bytesOfPrefix, 0, bytesOfPrefix.Length);
                stream.Flush();
                stream.Write(bytesOfAll, 0, bytesOfAll.Length);
                stream.Flush();
                LastErrorMessage = null;
                return true;
            }
            catch (System.Exception exc)
            {
                LastErrorMessage = exc.Message;
                return false;
            }
        }
        public void Dispose()
        {
            Stop();
        }
        /// <summary>
        /// The socket and the TcpClient are closed in separate try blocks, so a failure in the
        /// first still runs the second. Errors are logged, not stored. A pending read on the closed
        /// stream ends in ReadDataCallback's catch. Clearing the field lets a later Start build a
        /// new client.
        /// </summary>
        void Stop()
        {
            if (tcpClinet != null)
            {
                try
                {
                    if (tcpClinet.Client != null)
                    {
                        tcpClinet.Client.Close();
                    }
                }
                catch (System.Exception exc)
                {
                    Logger.SystemLogger.Default.Write(exc);
                }
                try
                {
                    tcpClinet.Close();
                }
                catch (System.Exception exc)
                {
                    Logger.SystemLogger.Default.Write(exc);
                }
                tcpClinet = null;
            }
        }
        /// <summary>
        /// Carries the buffer being filled, whether it holds a header or a body, and the client
        /// from each BeginRead to ReadDataCallback.
        /// </summary>
        private class ObjectState
        {
            public byte[] Buffer { get; set; }
            /// <summary>
            /// 内容是否为消息正文
            /// </summary>
            public bool IsMessageContext { get; set; }
            public System.Net.Sockets.TcpClient TcpClinet { get; set; }
        }
    }
}
