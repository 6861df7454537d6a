// A plain stand-in for Microsoft SQL Server that only answers a client's login; it holds no data.
// It speaks just enough TDS 7.x for Mono's System.Data.SqlClient: PRELOGIN (no encryption),
// LOGIN7 (any user and password) answered with ENVCHANGE database, LOGINACK, ENVCHANGE packet size
// and DONE; any other request gets an empty DONE. Listens on 127.0.0.1:1433 (port: first argument).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlServer
{
    static class Program
    {
        static int Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 1433;
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            try { listener.Start(); }
            catch (SocketException ex)
            {
                Console.Error.WriteLine("SqlServer stand-in: cannot listen on 127.0.0.1:" + port + ": " + ex.Message);
                return 1;
            }
            Console.WriteLine("SqlServer stand-in ready on 127.0.0.1:" + port);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        static void Serve(TcpClient client)
        {
            try
            {
                using (client)
                using (NetworkStream s = client.GetStream())
                {
                    byte type;
                    byte[] data;
                    while (Receive(s, out type, out data))
                    {
                        if (type == 0x12) Send(s, PreLoginReply());
                        else if (type == 0x10) Send(s, LoginReply(data));
                        else Send(s, Done(type == 0x06 ? 0x20 : 0)); // 0x06 attention: DONE_ATTN
                    }
                }
            }
            catch (IOException) { }
            catch (SocketException) { }
        }

        /// <summary>One message: TDS packets (8-byte header, big-endian length) up to the one marked EOM.</summary>
        static bool Receive(Stream s, out byte type, out byte[] data)
        {
            MemoryStream all = new MemoryStream();
            byte[] head = new byte[8];
            type = 0;
            data = null;
            do
            {
                if (!ReadFull(s, head, 8)) return false;
                type = head[0];
                byte[] body = new byte[((head[2] << 8) | head[3]) - 8];
                if (!ReadFull(s, body, body.Length)) return false;
                all.Write(body, 0, body.Length);
            } while ((head[1] & 0x01) == 0);
            data = all.ToArray();
            return true;
        }

        static bool ReadFull(Stream s, byte[] buf, int count)
        {
            for (int got = 0, n; got < count; got += n)
                if ((n = s.Read(buf, got, count - got)) <= 0) return false;
            return true;
        }

        /// <summary>Sends a reply as one "tabular result" (0x04) packet with EOM.</summary>
        static void Send(Stream s, List<byte> body)
        {
            int len = body.Count + 8;
            body.InsertRange(0, new byte[] { 0x04, 0x01, (byte)(len >> 8), (byte)len, 0, 0, 1, 0 });
            s.Write(body.ToArray(), 0, body.Count);
            s.Flush();
        }

        /// <summary>PRELOGIN answer: VERSION, ENCRYPTION = NOT_SUP (so no TLS at all), INSTOPT ok, MARS off.</summary>
        static List<byte> PreLoginReply()
        {
            byte[][] options = { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[] { 0 } };
            byte[] tokens = { 0, 1, 2, 4 };
            List<byte> head = new List<byte>(), payload = new List<byte>();
            int offset = tokens.Length * 5 + 1;
            for (int i = 0; i < tokens.Length; i++)
            {
                int at = offset + payload.Count;
                head.AddRange(new byte[] { tokens[i], (byte)(at >> 8), (byte)at, 0, (byte)options[i].Length });
                payload.AddRange(options[i]);
            }
            head.Add(0xFF);
            head.AddRange(payload);
            return head;
        }

        static string Field(byte[] login, int at)
        {
            int offset = BitConverter.ToUInt16(login, at), chars = BitConverter.ToUInt16(login, at + 2);
            return Encoding.Unicode.GetString(login, offset, chars * 2);
        }

        static List<byte> LoginReply(byte[] login)
        {
            // LOGIN7: TDSVersion (little-endian) at 4, PacketSize at 8, UserName at 40, Database at 68.
            uint tds = BitConverter.ToUInt32(login, 4);
            string size = BitConverter.ToUInt32(login, 8).ToString();
            string database = Field(login, 68);
            if (database.Length == 0) database = "master";
            Console.WriteLine("login: user " + Field(login, 40) + ", database " + database);

            List<byte> r = EnvChange(1, database, "master");
            List<byte> ack = new List<byte> { 1 }; // interface: T-SQL
            ack.AddRange(new byte[] { (byte)(tds >> 24), (byte)(tds >> 16), (byte)(tds >> 8), (byte)tds }); // big-endian here
            AddBVarChar(ack, "Microsoft SQL Server");
            ack.AddRange(new byte[] { 15, 0, 0x07, 0xD0 }); // server version 15.0.2000
            r.Add(0xAD);
            AddUShort(r, ack.Count);
            r.AddRange(ack);
            r.AddRange(EnvChange(4, size, size));
            r.AddRange(Done(0));
            return r;
        }

        static List<byte> EnvChange(byte kind, string newValue, string oldValue)
        {
            List<byte> body = new List<byte> { kind };
            AddBVarChar(body, newValue);
            AddBVarChar(body, oldValue);
            List<byte> r = new List<byte> { 0xE3 };
            AddUShort(r, body.Count);
            r.AddRange(body);
            return r;
        }

        /// <summary>DONE (TDS 7.2+): status, current command, 8-byte row count.</summary>
        static List<byte> Done(int status)
        {
            List<byte> r = new List<byte> { 0xFD };
            AddUShort(r, status);
            r.AddRange(new byte[10]);
            return r;
        }

        static void AddBVarChar(List<byte> r, string s)
        {
            r.Add((byte)s.Length);
            r.AddRange(Encoding.Unicode.GetBytes(s));
        }

        static void AddUShort(List<byte> r, int v)
        {
            r.Add((byte)v);
            r.Add((byte)(v >> 8));
        }
    }
}
