/*
 * Wraps Hprose traffic in gzip plus Base64. Outgoing bytes are compressed, Base64-encoded and
 * returned as UTF-8 text, and incoming text is decoded and decompressed back to raw bytes. Each
 * filter closes the stream it is given and returns a new one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Hprose.Common;
using System.IO;
using System.IO.Compression;

namespace Operation.Model
{
    public class OpHproseFilter : IHproseFilter
    {
        public MemoryStream InputFilter(MemoryStream inStream, HproseContext context)
        {
            MemoryStream ms = new MemoryStream();

            string theData = Encoding.UTF8.GetString(inStream.ToArray());
            inStream.Close();

            // The whole input must be Base64 text, or FromBase64String throws a FormatException.
            byte[] data = Convert.FromBase64String(theData);
            using (MemoryStream reader = new MemoryStream(data))
            using (GZipStream gzi = new GZipStream(reader, CompressionMode.Decompress))
            {
                gzi.CopyTo(ms);
            }

            return ms;
        }

        public MemoryStream OutputFilter(MemoryStream outStream, HproseContext context)
        {
            byte[] data = outStream.ToArray();
            outStream.Close();

            byte[] result = null;
            using (MemoryStream writer = new MemoryStream())
            {
                // The final gzip block is only written when the GZipStream is disposed, so the
                // output buffer is read after this block closes. MemoryStream.ToArray still works
                // once the stream is closed.
                using (GZipStream gzi = new GZipStream(writer, CompressionMode.Compress))
                {
                    gzi.Write(data, 0, data.Length);
                    gzi.Flush();
                }

                result = writer.ToArray();
            }

            return new MemoryStream(Encoding.UTF8.GetBytes(Convert.ToBase64String(result)));
        }
    }
}
