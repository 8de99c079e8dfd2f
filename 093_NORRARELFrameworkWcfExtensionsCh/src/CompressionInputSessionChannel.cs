/*
 * Wraps an input session channel so it reuses the generic compression input channel's behavior
 * while exposing the inner channel's session unchanged.
 */
using System.ServiceModel.Channels;

namespace NORRAREL.Framework.WcfExtensions.Channels
{
    internal sealed class CompressionInputSessionChannel : CompressionInputChannel<IInputSessionChannel>, IInputSessionChannel
    {
        internal CompressionInputSessionChannel( ChannelManagerBase channelManagerBase , IInputSessionChannel innerChannel )
            : base( channelManagerBase , innerChannel )
        {
        }
        #region IInputSessionChannel Members

        /// <summary>
        /// Returned straight from the inner channel, so the session seen here is the wrapped
        /// transport's own.
        /// </summary>
        public IInputSession Session
        {
            get
            {
                return this.InnerChannel.Session;
            }
        }

        #endregion
    }
}
