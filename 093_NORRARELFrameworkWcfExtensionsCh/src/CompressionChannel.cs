/*
 * Base for WCF channels that wrap an inner channel and carry a message compressor. ChannelBase
 * drives the open, close and abort state changes, and each On override only forwards that step to
 * the inner channel, so the wrapper and the inner channel change state together. Subclasses reach
 * the wrapped channel and the compressor through InnerChannel and Compressor.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace NORRAREL.Framework.WcfExtensions.Channels
{
    /// <summary>
    /// 压缩通道基类：包装内部通道，打开、关闭、中止都交给内部通道；
    /// 压缩器取自创建它的通道工厂或监听器。
    /// </summary>
    abstract class CompressionChannel<TChannelShape> : ChannelBase
        where TChannelShape : class, IChannel
    {
        private readonly TChannelShape _innerChannel;
        private readonly MessageCompressor _compressor;

        protected CompressionChannel(ChannelManagerBase channelManagerBase, TChannelShape innerChannel)
            : base(channelManagerBase)
        {
            if (innerChannel == null)
                throw new ArgumentNullException("innerChannel");
            this._innerChannel = innerChannel;
            // A manager that implements ICompressionChannelManager supplies the compressor. With
            // any other manager, the channel makes its own GZip compressor at Normal level.
            ICompressionChannelManager manager = channelManagerBase as ICompressionChannelManager;
            this._compressor = manager != null ? manager.Compressor : new MessageCompressor(CompressionAlgorithm.GZip, CompressionLevel.Normal);
        }

        protected TChannelShape InnerChannel
        {
            get { return this._innerChannel; }
        }

        protected MessageCompressor Compressor
        {
            get { return this._compressor; }
        }

        public override T GetProperty<T>()
        {
            // Properties the base class answers come first. Only when it returns null is the query
            // passed down to the inner channel, which lets callers reach inner-channel features
            // through the wrapper.
            return base.GetProperty<T>() ?? this._innerChannel.GetProperty<T>();
        }

        protected override void OnAbort()
        {
            this._innerChannel.Abort();
        }

        protected override IAsyncResult OnBeginClose(TimeSpan timeout, AsyncCallback callback, object state)
        {
            return this._innerChannel.BeginClose(timeout, callback, state);
        }

        protected override IAsyncResult OnBeginOpen(TimeSpan timeout, AsyncCallback callback, object state)
        {
            return this._innerChannel.BeginOpen(timeout, callback, state);
        }

        protected override void OnClose(TimeSpan timeout)
        {
            this._innerChannel.Close(timeout);
        }

        protected override void OnEndClose(IAsyncResult result)
        {
            this._innerChannel.EndClose(result);
        }

        protected override void OnEndOpen(IAsyncResult result)
        {
            this._innerChannel.EndOpen(result);
        }

        protected override void OnOpen(TimeSpan timeout)
        {
            this._innerChannel.Open(timeout);
        }
    }

    /// <summary>
    /// 提供压缩器的通道管理器（通道工厂或监听器）
    /// </summary>
    interface ICompressionChannelManager
    {
        MessageCompressor Compressor { get; }
    }
}
