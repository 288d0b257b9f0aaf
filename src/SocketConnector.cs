/*
 * Runs a TCP server on loopback port 25697 and broadcasts each command, one line each, to every
 * connected client. SocketConnector is a singleton created on first access, and creating it starts
 * the server. Each client session refuses a send that would push its queued bytes past 1 MiB.
 */
using System.Net.Sockets;
using System.Net;
using NetCoreServer;

namespace Magic_Keys_v3
{
    class MulticastSession : TcpSession
    {
        public MulticastSession(TcpServer server) : base(server) {}

        public override bool SendAsync(byte[] buffer, long offset, long size)
        {
            // 1048576 bytes is 1 MiB, the cap on bytes pending plus bytes in flight for one
            // session.
            const long limit = 1048576;

            // Check if the buffer can be sent
            long pending = BytesPending + BytesSending;
            // Example: 1,048,000 bytes pending plus a 1,000-byte send exceeds the cap, so the send
            // is refused whole.
            if (pending + size > limit)
                return false;

            // Truncate the buffer if needed
            if (size > (limit - pending))
                size = limit - pending;

            // Send the buffer
            return base.SendAsync(buffer, offset, size);
        }

        protected override void OnError(SocketError error)
        {
            // Session and server errors are only written to the console.
            Console.WriteLine($"Session caught an error with code {error}");
        }
    }

    class MulticastServer : TcpServer
    {
        public MulticastServer(IPAddress address, int port) : base(address, port) {}

        protected override TcpSession CreateSession() { return new MulticastSession(this); }

        protected override void OnError(SocketError error)
        {
            Console.WriteLine($"Server caught an error with code {error}");
        }
    }

    class SocketConnector : Connector
    {
        private static SocketConnector instance;

        private MulticastServer server;

        private SocketConnector()
        {
            IPAddress address = IPAddress.Parse("127.0.0.1");
            int port = 25697;

            // Create a new TCP server
            server = new MulticastServer(address, port);
            // Lets the port be bound again while an earlier socket on it is still closing.
            server.OptionReuseAddress = true;

            // Start the server
            System.Console.Write("Server starting...");
            // The server starts on the first access to Instance, not at program start.
            server.Start();
            System.Console.WriteLine("Done!");
        }

        ~SocketConnector()
        {
            server.Stop();
        }

        public static SocketConnector Instance
        {
            get { if (instance == null) instance = new SocketConnector(); return instance; }
        }

        public void deployKey(String keyname)
        {
            // "NUMLOCK" is dropped; any other name goes out newline-terminated, for example
            // "FN1\n", to every session connected at that moment, and is lost if none is.
            if (keyname == "NUMLOCK") return;
            // Multicast message to all sessions
            server.Multicast(keyname + '\n');
        }
    }
}
