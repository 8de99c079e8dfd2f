/*
 * Decompression sits on the receive side of a channel stack: each call goes to InnerChannel,
 * inherited from the CompressionChannel base, and only the calls that yield a Message pass it
 * through MessageCompressor.DecompressMessage before returning it. The Begin methods hand back the
 * inner channel's IAsyncResult unchanged, so the caller must pass that same result to the matching
 * End method on this wrapper. The WaitForMessage variants only report availability and never touch
 * message content.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace NORRAREL.Framework.WcfExtensions.Channels
{
    /// <summary>
    /// Wraps an input channel so that messages handed out by Receive, TryReceive, EndReceive and
    /// EndTryReceive are decompressed first. Every other member is passed straight to the wrapped channel.
    /// </summary>
    class CompressionInputChannel<TChannelShape> : CompressionChannel<TChannelShape>, IInputChannel
        where TChannelShape : class, IInputChannel
    {
        /// <summary>
        /// Both arguments go to the CompressionChannel base, which is where InnerChannel comes
        /// from.
        /// </summary>
        internal CompressionInputChannel(ChannelManagerBase channelManagerBase, TChannelShape innerChannel)
            : base(channelManagerBase, innerChannel)
        { }


        public IAsyncResult BeginReceive(TimeSpan timeout, AsyncCallback callback, object state)
        {
            // Nothing is decompressed here because no message exists until the asynchronous
            // receive completes in EndReceive.
            return InnerChannel.BeginReceive(timeout, callback, state);
        }

        public IAsyncResult BeginReceive(AsyncCallback callback, object state)
        {
            return InnerChannel.BeginReceive(callback, state);
        }

        public IAsyncResult BeginTryReceive(TimeSpan timeout, AsyncCallback callback, object state)
        {
            return InnerChannel.BeginTryReceive(timeout, callback, state);
        }

        public IAsyncResult BeginWaitForMessage(TimeSpan timeout, AsyncCallback callback, object state)
        {
            return InnerChannel.BeginWaitForMessage(timeout, callback, state);
        }

        public Message EndReceive(IAsyncResult result)
        {
            Message message = InnerChannel.EndReceive(result);
            // A null message is returned as null without calling DecompressMessage.
            return message == null ? null : MessageCompressor.DecompressMessage(message);
        }

        public bool EndTryReceive(IAsyncResult result, out Message message)
        {
            // The inner channel fills the out parameter first, and the code below may replace it.
            bool received = InnerChannel.EndTryReceive(result, out message);
            // Both checks are needed: a true result can still carry a null message, and on false
            // the message stays as the inner channel set it.
            if (received && message != null)
            {
                message = MessageCompressor.DecompressMessage(message);
            }
            return received;
        }

        public bool EndWaitForMessage(IAsyncResult result)
        {
            // This only reports that a message is waiting; Receive or TryReceive reads it later
            // and decompresses it then.
            return InnerChannel.EndWaitForMessage(result);
        }

        public EndpointAddress LocalAddress
        {
            get { return InnerChannel.LocalAddress; }
        }

        public Message Receive(TimeSpan timeout)
        {
            Message message = InnerChannel.Receive(timeout);
            // The same null pass-through as EndReceive applies.
            return message == null ? null : MessageCompressor.DecompressMessage(message);
        }

        public Message Receive()
        {
            Message message = InnerChannel.Receive();
            return message == null ? null : MessageCompressor.DecompressMessage(message);
        }

        public bool TryReceive(TimeSpan timeout, out Message message)
        {
            bool received = InnerChannel.TryReceive(timeout, out message);
            if (received && message != null)
            {
                // The caller's message is replaced with the decompressed one only when a message
                // was actually received.
                message = MessageCompressor.DecompressMessage(message);
            }
            return received;
        }

        public bool WaitForMessage(TimeSpan timeout)
        {
            return InnerChannel.WaitForMessage(timeout);
        }
    }
}
