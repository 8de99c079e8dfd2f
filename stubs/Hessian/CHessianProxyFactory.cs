// Stand-in for HessianCSharp, written for this project: an interface proxy that posts Hessian 1.0 calls over HTTP.
using System;
using System.Collections;
using System.IO;
using System.Net;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Text;

namespace hessiancsharp.client
{
    public class CHessianException : Exception
    {
        public CHessianException(string message) : base(message) { }
    }

    public class CHessianProxyFactory
    {
        /// <summary>An object implementing the interface whose calls go to the service at the address.</summary>
        public object Create(Type type, string url)
        {
            return new HessianProxy(type, url).GetTransparentProxy();
        }
    }

    internal class HessianProxy : RealProxy
    {
        private readonly string url;

        public HessianProxy(Type type, string url) : base(type) { this.url = url; }

        public override IMessage Invoke(IMessage msg)
        {
            IMethodCallMessage call = (IMethodCallMessage)msg;
            try
            {
                MemoryStream body = new MemoryStream();
                BinaryWriter w = new BinaryWriter(body);
                w.Write(new byte[] { (byte)'c', 1, 0, (byte)'m' });
                WriteUtf8(w, call.MethodName);
                foreach (object arg in call.Args) WriteValue(w, arg);
                w.Write((byte)'z');

                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "POST";
                request.ContentType = "application/x-hessian";
                byte[] bytes = body.ToArray();
                using (Stream s = request.GetRequestStream()) s.Write(bytes, 0, bytes.Length);
                object result;
                using (WebResponse response = request.GetResponse())
                using (BinaryReader r = new BinaryReader(new BufferedStream(response.GetResponseStream())))
                {
                    if (r.ReadByte() != 'r') throw new CHessianException("Not a Hessian reply.");
                    r.ReadBytes(2);
                    result = ReadValue(r, r.ReadByte());
                }
                Type returnType = ((System.Reflection.MethodInfo)call.MethodBase).ReturnType;
                if (result != null && returnType != typeof(void) && !returnType.IsInstanceOfType(result))
                    result = Convert.ChangeType(result, returnType);
                return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
            }
            catch (Exception e)
            {
                return new ReturnMessage(e, call);
            }
        }

        private static void WriteUtf8(BinaryWriter w, string s)
        {
            byte[] b = Encoding.UTF8.GetBytes(s);
            w.Write((byte)(s.Length >> 8));
            w.Write((byte)s.Length);
            w.Write(b);
        }

        private static void WriteInt(BinaryWriter w, long v, int size)
        {
            for (int i = size - 1; i >= 0; i--) w.Write((byte)(v >> (8 * i)));
        }

        /// <summary>
        /// Arguments other than null, bool, integers, floating numbers, dates, strings and lists
        /// throw NotSupportedException in this stub, unlike HessianCSharp, which also serializes
        /// maps and objects.
        /// </summary>
        private static void WriteValue(BinaryWriter w, object v)
        {
            if (v == null) { w.Write((byte)'N'); }
            else if (v is bool) { w.Write((byte)((bool)v ? 'T' : 'F')); }
            else if (v is int || v is short || v is byte) { w.Write((byte)'I'); WriteInt(w, Convert.ToInt32(v), 4); }
            else if (v is long) { w.Write((byte)'L'); WriteInt(w, (long)v, 8); }
            else if (v is double || v is float) { w.Write((byte)'D'); WriteInt(w, BitConverter.DoubleToInt64Bits(Convert.ToDouble(v)), 8); }
            else if (v is DateTime) { w.Write((byte)'d'); WriteInt(w, (long)(((DateTime)v).ToUniversalTime() - new DateTime(1970, 1, 1)).TotalMilliseconds, 8); }
            else if (v is string) { w.Write((byte)'S'); WriteUtf8(w, (string)v); }
            else if (v is IList)
            {
                IList list = (IList)v;
                w.Write((byte)'V');
                w.Write((byte)'l');
                WriteInt(w, list.Count, 4);
                foreach (object item in list) WriteValue(w, item);
                w.Write((byte)'z');
            }
            else throw new NotSupportedException("Hessian argument type " + v.GetType());
        }

        private static long ReadInt(BinaryReader r, int size)
        {
            long v = 0;
            for (int i = 0; i < size; i++) v = (v << 8) | r.ReadByte();
            return v;
        }

        // a Hessian 1.0 string: 16-bit length in characters, then UTF-8 text
        private static string ReadString(BinaryReader r)
        {
            int length = (int)ReadInt(r, 2);
            StringBuilder sb = new StringBuilder();
            while (sb.Length < length)
            {
                int c = r.ReadByte();
                if (c >= 0xe0) c = ((c & 0x0f) << 12) | ((r.ReadByte() & 0x3f) << 6) | (r.ReadByte() & 0x3f);
                else if (c >= 0xc0) c = ((c & 0x1f) << 6) | (r.ReadByte() & 0x3f);
                sb.Append((char)c);
            }
            return sb.ToString();
        }

        private static object ReadValue(BinaryReader r, int tag)
        {
            switch (tag)
            {
                case 'N': return null;
                case 'T': return true;
                case 'F': return false;
                case 'I': return (int)ReadInt(r, 4);
                case 'L': return ReadInt(r, 8);
                case 'D': return BitConverter.Int64BitsToDouble(ReadInt(r, 8));
                case 'd': return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddMilliseconds(ReadInt(r, 8)).ToLocalTime();
                case 'S':
                case 'X':
                    return ReadString(r);
                case 's':
                case 'x':
                    string chunk = ReadString(r);
                    return chunk + (string)ReadValue(r, r.ReadByte());
                case 'V':
                    ArrayList list = new ArrayList();
                    int t;
                    while ((t = r.ReadByte()) != 'z')
                    {
                        if (t == 't') ReadString(r);
                        else if (t == 'l') ReadInt(r, 4);
                        else list.Add(ReadValue(r, t));
                    }
                    return list.ToArray();
                case 'f':
                    Hashtable fault = new Hashtable();
                    while ((t = r.ReadByte()) != 'z')
                        fault[ReadValue(r, t)] = ReadValue(r, r.ReadByte());
                    throw new CHessianException(fault["code"] + ": " + fault["message"]);
                // A reply holding a map or an object throws CHessianException here, unlike
                // HessianCSharp, which deserializes it.
                default:
                    throw new CHessianException("Unsupported Hessian reply tag '" + (char)tag + "'.");
            }
        }
    }
}
