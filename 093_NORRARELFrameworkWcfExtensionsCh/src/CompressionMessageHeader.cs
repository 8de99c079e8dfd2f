/*
 * Message header that marks a compressed body and records the algorithm and level used. They are
 * written as two child elements and read back by the decompressor.
 */
using System;
using System.ServiceModel.Channels;
using System.Xml;

namespace NORRAREL.Framework.WcfExtensions.Channels
{
    /// <summary>
    /// 压缩消息头：记录消息体所用的压缩算法和级别
    /// </summary>
    public class CompressionMessageHeader : MessageHeader
    {
        /// <summary>
        /// Name and namespace together identify the header. MessageCompressor looks it up by this
        /// pair both to skip messages that are already compressed and to find compressed ones.
        /// </summary>
        public const string HeaderName = "Compression";
        public const string HeaderNamespace = "urn:NORRAREL.Framework.WcfExtensions:compression";

        public CompressionMessageHeader(CompressionAlgorithm algorithm, CompressionLevel level)
        {
            this.Algorithm = algorithm;
            this.Level = level;
        }

        public CompressionAlgorithm Algorithm { get; private set; }

        public CompressionLevel Level { get; private set; }

        public override string Name
        {
            get { return HeaderName; }
        }

        public override string Namespace
        {
            get { return HeaderNamespace; }
        }

        protected override void OnWriteHeaderContents(XmlDictionaryWriter writer, MessageVersion messageVersion)
        {
            // Enum names are written, e.g. GZip and Normal, and ReadHeader parses them back with
            // Enum.Parse.
            writer.WriteElementString("Algorithm", HeaderNamespace, this.Algorithm.ToString());
            writer.WriteElementString("Level", HeaderNamespace, this.Level.ToString());
        }

        internal static CompressionMessageHeader ReadHeader(XmlDictionaryReader reader)
        {
            // The reader must be positioned on the header element and Algorithm must come before
            // Level; an unknown name makes Enum.Parse throw.
            reader.ReadStartElement(HeaderName, HeaderNamespace);
            CompressionAlgorithm algorithm = (CompressionAlgorithm)Enum.Parse(typeof(CompressionAlgorithm), reader.ReadElementString("Algorithm", HeaderNamespace));
            CompressionLevel level = (CompressionLevel)Enum.Parse(typeof(CompressionLevel), reader.ReadElementString("Level", HeaderNamespace));
            return new CompressionMessageHeader(algorithm, level);
        }
    }
}
