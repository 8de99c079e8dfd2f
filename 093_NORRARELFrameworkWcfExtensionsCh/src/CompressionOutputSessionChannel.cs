/*
 * Wraps an output session channel in the compression output channel and adds only a session
 * property that forwards to the inner channel.
 */
using System.ServiceModel.Channels;

namespace NORRAREL.Framework.WcfExtensions.Channels
{
    /// <summary>
    /// 压缩输出会话通道
    /// </summary>
    internal sealed class CompressionOutputSessionChannel : CompressionOutputChannel<IOutputSessionChannel>, IOutputSessionChannel
    {
        internal CompressionOutputSessionChannel( ChannelManagerBase channelManagerBase , IOutputSessionChannel innerChannel )
            : base( channelManagerBase , innerChannel )
        {
        }
        #region IOutputSessionChannel Members

        /// <summary>
        /// No wrapper session is created; callers get the inner channel's session object itself.
        /// </summary>
        public IOutputSession Session
        {
            get
            {
                return this.InnerChannel.Session;
            }
        }


        #endregion
    }
}
