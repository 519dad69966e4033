// Part of the device stand-ins: a TCP listener on 127.0.0.1 that serves each connection on a
// thread of its own; the device classes answer the frames.
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace DeviceStandIns
{
    public abstract class LoopbackDevice
    {
        readonly TcpListener m_Listener;

        protected LoopbackDevice(int port)
        {
            m_Listener = new TcpListener(IPAddress.Loopback, port);
            m_Listener.Start();
            new Thread(Accept) { IsBackground = true }.Start();
        }

        public int Port { get { return ((IPEndPoint)m_Listener.LocalEndpoint).Port; } }

        void Accept()
        {
            while (true)
            {
                TcpClient c = m_Listener.AcceptTcpClient();
                new Thread(() => Serve(c)) { IsBackground = true }.Start();
            }
        }

        protected abstract void Serve(TcpClient c);
    }
}
