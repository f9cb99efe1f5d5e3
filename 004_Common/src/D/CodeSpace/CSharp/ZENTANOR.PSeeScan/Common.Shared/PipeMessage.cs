/*
 * Exchanges length-framed binary messages over TCP between a listening PipeMessageServer and a
 * connecting PipeMessageClient. Each frame is a 4-byte length, then a 4-byte int flag, then the
 * payload, with the length counting the flag plus the payload. Both classes run the same
 * asynchronous read loop: a header read leads to a body read, which raises MessageArrived and then
 * starts the next header read. Sends are synchronous writes on the caller's thread. Failures are
 * not thrown; they are recorded in LastErrorMessage, and a successful operation clears it.
 */
using System;
using System.Text;
using System.Net;
using System.Net.Sockets;

namespace ZENTANOR.Common.Shared
{
    /// <summary>
    /// Accepts connections on one IPv4 endpoint and keeps only the most recently accepted client
    /// for sending, while every accepted connection keeps its own read loop.
    /// </summary>
    public class PipeMessageServer : IDisposable
    {
        public readonly string Name;

        /// <summary>
        /// Non-null once Start has succeeded; Start uses it to know whether listening has already
        /// begun.
        /// </summary>
        TcpListener listener;

        /// <summary>
        /// Overwritten by each accepted connection, so SendMessage always targets the latest one.
        /// </summary>
        TcpClient client;

        public event EventHandler<PipeMessageEventArgs> MessageArrived;
        /// <summary>
        /// Runs on the I/O callback thread before the next header read is posted, so a slow handler
        /// holds up reading on that connection.
        /// </summary>
        protected virtual void OnMessageArrived(PipeMessageEventArgs e)
        {
            if (MessageArrived != null)
            {
                MessageArrived(this, e);
            }
        }

        /// <summary>
        /// Name is a fresh GUID string per instance and is not used by the networking code.
        /// </summary>
        public PipeMessageServer()
        {
            Name = Guid.NewGuid().ToString();
            listener = null;
            client = null;
        }

        /// <summary>
        /// Resolves the host's own name each time it is read and returns the first address with 4
        /// bytes, that is IPv4, or null when the host has none.
        /// </summary>
        public IPAddress LocalIPAddress
        {
            get
            {
                IPAddress ret = null;
                IPHostEntry all = Dns.GetHostEntry(Dns.GetHostName());
                foreach (IPAddress ipAddress in all.AddressList)
                {
                    byte[] ip_bytes = ipAddress.GetAddressBytes();
                    if (ip_bytes != null && ip_bytes.Length == 4)
                    {
                        ret = ipAddress;
                        break;
                    }
                }
                return ret;
            }
        }

        private int _port;
        public int Port
        {
            get
            {
                return _port;
            }
            private set
            {
                _port = value;
            }
        }

        /// <summary>
        /// Returns true once listening has begun, not once a client connects; if the listener
        /// already exists, the port argument is ignored and Port keeps its earlier value.
        /// </summary>
        public bool Start(int port = 8006)
        {
            try
            {
                if (listener == null)
                {
                    Port = port;
                    // A null LocalIPAddress makes this constructor throw, which the catch turns
                    // into false with the message recorded.
                    IPEndPoint remote = new IPEndPoint(LocalIPAddress, port);

                    listener = new TcpListener(remote);
                    // Backlog of 1: at most one connection waits in the queue while the accept
                    // callback is not running.
                    listener.Start(1);
                    // The listener is passed as state so the callback can end the accept without
                    // reading the field, which Dispose may have set to null.
                    listener.BeginAcceptTcpClient(new AsyncCallback(AcceptTcpClientCallback), listener);
                }
                LastErrorMessage = null;
                return true;
            }
            catch (Exception ex)
            {
                LastErrorMessage = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Completes one accept, starts that connection's read loop and posts the next accept.
        /// </summary>
        private void AcceptTcpClientCallback(IAsyncResult ar)
        {
            try
            {
                TcpListener listener = ar.AsyncState as TcpListener;
                TcpClient remoteClient = listener.EndAcceptTcpClient(ar);
                // Replaces any previous client; the earlier connection's read loop keeps running,
                // but replies can no longer be sent to it.
                client = remoteClient;
                if (remoteClient.Connected)
                {
                    NetworkStream stream = remoteClient.GetStream();
                    byte[] desc_header = new byte[4];
                    stream.BeginRead(desc_header, 0, desc_header.Length, new AsyncCallback(ReadHeaderCallback), new TcpClientAndBuffer
                    {
                        Buffer = desc_header,
                        IsGetMessage = false,
                        TcpClient1 = remoteClient
                    });
                }
                // Any exception above skips this re-arm, so a failed EndAcceptTcpClient, such as
                // after Dispose stops the listener, ends the accept chain.
                listener.BeginAcceptTcpClient(new AsyncCallback(AcceptTcpClientCallback), listener);
                LastErrorMessage = null;
            }
            catch (Exception ex)
            {
                LastErrorMessage = ex.Message;
            }
        }

        /// <summary>
        /// Handles both the 4-byte header read and the body read; IsGetMessage in the state tells
        /// which one completed.
        /// </summary>
        private void ReadHeaderCallback(IAsyncResult ar)
        {
            try
            {
                TcpClientAndBuffer args = ar.AsyncState as TcpClientAndBuffer;
                TcpClient client_ = args.TcpClient1;
                if (!client_.Connected)
                {
                    return;
                }

                NetworkStream stream = args.TcpClient1.GetStream();
                int remoteRead = 0;

                try
                {
                    remoteRead = stream.EndRead(ar);
                }
                catch
                {
                   // A failed read ends this connection's loop without closing the socket.
                   LastErrorMessage = StringResource.UnknownError;
                    return;
                }

                // Zero bytes means the peer closed its side, and the loop stops here.
                if (remoteRead == 0)
                {
                    return;
                }

                // A read can return fewer bytes than asked for, so the same state object is
                // reposted with the advanced Offset until the buffer is full.
                args.Offset += remoteRead;
                if (args.Offset < args.Buffer.Length)
                {
                    stream.BeginRead(args.Buffer, args.Offset, args.Buffer.Length - args.Offset, new AsyncCallback(ReadHeaderCallback), args);
                    return;
                }

                if (!args.IsGetMessage)
                {
                    byte[] intBytes = args.Buffer;
                    // The length is decoded in the machine's byte order with BitConverter,
                    // matching how SendMessage encodes it.
                    int msgLength = BitConverter.ToInt32(intBytes, 0);
                    // Anything under 4 cannot hold the flag, so the connection is closed instead
                    // of allocating the buffer.
                    if (msgLength < 4)
                    {
                        LastErrorMessage = "消息长度无效";
                        args.TcpClient1.Close();
                        return;
                    }
                    // Example: a header of 7 allocates 7 bytes, which hold 4 flag bytes and 3
                    // payload bytes.
                    byte[] msg_buffer = new byte[msgLength];
                    stream.BeginRead(msg_buffer, 0, msg_buffer.Length, new AsyncCallback(ReadHeaderCallback), new TcpClientAndBuffer
                    {
                        Buffer = msg_buffer,
                        IsGetMessage = true,
                        TcpClient1 = client_
                    });
                }
                else
                {
                    byte[] buffer = args.Buffer;
                    // Splits the body into the int flag and the payload; with the 7-byte body,
                    // result gets bytes 4 to 6.
                    byte[] flag_buffer = new byte[4] { buffer[0], buffer[1], buffer[2], buffer[3] };
                    byte[] result = new byte[buffer.Length - 4];
                    Array.Copy(buffer, 4, result, 0, result.Length);
                    OnMessageArrived(new PipeMessageEventArgs { Flag = BitConverter.ToInt32(flag_buffer, 0), Buffer = result });

                    // A new state object with Offset 0 is created for each header and each body,
                    // so partial-read progress never carries over between frames.
                    byte[] desc_header = new byte[4];
                    stream.BeginRead(desc_header, 0, desc_header.Length, new AsyncCallback(ReadHeaderCallback), new TcpClientAndBuffer
                    {
                        Buffer = desc_header,
                        IsGetMessage = false,
                        TcpClient1 = client_
                    });
                }
                LastErrorMessage = null;
            }
            catch (Exception ex)
            {
                LastErrorMessage = ex.Message;
            }
        }

        /// <summary>
        /// The receiver gets raw bytes, so both ends must use the same Encoding.Default for the
        /// text to round-trip.
        /// </summary>
        public bool SendMessage(int intFlag, string strMessage)
        {
            byte[] message = Encoding.Default.GetBytes(strMessage);
            return SendMessage(intFlag, message);
        }

        public string LastErrorMessage
        {
            get;private set;
        }

        /// <summary>
        /// Example: flag 7 with a 3-byte message builds a 7-byte body; the 4-byte length prefix 7
        /// is written first, so 11 bytes go on the wire.
        /// </summary>
        public bool SendMessage(int intFlag, byte[] message)
        {
            try
            {
                // Returns false with no exception when nothing is connected, for example before
                // any accept has completed.
                if (client == null || (!client.Connected))
                {
                    LastErrorMessage = StringResource.UnknownError;
                    return false;
                }
                byte[] intBytes = BitConverter.GetBytes(intFlag);
                byte[] new_message = new byte[intBytes.Length + message.Length];

                Array.Copy(intBytes, 0, new_message, 0, 4);
                Array.Copy(message, 0, new_message, 4, message.Length);

                NetworkStream ns = client.GetStream();
                // The prefix is the body length including the 4 flag bytes, which is why the
                // reader rejects values under 4.
                byte[] length = BitConverter.GetBytes(new_message.Length);
                ns.Write(length, 0, length.Length);
                ns.Flush();
                ns.Write(new_message, 0, new_message.Length);
                ns.Flush();
                LastErrorMessage = null;
                return true;
            }
            catch (Exception ex)
            {
                LastErrorMessage = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Stops listening first, then closes the socket and the TcpClient separately, logging each
        /// failure so that one failed step does not skip the rest.
        /// </summary>
        public void Dispose()
        {
            if (listener != null)
            {
                try
                {
                    listener.Stop();
                }
                catch (Exception ex)
                {
                    Logger.SystemLogger.Default.Write(ex);
                }
                listener = null;
            }

            if (client != null)
            {
                try
                {
                    if (client.Client != null)
                    {
                        client.Client.Close();
                    }
                }
                catch (Exception ex)
                {
                    Logger.SystemLogger.Default.Write(ex);
                }
                try
                {
                    client.Close();
                }
                catch (Exception ex)
                {
                    Logger.SystemLogger.Default.Write(ex);
                }
                client = null;
            }
        }

        private class TcpClientAndBuffer
        {
            public byte[] Buffer { get; set; }
            public bool IsGetMessage { get; set; }
            public TcpClient TcpClient1 { get; set; }
            public int Offset { get; set; }
        }
    }

    /// <summary>
    /// Connects to a server and uses the same framing and read loop in the other direction; the
    /// connection happens asynchronously after Start returns.
    /// </summary>
    public class PipeMessageClient : IDisposable
    {
        public readonly string Name;

        public event EventHandler<PipeMessageEventArgs> MessageArrived;
        protected virtual void OnMessageArrived(PipeMessageEventArgs e)
        {
            if (MessageArrived != null)
            {
                MessageArrived(this, e);
            }
        }

        public PipeMessageClient()
        {
            Name = Guid.NewGuid().ToString();
            client = null;
        }

        /// <summary>
        /// Assigned in Start before the connect finishes, so SendMessage sees an unconnected client
        /// and fails until the callback succeeds.
        /// </summary>
        TcpClient client;

        public IPAddress LocalIPAddress
        {
            get
            {
                IPAddress ret = null;
                IPHostEntry all = Dns.GetHostEntry(Dns.GetHostName());
                foreach (IPAddress ipAddress in all.AddressList)
                {
                    byte[] ip_bytes = ipAddress.GetAddressBytes();
                    if (ip_bytes != null && ip_bytes.Length == 4)
                    {
                        ret = ipAddress;
                        break;
                    }
                }
                return ret;
            }
        }

        public bool Start(int port = 8006)
        {
            return Start(LocalIPAddress,port);
        }

        /// <summary>
        /// A true result means only that the connect was begun; a failed connect shows up later in
        /// LastErrorMessage from the callback.
        /// </summary>
        public bool Start(IPAddress address,int port = 8006)
        {
            try
            {
                // A live connection is left alone; a dead one is disposed and replaced.
                if (client == null || (!client.Connected))
                {
                    if (client != null)
                    {
                        Dispose();
                    }

                    // A null address falls back to this host's first IPv4 address; if neither
                    // exists, the constructor throws and Start returns false.
                    IPEndPoint remote = new IPEndPoint(address ?? LocalIPAddress, port);
                    client = new TcpClient();

                    client.BeginConnect(remote.Address, remote.Port,
                        new AsyncCallback(BeginConnectCallback), client);
                }
                LastErrorMessage = null;
                return true;
            }
            catch (Exception ex)
            {
                LastErrorMessage = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// EndConnect throws when the connect failed, so the read loop starts only after a
        /// successful connection.
        /// </summary>
        private void BeginConnectCallback(IAsyncResult ar)
        {
            try
            {
                TcpClient client = ar.AsyncState as TcpClient;
                client.EndConnect(ar);
                // Stores the connected TcpClient passed in as state for use by SendMessage.
                this.client = client;
                if (client.Connected)
                {
                    NetworkStream stream = client.GetStream();
                    byte[] desc_header = new byte[4];
                    stream.BeginRead(desc_header, 0, desc_header.Length, new AsyncCallback(ReadHeaderCallback), new TcpClientAndBuffer
                    {
                        Buffer = desc_header,
                        IsGetMessage = false,
                        TcpClient1 = client
                    });
                }
                LastErrorMessage = null;
            }
            catch(Exception ex)
            {
                LastErrorMessage = ex.Message;
            }
        }

        public string LastErrorMessage
        {
            get; private set;
        }

        /// <summary>
        /// Works like the server's read loop, but reads without first checking Connected, so reads
        /// on a closed socket end in the catch.
        /// </summary>
        private void ReadHeaderCallback(IAsyncResult ar)
        {
            try
            {
                TcpClientAndBuffer args = ar.AsyncState as TcpClientAndBuffer;
                TcpClient remoteClient = args.TcpClient1;
                NetworkStream stream = args.TcpClient1.GetStream();
                int remoteRead = 0;

                try
                {
                    remoteRead = stream.EndRead(ar);
                }
                catch
                {
                    LastErrorMessage = StringResource.UnknownError;
                    return;
                }

                // The peer closed the connection; the loop stops without clearing client, and the
                // next SendMessage will fail on the write or the Connected check.
                if (remoteRead == 0)
                {
                    return;
                }

                args.Offset += remoteRead;
                if (args.Offset < args.Buffer.Length)
                {
                    stream.BeginRead(args.Buffer, args.Offset, args.Buffer.Length - args.Offset, new AsyncCallback(ReadHeaderCallback), args);
                    return;
                }

                // Same rule as the server: the header gives the body size, and sizes under 4 close
                // the connection.
                if (!args.IsGetMessage)
                {
                    byte[] intBytes = args.Buffer;
                    int msgLength = BitConverter.ToInt32(intBytes, 0);
                    if (msgLength < 4)
                    {
                        LastErrorMessage = "消息长度无效";
                        args.TcpClient1.Close();
                        return;
                    }
                    byte[] msg_buffer = new byte[msgLength];
                   
                    stream.BeginRead(msg_buffer, 0, msg_buffer.Length, new AsyncCallback(ReadHeaderCallback), new TcpClientAndBuffer
                    {
                        Buffer = msg_buffer,
                        IsGetMessage = true,
                        TcpClient1 = remoteClient
                    });
                }
                else
                {
                    // Raises the event with the flag and payload, then posts a fresh header read
                    // for the next frame.
                    byte[] buffer = args.Buffer;
                    byte[] flag_buffer = new byte[4] { buffer[0], buffer[1], buffer[2], buffer[3] };
                    byte[] result = new byte[buffer.Length - 4];
                    Array.Copy(buffer, 4, result, 0, result.Length);
                    OnMessageArrived(new PipeMessageEventArgs { Flag = BitConverter.ToInt32(flag_buffer, 0), Buffer = result });

                    byte[] desc_header = new byte[4];
                    stream.BeginRead(desc_header, 0, desc_header.Length, new AsyncCallback(ReadHeaderCallback), new TcpClientAndBuffer
                    {
                        Buffer = desc_header,
                        IsGetMessage = false,
                        TcpClient1 = remoteClient
                    });
                }
                LastErrorMessage = null;
            }
            catch(Exception ex)
            {
                LastErrorMessage = ex.Message;
            }
        }
        public bool SendMessage(int intFlag, string strMessage)
        {
            byte[] message = Encoding.Default.GetBytes(strMessage);
            return SendMessage(intFlag, message);
        }

        /// <summary>
        /// Builds and writes the frame the same way as the server side: a length prefix, then the
        /// flag and payload, each followed by a flush.
        /// </summary>
        public bool SendMessage(int intFlag, byte[] message)
        {
            try
            {
                if (client == null || (!client.Connected))
                {
                    LastErrorMessage = StringResource.UnknownError;
                    return false;
                }
                byte[] intBytes = BitConverter.GetBytes(intFlag);
                byte[] new_message = new byte[intBytes.Length + message.Length];

                Array.Copy(intBytes, 0, new_message, 0, 4);
                Array.Copy(message, 0, new_message, 4, message.Length);

                NetworkStream ns = client.GetStream();
                byte[] length = BitConverter.GetBytes(new_message.Length);
                ns.Write(length, 0, length.Length);
                ns.Flush();
                ns.Write(new_message, 0, new_message.Length);
                ns.Flush();
                LastErrorMessage = null;
                return true;
            }
            catch (Exception ex)
            {
                LastErrorMessage = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Called by Start to drop a dead connection as well as by users; closes the socket and
        /// then the TcpClient, logging each failure.
        /// </summary>
        public void Dispose()
        {
            if (client != null)
            {
                try
                {
                    if (client.Client != null)
                    {
                        client.Client.Close();
                    }
                }
                catch (Exception ex)
                {
                    Logger.SystemLogger.Default.Write(ex);
                }
                try
                {
                    client.Close();
                }
                catch (Exception ex)
                {
                    Logger.SystemLogger.Default.Write(ex);
                }
                client = null;
            }
        }

        /// <summary>
        /// Holds the state for one pending read: the buffer being filled, whether it is a header or
        /// a body, the connection, and how many bytes have arrived.
        /// </summary>
        private class TcpClientAndBuffer
        {
            public byte[] Buffer { get; set; }
            public bool IsGetMessage { get; set; }
            public TcpClient TcpClient1 { get; set; }
            public int Offset { get; set; }
        }
    }
}
