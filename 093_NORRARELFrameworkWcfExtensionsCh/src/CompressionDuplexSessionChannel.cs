/*
 * Adds session support to the compressing duplex wrapper: sends and receives still compress and
 * decompress, while the session itself comes from the inner channel.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.IO.Compression;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace NORRAREL.Framework.WcfExtensions.Channels
{
    class CompressionDuplexSessionChannel : CompressionDuplexChannel<IDuplexSessionChannel>, IDuplexSessionChannel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CompressionDuplexSessionChannel(ChannelManagerBase channelManagerBase, IDuplexSessionChannel innerChannel) : base(channelManagerBase, innerChannel) { }

        /// <summary>
        /// Returns the inner channel's session object directly, so no separate session exists at
        /// this layer.
        /// </summary>
        public IDuplexSession Session { [MethodImpl(MethodImplOptions.NoInlining)] get { return InnerChannel.Session; } }
    }
}
