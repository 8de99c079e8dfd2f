/*
 * Decorates a reply channel so that each received request with a message comes back inside a
 * context that decompresses the request and compresses the reply. Receive and try-receive calls,
 * sync and async, pass through to the inner channel and then run their result through
 * ChangeMessageInContext. Wait calls and the Begin halves forward unchanged. The nested context
 * holds the original context, the decompressed request, and a compressor set from the header read
 * during decompression, so a reply goes back with the same algorithm and level the request used.
 */
using System;
using System.ServiceModel.Channels;
using System.ServiceModel;

namespace NORRAREL.Framework.WcfExtensions.Channels
{
    /// <summary>
    /// 回复通道
    /// </summary>
    internal class CompressionReplyChannel : CompressionChannel<IReplyChannel>, IReplyChannel
    {
        internal CompressionReplyChannel( ChannelManagerBase channelManagerBase , IReplyChannel innerChannel )
            : base( channelManagerBase , innerChannel )
        {
        }
        #region IReplyChannel Members

        /// <summary>
        /// Begin calls only forward; wrapping happens in the matching End call, so callers must
        /// finish with EndReceiveRequest or EndTryReceiveRequest on this channel to get a
        /// decompressing context.
        /// </summary>
        public IAsyncResult BeginReceiveRequest( TimeSpan timeout , AsyncCallback callback , object state )
        {
            return this.InnerChannel.BeginReceiveRequest( timeout, callback, state );
        }

        public IAsyncResult BeginReceiveRequest( AsyncCallback callback , object state )
        {
            return this.InnerChannel.BeginReceiveRequest( callback, state );
        }

        public IAsyncResult BeginTryReceiveRequest( TimeSpan timeout , AsyncCallback callback , object state )
        {
            return this.InnerChannel.BeginTryReceiveRequest( timeout, callback, state );
        }

        public IAsyncResult BeginWaitForRequest( TimeSpan timeout , AsyncCallback callback , object state )
        {
            return this.InnerChannel.BeginWaitForRequest( timeout, callback, state );
        }

        public RequestContext EndReceiveRequest( IAsyncResult result )
        {
            RequestContext context = this.InnerChannel.EndReceiveRequest( result );

            // A null context is returned as it is instead of being wrapped.
            return context == null ? context : ChangeMessageInContext(context);
        }

        public bool EndTryReceiveRequest( IAsyncResult result , out RequestContext context )
        {
            bool ret = this.InnerChannel.EndTryReceiveRequest( result, out context );
            // The context is wrapped only when the inner call reported success and produced a
            // context; on false, the out value from the inner channel is returned untouched.
            if( ret && context != null )
                context = ChangeMessageInContext( context );
            return ret;
        }
        public bool EndWaitForRequest( IAsyncResult result )
        {
            return this.InnerChannel.EndWaitForRequest( result );
        }
        public EndpointAddress LocalAddress
        {
            get
            {
                return this.InnerChannel.LocalAddress;
            }
        }
        public RequestContext ReceiveRequest( TimeSpan timeout )
        {
            RequestContext context = this.InnerChannel.ReceiveRequest( timeout );
            return context == null ? context : ChangeMessageInContext( context );
        }
        public RequestContext ReceiveRequest()
        {
            RequestContext context = this.InnerChannel.ReceiveRequest();
            return context == null ? context : ChangeMessageInContext( context );
        }
        public bool TryReceiveRequest( TimeSpan timeout , out RequestContext context )
        {
            bool ret = this.InnerChannel.TryReceiveRequest( timeout, out context );
            if( ret && context != null )
                context = ChangeMessageInContext( context );
            return ret;
        }
        public bool WaitForRequest( TimeSpan timeout )
        {
            return this.InnerChannel.WaitForRequest( timeout );
        }

        #endregion
        /// <summary>
        /// Contexts with no request message stay as they are, since there is nothing to decompress
        /// and the wrapper constructor reads the request message.
        /// </summary>
        private static RequestContext ChangeMessageInContext( RequestContext src )
        {
            if( src.RequestMessage != null )
                return new CompressionRequestContext( src );
            else
                return src;
        }

        #region Compress Context
        /// <summary>
        /// 解压缩的上下文
        /// </summary>
        private sealed class CompressionRequestContext : RequestContext
        {
            /// <summary>
            /// Decompression happens once, eagerly, here in the constructor, so RequestMessage
            /// returns the same decompressed message on every read.
            /// </summary>
            public CompressionRequestContext( RequestContext src )
                : base()
            {
                this.context = src;
                CompressionMessageHeader header;
                _decompressedMessage = MessageCompressor.DecompressMessage( src.RequestMessage , out header );
                // A null header means the request carried no compression header, and replies then
                // go through a GZip compressor at NoCompression level. Otherwise the reply uses
                // the request's algorithm and level, so a request that arrived compressed with a
                // given algorithm gets its reply compressed with that same algorithm.
                if( header == null )
                    _innerCompressor = new MessageCompressor( CompressionAlgorithm.GZip , CompressionLevel.NoCompression );
                else
                    _innerCompressor = new MessageCompressor( header.Algorithm , header.Level );
            }
            public override Message RequestMessage
            {
                get
                {
                    return this._decompressedMessage;
                }
            }
            /// <summary>
            /// Abort and Close act on the wrapped context; the wrapper holds no state of its own to
            /// release.
            /// </summary>
            public override void Abort()
            {
                this.context.Abort();
            }
            public override void Close()
            {
                this.context.Close();
            }
            public override void Close( TimeSpan timeout )
            {
                this.context.Close( timeout );
            }
            public override IAsyncResult BeginReply( Message message , AsyncCallback callback , object state )
            {
                // A null reply is passed through unchanged; any other reply is compressed before
                // the inner context sends it.
                return this.context.BeginReply( message == null ? message : this.InnerCompressor.CompressMessage( message ) , callback , state );
            }
            public override IAsyncResult BeginReply( Message message , TimeSpan timeout , AsyncCallback callback , object state )
            {
                return this.context.BeginReply( message == null ? message : this.InnerCompressor.CompressMessage( message ) , timeout , callback , state );
            }
            public override void EndReply( IAsyncResult result )
            {
                // No further work is needed on completion because the reply was compressed when
                // BeginReply started.
                this.context.EndReply( result );
            }
            public override void Reply( Message message )
            {
                this.context.Reply( message == null ? message : this.InnerCompressor.CompressMessage( message ) );
            }
            public override void Reply( Message message , TimeSpan timeout )
            {
                this.context.Reply( message == null ? message : this.InnerCompressor.CompressMessage( message ), timeout );
            }

            /// <summary>
            /// The inner context received from the channel; every reply and lifetime call ends up
            /// here.
            /// </summary>
            private readonly RequestContext context;
            private readonly Message _decompressedMessage;

            private MessageCompressor InnerCompressor
            {
                get
                {
                    return _innerCompressor;
                }
            }

            private readonly MessageCompressor _innerCompressor;
        }
        #endregion 
    }
}
