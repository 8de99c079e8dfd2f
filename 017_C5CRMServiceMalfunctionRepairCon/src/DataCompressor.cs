/*
 * Compresses and decompresses data with Deflate or GZip through one shared instance. The string
 * overloads wrap the byte overloads: text goes from UTF-8 bytes to compressed bytes to Base64, and
 * back the reverse way, so a string must be decompressed with the same algorithm it was compressed
 * with. Decompression gathers its output through LoadToBuffer. The class keeps no state beyond the
 * single instance, so calls do not depend on each other's order.
 */
using System.IO;
using System.Text;
using System.IO.Compression;

namespace C5.CRM.Service.MalfunctionRepair.Contract
{
    public class DataCompressor
    {
        /// <summary>
        /// Created once when the class is initialized; the private constructor leaves Instance as
        /// the only way to reach it.
        /// </summary>
        private static readonly DataCompressor _instance = new DataCompressor();

        private DataCompressor() { }

        public static DataCompressor Instance
        {
            get
            {
                return _instance;
            }
        }

        /// <summary>
        /// 字符串进行压缩
        /// </summary>
        /// <param name="decompressedData">未压缩的字符串</param>
        /// <returns>为已压缩的base64字符串</returns>
        public string Compress(string decompressedData, CompressionAlgorithm algorithm = CompressionAlgorithm.Deflate)
        {
            byte[] sbyt;
            sbyt = Encoding.UTF8.GetBytes(decompressedData);
            sbyt = this.Compress(sbyt, algorithm);
            // Compressed bytes are arbitrary binary, so Base64 turns them into text; Decompress
            // reverses this with FromBase64String before inflating.
            return System.Convert.ToBase64String(sbyt);

        }

        /// <summary>
        /// 解压缩成字符串
        /// </summary>
        /// <param name="compressedData">压缩的base64字符串</param>
        /// <returns>未压缩的字符串</returns>
        public string Decompress(string compressedData, CompressionAlgorithm algorithm = CompressionAlgorithm.Deflate)
        {
            byte[] sbyt;
            string uncompressString;

            // Input that is not valid Base64 makes FromBase64String throw before any decompression
            // is tried.
            sbyt = System.Convert.FromBase64String(compressedData);
            sbyt = this.Decompress(sbyt, algorithm);
            uncompressString = Encoding.UTF8.GetString(sbyt);
            return uncompressString;
        }

        /// <summary>
        /// 数据压缩
        /// </summary>
        /// <param name="decompressedData">压缩数据</param>
        /// <param name="algorithm">算法</param>
        /// <returns>已压缩的字节数组</returns>
        public byte[] Compress(byte[] decompressedData, CompressionAlgorithm algorithm)
        {
            using (var compressedStream = new MemoryStream())
            {
                // Only Deflate takes this branch; every other enum value falls through to GZip.
                if (algorithm == CompressionAlgorithm.Deflate)
                {
                    // The true argument leaves compressedStream open, so its bytes can still be
                    // read after the compressor is closed.
                    using (var deflateStream = new DeflateStream(compressedStream, CompressionMode.Compress, true))
                    {
                        deflateStream.Write(decompressedData, 0, decompressedData.Length);
                        // Closing writes the final compressed block; calling ToArray before this
                        // would return incomplete data.
                        deflateStream.Close();
                        return compressedStream.ToArray();
                    }
                }
                using (var gzipStream = new GZipStream(compressedStream, CompressionMode.Compress, true))
                {
                    gzipStream.Write(decompressedData, 0, decompressedData.Length);
                    gzipStream.Close();
                    return compressedStream.ToArray();
                }
            }
        }

        /// <summary>
        /// 数据解压缩 
        /// </summary>
        /// <param name="algorithm">压缩算法</param>
        /// <returns>解压的数据</returns>
        public byte[] Decompress(byte[] compressedData, CompressionAlgorithm algorithm)
        {
            using (var compressedStream = new MemoryStream(compressedData))
            {
                // The algorithm must be the same one used to compress these bytes, since Deflate
                // and GZip use different framing.
                if (algorithm == CompressionAlgorithm.Deflate)
                {
                    using (var deflateStream = new DeflateStream(compressedStream, CompressionMode.Decompress))
                    {
                        return LoadToBuffer(deflateStream);
                    }
                }
                using (var gzipStream = new GZipStream(compressedStream, CompressionMode.Decompress))
                {
                    return LoadToBuffer(gzipStream);
                }
            }
        }

        private byte[] LoadToBuffer(Stream stream)
        {
            using (var decompressStream = new MemoryStream())
            {
                int length;
                byte[] bytes = new byte[1024];

                // Copies up to 1024 bytes per read until Read returns 0 at end of stream, so
                // output of any size is collected; for example, 2500 decompressed bytes take at
                // least three reads (1024, 1024, 452).
                while ((length = stream.Read(bytes, 0, bytes.Length)) > 0)
                {
                    decompressStream.Write(bytes, 0, length);
                }
                return decompressStream.ToArray();
            }
        }
    }
}
