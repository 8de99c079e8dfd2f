/*
 * Inserts a compression layer into a WCF binding stack. The binding element checks the requested
 * channel shape and builds the inner factory or listener from the rest of the stack. It wraps that
 * inner manager with one MessageCompressor made from Algorithm and Level. Each channel the factory
 * creates or the listener accepts goes through Wrap, which picks the compression channel class
 * that matches the inner channel's interface. The channels reach their compressor through
 * ICompressionChannelManager, and opening, closing and aborting a manager is forwarded to the
 * inner manager.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace NORRAREL.Framework.WcfExtensions.Channels
{
    /// <summary>
    /// 压缩绑定元素：在传输之上加一层压缩通道。客户端可建输出、双工通道（含会话），
    /// 服务端可建输入、回复、双工通道（含会话）；请求/回复的客户端用 CompressionBehavior。
    /// </summary>
    public class CompressionBindingElement : BindingElement
    {
        /// <summary>
        /// Default element: GZip at Normal level, the same pair the configuration elements use when
        /// their attributes are omitted.
        /// </summary>
        public CompressionBindingElement()
            : this(CompressionAlgorithm.GZip, CompressionLevel.Normal)
        {
        }

        public CompressionBindingElement(CompressionAlgorithm algorithm, CompressionLevel level)
        {
            this.Algorithm = algorithm;
            this.Level = level;
        }

        public CompressionAlgorithm Algorithm { get; set; }

        public CompressionLevel Level { get; set; }

        /// <summary>
        /// A clone carries only Algorithm and Level, so any new setting added to this class must
        /// also be copied here or it is lost in stacks built from the clone.
        /// </summary>
        public override BindingElement Clone()
        {
            return new CompressionBindingElement(this.Algorithm, this.Level);
        }

        public override T GetProperty<T>(BindingContext context)
        {
            // The compression layer adds no properties of its own; queries go straight down the
            // stack.
            return context.GetInnerProperty<T>();
        }

        public override bool CanBuildChannelFactory<TChannel>(BindingContext context)
        {
            Type shape = typeof(TChannel);
            // Request-shaped channels are not accepted, so a request/reply client binding fails
            // this check; the inner elements must also be able to build the same shape.
            return (shape == typeof(IOutputChannel) || shape == typeof(IOutputSessionChannel)
                || shape == typeof(IDuplexChannel) || shape == typeof(IDuplexSessionChannel))
                && context.CanBuildInnerChannelFactory<TChannel>();
        }

        public override bool CanBuildChannelListener<TChannel>(BindingContext context)
        {
            Type shape = typeof(TChannel);
            // On the service side, reply shapes are accepted in addition to the input and duplex
            // ones.
            return (shape == typeof(IInputChannel) || shape == typeof(IInputSessionChannel)
                || shape == typeof(IReplyChannel) || shape == typeof(IReplySessionChannel)
                || shape == typeof(IDuplexChannel) || shape == typeof(IDuplexSessionChannel))
                && context.CanBuildInnerChannelListener<TChannel>();
        }

        public override IChannelFactory<TChannel> BuildChannelFactory<TChannel>(BindingContext context)
        {
            // The shape check is repeated so that an unsupported TChannel throws here rather than
            // later, when Wrap meets a channel it cannot handle.
            if (!this.CanBuildChannelFactory<TChannel>(context))
                throw new InvalidOperationException("不支持的通道形状: " + typeof(TChannel).Name);
            // One compressor is created per factory and shared by every channel that factory
            // creates.
            return new CompressionChannelFactory<TChannel>(new MessageCompressor(this.Algorithm, this.Level), context.BuildInnerChannelFactory<TChannel>());
        }

        public override IChannelListener<TChannel> BuildChannelListener<TChannel>(BindingContext context)
        {
            if (!this.CanBuildChannelListener<TChannel>(context))
                throw new InvalidOperationException("不支持的通道形状: " + typeof(TChannel).Name);
            return new CompressionChannelListener<TChannel>(new MessageCompressor(this.Algorithm, this.Level), context.BuildInnerChannelListener<TChannel>());
        }

        /// <summary>
        /// 把内部通道包装为对应形状的压缩通道
        /// </summary>
        internal static object Wrap(ChannelManagerBase manager, object inner)
        {
            // A null inner channel, as a listener returns on accept after it closes, is passed on
            // as null.
            if (inner == null) return null;
            // Order matters: each session interface extends its non-session one, and
            // IDuplexChannel extends both IInputChannel and IOutputChannel. Checking a broader
            // interface first would wrap a session or duplex channel as a narrower shape.
            if (inner is IDuplexSessionChannel) return new CompressionDuplexSessionChannel(manager, (IDuplexSessionChannel)inner);
            if (inner is IDuplexChannel) return new CompressionDuplexChannel<IDuplexChannel>(manager, (IDuplexChannel)inner);
            if (inner is IOutputSessionChannel) return new CompressionOutputSessionChannel(manager, (IOutputSessionChannel)inner);
            if (inner is IOutputChannel) return new CompressionOutputChannel<IOutputChannel>(manager, (IOutputChannel)inner);
            if (inner is IInputSessionChannel) return new CompressionInputSessionChannel(manager, (IInputSessionChannel)inner);
            if (inner is IInputChannel) return new CompressionInputChannel<IInputChannel>(manager, (IInputChannel)inner);
            if (inner is IReplySessionChannel) return new CompressionReplySessionChannel(manager, (IReplySessionChannel)inner);
            if (inner is IReplyChannel) return new CompressionReplyChannel(manager, (IReplyChannel)inner);
            // IRequestChannel and any other shape end here.
            throw new InvalidOperationException("不支持的通道: " + inner.GetType().Name);
        }
    }

    /// <summary>
    /// 压缩通道工厂：由内部工厂建通道再包装
    /// </summary>
    class CompressionChannelFactory<TChannel> : ChannelFactoryBase<TChannel>, ICompressionChannelManager
    {
        /// <summary>
        /// The next factory down the stack; it creates the channels that this factory wraps.
        /// </summary>
        private readonly IChannelFactory<TChannel> _innerFactory;

        public CompressionChannelFactory(MessageCompressor compressor, IChannelFactory<TChannel> innerFactory)
        {
            this.Compressor = compressor;
            this._innerFactory = innerFactory;
        }

        public MessageCompressor Compressor { get; private set; }

        public override T GetProperty<T>()
        {
            // Properties of the base factory take precedence; otherwise the inner factory is
            // asked.
            return base.GetProperty<T>() ?? this._innerFactory.GetProperty<T>();
        }

        protected override TChannel OnCreateChannel(EndpointAddress address, Uri via)
        {
            // The cast holds because Wrap returns a class that implements the same shape interface
            // the inner factory produced for TChannel.
            return (TChannel)CompressionBindingElement.Wrap(this, this._innerFactory.CreateChannel(address, via));
        }

        protected override void OnOpen(TimeSpan timeout)
        {
            this._innerFactory.Open(timeout);
        }

        protected override IAsyncResult OnBeginOpen(TimeSpan timeout, AsyncCallback callback, object state)
        {
            return this._innerFactory.BeginOpen(timeout, callback, state);
        }

        protected override void OnEndOpen(IAsyncResult result)
        {
            this._innerFactory.EndOpen(result);
        }

        protected override void OnClose(TimeSpan timeout)
        {
            // The base close runs first and closes the channels this factory created; only then is
            // the inner factory closed.
            base.OnClose(timeout);
            this._innerFactory.Close(timeout);
        }

        protected override void OnAbort()
        {
            base.OnAbort();
            this._innerFactory.Abort();
        }
    }

    /// <summary>
    /// 压缩通道监听器：接受内部监听器的通道再包装
    /// </summary>
    class CompressionChannelListener<TChannel> : ChannelListenerBase<TChannel>, ICompressionChannelManager
        where TChannel : class, IChannel
    {
        /// <summary>
        /// The next listener down the stack; accepted channels come from it and are wrapped here.
        /// </summary>
        private readonly IChannelListener<TChannel> _innerListener;

        public CompressionChannelListener(MessageCompressor compressor, IChannelListener<TChannel> innerListener)
        {
            this.Compressor = compressor;
            this._innerListener = innerListener;
        }

        public MessageCompressor Compressor { get; private set; }

        public override Uri Uri
        {
            get { return this._innerListener.Uri; }
        }

        public override T GetProperty<T>()
        {
            return base.GetProperty<T>() ?? this._innerListener.GetProperty<T>();
        }

        protected override TChannel OnAcceptChannel(TimeSpan timeout)
        {
            return (TChannel)CompressionBindingElement.Wrap(this, this._innerListener.AcceptChannel(timeout));
        }

        protected override IAsyncResult OnBeginAcceptChannel(TimeSpan timeout, AsyncCallback callback, object state)
        {
            // The async accept is passed through unwrapped and wrapping happens in
            // OnEndAcceptChannel, so both accept paths hand out compression channels.
            return this._innerListener.BeginAcceptChannel(timeout, callback, state);
        }

        protected override TChannel OnEndAcceptChannel(IAsyncResult result)
        {
            return (TChannel)CompressionBindingElement.Wrap(this, this._innerListener.EndAcceptChannel(result));
        }

        protected override bool OnWaitForChannel(TimeSpan timeout)
        {
            // Waiting does not take a channel, so no wrapping is needed.
            return this._innerListener.WaitForChannel(timeout);
        }

        protected override IAsyncResult OnBeginWaitForChannel(TimeSpan timeout, AsyncCallback callback, object state)
        {
            return this._innerListener.BeginWaitForChannel(timeout, callback, state);
        }

        protected override bool OnEndWaitForChannel(IAsyncResult result)
        {
            return this._innerListener.EndWaitForChannel(result);
        }

        protected override void OnOpen(TimeSpan timeout)
        {
            this._innerListener.Open(timeout);
        }

        protected override IAsyncResult OnBeginOpen(TimeSpan timeout, AsyncCallback callback, object state)
        {
            return this._innerListener.BeginOpen(timeout, callback, state);
        }

        protected override void OnEndOpen(IAsyncResult result)
        {
            this._innerListener.EndOpen(result);
        }

        protected override void OnClose(TimeSpan timeout)
        {
            this._innerListener.Close(timeout);
        }

        protected override IAsyncResult OnBeginClose(TimeSpan timeout, AsyncCallback callback, object state)
        {
            return this._innerListener.BeginClose(timeout, callback, state);
        }

        protected override void OnEndClose(IAsyncResult result)
        {
            this._innerListener.EndClose(result);
        }

        protected override void OnAbort()
        {
            this._innerListener.Abort();
        }
    }
}
