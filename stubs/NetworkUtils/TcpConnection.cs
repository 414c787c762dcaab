// Stand-in for the outside NetworkUtils library (no registry serves it): a small TCP client
// connection written from what Worldmancer2 calls. Messages go out framed as STX text ETX;
// incoming bytes are handed to the receiver one framed message or one whole raw block at a time.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace NetworkUtils
{
    public class TcpConnection
    {
        /// <summary>
        /// Given a raw block (one that starts with the eof byte), returns how many data bytes it
        /// carries after its "eof count " header.
        /// </summary>
        public static event Func<byte[], int> CountRequiredBytes;

        private readonly Action<TcpConnection, TcpClient, byte[]> receiver;
        private byte stx = 2;
        private byte etx = 3;
        private byte eof = 9;
        private TcpClient client;
        private volatile bool stopped;

        public bool ConnectionFailed { get; private set; }

        public TcpConnection(Action<TcpConnection, TcpClient, byte[]> receiver)
        {
            this.receiver = receiver;
        }

        public void Setup(byte startStx, byte endEtx, byte delimiterCtrlD, byte eofCtrlI)
        {
            stx = startStx;
            etx = endEtx;
            eof = eofCtrlI;
        }

        public void StartClient(IPEndPoint endPoint)
        {
            try
            {
                client = new TcpClient();
                client.Connect(endPoint);
            }
            catch (SocketException)
            {
                ConnectionFailed = true;
                return;
            }
            new Thread(ReadLoop) { IsBackground = true }.Start();
        }

        public void Send(string text)
        {
            Send(text, client);
        }

        public void Send(string text, TcpClient to)
        {
            if (stopped || to == null)
                return;
            byte[] body = Encoding.ASCII.GetBytes(text);
            byte[] frame = new byte[body.Length + 2];
            frame[0] = stx;
            Buffer.BlockCopy(body, 0, frame, 1, body.Length);
            frame[frame.Length - 1] = etx;
            try
            {
                to.GetStream().Write(frame, 0, frame.Length);
            }
            catch (Exception)
            {
            }
        }

        public void Stop()
        {
            stopped = true;
            if (client != null)
                client.Close();
        }

        private void ReadLoop()
        {
            List<byte> pending = new List<byte>();
            byte[] buffer = new byte[8192];
            try
            {
                NetworkStream stream = client.GetStream();
                int read;
                while (!stopped && (read = stream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    for (int i = 0; i < read; i++)
                        pending.Add(buffer[i]);
                    byte[] message;
                    while (!stopped && (message = TakeMessage(pending)) != null)
                        receiver(this, client, message);
                }
            }
            catch (Exception)
            {
            }
        }

        // Removes and returns the first complete message in pending, or null while it is partial.
        private byte[] TakeMessage(List<byte> pending)
        {
            int length;
            if (pending.Count == 0)
                return null;
            if (pending[0] == eof)
            {
                int header = pending.IndexOf((byte)' ', 2);
                if (header < 0 || CountRequiredBytes == null)
                    return null;
                length = header + 1 + CountRequiredBytes(pending.GetRange(0, header + 1).ToArray());
            }
            else
            {
                length = pending.IndexOf(etx) + 1;
                if (length == 0)
                    return null;
            }
            if (pending.Count < length)
                return null;
            byte[] message = pending.GetRange(0, length).ToArray();
            pending.RemoveRange(0, length);
            return message;
        }
    }
}
