/*
 * Compresses and decompresses whole byte arrays in memory with GZip, so output from Compress can
 * be read back with DeCompress.
 */
using System.IO;
using System.IO.Compression;

namespace C5.ExpImage.Common
{
    /// <summary>
    /// 基础数据库文件的压缩/解压（GZip），服务端压缩、客户端解压
    /// </summary>
    public static class CompressionHelper
    {
        /// <summary>
        /// 压缩
        /// </summary>
        public static byte[] Compress(byte[] data)
        {
            using (MemoryStream output = new MemoryStream())
            {
                using (GZipStream zip = new GZipStream(output, CompressionMode.Compress))
                {
                    zip.Write(data, 0, data.Length);
                }
                // The GZip stream is disposed first so its footer is written, and ToArray still
                // works on the MemoryStream that disposal closed.
                return output.ToArray();
            }
        }

        /// <summary>
        /// 解压
        /// </summary>
        public static byte[] DeCompress(byte[] data)
        {
            using (GZipStream zip = new GZipStream(new MemoryStream(data), CompressionMode.Decompress))
            using (MemoryStream output = new MemoryStream())
            {
                // Reads the whole decompressed stream into memory; the input stream is closed when
                // the GZip stream is disposed.
                zip.CopyTo(output);
                return output.ToArray();
            }
        }
    }
}
