/*
 * Provides message-level compression through WCF message inspectors rather than channels: when
 * applied to an endpoint, it adds itself to the dispatch or client inspector list. On the service
 * side it decompresses incoming requests and compresses outgoing replies. On the client side it
 * compresses outgoing requests and decompresses incoming replies. One compressor, built from the
 * constructor's algorithm and level, is shared by every message the instance handles.
 */
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using NORRAREL.Framework.WcfExtensions.Channels;
using System.ServiceModel.Channels;
using System.ServiceModel;
using System.Collections.ObjectModel;
using System.Xml.Serialization;

namespace NORRAREL.Framework.WcfExtensions.Description
{
    public class CompressionBehavior: IServiceBehavior, IEndpointBehavior, IDispatchMessageInspector , IClientMessageInspector
    {
        #region IEndpointBehavior 成员
        /// <summary>
        /// The algorithm and level chosen here apply to all outgoing messages; incoming messages
        /// are decompressed by the static DecompressMessage regardless of these settings.
        /// </summary>
        public CompressionBehavior(CompressionAlgorithm algorithm , CompressionLevel level)
        {
            this._compressor = new MessageCompressor(algorithm , level);
        }
        public void Validate(ServiceEndpoint endpoint)
        {
        }
        public void AddBindingParameters(ServiceEndpoint endpoint, System.ServiceModel.Channels.BindingParameterCollection bindingParameters)
        {
            return;
        }
        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
            // Adding this same instance lets one object serve as both the behavior and the
            // inspector.
            endpointDispatcher.DispatchRuntime.MessageInspectors.Add(this);
        }
        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            clientRuntime.MessageInspectors.Add(this);
        }

        #endregion
        #region IDispatchMessageInspector 成员
        public object AfterReceiveRequest(ref System.ServiceModel.Channels.Message request, IClientChannel channel, InstanceContext instanceContext)
        {
            request = MessageCompressor.DecompressMessage(request);
            // No correlation state is needed, so null is returned and BeforeSendReply ignores its
            // correlationState argument.
            return null;
        }
        public void BeforeSendReply(ref System.ServiceModel.Channels.Message reply, object correlationState)
        {
            reply = this._compressor.CompressMessage(reply);
        }

        #endregion
        #region IClientMessageInspector 成员
        public void AfterReceiveReply(ref System.ServiceModel.Channels.Message reply, object correlationState)
        {
            reply = MessageCompressor.DecompressMessage(reply);
        }
        public object BeforeSendRequest(ref System.ServiceModel.Channels.Message request, IClientChannel channel)
        {
            // The request is replaced through the ref parameter, so the compressed message is what
            // the client runtime sends.
            request = _compressor.CompressMessage(request);
            return null;
        }

        #endregion
        #region IServiceBehavior 成员
        public void Validate(ServiceDescription serviceDescription , ServiceHostBase serviceHostBase)
        {
        }
        public void AddBindingParameters(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase, Collection<ServiceEndpoint> endpoints, System.ServiceModel.Channels.BindingParameterCollection bindingParameters)
        {
            return;
        }
        public void ApplyDispatchBehavior(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
        }

        #endregion
        private readonly MessageCompressor _compressor;


    }
}
