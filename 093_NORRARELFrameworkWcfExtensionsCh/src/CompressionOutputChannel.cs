/*
 * Compression sits on the send side: every Send and BeginSend overload runs a non-null message
 * through Compressor.CompressMessage and forwards the result to InnerChannel, while a null message
 * is forwarded as null. EndSend and the address properties pass straight through because they
 * carry no message body.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace NORRAREL.Framework.WcfExtensions.Channels
{
    class CompressionOutputChannel<TChannelShape> : CompressionChannel<TChannelShape>, IOutputChannel
        where TChannelShape : class, IOutputChannel
    {
        internal CompressionOutputChannel(ChannelManagerBase channelManagerBase, TChannelShape innerChannel)
            : base(channelManagerBase, innerChannel)
        { }


        public IAsyncResult BeginSend(Message message, TimeSpan timeout, AsyncCallback callback, object state)
        {
            // The message is compressed before the asynchronous send starts, so EndSend has
            // nothing left to transform.
            return InnerChannel.BeginSend(message == null ? message : Compressor.CompressMessage(message),timeout, callback, state);
        }

        public IAsyncResult BeginSend(Message message, AsyncCallback callback, object state)
        {
            return InnerChannel.BeginSend(message== null?message: Compressor.CompressMessage(message), callback, state);
        }

        public void EndSend(IAsyncResult result)
        {
            InnerChannel.EndSend(result);
        }

        public EndpointAddress RemoteAddress
        {
            get { return InnerChannel.RemoteAddress; }
        }

        public void Send(Message message, TimeSpan timeout)
        {
            // The timeout is forwarded unchanged and covers only the inner send, not the
            // compression step.
            InnerChannel.Send(message == null ? message : Compressor.CompressMessage(message), timeout);
        }

        public void Send(Message message)
        {
            InnerChannel.Send(message == null ? message : Compressor.CompressMessage(message));
        }

        public Uri Via
        {
            get { return InnerChannel.Via; }
        }
    }
}
