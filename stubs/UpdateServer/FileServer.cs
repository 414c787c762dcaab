// Stand-in for the update file server that Worldmancer2 checks at start (port 3111): it serves the
// files of one folder with the protocol the editor speaks. Messages are framed STX text ETX with
// the message code as the first character; file data goes out raw as "\t <count> <bytes>".
//
//   server -> hello (5)
//   client -> md5 (12) <md5> <file>      server -> up to date (13), update available (14) or not found (15)
//   client -> file request (6) 0 <file>  server -> file start (8) <size> <file>
//   client -> data ack (7) 0 <n> <file>  server -> the next raw chunk, until the file is sent
//   client -> cancel (11)                server stops sending
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

namespace UpdateServer
{
    /// <summary>
    /// Listens on one endpoint and gives each accepted client its own background thread, where
    /// Serve sends the greeting, buffers bytes until an ETX closes a message, and acts on that
    /// message's first character. A connection holds one file in memory at a time: a new request
    /// replaces it and resets the sent count, and each acknowledgement adds the client's stated
    /// count before the next chunk of at most ChunkSize bytes goes out. Names are cut to their last
    /// path part and looked up only in the served folder. Checksums are compared as dashed hex
    /// text, and an IOException ends that client's session without a reply.
    /// </summary>
    public class FileServer
    {
        const byte STX = 2, ETX = 3, HELLO = 5, FILE_REQ = 6, FILE_DATA_ACK = 7, FILE_START = 8, RAW = 9,
            FILE_CANCEL = 11, FILE_MD5 = 12, FILE_UP_TO_DATE = 13, FILE_UPDATE_AVAILABLE = 14, FILE_NOT_FOUND = 15;

        private readonly string folder;
        private readonly TcpListener listener;
        public int ChunkSize = 4096;

        public FileServer(string folder, IPEndPoint endPoint)
        {
            this.folder = folder;
            listener = new TcpListener(endPoint);
        }

        public IPEndPoint EndPoint
        {
            get { return (IPEndPoint)listener.LocalEndpoint; }
        }

        public static void Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.WriteLine("usage: UpdateServer.exe <folder> [port] [address]");
                return;
            }
            int port = args.Length > 1 ? int.Parse(args[1]) : 3111;
            IPAddress address = args.Length > 2 ? IPAddress.Parse(args[2]) : IPAddress.Loopback;
            FileServer server = new FileServer(args[0], new IPEndPoint(address, port));
            server.Start();
            Console.WriteLine("Serving " + args[0] + " on " + server.EndPoint);
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            listener.Start();
            new Thread(AcceptLoop) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Stop();
        }

        private void AcceptLoop()
        {
            try
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
            }
            catch (Exception)
            {
            }
        }

        private void Serve(TcpClient client)
        {
            using (client)
            {
                NetworkStream stream = client.GetStream();
                List<byte> pending = new List<byte>();
                byte[] buffer = new byte[4096];
                byte[] file = null;
                int sent = 0;
                try
                {
                    SendFramed(stream, ((char)HELLO).ToString());
                    int read;
                    while ((read = stream.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        for (int i = 0; i < read; i++)
                            pending.Add(buffer[i]);
                        int end;
                        while ((end = pending.IndexOf(ETX)) >= 0)
                        {
                            string message = Encoding.ASCII.GetString(pending.GetRange(0, end).ToArray()).TrimStart((char)STX);
                            pending.RemoveRange(0, end + 1);
                            string[] parts = message.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                            if (parts.Length == 0)
                                continue;
                            byte code = (byte)parts[0][0];
                            if (code == FILE_MD5 && parts.Length > 2)
                            {
                                string path = PathOf(string.Join(" ", parts, 2, parts.Length - 2));
                                byte reply = path == null ? FILE_NOT_FOUND : (Md5(path) == parts[1] ? FILE_UP_TO_DATE : FILE_UPDATE_AVAILABLE);
                                SendFramed(stream, ((char)reply).ToString());
                            }
                            else if (code == FILE_REQ && parts.Length > 2)
                            {
                                string name = string.Join(" ", parts, 2, parts.Length - 2);
                                string path = PathOf(name);
                                if (path == null)
                                {
                                    SendFramed(stream, ((char)FILE_NOT_FOUND).ToString());
                                    continue;
                                }
                                file = File.ReadAllBytes(path);
                                sent = 0;
                                SendFramed(stream, (char)FILE_START + " " + file.Length + " " + name);
                            }
                            else if (code == FILE_DATA_ACK && parts.Length > 2 && file != null)
                            {
                                sent += int.Parse(parts[2]);
                                if (sent < file.Length)
                                    SendRaw(stream, file, sent, Math.Min(ChunkSize, file.Length - sent));
                            }
                            else if (code == FILE_CANCEL)
                            {
                                file = null;
                            }
                        }
                    }
                }
                catch (IOException)
                {
                }
            }
        }

        // The file of that name in the served folder, or null when there is none
        private string PathOf(string name)
        {
            string path = Path.Combine(folder, Path.GetFileName(name));
            return File.Exists(path) ? path : null;
        }

        private static string Md5(string path)
        {
            using (MD5 md5 = MD5.Create())
                return BitConverter.ToString(md5.ComputeHash(File.ReadAllBytes(path)));
        }

        private static void SendFramed(NetworkStream stream, string text)
        {
            byte[] frame = Encoding.ASCII.GetBytes((char)STX + text + (char)ETX);
            stream.Write(frame, 0, frame.Length);
        }

        private static void SendRaw(NetworkStream stream, byte[] file, int offset, int count)
        {
            byte[] header = Encoding.ASCII.GetBytes((char)RAW + " " + count + " ");
            byte[] message = new byte[header.Length + count];
            Buffer.BlockCopy(header, 0, message, 0, header.Length);
            Buffer.BlockCopy(file, offset, message, header.Length, count);
            stream.Write(message, 0, message.Length);
        }
    }
}
