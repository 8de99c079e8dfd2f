/*
 * Wraps a duplex channel of type TChannelShape so that each non-null outgoing message passes
 * through Compressor.CompressMessage before it reaches InnerChannel. Each non-null incoming
 * message passes through MessageCompressor.DecompressMessage before the caller sees it.
 * Asynchronous receives are transformed only in their End call, so the Begin methods just forward
 * the callback and state. Waiting, EndSend and the address properties go to InnerChannel
 * unchanged.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.IO.Compression;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace NORRAREL.Framework.WcfExtensions.Channels
{
    /// <summary>
    /// The IDuplexChannel constraint on TChannelShape gives InnerChannel the send, receive and wait
    /// members that this class forwards to.
    /// </summary>
    class CompressionDuplexChannel<TChannelShape> : CompressionChannel<TChannelShape>, IDuplexChannel where TChannelShape : class,IDuplexChannel
    {
        /// <summary>
        /// Hands both arguments to the base class; this class keeps no state of its own.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CompressionDuplexChannel(ChannelManagerBase channelManagerBase, TChannelShape innerChannel) : base(channelManagerBase, innerChannel) { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public IAsyncResult BeginReceive(TimeSpan timeout, AsyncCallback callback, object state)
        {
            // The message is not touched here; the inner result is decompressed once, in
            // EndReceive.
            return InnerChannel.BeginReceive(timeout, callback, state);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public IAsyncResult BeginReceive(AsyncCallback callback, object state)
        {
            return InnerChannel.BeginReceive(callback, state);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public IAsyncResult BeginTryReceive(TimeSpan timeout, AsyncCallback callback, object state)
        {
            return InnerChannel.BeginTryReceive(timeout, callback, state);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public IAsyncResult BeginWaitForMessage(TimeSpan timeout, AsyncCallback callback, object state)
        {
            // Waiting only reports whether a message is available and returns none, so there is
            // nothing to decompress here or in EndWaitForMessage.
            return InnerChannel.BeginWaitForMessage(timeout, callback, state);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Message EndReceive(IAsyncResult result)
        {
            Message message = InnerChannel.EndReceive(result);
            // A null from the inner channel is returned as is and never handed to the
            // decompressor.
            if (message != null)
            {
                return MessageCompressor.DecompressMessage(message);
            }

            return message;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool EndTryReceive(IAsyncResult result, out Message message)
        {
            bool retVal = InnerChannel.EndTryReceive(result, out message);
            // Both checks matter: false leaves the inner out value untouched, and true with a null
            // message returns null without calling the decompressor.
            if (retVal && (message != null))
            {
                // The decompressed message replaces the out value, so the caller never sees the
                // raw inner message.
                message = MessageCompressor.DecompressMessage(message);
            }

            return retVal;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool EndWaitForMessage(IAsyncResult result)
        {
            return InnerChannel.EndWaitForMessage(result);
        }

        public EndpointAddress LocalAddress { [MethodImpl(MethodImplOptions.NoInlining)] get { return InnerChannel.LocalAddress; } }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Message Receive(TimeSpan timeout)
        {
            // Same null rule as EndReceive: only a non-null message is decompressed.
            Message message = InnerChannel.Receive(timeout);
            if (message != null)
            {
                return MessageCompressor.DecompressMessage(message);
            }

            return message;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Message Receive()
        {
            Message message = InnerChannel.Receive();
            if (message != null)
            {
                return MessageCompressor.DecompressMessage(message);
            }

            return message;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool TryReceive(TimeSpan timeout, out Message message)
        {
            // The out parameter is filled by the inner channel first and replaced only on a
            // successful, non-null receive.
            bool retVal = InnerChannel.TryReceive(timeout, out message);
            if (retVal && (message != null))
            {
                message = MessageCompressor.DecompressMessage(message);
            }

            return retVal;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool WaitForMessage(TimeSpan timeout)
        {
            return InnerChannel.WaitForMessage(timeout);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public IAsyncResult BeginSend(Message message, TimeSpan timeout, AsyncCallback callback, object state)
        {
            // The ternary keeps null away from CompressMessage; a null message is forwarded to the
            // inner channel unchanged.
            return InnerChannel.BeginSend(message != null ? Compressor.CompressMessage(message) : message, timeout, callback, state);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public IAsyncResult BeginSend(Message message, AsyncCallback callback, object state)
        {
            return InnerChannel.BeginSend(message != null ? Compressor.CompressMessage(message) : message, callback, state);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void EndSend(IAsyncResult result)
        {
            // Compression already happened in BeginSend, so EndSend only completes the inner
            // operation.
            InnerChannel.EndSend(result);
        }

        public EndpointAddress RemoteAddress { [MethodImpl(MethodImplOptions.NoInlining)] get { return InnerChannel.RemoteAddress; } }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Send(Message message, TimeSpan timeout)
        {
            // The compressed message, not the caller's original, is what the inner channel sends.
            InnerChannel.Send(message != null ? Compressor.CompressMessage(message) : message, timeout);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Send(Message message)
        {
            InnerChannel.Send(message != null ? Compressor.CompressMessage(message) : message);
        }

        public Uri Via { [MethodImpl(MethodImplOptions.NoInlining)] get { return InnerChannel.Via; } }
    }
}
