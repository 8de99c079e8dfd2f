// Stand-in for ServiceStack.Redis, written for this project: a small RESP client over TCP to the configured host.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace ServiceStack.Redis
{
    public class RedisException : Exception
    {
        public RedisException(string message) : base(message) { }
    }

    public interface IRedisClient : IDisposable
    {
        bool ContainsKey(string key);
        HashSet<string> GetAllItemsFromSet(string setId);
    }

    /// <summary>Hands out clients connected to the first read-write host ("host:port", port 6379 when none).</summary>
    public class PooledRedisClientManager : IDisposable
    {
        private readonly string[] readWriteHosts;

        /// <summary>
        /// readOnlyHosts is ignored in this stub; in the ServiceStack library those hosts serve
        /// read-only clients.
        /// </summary>
        public PooledRedisClientManager(string[] readWriteHosts, string[] readOnlyHosts)
        {
            if (readWriteHosts == null || readWriteHosts.Length == 0)
                throw new ArgumentException("At least one read-write host is needed.", "readWriteHosts");
            this.readWriteHosts = readWriteHosts;
        }

        /// <summary>
        /// Each call opens a new TCP connection to the first read-write host. The library instead
        /// hands out clients from a pool and reuses them.
        /// </summary>
        public IRedisClient GetClient()
        {
            string[] parts = readWriteHosts[0].Split(':');
            return new RedisClient(parts[0], parts.Length > 1 ? int.Parse(parts[1]) : 6379);
        }

        /// <summary>Nothing to release: each client holds its own connection.</summary>
        public void Dispose()
        {
        }
    }

    public class RedisClient : IRedisClient
    {
        private readonly TcpClient tcp;
        private readonly Stream stream;

        public RedisClient(string host, int port)
        {
            tcp = new TcpClient(host, port);
            stream = new BufferedStream(tcp.GetStream());
        }

        public bool ContainsKey(string key)
        {
            return (long)Call("EXISTS", key) == 1;
        }

        public HashSet<string> GetAllItemsFromSet(string setId)
        {
            HashSet<string> items = new HashSet<string>();
            foreach (object member in (object[])Call("SMEMBERS", setId))
                items.Add((string)member);
            return items;
        }

        public void Dispose()
        {
            tcp.Close();
        }

        // sends one command as an array of bulk strings and reads its reply
        private object Call(params string[] args)
        {
            StringBuilder sb = new StringBuilder("*" + args.Length + "\r\n");
            foreach (string a in args)
                sb.Append("$" + Encoding.UTF8.GetByteCount(a) + "\r\n" + a + "\r\n");
            byte[] bytes = Encoding.UTF8.GetBytes(sb.ToString());
            stream.Write(bytes, 0, bytes.Length);
            stream.Flush();
            return ReadReply();
        }

        private object ReadReply()
        {
            string line = ReadLine();
            switch (line[0])
            {
                case '+': return line.Substring(1);
                case '-': throw new RedisException(line.Substring(1));
                case ':': return long.Parse(line.Substring(1));
                case '$':
                    int length = int.Parse(line.Substring(1));
                    if (length < 0) return null;
                    byte[] data = new byte[length + 2];
                    for (int read = 0; read < data.Length;)
                    {
                        int n = stream.Read(data, read, data.Length - read);
                        if (n <= 0) throw new RedisException("Connection closed by the server.");
                        read += n;
                    }
                    return Encoding.UTF8.GetString(data, 0, length);
                case '*':
                    int count = int.Parse(line.Substring(1));
                    if (count < 0) return null;
                    object[] items = new object[count];
                    for (int i = 0; i < count; i++) items[i] = ReadReply();
                    return items;
                default:
                    throw new RedisException("Unexpected reply: " + line);
            }
        }

        private string ReadLine()
        {
            StringBuilder sb = new StringBuilder();
            int c;
            while ((c = stream.ReadByte()) != '\n')
            {
                if (c < 0) throw new RedisException("Connection closed by the server.");
                if (c != '\r') sb.Append((char)c);
            }
            return sb.ToString();
        }
    }
}
