using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
// State object for receiving data from remote device.
namespace VeltaRen
{
    class EthernetComm
    {
        // Receive buffer.
        private const int BUFFERSIZE = 1024;
        static byte[] response = null;

        // ManualResetEvent instances signal completion.
        private static ManualResetEvent connectDone = new ManualResetEvent(false);
        private static ManualResetEvent sendDone = new ManualResetEvent(false);
        private static ManualResetEvent receiveDone = new ManualResetEvent(false);
        //Setup the paket to pass into the byte array
        public class SocketPacket
        {
            /**< Socket of the client */
            public System.Net.Sockets.Socket m_currentSocket;
            /**< Data holder */
            public byte[] dataBuffer = new byte[BUFFERSIZE];

            public int BufferSize = BUFFERSIZE;

            public int receivedBytes = 0;
        }
        /**< Socket object*/
        private Socket ClientSocket = null;

        /**< Timeout of the connection*/
        private int m_Timeout;

        /// <summary>
        /// Create Ethernet Socket
        /// </summary>
        /// <returns>0 if successful, errorcode otherwise</returns>
        public int CreateSocket(string ipString, int iPort, int nTimeout)
        {
            m_Timeout = nTimeout;
            if (ClientSocket != null) return 0;
            try
            {
                // Zero-padded octets ("010") would be read as octal.
                ipString = string.Join(".", Array.ConvertAll(ipString.Split('.'), o => o.TrimStart('0').PadLeft(1, '0')));
                IPEndPoint ipepServer = new IPEndPoint(IPAddress.Parse(ipString), iPort);

                ClientSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                ClientSocket.Blocking = true;
                ClientSocket.ReceiveTimeout = m_Timeout > 1000 ? m_Timeout / 10 : m_Timeout;  // Zeitüberwachung
                ClientSocket.ReceiveBufferSize = BUFFERSIZE;
                ClientSocket.SendBufferSize = BUFFERSIZE;
                ClientSocket.SendTimeout = 100;
                ClientSocket.Connect(ipepServer);
            }
            catch (SocketException e)
            {
                if (ClientSocket != null)
                {
                    ClientSocket.Close();
                    ClientSocket = null;
                }
                return e.ErrorCode;
            }
            catch (Exception e)
            {
                throw new Exception("Create Socket: " + e.Message);
            }

            return 0;
        }

        private static void ConnectCallback(IAsyncResult ar)
        {
            try
            {
                // Retrieve the socket from the state object.
                Socket UDPclient = (Socket)ar.AsyncState;

                // Complete the connection.
                UDPclient.EndConnect(ar);

                // Signal that the connection has been made.
                connectDone.Set();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// close socket
        /// </summary>
        /// <returns>0 if successful, errorcode otherwise</returns>
        public int CloseSocket()
        {
            try
            {
                if (ClientSocket != null)
                {
                    ClientSocket.Shutdown(SocketShutdown.Both);
                    ClientSocket.Close(1);
                    ClientSocket = null;
                    return 0;
                }
                else return -102;
            }
            catch (SocketException e)
            {
                if (ClientSocket != null)
                {
                    ClientSocket.Close();
                    ClientSocket = null;
                }
                return e.ErrorCode;
            }
        }
        /// <summary>
        /// Send to socket
        /// </summary>
        /// <returns>0 if successful, errorcode otherwise</returns>
        public int Send(byte[] sendBytes)
        {
            if (ClientSocket == null || !ClientSocket.Connected) return -7;
            //Check if the client is still connected	Can't use Connected Property Socket Exception io com 64 during Init
            bool bBlocking;
            bBlocking = ClientSocket.Blocking;
            try
            {
                byte[] a1 = new byte[1];
                ClientSocket.Blocking = false;
                ClientSocket.Send(a1, 0, SocketFlags.None);
                Console.WriteLine("Connected!");
            }
            catch (SocketException e)
            {
                if (e.NativeErrorCode.Equals(10035))
                    Console.WriteLine("Still Connected, but the Send would block");
                else
                {
                    Console.WriteLine("Disconnected: error code {0}!", e.NativeErrorCode);
                }
            }
            finally
            {
                ClientSocket.Blocking = bBlocking;
            }

            try
            {
                ClientSocket.Send(sendBytes, SocketFlags.None);
                return 0;
            }
            catch (SocketException e)
            {
                // 10054 - WSAECONNRESET - Connection reset by peer, 10053 - WSAECONNABORTED - Connection aborted.
                return e.ErrorCode;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Bytes received and not yet read; 0 without a connection.
        /// </summary>
        public int Available
        {
            get { return (ClientSocket == null || !ClientSocket.Connected) ? 0 : ClientSocket.Available; }
        }

        /// <summary>
        /// Receive
        /// </summary>
        /// <returns>0 if successful, errorcode otherwise</returns>
        public int Receive(ref byte[] recBytes, ref int noBytes)
        {
            if (ClientSocket == null || !ClientSocket.Connected) return -7;
            bool bBlocking;
            bBlocking = ClientSocket.Blocking;

            try
            {
                byte[] response = new byte[BUFFERSIZE];
                noBytes = ClientSocket.Receive(response, response.Length, SocketFlags.None);
                if (noBytes > 0)
                {
                    // copy response to no receive size
                    recBytes = new byte[noBytes];
                    for (int i = 0; i < noBytes; i++) { recBytes[i] = response[i]; }
                }
            }
            catch (SocketException e)
            {
                return e.ErrorCode; // 10060 - WSAETIMEDOUT (Connection timed out).
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }

            return 0;
        }
        ///<summary>
        ///  !!!!!! NOT used ... 
        /// z.Zt. nicht verwendet .. receive per receive
        ///     kept callbacks for future use ...
        ///</summary>
        private static void BeginReceive(Socket client)
        {
            // Create the state object.
            try
            {
                SocketPacket theSocPkt = new SocketPacket();
                theSocPkt.m_currentSocket = client;
                theSocPkt.receivedBytes = 0;

                // Begin receiving the data from the remote device.
                client.BeginReceive(theSocPkt.dataBuffer, 0, theSocPkt.dataBuffer.Length, SocketFlags.None, new AsyncCallback(ReceiveCallback), theSocPkt);

            }
            catch (Exception e) { throw new Exception(e.Message); }
        }
        ///<summary>
        ///  !!!!!! NOT used ... 
        /// z.Zt. nicht verwendet .. receive per receive
        ///     kept callbacks for future use ...
        /// </summary>
        private static void ReceiveCallback(IAsyncResult ar)
        {
            try
            {
                SocketPacket theSockId = (SocketPacket)ar.AsyncState;
                Socket client = theSockId.m_currentSocket;

                // Read data from the remote device.
                int bytesRead = client.EndReceive(ar);

                if (bytesRead > 0)
                {
                    theSockId.receivedBytes += bytesRead;

                    // Get the rest of the data.
                    client.BeginReceive(theSockId.dataBuffer, bytesRead, theSockId.dataBuffer.Length - bytesRead, SocketFlags.None, new AsyncCallback(ReceiveCallback), theSockId);
                }
                else
                {
                    if (theSockId.receivedBytes > 0)
                    {
                        response = new byte[theSockId.receivedBytes];
                        for (int i = 0; i < theSockId.receivedBytes; i++)
                            response[i] = theSockId.dataBuffer[i];
                    }
                    // All the data has been read from the 
                    // remote device.
                    // Signal that all bytes have been received.
                    receiveDone.Set();
                }
            }
            catch (Exception e) { throw new Exception(e.Message); }
        }

        ///<summary>
        ///  !!!!!! NOT used ... 
        /// z.Zt. nicht verwendet .. send per send
        ///     kept callbacks for future use ...
        /// </summary>

        private static void BeginSend(Socket client, byte[] byteData)
        {
            // Begin sending the data to the remote device.
            client.BeginSend(byteData, 0, byteData.Length, SocketFlags.None, new AsyncCallback(SendCallback), client);
        }

        ///<summary>
        ///  !!!!!! NOT used ... 
        /// z.Zt. nicht verwendet .. send per send
        ///     kept callbacks for future use ...
        /// </summary>
        private static void SendCallback(IAsyncResult ar)
        {
            try
            {
                // Retrieve the socket from the state object.
                Socket client = (Socket)ar.AsyncState;

                // Complete sending the data to the remote device.
                int bytesSent = client.EndSend(ar);

                // Signal that all bytes have been sent.
                sendDone.Set();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
    }
}
