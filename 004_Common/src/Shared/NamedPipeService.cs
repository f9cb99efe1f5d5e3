/*
 * Carries framed messages between processes over named pipes. NamedPipeClient writes each message
 * as a 4-byte length prefix followed by a payload made of a 4-byte integer flag and the message
 * bytes. NamedPipeServer reads those frames asynchronously and raises MessageArrived with a
 * PipeMessageEventArgs, alternating a prefix read with a payload read from callback to callback.
 * When a client closes, the server goes back to waiting for a connection. NamedPipeService pairs a
 * server on one pipe name with a client on another, forwards the server's events, and reconnects
 * the client on the next send after a failure.
 */
using System;
using System.Text;
using System.IO.Pipes;

namespace ZENTANOR.Common.Shared
{
    /// <summary>
    /// Holds one received frame: the flag taken from the first four payload bytes, and the bytes
    /// after them as Buffer.
    /// </summary>
    public class PipeMessageEventArgs: EventArgs
    {
        private int m_Flag;
        private byte[] m_Buffer;
        public int Flag { get => m_Flag;  set => m_Flag = value; }
        public byte[] Buffer { get => m_Buffer; set => m_Buffer = value; }
        public string Message
        {
            get
            {
                // Decodes with Encoding.Default, the encoding NamedPipeClient.SendMessage(int,
                // string) uses, so text round-trips when both processes share that default.
                return System.Text.Encoding.Default.GetString(this.Buffer);
            }
        }
    }
    public class NamedPipeServer : IDisposable
    {
        /// <summary>
        /// One server stream, reused for every connection; it is null before Start and again after
        /// Dispose.
        /// </summary>
        NamedPipeServerStream m_pipeScanner;
        public string PipeName { get; private set; }
        public NamedPipeServer(string strPipeName)
        {
            this.m_pipeScanner = null;
            this.PipeName = strPipeName;
        }
        public event EventHandler<PipeMessageEventArgs> MessageArrived;
        protected virtual void OnMessageArrived(PipeMessageEventArgs e)
        {
            if (this.MessageArrived != null)
                this.MessageArrived(this, e);
        }

        /// <summary>
        /// Only the first call creates the stream, with room for one instance. The wait for a
        /// client does not block, so the method returns true at once, and later calls do nothing.
        /// </summary>
        public bool Start()
        {
            if (this.m_pipeScanner == null)
            {
                this.m_pipeScanner = new NamedPipeServerStream(this.PipeName,
                    PipeDirection.InOut, 1, PipeTransmissionMode.Byte, PipeOptions.Asynchronous);
                this.m_pipeScanner.BeginWaitForConnection(new AsyncCallback(PipeConnectionCallback), null);
            }
            return true;
        }

        /// <summary>
        /// Runs when a client connects and begins reading the 4-byte length prefix; IsBuffer false
        /// marks the read as a prefix.
        /// </summary>
        private void PipeConnectionCallback(IAsyncResult ar)
        {
            try
            {
                if (this.m_pipeScanner != null)
                {
                    this.m_pipeScanner.EndWaitForConnection(ar);
                    byte[] resultBuffer = new byte[4];
                    this.m_pipeScanner.BeginRead(resultBuffer, 0, resultBuffer.Length,
                        new AsyncCallback(PipeReadCallback), new ReadState { Buffer = resultBuffer, IsBuffer = false });
                }
            }
            catch (Exception exp)
            {
                Logger.SystemLogger.Default.Write(exp);
            }
        }
        /// <summary>
        /// Completion handler for every read. It logs any exception instead of letting it escape on
        /// the callback thread, and no further read is issued after one.
        /// </summary>
        private void PipeReadCallback(IAsyncResult ar)
        {
            try
            {
                this.ReadCallbackCore(ar);
            }
            catch (Exception exp)
            {
                Logger.SystemLogger.Default.Write(exp);
            }
        }
        private void ReadCallbackCore(IAsyncResult ar)
        {
            ReadState info = ar.AsyncState as ReadState;
            var resultLength = this.m_pipeScanner.EndRead(ar);
            // EndRead can return fewer bytes than requested, so blocking Reads fill the rest until
            // the buffer is full or a Read returns 0. Example: a 6-byte payload arriving as 4 then
            // 2 gives resultLength 4, the Read returns 2, and resultLength becomes 6, which ends
            // the loop.
            for (int n = resultLength; n > 0 && resultLength < info.Buffer.Length; resultLength += n)
            {
                n = this.m_pipeScanner.Read(info.Buffer, resultLength, info.Buffer.Length - resultLength);
            }
            // Zero bytes means the client closed its end. Because only one instance exists, the
            // stream must be disconnected before it can wait for the next client.
            if (resultLength == 0)
            {
                this.m_pipeScanner.Disconnect();
                this.m_pipeScanner.BeginWaitForConnection(new AsyncCallback(PipeConnectionCallback), null);
                return;
            }
            if (!info.IsBuffer)
            {
                // The prefix is the payload length in the byte order BitConverter.GetBytes
                // produced on the sending side.
                byte[] resultBuffer = new byte[BitConverter.ToInt32(info.Buffer, 0)];
                this.m_pipeScanner.BeginRead(resultBuffer, 0, resultBuffer.Length,
                        new AsyncCallback(PipeReadCallback), new ReadState { Buffer = resultBuffer, IsBuffer = true });
            }
            else
            {
                var buffer = info.Buffer;
                // Example: a frame sent with flag 7 and message bytes {0x68, 0x69} has 4 flag
                // bytes then those 2, giving Flag 7 and a 2-byte Buffer.
                byte[] flagBuffer = new byte[] { buffer[0], buffer[1], buffer[2], buffer[3] };
                byte[] resultBuffer = new byte[buffer.Length - 4];
                Array.Copy(buffer, 4, resultBuffer, 0, resultBuffer.Length);
                // Handlers run synchronously on this callback thread, so the next prefix read
                // starts only after they return. If a handler throws, PipeReadCallback logs it and
                // the read chain ends.
                this.OnMessageArrived(new PipeMessageEventArgs()
                {
                    Flag = BitConverter.ToInt32(flagBuffer, 0),
                    Buffer = resultBuffer
                });
                buffer = new byte[4];
                this.m_pipeScanner.BeginRead(buffer, 0, buffer.Length,
                    new AsyncCallback(PipeReadCallback), new ReadState { Buffer = buffer, IsBuffer = false });
            }
        }
        /// <summary>
        /// Logs rather than throws on failure, and clears the field so a later Start creates a
        /// fresh stream.
        /// </summary>
        public void Dispose()
        {
            if (this.m_pipeScanner != null)
            {
                try
                {
                    this.m_pipeScanner.Dispose();
                }
                catch(Exception exp)
                {
                    Logger.SystemLogger.Default.Write(exp);
                }
                this.m_pipeScanner = null;
            }
        }

        /// <summary>
        /// Per-read state passed through AsyncState: the target buffer, and whether it is a payload
        /// (true) or a length prefix (false).
        /// </summary>
        private class ReadState
        {
            public byte[] Buffer { get; set; }
            public bool IsBuffer { get; set; }
        }
    }

    public class NamedPipeClient : IDisposable
    {
        /// <summary>
        /// Null until a successful Start, and again after a failed connect or Dispose.
        /// </summary>
        NamedPipeClientStream m_PipeClient;
        public string PipeName { get; private set; }
        public NamedPipeClient(string strPipeName)
        {
            this.m_PipeClient = null;
            this.PipeName = strPipeName;
        }
        public bool Start()
        {
            // The default connect timeout is 200 milliseconds.
            return this.Start(200);
        }
        public bool Start(int intTimeout)
        {
            // An already connected client returns true without reconnecting; otherwise it connects
            // to the pipe on the local machine (".").
            if (this.m_PipeClient == null || !m_PipeClient.IsConnected )
            {
                if(this.m_PipeClient == null)
                    this.m_PipeClient = new NamedPipeClientStream(".", this.PipeName, PipeDirection.InOut);

                try
                {
                    // A timeout throws and is logged; the IsConnected check below decides the
                    // result.
                    this.m_PipeClient.Connect(intTimeout);
                }
                catch(Exception exp)
                {
                    Logger.SystemLogger.Default.Write(exp);
                }
                if (!this.m_PipeClient.IsConnected)
                {
                    // A failed attempt disposes the stream, so the next Start builds a new one.
                    this.m_PipeClient.Dispose();
                    this.m_PipeClient = null;
                    return false;
                }
            }
            return true;
        }
        public bool SendMessage(int intFlag, string strMessage)
        {
            byte[] message = System.Text.Encoding.Default.GetBytes(strMessage);
            return this.SendMessage(intFlag, message);
        }
        /// <summary>
        /// Writes the length of flag plus message, then the flag bytes and the message, flushing
        /// after each. Example: flag 7 with a 2-byte message sends prefix 6, so 10 bytes go out in
        /// total. Returns false without writing when no connection exists, and false on any write
        /// exception, such as a broken pipe.
        /// </summary>
        public bool SendMessage(int intFlag, byte[] message)
        {
            try
            {
                byte[] flagByte = BitConverter.GetBytes(intFlag);
                if (flagByte.Length != 4 || this.m_PipeClient == null) return false;

                byte[] buffer = new byte[flagByte.Length + message.Length];
                Array.Copy(flagByte, 0, buffer, 0, 4);
                Array.Copy(message, 0, buffer, 4, message.Length);
                byte[] prefex = BitConverter.GetBytes(buffer.Length);
                this.m_PipeClient.Write(prefex, 0, prefex.Length);
                this.m_PipeClient.Flush();
                this.m_PipeClient.Write(buffer, 0, buffer.Length);
                this.m_PipeClient.Flush();
                return true;
            }
            catch
            {
                return false;
            }
        }
        public void Dispose()
        {
            if (this.m_PipeClient != null)
            {
                try
                {
                    this.m_PipeClient.Dispose();
                }
                catch(Exception exp)
                {
                    Logger.SystemLogger.Default.Write(exp);
                }
                this.m_PipeClient = null;
            }
        }
    }
    
    /// <summary>
    /// A two-way endpoint: a server on PipeNameServer receives frames and a client on
    /// PipeNameClient sends them.
    /// </summary>
    public class NamedPipeService : IDisposable
    {
        NamedPipeClient m_NPClient;
        NamedPipeServer m_NPServer;
        public string PipeNameServer { get; private set; }
        public string PipeNameClient { get; private set; }
        private string m_Name;
        /// <summary>
        /// Created on first read as an upper-case GUID string and kept for the object's lifetime.
        /// </summary>
        public string Name
        {
            get
            {
                if (this.m_Name == null)
                {
                    this.m_Name = System.Guid.NewGuid().ToString().ToUpper();
                }
                return this.m_Name;
            }
        }
        public NamedPipeService(string strPipeNameServer, string strPipeNameClient)
        {
            this.PipeNameServer = strPipeNameServer;
            this.PipeNameClient = strPipeNameClient;
        }
        /// <summary>
        /// Starts the server first, then tries the client. If the client cannot connect it is
        /// discarded, yet Start still returns true, so the service only receives until a later
        /// SendMessage connects.
        /// </summary>
        public bool Start()
        {
            if (this.m_NPServer == null)
            {
                this.m_NPServer = new NamedPipeServer(this.PipeNameServer);
                this.m_NPServer.MessageArrived += this.NPServer_MessageArrived;
                if (!this.m_NPServer.Start())
                {
                    this.m_NPServer.Dispose();
                    this.m_NPServer = null;
                    return false;
                }
            }
            if (this.m_NPClient == null)
            {
                this.m_NPClient = new NamedPipeClient(this.PipeNameClient);
                if (!this.m_NPClient.Start())
                {
                    this.m_NPClient.Dispose();
                    this.m_NPClient = null;
                    return true;
                }
            }
            return true;
        }
        private void NPServer_MessageArrived(object sender, PipeMessageEventArgs e)
        {
            this.OnMessageArrived(e);
        }
        public event EventHandler<PipeMessageEventArgs> MessageArrived;
        protected virtual void OnMessageArrived(PipeMessageEventArgs e)
        {
            if (this.MessageArrived != null)
                this.MessageArrived(this, e);
        }
        /// <summary>
        /// Calls Start when no client exists. If the client is still null afterwards, the call
        /// throws inside the try and the method returns false. A failed send disposes the client so
        /// the next call reconnects.
        /// </summary>
        public bool SendMessage(int intFlag, string strMessage)
        {
            try
            {
                if (this.m_NPClient == null)
                {
                    this.Start();
                }
                if (this.m_NPClient.SendMessage(intFlag, strMessage)) return true;
                this.m_NPClient.Dispose();
                this.m_NPClient = null;
                return false;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Follows the same reconnect and reset rules as the string overload, but sends raw message
        /// bytes.
        /// </summary>
        public bool SendMessage(int intFlag, byte[] buffer)
        {
            try
            {
                if (this.m_NPClient == null)
                {
                    this.Start();
                }
                if (this.m_NPClient.SendMessage(intFlag, buffer)) return true;
                this.m_NPClient.Dispose();
                this.m_NPClient = null;
                return false;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Disposes the client first, then the server; each field is cleared so a later Start
        /// rebuilds it.
        /// </summary>
        public void Dispose()
        {
            if (this.m_NPClient != null)
            {
                this.m_NPClient.Dispose();
                this.m_NPClient = null;
            }
            if (this.m_NPServer != null)
            {
                this.m_NPServer.Dispose();
                this.m_NPServer = null;
            }
        }
    }
}
