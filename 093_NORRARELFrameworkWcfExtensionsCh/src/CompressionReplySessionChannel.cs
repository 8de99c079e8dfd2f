/*
 * Adds session support to the compression reply channel by keeping a typed reference to the inner
 * session channel and forwarding its session.
 */
using System.ServiceModel.Channels;
using System.ServiceModel;

namespace NORRAREL.Framework.WcfExtensions.Channels
{
    /// <summary>
    /// 压缩回复会话通道
    /// </summary>
    internal sealed class CompressionReplySessionChannel : CompressionReplyChannel, IReplySessionChannel
    {
        internal CompressionReplySessionChannel( ChannelManagerBase channelManagerBase , IReplySessionChannel innerChannel )
            : base( channelManagerBase, innerChannel )
        {
            // Stored separately because the base class keeps the inner channel as IReplyChannel,
            // which has no Session property.
            this._innerSessionChannel = innerChannel;
        }
        #region IReplySessionChannel Members

        public IInputSession Session
        {
            get
            {
                return this._innerSessionChannel.Session;
            }
        }


        #endregion
        private readonly IReplySessionChannel _innerSessionChannel;
    }
}
