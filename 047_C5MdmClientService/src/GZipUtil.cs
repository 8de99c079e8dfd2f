/*
 * Compresses a string to Base64 text of the gzip stream of its UTF-8 bytes, and DecompressString
 * reverses exactly that encoding.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace C5.Mdm.Client.Service {
    public static class GZipUtil {
        // 使用GZipStream对象压缩/解压缩字符串 

        public static string CompressString(string str) {
            string strRes = "";
            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(str);
            using (MemoryStream stristream = new MemoryStream()) {
                // The leaveOpen flag is true so the MemoryStream survives the GZipStream's
                // disposal. The disposal flushes the gzip trailer, so ToArray must run after this
                // using block ends.
                using (GZipStream zpstream = new GZipStream(stristream, System.IO.Compression.CompressionMode.Compress, true)) {
                    zpstream.Write(bytes, 0, bytes.Length);
                }
                strRes = Convert.ToBase64String(stristream.ToArray());
            }
            return strRes;

        }

        public static string DecompressString(string str) {
            string strdwn = string.Empty;
            // Input that is not valid Base64 throws a FormatException here, before any
            // decompression starts.
            byte[] bytes = Convert.FromBase64String(str);
            using (MemoryStream stristream = new MemoryStream(bytes)) {
                using (GZipStream zpstream = new GZipStream(stristream, CompressionMode.Decompress, false)) {
                    using (StreamReader reader = new StreamReader(zpstream, Encoding.UTF8)) {
                        strdwn = reader.ReadToEnd();
                    }
                }
            }
            return strdwn;
        }

    }
}
