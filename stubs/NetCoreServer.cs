// Stand-in for the NetCoreServer package (not served here): a TCP server over System.Net.Sockets with
// the members that SocketConnector uses. Start listens and accepts each client into the session that
// CreateSession makes; Multicast sends text to every connected session through its SendAsync; a client
// that leaves is dropped; socket errors reach OnError.
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace NetCoreServer
{
    public class TcpServer
    {
        private readonly TcpListener listener;
        private readonly List<TcpSession> sessions = new List<TcpSession>();
        private volatile bool listening;

        public bool OptionReuseAddress { get; set; }

        public TcpServer(IPAddress address, int port)
        {
            listener = new TcpListener(address, port);
        }

        public void Start()
        {
            listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, OptionReuseAddress);
            listener.Start();
            listening = true;
            new Thread(Accept) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listening = false;
            listener.Stop();
            lock (sessions)
            {
                foreach (TcpSession session in sessions.ToList()) session.Disconnect();
            }
        }

        public void Multicast(string text)
        {
            byte[] data = Encoding.UTF8.GetBytes(text);
            lock (sessions)
            {
                foreach (TcpSession session in sessions) session.SendAsync(data, 0, data.Length);
            }
        }

        protected virtual TcpSession CreateSession() { return new TcpSession(this); }

        protected virtual void OnError(SocketError error) {}

        internal void Drop(TcpSession session)
        {
            lock (sessions) sessions.Remove(session);
        }

        private void Accept()
        {
            while (listening)
            {
                try
                {
                    Socket socket = listener.AcceptSocket();
                    TcpSession session = CreateSession();
                    lock (sessions) sessions.Add(session);
                    session.Connect(socket);
                }
                catch (SocketException e)
                {
                    if (listening) OnError(e.SocketErrorCode);
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
            }
        }
    }

    public class TcpSession
    {
        private readonly TcpServer server;
        private readonly Queue<byte[]> queue = new Queue<byte[]>();
        private Socket socket;
        private long pending;
        private long sending;

        public long BytesPending { get { lock (queue) return pending; } }
        public long BytesSending { get { lock (queue) return sending; } }

        public TcpSession(TcpServer server)
        {
            this.server = server;
        }

        // Sends are queued so that the lines reach the client whole and in order, one at a time.
        public virtual bool SendAsync(byte[] buffer, long offset, long size)
        {
            byte[] data = new byte[size];
            Array.Copy(buffer, offset, data, 0, size);
            lock (queue)
            {
                if (sending > 0)
                {
                    queue.Enqueue(data);
                    pending += size;
                    return true;
                }
                sending = size;
            }
            Send(data);
            // This stub always returns true, even once the socket has closed, while
            // NetCoreServer's SendAsync returns false for a session that is not connected.
            return true;
        }

        protected virtual void OnError(SocketError error) {}

        internal void Connect(Socket socket)
        {
            this.socket = socket;
            new Thread(Receive) { IsBackground = true }.Start();
        }

        internal void Disconnect()
        {
            server.Drop(this);
            socket.Close();
        }

        // Reads until the client leaves; what the client sends is not used.
        private void Receive()
        {
            byte[] buffer = new byte[1024];
            try
            {
                // Received bytes are thrown away here, whereas NetCoreServer passes them to the
                // session's OnReceived.
                while (socket.Receive(buffer) > 0) {}
            }
            catch (SocketException e)
            {
                OnError(e.SocketErrorCode);
            }
            catch (ObjectDisposedException) {}
            Disconnect();
        }

        private void Send(byte[] data)
        {
            try
            {
                socket.BeginSend(data, 0, data.Length, SocketFlags.None, Sent, null);
            }
            catch (SocketException e)
            {
                OnError(e.SocketErrorCode);
                Disconnect();
            }
            catch (ObjectDisposedException) {}
        }

        private void Sent(IAsyncResult result)
        {
            try
            {
                socket.EndSend(result);
            }
            catch (SocketException e)
            {
                OnError(e.SocketErrorCode);
                Disconnect();
                return;
            }
            catch (ObjectDisposedException)
            {
                return;
            }
            byte[] next;
            lock (queue)
            {
                if (queue.Count == 0)
                {
                    sending = 0;
                    return;
                }
                next = queue.Dequeue();
                pending -= next.Length;
                sending = next.Length;
            }
            Send(next);
        }
    }
}
