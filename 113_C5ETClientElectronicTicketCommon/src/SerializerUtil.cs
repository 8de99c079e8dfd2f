/*
 * JSON serialization helpers over Json.NET, and a compressor that gzips or deflates UTF-8 text and
 * returns it as Base64.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Text;
using Newtonsoft.Json;

namespace C5.ET.Client.ElectronicTicket.Common
{
    /// <summary>
    /// 序列化格式
    /// </summary>
    public enum SerializeType
    {
        Json
    }

    /// <summary>
    /// 对象与字符串之间的序列化
    /// </summary>
    public static class SerializerUtil<T>
    {
        public static string Serialize(T obj, SerializeType serializeType)
        {
            return JsonConvert.SerializeObject(obj);
        }

        public static T Deserialize(string str, SerializeType serializeType)
        {
            return JsonConvert.DeserializeObject<T>(str);
        }
    }

    /// <summary>
    /// 压缩算法
    /// </summary>
    public enum CompressionAlgorithm
    {
        GZip,
        Deflate
    }

    /// <summary>
    /// 字符串压缩：UTF-8 字节压缩后转为 Base64
    /// </summary>
    public static class DataCompressor
    {
        public static string Compress(string data, CompressionAlgorithm algorithm)
        {
            // Null is treated as empty text; even empty input yields non-empty output, because the
            // compressed stream still carries its framing.
            byte[] bytes = Encoding.UTF8.GetBytes(data ?? string.Empty);
            using (MemoryStream output = new MemoryStream())
            {
                // Any value other than GZip takes the Deflate branch. leaveOpen is true, so output
                // survives disposal of the compressor, which flushes the last block; ToArray must
                // therefore follow this using.
                using (Stream zip = algorithm == CompressionAlgorithm.GZip
                    ? (Stream)new GZipStream(output, CompressionMode.Compress, true)
                    : new DeflateStream(output, CompressionMode.Compress, true))
                {
                    zip.Write(bytes, 0, bytes.Length);
                }
                return Convert.ToBase64String(output.ToArray());
            }
        }
    }
}
