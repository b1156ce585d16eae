// Stand-in for SuperSimpleTcp (SimpleTcpClient): a small TCP client on System.Net.Sockets with the
// members WorldpayWrapper uses. Events are raised on a background thread.
using System;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace SuperSimpleTcp
{
    public class ConnectionEventArgs : EventArgs { }

    public class DataReceivedEventArgs : EventArgs
    {
        public DataReceivedEventArgs(ArraySegment<byte> data) { Data = data; }
        public ArraySegment<byte> Data { get; }
    }

    public class SimpleTcpClientEvents
    {
        public event EventHandler<ConnectionEventArgs> Connected;
        public event EventHandler<ConnectionEventArgs> Disconnected;
        public event EventHandler<DataReceivedEventArgs> DataReceived;

        internal void RaiseConnected(object sender) { Connected?.Invoke(sender, new ConnectionEventArgs()); }
        internal void RaiseDisconnected(object sender) { Disconnected?.Invoke(sender, new ConnectionEventArgs()); }
        internal void RaiseDataReceived(object sender, ArraySegment<byte> data) { DataReceived?.Invoke(sender, new DataReceivedEventArgs(data)); }
    }

    public class SimpleTcpClientSettings
    {
        public int ConnectTimeoutMs { get; set; }
        // A read that times out only starts the next read, so the stand-in reads without one.
        public int ReadTimeoutMs { get; set; }
    }

    public class SimpleTcpClient
    {
        private readonly string host;
        private readonly int port;
        private TcpClient client;

        /// <param name="ipPort">"host:port"</param>
        public SimpleTcpClient(string ipPort)
        {
            int colon = ipPort.LastIndexOf(':');
            host = ipPort.Substring(0, colon);
            port = int.Parse(ipPort.Substring(colon + 1));
        }

        public SimpleTcpClientEvents Events { get; } = new SimpleTcpClientEvents();
        public SimpleTcpClientSettings Settings { get; } = new SimpleTcpClientSettings();
        public bool IsConnected { get; private set; }

        public void Connect()
        {
            client = new TcpClient();
            if (!client.ConnectAsync(host, port).Wait(Settings.ConnectTimeoutMs))
            {
                client.Dispose();
                throw new TimeoutException("Timeout connecting to " + host + ":" + port);
            }
            IsConnected = true;
            Events.RaiseConnected(this);
            TcpClient connected = client;
            Task.Run(() => Receive(connected));
        }

        public void Send(string data)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(data);
            client.GetStream().Write(bytes, 0, bytes.Length);
        }

        public void Disconnect()
        {
            if (client == null)
                return;
            client.Dispose();
            client = null;
            Closed();
        }

        private void Receive(TcpClient p_Client)
        {
            byte[] buffer = new byte[65536];
            try
            {
                NetworkStream stream = p_Client.GetStream();
                int read;
                while ((read = stream.Read(buffer, 0, buffer.Length)) > 0)
                    Events.RaiseDataReceived(this, new ArraySegment<byte>(buffer, 0, read));
            }
            catch (Exception) { }
            if (client == p_Client)
            {
                client = null;
                p_Client.Dispose();
                Closed();
            }
        }

        private void Closed()
        {
            if (!IsConnected)
                return;
            IsConnected = false;
            Events.RaiseDisconnected(this);
        }
    }
}
