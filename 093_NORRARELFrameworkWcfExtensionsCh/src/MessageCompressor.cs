/*
 * Compresses and decompresses WCF message bodies. Compression serializes the body as an XML
 * fragment, compresses the bytes with GZip or Deflate and builds a new message whose body is one
 * Base64 element. That message keeps the original headers and properties and adds a
 * CompressionMessageHeader. Decompression reads that header, decodes and inflates the element,
 * rebuilds the body from the resulting XML and removes the header again.
 */
using System;
using System.IO;
using System.ServiceModel.Channels;
using System.Xml;

namespace NORRAREL.Framework.WcfExtensions.Channels
{
    /// <summary>
    /// 消息压缩器：把消息体压缩为一个 Base64 元素，并加上记录算法和级别的消息头；
    /// 解压时按消息头还原消息体，其他消息头和属性保持不变。
    /// </summary>
    public class MessageCompressor
    {
        private const string CompressedElement = "Compressed";

        public MessageCompressor(CompressionAlgorithm algorithm, CompressionLevel level)
        {
            this.Algorithm = algorithm;
            this.Level = level;
        }

        public CompressionAlgorithm Algorithm { get; private set; }

        public CompressionLevel Level { get; private set; }

        /// <summary>
        /// 压缩消息。空消息、错误消息、已压缩的消息和 NoCompression 级别原样返回。
        /// </summary>
        public Message CompressMessage(Message message)
        {
            // Faults, empty bodies and messages that already carry the compression header pass
            // through unchanged; the last case prevents double compression.
            if (message == null || this.Level == CompressionLevel.NoCompression || message.IsEmpty || message.IsFault
                || message.Headers.FindHeader(CompressionMessageHeader.HeaderName, CompressionMessageHeader.HeaderNamespace) >= 0)
                return message;

            byte[] body;
            using (MemoryStream stream = new MemoryStream())
            {
                // Fragment conformance lets the body hold several top-level elements or none, and
                // no XML declaration goes into the compressed bytes.
                XmlWriterSettings settings = new XmlWriterSettings { ConformanceLevel = ConformanceLevel.Fragment, OmitXmlDeclaration = true };
                using (XmlDictionaryWriter writer = XmlDictionaryWriter.CreateDictionaryWriter(XmlWriter.Create(stream, settings)))
                {
                    // Disposing the writer before ToArray flushes all buffered XML into the
                    // stream.
                    message.WriteBodyContents(writer);
                }
                body = Compress(stream.ToArray(), this.Algorithm, this.Level);
            }

            // The action argument is null because the original Action header arrives with the
            // copied headers.
            Message compressed = Message.CreateMessage(message.Version, null, new CompressedBodyWriter(body));
            compressed.Headers.CopyHeadersFrom(message);
            compressed.Properties.CopyProperties(message.Properties);
            compressed.Headers.Add(new CompressionMessageHeader(this.Algorithm, this.Level));
            return compressed;
        }

        public static Message DecompressMessage(Message message)
        {
            CompressionMessageHeader header;
            return DecompressMessage(message, out header);
        }

        /// <summary>
        /// 解压消息；没有压缩消息头的消息原样返回，header 为 null。
        /// </summary>
        public static Message DecompressMessage(Message message, out CompressionMessageHeader header)
        {
            header = null;
            if (message == null)
                return null;
            int index = message.Headers.FindHeader(CompressionMessageHeader.HeaderName, CompressionMessageHeader.HeaderNamespace);
            if (index < 0)
                return message;
            // Reading the header throws if Algorithm or Level holds an unknown name.
            header = CompressionMessageHeader.ReadHeader(message.Headers.GetReaderAtHeader(index));

            byte[] body;
            using (XmlDictionaryReader reader = message.GetReaderAtBodyContents())
            {
                // Reading the body consumes the original message, so it cannot be read again. The
                // body must be the single Compressed element in the header namespace.
                reader.ReadStartElement(CompressedElement, CompressionMessageHeader.HeaderNamespace);
                // Base64 adds about a third, so 300 compressed bytes arrive as 400 characters.
                // Only the algorithm is needed to inflate; the level is ignored.
                body = Decompress(Convert.FromBase64String(reader.ReadContentAsString()), header.Algorithm);
            }

            XmlReaderSettings settings = new XmlReaderSettings { ConformanceLevel = ConformanceLevel.Fragment };
            XmlDictionaryReader bodyReader = XmlDictionaryReader.CreateDictionaryReader(XmlReader.Create(new MemoryStream(body), settings));
            // Moves past any leading whitespace to the first element, so the new message body
            // starts at content.
            bodyReader.MoveToContent();
            Message decompressed = Message.CreateMessage(message.Version, null, bodyReader);
            decompressed.Headers.CopyHeadersFrom(message);
            // The compression header is removed so later code sees the plain message, and
            // CompressMessage would not skip it on a later pass.
            decompressed.Headers.RemoveAt(decompressed.Headers.FindHeader(CompressionMessageHeader.HeaderName, CompressionMessageHeader.HeaderNamespace));
            decompressed.Properties.CopyProperties(message.Properties);
            return decompressed;
        }

        private static byte[] Compress(byte[] data, CompressionAlgorithm algorithm, CompressionLevel level)
        {
            // Fast maps to Fastest and every other level to Optimal; NoCompression never reaches
            // this point because CompressMessage returns early.
            System.IO.Compression.CompressionLevel streamLevel = level == CompressionLevel.Fast
                ? System.IO.Compression.CompressionLevel.Fastest
                : System.IO.Compression.CompressionLevel.Optimal;
            using (MemoryStream output = new MemoryStream())
            {
                // Any algorithm other than GZip uses Deflate. leaveOpen is true, so output stays
                // usable after the compression stream is disposed, and that disposal flushes the
                // last block before ToArray.
                using (Stream zip = algorithm == CompressionAlgorithm.GZip
                    ? (Stream)new System.IO.Compression.GZipStream(output, streamLevel, true)
                    : new System.IO.Compression.DeflateStream(output, streamLevel, true))
                {
                    zip.Write(data, 0, data.Length);
                }
                return output.ToArray();
            }
        }

        private static byte[] Decompress(byte[] data, CompressionAlgorithm algorithm)
        {
            using (MemoryStream input = new MemoryStream(data))
            using (Stream zip = algorithm == CompressionAlgorithm.GZip
                ? (Stream)new System.IO.Compression.GZipStream(input, System.IO.Compression.CompressionMode.Decompress)
                : new System.IO.Compression.DeflateStream(input, System.IO.Compression.CompressionMode.Decompress))
            using (MemoryStream output = new MemoryStream())
            {
                zip.CopyTo(output);
                return output.ToArray();
            }
        }

        /// <summary>
        /// 写出压缩后的消息体
        /// </summary>
        private sealed class CompressedBodyWriter : BodyWriter
        {
            private readonly byte[] _data;

            /// <summary>
            /// Buffered body writer, so the body can be written more than once, e.g. when the
            /// message is copied.
            /// </summary>
            public CompressedBodyWriter(byte[] data)
                : base(true)
            {
                this._data = data;
            }

            protected override void OnWriteBodyContents(XmlDictionaryWriter writer)
            {
                writer.WriteStartElement(CompressedElement, CompressionMessageHeader.HeaderNamespace);
                writer.WriteString(Convert.ToBase64String(this._data));
                writer.WriteEndElement();
            }
        }
    }
}
