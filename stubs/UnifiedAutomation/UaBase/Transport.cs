// Stand-in for the Unified Automation UA SDK's opc.tcp transport: length-prefixed binary frames over loopback TCP (no encryption).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace UnifiedAutomation.UaBase
{
    internal enum ServiceId : byte { GetEndpoints = 1, CreateSession = 2, CloseSession = 3, Browse = 4, Call = 5, Ping = 6, PublishEvents = 7, Read = 8,
        FindServersOnNetwork = 20, GdsFindApplications, GdsGetApplication, GdsRegisterApplication, GdsUpdateApplication, GdsGetTrustList, GdsStartSigningRequest, GdsFinishRequest }

    internal static class Wire
    {
        public static (string host, int port) ParseUrl(string url)
        {
            if (!Uri.TryCreate(url, UriKind.Absolute, out Uri uri) || uri.Scheme != "opc.tcp") throw new StatusException(StatusCodes.BadTcpEndpointUrlInvalid, "Invalid endpoint URL: " + url);
            return (uri.Host, uri.Port > 0 ? uri.Port : 4840);
        }

        public static void Send(Stream stream, byte[] payload)
        {
            // Frames here are a 4-byte length in the machine's byte order followed by the payload.
            // The OPC UA TCP protocol differs: each message begins with a 3-byte message type, a
            // chunk flag and a little-endian 4-byte size, and a Hello/Acknowledge exchange comes
            // first.
            byte[] frame = new byte[payload.Length + 4];
            BitConverter.GetBytes(payload.Length).CopyTo(frame, 0);
            payload.CopyTo(frame, 4);
            stream.Write(frame, 0, frame.Length);
        }

        public static byte[] Receive(Stream stream)
        {
            byte[] header = ReadExactly(stream, 4);
            if (header == null) return null;
            int length = BitConverter.ToInt32(header, 0);
            // A frame longer than 64 MiB is refused here, whereas in OPC UA the largest message
            // size is agreed between the two ends in the Hello and Acknowledge messages.
            if (length < 0 || length > 64 * 1024 * 1024) throw new StatusException(StatusCodes.BadDecodingError, "Frame length out of range");
            return ReadExactly(stream, length);
        }

        private static byte[] ReadExactly(Stream stream, int count)
        {
            byte[] buffer = new byte[count];
            for (int read = 0; read < count;)
            {
                int n = stream.Read(buffer, read, count - read);
                if (n == 0) return null;
                read += n;
            }
            return buffer;
        }
    }

    /// <summary>Client end: one TCP connection, one request at a time.</summary>
    internal class TransportChannel : IDisposable
    {
        private readonly TcpClient m_client;
        private readonly NetworkStream m_stream;
        private readonly MessageContext m_context;

        public TransportChannel(string url, int timeout, MessageContext context)
        {
            var (host, port) = Wire.ParseUrl(url);
            m_context = context;
            m_client = new TcpClient();
            try
            {
                IAsyncResult connect = m_client.BeginConnect(host == "localhost" ? IPAddress.Loopback.ToString() : host, port, null, null);
                if (!connect.AsyncWaitHandle.WaitOne(timeout > 0 ? timeout : 10000)) throw new TimeoutException("Timeout connecting to " + url);
                m_client.EndConnect(connect);
            }
            catch (SocketException e)
            {
                m_client.Close();
                throw new StatusException(e, StatusCodes.BadConnectionRejected, "Cannot connect to " + url + ": " + e.Message);
            }
            m_stream = m_client.GetStream();
        }

        public bool IsConnected => m_client.Connected;

        /// <summary>Sends one request and returns the decoder positioned after a good status; a bad status is thrown.</summary>
        public BinaryDecoder Invoke(ServiceId service, Action<BinaryEncoder> writeBody, int timeout)
        {
            var encoder = new BinaryEncoder(m_context);
            // A request here is only its service byte and body, without the request header
            // (request handle, authentication token, timeout hint) that every OPC UA service
            // request carries.
            encoder.WriteByte(null, (byte)service);
            writeBody?.Invoke(encoder);
            byte[] response;
            lock (this)
            {
                m_stream.ReadTimeout = timeout > 0 ? timeout : 10000;
                try
                {
                    Wire.Send(m_stream, encoder.CloseAndReturnBuffer());
                    response = Wire.Receive(m_stream);
                }
                catch (IOException e)
                {
                    // the connection is out of step after a failed exchange: it is closed, the session reconnects
                    m_client.Close();
                    if (e.InnerException is SocketException s && (s.SocketErrorCode == SocketError.TimedOut || s.SocketErrorCode == SocketError.WouldBlock))
                        throw new TimeoutException("Timeout waiting for the server's response.", e);
                    throw new StatusException(e, StatusCodes.BadCommunicationError, e.Message);
                }
                catch (ObjectDisposedException e)
                {
                    throw new StatusException(e, StatusCodes.BadConnectionClosed, "The connection is closed.");
                }
            }
            if (response == null) { m_client.Close(); throw new StatusException(StatusCodes.BadConnectionClosed, "The server closed the connection."); }
            var decoder = new BinaryDecoder(response, m_context);
            var status = new StatusCode(decoder.ReadUInt32(null));
            string message = decoder.ReadString(null);
            if (status.IsBad()) throw new StatusException(status, message);
            return decoder;
        }

        public void Dispose() => m_client.Close();
    }

    /// <summary>Server end: accepts loopback connections and hands each request to the handler, which writes the body of a good answer.</summary>
    internal class TransportListener
    {
        public delegate void RequestHandler(ServerConnectionState connection, ServiceId service, BinaryDecoder request, BinaryEncoder response);

        private readonly TcpListener m_listener;
        private readonly RequestHandler m_handler;
        private readonly MessageContext m_context;
        private readonly List<TcpClient> m_clients = new List<TcpClient>();
        private volatile bool m_stopped;

        public TransportListener(string url, MessageContext context, RequestHandler handler)
        {
            var (host, port) = Wire.ParseUrl(url);
            m_listener = new TcpListener(host == "localhost" || host == "127.0.0.1" ? IPAddress.Loopback : IPAddress.Any, port);
            m_handler = handler;
            m_context = context;
            Url = url;
        }

        public string Url { get; }

        public void Start()
        {
            m_listener.Start();
            new Thread(AcceptLoop) { IsBackground = true, Name = "UaTcpListener" }.Start();
        }

        public void Stop()
        {
            m_stopped = true;
            m_listener.Stop();
            lock (m_clients) foreach (var client in m_clients) client.Close();
        }

        private void AcceptLoop()
        {
            while (!m_stopped)
            {
                TcpClient client;
                try { client = m_listener.AcceptTcpClient(); }
                catch (Exception) { if (m_stopped) return; continue; }
                lock (m_clients) m_clients.Add(client);
                new Thread(() => Serve(client)) { IsBackground = true, Name = "UaTcpConnection" }.Start();
            }
        }

        private void Serve(TcpClient client)
        {
            var state = new ServerConnectionState();
            try
            {
                NetworkStream stream = client.GetStream();
                byte[] request;
                while ((request = Wire.Receive(stream)) != null)
                {
                    var decoder = new BinaryDecoder(request, m_context);
                    var body = new BinaryEncoder(m_context);
                    var status = new StatusCode(StatusCodes.Good);
                    string message = null;
                    try { m_handler(state, (ServiceId)decoder.ReadByte(null), decoder, body); }
                    catch (StatusException e) { status = e.StatusCode; message = e.Message; }
                    catch (Exception e) { status = StatusCodes.BadInternalError; message = e.Message; }
                    var response = new BinaryEncoder(m_context);
                    response.WriteUInt32(null, status.Code);
                    response.WriteString(null, message);
                    byte[] head = response.CloseAndReturnBuffer(), tail = status.IsBad() ? new byte[0] : body.CloseAndReturnBuffer();
                    byte[] all = new byte[head.Length + tail.Length];
                    head.CopyTo(all, 0); tail.CopyTo(all, head.Length);
                    Wire.Send(stream, all);
                }
            }
            catch (Exception) { }
            finally
            {
                state.Closed?.Invoke();
                lock (m_clients) m_clients.Remove(client);
                client.Close();
            }
        }
    }

    /// <summary>What the server keeps per connection (the session opened on it).</summary>
    internal class ServerConnectionState
    {
        public object Session;
        public Action Closed;
    }
}
